namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    using Ralrolio.Evolution.Domain.Entities.Empresas;

    /// <summary>
    ///     Base de los maestros contables de una empresa: un código y su descripción
    /// </summary>
    public abstract class MaestroContable
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código del maestro</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción</summary>
        public string Descripcion { get; set; }

        /// <summary>Empresa a la que pertenece</summary>
        public Empresa Empresa { get; set; }
    }
}
