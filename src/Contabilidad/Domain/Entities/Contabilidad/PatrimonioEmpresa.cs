namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    /// <summary>
    ///     Estado de cambios en el patrimonio neto de una empresa
    /// </summary>
    public class PatrimonioEmpresa
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }
    }
}
