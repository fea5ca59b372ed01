namespace Ralrolio.Evolution.Domain.Entities.Asientos
{
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Concepto de los apuntes contables de una empresa
    /// </summary>
    public class ConceptoApunteContable : MaestroContable
    {
    }
}
