namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

    /// <summary>
    ///     Factoría de datos contables de empresa
    /// </summary>
    public static class EmpresaContabilidadFactory
    {
        /// <summary>Crea los datos contables de una empresa, sin empresa asignada</summary>
        public static EmpresaContabilidad CreateEmpresa()
        {
            return new EmpresaContabilidad();
        }
    }
}
