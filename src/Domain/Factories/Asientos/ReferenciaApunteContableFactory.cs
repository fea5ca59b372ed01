namespace Ralrolio.Evolution.Domain.Factories.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Asientos;

    /// <summary>
    ///     Factoría de referencias de apuntes contables
    /// </summary>
    public static class ReferenciaApunteContableFactory
    {
        /// <summary>Crea una referencia vacía</summary>
        public static ReferenciaApunteContable CreateReferenciaApunteContable()
        {
            return new ReferenciaApunteContable();
        }
    }
}
