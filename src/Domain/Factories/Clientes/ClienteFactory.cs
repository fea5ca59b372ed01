namespace Ralrolio.Evolution.Domain.Factories.Clientes
{
    using System.Collections.Generic;
    using Ralrolio.Evolution.Domain.Entities.Clientes;

    /// <summary>
    ///     Factoría de clientes
    /// </summary>
    public static class ClienteFactory
    {
        /// <summary>Crea un cliente sin domicilios</summary>
        public static Cliente CreateCliente()
        {
            return new Cliente { Domicilios = new List<DomicilioTercero>() };
        }
    }
}
