namespace Ralrolio.Evolution.Domain.Entities.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Tipo de diario contable de una empresa
    /// </summary>
    public class TipoDiario : MaestroContable
    {
    }
}
