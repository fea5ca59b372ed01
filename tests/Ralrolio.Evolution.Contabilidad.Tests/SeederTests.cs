/*
 * Checks the accounting seeder against an in-memory context. The first test runs InstallData on an
 * empty context and checks three reference lists by their row counts and one known row in each.
 * The second test seeds ten accounts and then runs TestOrDevelopmentData. It checks that every
 * created record belongs to the single example company.
 */
namespace Ralrolio.Evolution.Contabilidad.Tests
{
    using System.Linq;
    using BaseDeDatosEnMemoria;
    using Ralrolio.Core.Domain;
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Seeders;
    using Ralrolio.Evolution.Domain.Entities.Asientos;
    using Ralrolio.Evolution.Domain.Entities.Clientes;
    using Ralrolio.Evolution.Domain.Entities.Empresas;
    using Ralrolio.Evolution.Domain.Entities.Maestros;
    using Xunit;

    public class SeederTests
    {
        [Fact]
        public void InstallData_CargaLasTresListasDeLosCsv()
        {
            // A new empty context means each count below reflects only the rows the seeder added.
            var contexto = new ContextoEnMemoria();

            new RalrolioContabilidadDatabaseSeeder().InstallData(contexto);

            var registros = contexto.Set<EmpresaRegistroMercantil>().ToList();
            Assert.Equal(52, registros.Count);
            Assert.Contains(registros, r => r.Codigo == "33" && r.Descripcion == "Registro Mercantil de Madrid");
            var patrimonio = contexto.Set<Patrimonio>().ToList();
            Assert.Equal(29, patrimonio.Count);
            Assert.Contains(patrimonio, p => p.Codigo == "D.II.4" && p.Descripcion == "(-) Distribución de dividendos");
            var ingresosYGastos = contexto.Set<EstadoAbreviadoIngresoYGasto>().ToList();
            Assert.Equal(13, ingresosYGastos.Count);
            Assert.Contains(ingresosYGastos, e => e.Codigo == "III" && e.Descripcion == "Subvenciones, donaciones y legados recibidos");
        }

        [Fact]
        public void TestOrDevelopmentData_EscribeLaEmpresaDeEjemploYSusDatos()
        {
            var contexto = new ContextoEnMemoria();
            // These ten account ids are added before seeding, and the later Subcuenta and
            // description checks derive their expected values from them in this order.
            var ids = new[] { 265, 266, 267, 268, 289, 290, 291, 313, 314, 315 };
            contexto.Set<CuentaContable>().AddRange(ids.Select(id => new CuentaContable { Id = id, Codigo = "C" + id, Descripcion = "Cuenta " + id }));

            new RalrolioContabilidadDatabaseSeeder().TestOrDevelopmentData(contexto);

            var empresa = Assert.Single(contexto.Set<Empresa>().ToList());
            Assert.Equal(("EJ5", VariablesAccesibles.NifRalrolio), (empresa.Codigo, empresa.CifNif));
            Assert.Same(empresa, Assert.Single(contexto.Set<EmpresaContabilidad>().ToList()).Empresa);

            var cliente = Assert.Single(contexto.Set<Cliente>().ToList());
            Assert.Equal("02", cliente.Codigo);
            Assert.Same(empresa, cliente.Empresa);
            Assert.Equal(new[] { "28001", "28002" }, cliente.Domicilios.Select(d => d.CodigoPostal));

            var cuentas = contexto.Set<CuentaContableEmpresa>().ToList();
            // Positions 3, 6 and 9 hold ids 268, 291 and 315, so they expect "C26801", "C29101"
            // and "C31501". Every other position expects its code unchanged, for example "C265".
            // The comparison also depends on the set enumerating in insertion order.
            Assert.Equal(ids.Select((id, i) => i == 3 || i == 6 || i == 9 ? "C" + id + "01" : "C" + id), cuentas.Select(c => c.Subcuenta));
            // Only those three "01" rows count as subaccounts, and each description gains the " -
            // Ejemplo" suffix.
            Assert.Equal(new[] { "Cuenta 268 - Ejemplo", "Cuenta 291 - Ejemplo", "Cuenta 315 - Ejemplo" }, cuentas.Where(c => c.EsSubcuenta).Select(c => c.Descripcion));
            Assert.All(cuentas, c => Assert.Same(empresa, c.Empresa));

            // Comparing the four counts as one array reports all of them together when any count
            // differs.
            Assert.Equal(new[] { 5, 6, 8, 5 }, new[]
            {
                contexto.Set<ConceptoApunteContable>().Count(c => c.Empresa == empresa),
                contexto.Set<ReferenciaApunteContable>().Count(r => r.Empresa == empresa),
                contexto.Set<TipoDiario>().Count(t => t.Empresa == empresa),
                contexto.Set<CentroDeCoste>().Count(c => c.Empresa == empresa)
            });
        }
    }
}
