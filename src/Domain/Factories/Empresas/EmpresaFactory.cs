namespace Ralrolio.Evolution.Domain.Factories.Empresas
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Factoría de empresas
    /// </summary>
    public static class EmpresaFactory
    {
        /// <summary>Crea una empresa vacía</summary>
        public static Empresa CreateEmpresa()
        {
            return new Empresa();
        }
    }
}
