/*
 * Seeds sample accounting data into an Entity Framework DbContext using the migrations AddOrUpdate
 * upsert, which matches each new object to an existing row by a chosen key property. Populate runs
 * one fixed sequence. It creates a company and its accounting record, keeps that company in a
 * static field, and then adds clients, copies of ten stored account rows, entry concepts, entry
 * references, journal types and cost centres, all pointing at that company. Nothing here calls
 * SaveChanges, so every upsert stays staged in the context. Each seeder with a Masivo suffix
 * builds 2000 numbered rows of the same kind in a loop.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Asientos;
using Ralrolio.Evolution.Domain.Entities.Clientes;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using Ralrolio.Evolution.Domain.Factories.Asientos;
using Ralrolio.Evolution.Domain.Factories.Clientes;
using Ralrolio.Evolution.Domain.Factories.Empresas;
using Ralrolio.Evolution.Domain.Factories.Maestros;

namespace Ralrolio.Evolution.Infraestructure.Data.Populaters
{
    /// <summary>
    /// Populate is the only instance member, so an instance holds no state of its own. Everything
    /// the seeders share goes through the static company field.
    /// </summary>
    public class EjemplosPopulaterContabilidad : IPopulater
    {
        /// <summary>
        /// This field is shared by the client and account seeders. Populate stores here the company
        /// that CreateEmpresas returns before CreateClientes and CreateCuentasContables run. The
        /// *Masivo seeders are not called, and CreateEmpresasMasivo's local variable of the same
        /// name shadows this field.
        /// </summary>
        private static Empresa empresa;

        /// <summary>
        /// Runs the private seeders of the small sample sets in dependency order: companies first,
        /// then the entities that point at a company.
        /// </summary>
        public void Populate<TContext>(TContext context) where TContext : DbContext
        {
            // This must come first. CreateClientes and CreateCuentasContables read the static
            // field, and the later seeders receive the same object as an argument, so every seeded
            // row links to the company upserted here.
            empresa = CreateEmpresas(context);
            CreateClientes(context);
            CreateCuentasContables(context);
            // From here on the company is passed explicitly. These four seeders read their
            // parameter, which hides the static field of the same name.
            CreateConceptosApuntesContables(context, empresa);
            CreateReferenciasApuntesContable(context, empresa);
            CreateTiposDiario(context, empresa);
            CreateCentrosCoste(context, empresa);
        }

        /// <summary>
        /// Builds 2000 clients with codes "1" to "2000" because the loop bounds are inclusive. Each
        /// client belongs to the company in the static field and is upserted by Codigo in its own
        /// call.
        /// </summary>
        private static void CreateClientesMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var newCliente = ClienteFactory.CreateCliente();

                newCliente.Codigo = i.ToString();
                newCliente.Empresa = empresa;

                // The number is appended without padding: i = 7 gives "A28017" and i = 2000 gives
                // "A28012000", so the identifiers vary in length.
                newCliente.NifCif = "A2801" + i;
                newCliente.Nombre = string.Format("Nombre Cliente {0}", i);
                newCliente.NombreComercial = string.Format("Nombre Comercial Cliente {0}", i);

                // Two new address objects are created on every iteration, so no address instance
                // is shared between clients.
                var domicilio1 = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio1.CodigoPostal = "28001";
                domicilio1.NombreVia = "Via carpetana";
                newCliente.Domicilios.Add(domicilio1);

                var domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio2.CodigoPostal = "28002";
                domicilio2.NombreVia = "Nuestra Señora de Valverde";
                newCliente.Domicilios.Add(domicilio2);

                // Matching is by Codigo. The codes here are unpadded numbers, so none of them
                // equals the fixed client's code "02".
                context.Set<Cliente>().AddOrUpdate(x => x.Codigo, newCliente);
            }
        }

        /// <summary>
        /// Seeds one client with code "02" and two addresses. It takes the company from the static
        /// field rather than from a parameter, so it has to run after Populate assigns that field;
        /// called earlier, the client's Empresa would be null.
        /// </summary>
        private static void CreateClientes<TContext>(TContext context) where TContext : DbContext
        {
            var cliente = ClienteFactory.CreateCliente();

            cliente.Codigo = "02";
            cliente.Empresa = empresa;
            cliente.NifCif = "A28017895";
            cliente.Nombre = "El corte inglés";
            cliente.NombreComercial = "El corte inglés";

            var domicilio1 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio1.CodigoPostal = "28001";
            domicilio1.NombreVia = "Via carpetana";
            cliente.Domicilios.Add(domicilio1);

            var domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio2.CodigoPostal = "28002";
            domicilio2.NombreVia = "Nuestra Señora de Valverde";
            cliente.Domicilios.Add(domicilio2);

            // Keyed on Codigo, so a stored client with code "02" is matched and updated instead of
            // a second one being added.
            context.Set<Cliente>().AddOrUpdate(x => x.Codigo, cliente);
        }

        /// <summary>
        /// Uses the same ten source rows as CreateCuentasContables, repeated 2000 times. The loop
        /// number is put into the keys of the three copies that get a suffix, so those three keys
        /// differ on every iteration.
        /// </summary>
        private static void CreateCuentasContablesMasivo<TContext>(TContext context) where TContext : DbContext
        {
            CuentaContable origen;
            CuentaContableEmpresa newCuenta1, newCuenta2, newCuenta3, newCuenta4,
                newCuenta5, newCuenta6, newCuenta7, newCuenta8, newCuenta9, newCuenta10;

            for (var i = 1; i <= 2000; i++)
            {
                // Each iteration copies the same fixed rows as CreateCuentasContables, starting
                // with row 265.
                origen = context.Set<CuentaContable>().Where(c => c.Id == 265).ToList().FirstOrDefault();
                newCuenta1 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 266).ToList().FirstOrDefault();
                newCuenta2 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 267).ToList().FirstOrDefault();
                newCuenta3 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 268).ToList().FirstOrDefault();
                newCuenta4 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
                // The suffix is "01" plus the unpadded loop number. With a Subcuenta of "430" from
                // the factory, i = 1 gives "4300101" and i = 12 gives "4300112". Every suffix
                // starts with the same "01", so different values of i always give different keys.
                newCuenta4.Subcuenta = newCuenta4.Subcuenta + "01" + i;
                newCuenta4.Descripcion = newCuenta4.Descripcion + " - Ejemplo " + i;

                origen = context.Set<CuentaContable>().Where(c => c.Id == 289).ToList().FirstOrDefault();
                newCuenta5 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 290).ToList().FirstOrDefault();
                newCuenta6 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 291).ToList().FirstOrDefault();
                newCuenta7 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
                newCuenta7.Subcuenta = newCuenta7.Subcuenta + "01" + i;
                newCuenta7.Descripcion = newCuenta7.Descripcion + " - Ejemplo " + i;

                origen = context.Set<CuentaContable>().Where(c => c.Id == 313).ToList().FirstOrDefault();
                newCuenta8 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 314).ToList().FirstOrDefault();
                newCuenta9 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

                origen = context.Set<CuentaContable>().Where(c => c.Id == 315).ToList().FirstOrDefault();
                newCuenta10 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
                newCuenta10.Subcuenta = newCuenta10.Subcuenta + "01" + i;
                newCuenta10.Descripcion = newCuenta10.Descripcion + " - Ejemplo " + i;
                // Only this copy has EsSubcuenta forced to false after the factory call.
                // CreateCuentasContables leaves the factory's value on its matching copy.
                newCuenta10.EsSubcuenta = false;

                // The ten copies are upserted in one call keyed on Subcuenta. The unsuffixed
                // copies (1-3, 5, 6, 8, 9) keep the same Subcuenta on every iteration, so each
                // later iteration matches the row written by the earlier one instead of adding a
                // new one. Only the three suffixed copies can produce new rows.
                context.Set<CuentaContableEmpresa>().
                    AddOrUpdate(x => x.Subcuenta,
                    newCuenta1,
                    newCuenta2,
                    newCuenta3,
                    newCuenta4,
                    newCuenta5,
                    newCuenta6,
                    newCuenta7,
                    newCuenta8,
                    newCuenta9,
                    newCuenta10
                    );
            }
        }

        /// <summary>
        /// Copies ten stored CuentaContable rows into company-level accounts for the static
        /// company, then upserts them together keyed on Subcuenta. The source rows are fixed by Id
        /// in three runs: 265-268, 289-291 and 313-315.
        /// </summary>
        private static void CreateCuentasContables<TContext>(TContext context) where TContext : DbContext
        {
            // ToList loads the matching rows and FirstOrDefault takes the first, or null if no row
            // has this Id; that value goes to the factory as it is. Each lookup is a separate
            // query.
            CuentaContable origen = context.Set<CuentaContable>().Where(c => c.Id == 265).ToList().FirstOrDefault();
            var cuenta1 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 266).ToList().FirstOrDefault();
            var cuenta2 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 267).ToList().FirstOrDefault();
            var cuenta3 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 268).ToList().FirstOrDefault();
            // The last copy in each run is made with true as the third argument. It then gets "01"
            // appended to the Subcuenta the factory set and " - Ejemplo" appended to its
            // description, so "430" would become "43001".
            var cuenta4 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
            cuenta4.Subcuenta = cuenta4.Subcuenta + "01";
            cuenta4.Descripcion = cuenta4.Descripcion + " - Ejemplo";

            origen = context.Set<CuentaContable>().Where(c => c.Id == 289).ToList().FirstOrDefault();
            var cuenta5 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 290).ToList().FirstOrDefault();
            var cuenta6 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 291).ToList().FirstOrDefault();
            var cuenta7 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
            cuenta7.Subcuenta = cuenta7.Subcuenta + "01";
            cuenta7.Descripcion = cuenta7.Descripcion + " - Ejemplo";

            origen = context.Set<CuentaContable>().Where(c => c.Id == 313).ToList().FirstOrDefault();
            var cuenta8 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 314).ToList().FirstOrDefault();
            var cuenta9 = CuentaContableFactory.CreateCuentaContable(origen, empresa, false);

            origen = context.Set<CuentaContable>().Where(c => c.Id == 315).ToList().FirstOrDefault();
            var cuenta10 = CuentaContableFactory.CreateCuentaContable(origen, empresa, true);
            cuenta10.Subcuenta = cuenta10.Subcuenta + "01";
            cuenta10.Descripcion = cuenta10.Descripcion + " - Ejemplo";

            // All ten are upserted in one call keyed on Subcuenta, so a rerun that builds the same
            // keys updates those rows instead of adding new ones.
            context.Set<CuentaContableEmpresa>()
                .AddOrUpdate(x => x.Subcuenta, cuenta1, cuenta2, cuenta3, cuenta4, cuenta5, cuenta6, cuenta7, cuenta8, cuenta9, cuenta10);
        }

        /// <summary>
        /// Creates 2000 companies with codes "1" to "2000", each paired with its own accounting
        /// record. Both upserts run inside the loop, one pair per iteration.
        /// </summary>
        private static void CreateEmpresasMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var empresa = EmpresaFactory.CreateEmpresa()
                .WithName(string.Format("Nombre Empresa {0}", i))
                .WithRazonSocial(string.Format("Razón social {0}", i))
                .WithCodigo(i.ToString())
                .WithCifNif(string.Format("NIF-CIF {0}", i));

                context.Set<Empresa>().AddOrUpdate(x => x.Codigo, empresa);

                var empresaContable = EmpresaContabilidadFactory.CreateEmpresa();
                empresaContable.AssignEmpresa(empresa);

                // This is keyed on Id rather than on a business code, so whether a rerun matches
                // an existing record depends on the Id the factory assigns.
                context.Set<EmpresaContabilidad>().AddOrUpdate(x => x.Id, empresaContable);
            }
        }

        /// <summary>
        /// Builds the one sample company with code "EJ5", upserts it by Codigo, upserts its linked
        /// accounting record, and returns the same company object.
        /// </summary>
        private static Empresa CreateEmpresas<TContext>(TContext context) where TContext : DbContext
        {
            // The tax identifier comes from a shared constant rather than from a literal.
            var empresa = EmpresaFactory.CreateEmpresa()
                .WithName("Ralrolio")
                .WithRazonSocial("Ralrolio")
                .WithCodigo("EJ5")
                .WithCifNif(VariablesAccesibles.NifRalrolio);

            // Keyed on Codigo, so when an "EJ5" company is already stored the row is updated
            // instead of duplicated.
            context.Set<Empresa>().AddOrUpdate(x => x.Codigo, empresa);

            var empresaContable = EmpresaContabilidadFactory.CreateEmpresa();
            // The link is made before the accounting record's own upsert, so the record refers to
            // the same company object that the later seeders attach to their rows.
            empresaContable.AssignEmpresa(empresa);

            // Uses the same Id-based matching as the accounting records in CreateEmpresasMasivo.
            context.Set<EmpresaContabilidad>().AddOrUpdate(x => x.Id, empresaContable);

            // Populate stores this return value in the static field and also passes it to the four
            // seeders that take a company argument.
            return empresa;
        }

        /// <summary>
        /// Builds 2000 concepts numbered "1" to "2000" for the given company. The first five codes
        /// coincide with those of CreateConceptosApuntesContables, so running both would write the
        /// same rows for codes "1" to "5".
        /// </summary>
        private static void CreateConceptosApuntesContablesMasivo<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var concepto = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                    .WithCodigo(i.ToString()).WithDescription(string.Format("Concepto apunte contable {0}", i)).WithCompany(empresa);

                context.Set<ConceptoApunteContable>().AddOrUpdate(x => x.Codigo, concepto);
            }
        }

        /// <summary>
        /// Seeds five fixed entry concepts with codes "1" to "5", all for the company passed in.
        /// </summary>
        private static void CreateConceptosApuntesContables<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            var concepto = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                .WithCodigo("1").WithDescription("Venta de mercaderías").WithCompany(empresa);

            var concepto2 = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                .WithCodigo("2").WithDescription("Pago de salarios").WithCompany(empresa);

            var concepto3 = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                .WithCodigo("3").WithDescription("Cobro de facturas").WithCompany(empresa);

            var concepto4 = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                .WithCodigo("4").WithDescription("Venta de excedentes").WithCompany(empresa);

            var concepto5 = ConceptoApunteContableFactory.CreateConceptoApunteContable()
                .WithCodigo("5").WithDescription("Pago a proveedores").WithCompany(empresa);

            // Matching uses Codigo alone, not Codigo together with the company. A stored concept
            // with code "1" is therefore matched whatever company it has and is updated to this
            // one.
            context.Set<ConceptoApunteContable>()
                .AddOrUpdate(x => x.Codigo, concepto, concepto2, concepto3, concepto4, concepto5);
        }

        /// <summary>
        /// Follows the same numbered pattern for references; codes "1" to "6" overlap the fixed
        /// set.
        /// </summary>
        private static void CreateReferenciasApuntesContableMasivo<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var referencia = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                    .WithCodigo(i.ToString()).WithDescription(string.Format("Referencia apunte contable {0}", i)).WithCompany(empresa);

                context.Set<ReferenciaApunteContable>().AddOrUpdate(x => x.Codigo, referencia);
            }
        }

        /// <summary>
        /// Seeds six fixed references. Codes "1" to "3" get the descriptions C-001 to C-003, and
        /// codes "4" to "6" get V-001 to V-003.
        /// </summary>
        private static void CreateReferenciasApuntesContable<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            var referencia = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("1").WithDescription("C-001").WithCompany(empresa);

            var referencia2 = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("2").WithDescription("C-002").WithCompany(empresa);

            var referencia3 = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("3").WithDescription("C-003").WithCompany(empresa);

            var referencia4 = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("4").WithDescription("V-001").WithCompany(empresa);

            var referencia5 = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("5").WithDescription("V-002").WithCompany(empresa);

            var referencia6 = ReferenciaApunteContableFactory.CreateReferenciaApunteContable()
                .WithCodigo("6").WithDescription("V-003").WithCompany(empresa);

            // Uses the same Codigo-only matching as the concepts seeder.
            context.Set<ReferenciaApunteContable>()
                .AddOrUpdate(x => x.Codigo, referencia, referencia2, referencia3, referencia4, referencia5, referencia6);
        }

        /// <summary>
        /// Builds 2000 numbered journal types; codes "1" to "8" overlap the fixed set.
        /// </summary>
        private static void CreateTiposDiarioMasivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var tipoDiario = TipoDiarioFactory.CreateTipoDiario()
                    .WithCodigo(i.ToString()).WithDescription(string.Format("Tipo de diario {0}", i)).WithCompany(empresa);

                context.Set<TipoDiario>().AddOrUpdate(x => x.Codigo, tipoDiario);
            }
        }

        /// <summary>
        /// Seeds eight fixed journal types with codes "1" to "8" for the given company.
        /// </summary>
        private static void CreateTiposDiario<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            var tipoDiario = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("1").WithDescription("Diario de Ventas").WithCompany(empresa);

            var tipoDiario2 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("2").WithDescription("Diario de Cobros").WithCompany(empresa);

            var tipoDiario3 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("3").WithDescription("Diario de Compras").WithCompany(empresa);

            var tipoDiario4 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("4").WithDescription("Diario de Pagos").WithCompany(empresa);

            var tipoDiario5 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("5").WithDescription("Diario de Bienes de inversión").WithCompany(empresa);

            var tipoDiario6 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("6").WithDescription("Asiento regularización").WithCompany(empresa);

            var tipoDiario7 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("7").WithDescription("Asiento cierre").WithCompany(empresa);

            var tipoDiario8 = TipoDiarioFactory.CreateTipoDiario()
                .WithCodigo("8").WithDescription("Asiento apertura").WithCompany(empresa);

            // One upsert covers all eight, matched on Codigo alone.
            context.Set<TipoDiario>()
                .AddOrUpdate(x => x.Codigo, tipoDiario, tipoDiario2, tipoDiario3, tipoDiario4,
                    tipoDiario5, tipoDiario6, tipoDiario7, tipoDiario8);
        }

        /// <summary>
        /// Builds 2000 numbered cost centres; codes "1" to "5" overlap the fixed set.
        /// </summary>
        private static void CreateCentrosCosteMasivo<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            for (var i = 1; i <= 2000; i++)
            {
                var centroCoste = CentroDeCosteFactory.CreateCentroDeCoste()
                    .WithCodigo(i.ToString()).WithDescription(string.Format("Centro de coste {0}", i)).WithCompany(empresa);

                context.Set<CentroDeCoste>().AddOrUpdate(x => x.Codigo, centroCoste);
            }
        }

        /// <summary>
        /// Seeds five fixed cost centres with codes "1" to "5" for the given company. This is the
        /// last seeder Populate runs.
        /// </summary>
        private static void CreateCentrosCoste<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            var centroCoste = CentroDeCosteFactory.CreateCentroDeCoste()
                .WithCodigo("1").WithDescription("ADMINISTRACIÓN").WithCompany(empresa);

            var centroCoste2 = CentroDeCosteFactory.CreateCentroDeCoste()
                .WithCodigo("2").WithDescription("VENTAS").WithCompany(empresa);

            var centroCoste3 = CentroDeCosteFactory.CreateCentroDeCoste()
                .WithCodigo("3").WithDescription("ALMACÉN").WithCompany(empresa);

            var centroCoste4 = CentroDeCosteFactory.CreateCentroDeCoste()
                .WithCodigo("4").WithDescription("COMPRAS").WithCompany(empresa);

            var centroCoste5 = CentroDeCosteFactory.CreateCentroDeCoste()
                .WithCodigo("5").WithDescription("MANTENIMIENTO").WithCompany(empresa);

            // Keyed on Codigo like the other code-based seeders. Nothing here saves, so all the
            // upserts stay pending in the context until the caller saves it.
            context.Set<CentroDeCoste>()
                .AddOrUpdate(x => x.Codigo, centroCoste, centroCoste2, centroCoste3, centroCoste4, centroCoste5);
        }
    }
}
