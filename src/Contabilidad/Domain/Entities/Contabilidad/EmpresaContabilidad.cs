namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Datos contables de una empresa
    /// </summary>
    public class EmpresaContabilidad
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Empresa a la que pertenecen los datos</summary>
        public Empresa Empresa { get; set; }

        /// <summary>Asigna la empresa</summary>
        /// <param name="empresa">La empresa</param>
        public void AssignEmpresa(Empresa empresa)
        {
            Empresa = empresa;
        }
    }
}
