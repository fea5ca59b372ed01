namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Estado de ingresos y gastos reconocidos de una empresa
    /// </summary>
    public class EstadoAbreviadoIngresoYGastoEmpresa
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }
    }
}
