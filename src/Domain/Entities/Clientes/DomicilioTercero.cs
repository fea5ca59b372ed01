namespace Ralrolio.Evolution.Domain.Entities.Clientes
{
    /// <summary>
    ///     Domicilio de un tercero
    /// </summary>
    public class DomicilioTercero
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código postal</summary>
        public string CodigoPostal { get; set; }

        /// <summary>Nombre de la vía</summary>
        public string NombreVia { get; set; }
    }
}
