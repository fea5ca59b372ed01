namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Factura contable
    /// </summary>
    public class FacturaContable
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }
    }
}
