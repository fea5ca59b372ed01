namespace Ralrolio.Evolution.Domain.Factories.Maestros
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Factoría de cuentas contables de empresa
    /// </summary>
    public static class CuentaContableFactory
    {
        /// <summary>
        ///     Crea la copia para la empresa de una cuenta del plan general contable
        /// </summary>
        /// <param name="origen">Cuenta del plan general contable</param>
        /// <param name="empresa">Empresa de la copia</param>
        /// <param name="esSubcuenta">Indica si la copia es una subcuenta</param>
        public static CuentaContableEmpresa CreateCuentaContable(CuentaContable origen, Empresa empresa, bool esSubcuenta)
        {
            return new CuentaContableEmpresa
            {
                Subcuenta = origen.Codigo,
                Descripcion = origen.Descripcion,
                EsSubcuenta = esSubcuenta,
                Empresa = empresa
            };
        }
    }
}
