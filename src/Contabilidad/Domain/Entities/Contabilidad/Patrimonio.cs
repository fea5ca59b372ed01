namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Línea del estado abreviado total de cambios en el patrimonio neto. La lista se carga del csv Patrimonio.csv
    /// </summary>
    public class Patrimonio
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }
    }
}
