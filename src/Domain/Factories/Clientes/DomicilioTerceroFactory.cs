namespace Ralrolio.Evolution.Domain.Factories.Clientes
{
    using Ralrolio.Evolution.Domain.Entities.Clientes;

    /// <summary>
    ///     Factoría de domicilios de terceros
    /// </summary>
    public static class DomicilioTerceroFactory
    {
        /// <summary>Crea un domicilio vacío</summary>
        public static DomicilioTercero CreateDomicilioTercero()
        {
            return new DomicilioTercero();
        }
    }
}
