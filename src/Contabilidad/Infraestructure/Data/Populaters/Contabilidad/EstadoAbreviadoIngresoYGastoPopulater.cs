namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad
{
    using Ralrolio.Core.Infraestructure.Data.Populaters;
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

    /// <summary>
    ///     Populate estado abreviado de ingresos y gastos from csv
    /// </summary>
    internal class EstadoAbreviadoIngresoYGastoPopulater : CsvPopulater<EstadoAbreviadoIngresoYGasto>
    {
    }
}
