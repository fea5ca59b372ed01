namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Resumen de una factura contable
    /// </summary>
    public class ResumenFacturaContable
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }
    }
}
