namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    ///     Cuenta del plan general contable, común a todas las empresas
    /// </summary>
    public class CuentaContable
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código de la cuenta</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }
    }
}
