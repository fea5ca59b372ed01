/*
 * Runs the Contabilidad module as its host application would and prints each stage to the console.
 * First it builds the EF6 model and lists its tables. Then it seeds an in-memory ContextoEnMemoria
 * that already holds ten chart accounts, and prints per-type counts, the single company, and that
 * company's clients and accounts. Last it adds the module's options to a one-item menu and prints
 * the tree by following Father links down from the roots.
 */
namespace EjemploContabilidad
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using BaseDeDatosEnMemoria;
    using Ralrolio.Core.Domain.Entities.MenuOption;
    using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Seeders;
    using Ralrolio.Evolution.Domain.Entities.Asientos;
    using Ralrolio.Evolution.Domain.Entities.Clientes;
    using Ralrolio.Evolution.Domain.Entities.Empresas;
    using Ralrolio.Evolution.Domain.Entities.Maestros;

    /// <summary>
    ///     Hace la parte de la aplicación anfitriona: construye el modelo, siembra la base de datos en memoria y monta el menú
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // 1. El modelo EF6, como lo construye el contexto de la aplicación
            var modelBuilder = new DbModelBuilder();
            new RalrolioContabilidadDbSetProvider().OnModelCreating(modelBuilder);
            // Building against the SQL Server 2012 provider manifest needs no database connection,
            // and the store-side entity sets then hold the mapped table names printed below.
            var modelo = modelBuilder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));
            Console.WriteLine("Tablas del modelo:");
            foreach (var tabla in modelo.StoreModel.Container.EntitySets)
            {
                Console.WriteLine("  " + tabla.Table);
            }

            // 2. La siembra, sobre la base de datos en memoria con las cuentas del plan general que copian los ejemplos
            using (var contexto = new ContextoEnMemoria())
            {
                // These accounts are added before seeding, so Set<CuentaContable>() already holds
                // them when the seeder runs.
                contexto.Set<CuentaContable>().AddRange(new[]
                {
                    new CuentaContable { Id = 265, Codigo = "400", Descripcion = "Proveedores" },
                    new CuentaContable { Id = 266, Codigo = "4000", Descripcion = "Proveedores (euros)" },
                    new CuentaContable { Id = 267, Codigo = "4009", Descripcion = "Proveedores, facturas pendientes de recibir o de formalizar" },
                    new CuentaContable { Id = 268, Codigo = "410", Descripcion = "Acreedores por prestaciones de servicios" },
                    new CuentaContable { Id = 289, Codigo = "430", Descripcion = "Clientes" },
                    new CuentaContable { Id = 290, Codigo = "4300", Descripcion = "Clientes (euros)" },
                    new CuentaContable { Id = 291, Codigo = "440", Descripcion = "Deudores" },
                    new CuentaContable { Id = 313, Codigo = "570", Descripcion = "Caja, euros" },
                    new CuentaContable { Id = 314, Codigo = "571", Descripcion = "Caja, moneda extranjera" },
                    new CuentaContable { Id = 315, Codigo = "572", Descripcion = "Bancos e instituciones de crédito c/c vista, euros" }
                });
                // This call resets CambiosPendientes: the ten accounts return 10 here and the
                // value is discarded, so the total printed after seeding counts only what the
                // seeder added or replaced.
                contexto.SaveChanges();

                var seeder = new RalrolioContabilidadDatabaseSeeder();
                // Three of the four IDatabaseSeeder phases run in this order; UpdateData is not
                // called.
                seeder.RequiredData(contexto);
                seeder.InstallData(contexto);
                seeder.TestOrDevelopmentData(contexto);
                Console.WriteLine();
                Console.WriteLine("Siembra guardada: " + contexto.SaveChanges() + " entidades");

                // Set<T>() creates an empty set for a type that nothing was added to, so such a
                // type prints 0 rather than failing.
                ImprimirCuenta<EmpresaRegistroMercantil>(contexto);
                ImprimirCuenta<Patrimonio>(contexto);
                ImprimirCuenta<EstadoAbreviadoIngresoYGasto>(contexto);
                ImprimirCuenta<Empresa>(contexto);
                ImprimirCuenta<EmpresaContabilidad>(contexto);
                ImprimirCuenta<Cliente>(contexto);
                ImprimirCuenta<CuentaContableEmpresa>(contexto);
                ImprimirCuenta<ConceptoApunteContable>(contexto);
                ImprimirCuenta<ReferenciaApunteContable>(contexto);
                ImprimirCuenta<TipoDiario>(contexto);
                ImprimirCuenta<CentroDeCoste>(contexto);

                // Single throws unless the seed left exactly one Empresa in the set.
                var empresa = contexto.Set<Empresa>().Single();
                Console.WriteLine();
                Console.WriteLine($"Empresa {empresa.Codigo}: {empresa.Nombre} ({empresa.RazonSocial}), NIF {empresa.CifNif}");
                // This matches by reference, because the in-memory set queries its list through
                // LINQ to Objects.
                foreach (var cliente in contexto.Set<Cliente>().Where(c => c.Empresa == empresa).ToList())
                {
                    Console.WriteLine($"  Cliente {cliente.Codigo}: {cliente.Nombre}, NIF {cliente.NifCif}");
                    // A client whose Domicilios is null would throw here;
                    // ClienteFactory.CreateCliente starts it as an empty list.
                    foreach (var domicilio in cliente.Domicilios)
                    {
                        Console.WriteLine($"    {domicilio.NombreVia}, {domicilio.CodigoPostal}");
                    }
                }

                foreach (var cuenta in contexto.Set<CuentaContableEmpresa>().Where(c => c.Empresa == empresa).ToList())
                {
                    // The -7 alignment pads the code on the right, so 4000 prints as "4000   " and
                    // descriptions line up for codes of up to seven characters.
                    Console.WriteLine($"  Cuenta {cuenta.Subcuenta,-7} {cuenta.Descripcion}{(cuenta.EsSubcuenta ? " (subcuenta)" : string.Empty)}");
                }
            }

            // 3. El menú, tras las opciones que ya tiene la aplicación
            IList<MenuOption> menu = new List<MenuOption> { new MenuOption { Name = "Inicio", Action = "Inicio", Type = TypeMenuOption.Menu } };
            // The menu is passed by ref because the populater can hand back a new list; the
            // existing Inicio option stays first.
            new ContabilidadMenuOptionsPopulater().AddMenuOptions(ref menu);
            Console.WriteLine();
            Console.WriteLine("Menú:");
            // A null parent selects the root options, which print at level 1 with two spaces of
            // indent.
            ImprimirMenu(menu, null, 1);
        }

        private static void ImprimirCuenta<T>(DbContext contexto) where T : class
        {
            Console.WriteLine($"  {typeof(T).Name}: {contexto.Set<T>().Count()}");
        }

        /// <summary>
        /// Prints, in list order rather than by Weight, each option whose Father is padre, indented
        /// 2×nivel spaces and with " -&gt; Action" when Action is set, then recurses into that
        /// option's children one level deeper.
        /// </summary>
        private static void ImprimirMenu(IList<MenuOption> menu, MenuOption padre, int nivel)
        {
            foreach (var opcion in menu.Where(o => o.Father == padre))
            {
                Console.WriteLine($"{new string(' ', nivel * 2)}{opcion.Name}{(opcion.Action == null ? string.Empty : " -> " + opcion.Action)}");
                ImprimirMenu(menu, opcion, nivel + 1);
            }
        }
    }
}
