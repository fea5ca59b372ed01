namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad
{
    using Ralrolio.Core.Infraestructure.Data.Populaters;
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

    /// <summary>
    ///     Populate patrimonio from csv
    /// </summary>
    internal class PatrimonioPopulater : CsvPopulater<Patrimonio>
    {
    }
}
