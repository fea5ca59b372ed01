namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Cuenta o subcuenta contable de una empresa, copiada del plan general contable
    /// </summary>
    public class CuentaContableEmpresa
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código de la cuenta o subcuenta</summary>
        public string Subcuenta { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }

        /// <summary>Indica si es una subcuenta</summary>
        public bool EsSubcuenta { get; set; }

        /// <summary>Empresa a la que pertenece</summary>
        public Empresa Empresa { get; set; }
    }
}
