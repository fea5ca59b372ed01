namespace Ralrolio.Evolution.Domain.Entities.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Referencia de los apuntes contables de una empresa
    /// </summary>
    public class ReferenciaApunteContable : MaestroContable
    {
    }
}
