namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Línea del estado abreviado de ingresos y gastos reconocidos. La lista se carga del csv EstadoAbreviadoIngresoYGasto.csv
    /// </summary>
    public class EstadoAbreviadoIngresoYGasto
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }
    }
}
