namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    ///     Centro de coste de una empresa
    /// </summary>
    public class CentroDeCoste : MaestroContable
    {
    }
}
