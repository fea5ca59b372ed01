/*
 * Builds the model as the sample program does and checks that the conceptual model names all eight
 * Contabilidad entities. Other entity types may also appear.
 */
namespace Ralrolio.Evolution.Contabilidad.Tests
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data;
    using Xunit;

    public class ModeloTests
    {
        [Fact]
        public void OnModelCreating_RegistraLasOchoEntidadesEnElModelo()
        {
            var modelBuilder = new DbModelBuilder();
            new RalrolioContabilidadDbSetProvider().OnModelCreating(modelBuilder);

            var modelo = modelBuilder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));

            var entidades = modelo.ConceptualModel.EntityTypes.Select(t => t.Name).ToHashSet();
            // The first set is the superset, so the test fails only if one of the eight names is
            // missing.
            Assert.Subset(entidades, new[]
            {
                "EmpresaContabilidad", "EmpresaRegistroMercantil", "Patrimonio", "PatrimonioEmpresa",
                "EstadoAbreviadoIngresoYGasto", "EstadoAbreviadoIngresoYGastoEmpresa", "FacturaContable", "ResumenFacturaContable"
            }.ToHashSet());
        }
    }
}
