namespace Ralrolio.Evolution.Domain.Factories.Maestros
{
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Factoría de centros de coste
    /// </summary>
    public static class CentroDeCosteFactory
    {
        /// <summary>Crea un centro de coste vacío</summary>
        public static CentroDeCoste CreateCentroDeCoste()
        {
            return new CentroDeCoste();
        }
    }
}
