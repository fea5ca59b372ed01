namespace Ralrolio.Evolution.Domain.Entities.Clientes
{
    using System.Collections.Generic;
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Cliente de una empresa
    /// </summary>
    public class Cliente
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código del cliente</summary>
        public string Codigo { get; set; }

        /// <summary>Empresa a la que pertenece</summary>
        public Empresa Empresa { get; set; }

        /// <summary>NIF o CIF</summary>
        public string NifCif { get; set; }

        /// <summary>Nombre</summary>
        public string Nombre { get; set; }

        /// <summary>Nombre comercial</summary>
        public string NombreComercial { get; set; }

        /// <summary>Domicilios del cliente</summary>
        public ICollection<DomicilioTercero> Domicilios { get; set; }
    }
}
