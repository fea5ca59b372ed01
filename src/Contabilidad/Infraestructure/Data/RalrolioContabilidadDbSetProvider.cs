/*
 * Registers the accounting module's entity types with Entity Framework's DbModelBuilder, so each
 * listed class becomes part of the database model when OnModelCreating runs.
 */
namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data
{
    using System.Data.Entity;
    using Ralrolio.Core.Infraestructure.Data;
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

    /// <summary>
    ///     Provider of DbSets. Necessary to create the database model in OnModelCreating method.
    /// </summary>
    public class RalrolioContabilidadDbSetProvider : IDbSetProvider
    {
        /// <inheritdoc />
        public void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each Entity<T>() call only adds the type with no further configuration, so Entity
            // Framework's default conventions decide tables and keys for all eight types.
            modelBuilder.Entity<EmpresaContabilidad>();
            modelBuilder.Entity<EmpresaRegistroMercantil>();
            modelBuilder.Entity<Patrimonio>();
            modelBuilder.Entity<PatrimonioEmpresa>();
            modelBuilder.Entity<EstadoAbreviadoIngresoYGasto>();
            modelBuilder.Entity<EstadoAbreviadoIngresoYGastoEmpresa>();
            modelBuilder.Entity<FacturaContable>();
            modelBuilder.Entity<ResumenFacturaContable>();
        }
    }
}
