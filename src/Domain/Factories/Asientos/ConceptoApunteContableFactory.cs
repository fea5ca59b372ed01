namespace Ralrolio.Evolution.Domain.Factories.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Asientos;

    /// <summary>
    ///     Factoría de conceptos de apuntes contables
    /// </summary>
    public static class ConceptoApunteContableFactory
    {
        /// <summary>Crea un concepto vacío</summary>
        public static ConceptoApunteContable CreateConceptoApunteContable()
        {
            return new ConceptoApunteContable();
        }
    }
}
