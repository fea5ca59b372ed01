namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Registro mercantil donde se inscriben las empresas. La lista se carga del csv EmpresaRegistroMercantil.csv
    /// </summary>
    public class EmpresaRegistroMercantil
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }
    }
}
