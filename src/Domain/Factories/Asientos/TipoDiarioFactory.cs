namespace Ralrolio.Evolution.Domain.Factories.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Asientos;

    /// <summary>
    ///     Factoría de tipos de diario
    /// </summary>
    public static class TipoDiarioFactory
    {
        /// <summary>Crea un tipo de diario vacío</summary>
        public static TipoDiario CreateTipoDiario()
        {
            return new TipoDiario();
        }
    }
}
