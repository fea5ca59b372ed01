namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Métodos fluidos que asignan los datos de cualquier maestro contable
    /// </summary>
    public static class MaestroContableExtensions
    {
        /// <summary>Asigna el código</summary>
        public static T WithCodigo<T>(this T maestro, string codigo) where T : MaestroContable
        {
            maestro.Codigo = codigo;
            return maestro;
        }

        /// <summary>Asigna la descripción</summary>
        public static T WithDescription<T>(this T maestro, string descripcion) where T : MaestroContable
        {
            maestro.Descripcion = descripcion;
            return maestro;
        }

        /// <summary>Asigna la empresa</summary>
        public static T WithCompany<T>(this T maestro, Empresa empresa) where T : MaestroContable
        {
            maestro.Empresa = empresa;
            return maestro;
        }
    }
}
