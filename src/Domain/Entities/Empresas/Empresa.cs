namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    ///     Empresa de la aplicación
    /// </summary>
    public class Empresa
    {
        /// <summary>Clave</summary>
        public int Id { get; set; }

        /// <summary>Código de la empresa</summary>
        public string Codigo { get; set; }

        /// <summary>Nombre de la empresa</summary>
        public string Nombre { get; set; }

        /// <summary>Razón social</summary>
        public string RazonSocial { get; set; }

        /// <summary>CIF o NIF</summary>
        public string CifNif { get; set; }

        /// <summary>Asigna el nombre</summary>
        public Empresa WithName(string nombre)
        {
            Nombre = nombre;
            return this;
        }

        /// <summary>Asigna la razón social</summary>
        public Empresa WithRazonSocial(string razonSocial)
        {
            RazonSocial = razonSocial;
            return this;
        }

        /// <summary>Asigna el código</summary>
        public Empresa WithCodigo(string codigo)
        {
            Codigo = codigo;
            return this;
        }

        /// <summary>Asigna el CIF o NIF</summary>
        public Empresa WithCifNif(string cifNif)
        {
            CifNif = cifNif;
            return this;
        }
    }
}
