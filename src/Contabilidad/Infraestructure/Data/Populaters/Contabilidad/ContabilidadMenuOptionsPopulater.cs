/*
 * Builds the "Contabilidad" menu tree and appends it to a caller-supplied list of menu options.
 * AddMenuOptions copies the incoming list, adds one top-level Menu entry, then adds six submenus
 * in turn. Right after adding each submenu it calls a static helper that appends that submenu's
 * Action entries with Father set to it. The tree is carried only by the Father references, so the
 * resulting order is the existing entries, the top menu, then each submenu followed directly by
 * its actions. The finished list is assigned back through the ref parameter, so the caller's
 * variable ends up pointing at a new List.
 */
namespace Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad
{
    using System.Collections.Generic;
    using System.Linq;
    using Ralrolio.Core.Domain.Entities.MenuOption;

    /// <summary>
    ///     Classe per a poblar les opcions de menú relacionades amb la gestió contable
    /// </summary>
    public class ContabilidadMenuOptionsPopulater
    {
        /// <summary>
        ///     Afegeix al final de la llista l'opció de menú "Contabilidad" amb els seus submenús i accions
        /// </summary>
        /// <param name="menuOptions">Les opcions de menú</param>
        public void AddMenuOptions(ref IList<MenuOption> menuOptions)
        {
            // ToList builds a new List<MenuOption>, so the additions below do not touch the
            // caller's original collection; the existing entries stay ahead of everything added
            // here.
            var menus = menuOptions.ToList();

            // Only this top-level entry sets ImagePath and Weight (10); the submenus and actions
            // created below leave both unset.
            var contabilidad = new MenuOption
            {
                Name = "Contabilidad",
                ImagePath = "/Images/ico_clip_1.png",
                Type = TypeMenuOption.Menu,
                Weight = 10
            };
            menus.Add(contabilidad);

            // EmpresasContab and MtoTablas are created without an Action, while Asientos,
            // Listados, Modelos and Maestros set Action to the same text as their Name.
            var empresas = new MenuOption { Name = "EmpresasContab", Type = TypeMenuOption.Submenu, Father = contabilidad };
            menus.Add(empresas);
            // The helper gets the very submenu instance just added as padre, so every child's
            // Father refers to the same object that is already in the list.
            FillMenuOptionsContaEmpresas(ref menus, empresas);

            // Each further submenu is added only after the previous submenu and its actions are
            // already in the list.
            var mtoTablas = new MenuOption { Name = "MtoTablas", Type = TypeMenuOption.Submenu, Father = contabilidad };
            menus.Add(mtoTablas);
            FillMenuOptionsContaMtoTablas(ref menus, mtoTablas);

            var asientos = new MenuOption
            {
                Name = "Asientos",
                Action = "Asientos",
                Type = TypeMenuOption.Submenu,
                Father = contabilidad
            };
            menus.Add(asientos);
            FillMenuOptionsContaAsientos(ref menus, asientos);

            var listados = new MenuOption { Name = "Listados", Action = "Listados", Type = TypeMenuOption.Submenu, Father = contabilidad };
            menus.Add(listados);
            FillMenuOptionsContaListados(ref menus, listados);

            var modelos = new MenuOption { Name = "Modelos", Action = "Modelos", Type = TypeMenuOption.Submenu, Father = contabilidad };
            menus.Add(modelos);
            FillMenuOptionsContaModelos(ref menus, modelos);

            var maestros = new MenuOption
            {
                Name = "Maestros",
                Action = "Maestros",
                Type = TypeMenuOption.Submenu,
                Father = contabilidad
            };
            menus.Add(maestros);
            FillMenuOptionsContaMaestros(ref menus, maestros);

            // Replaces the caller's reference with the extended copy; without this assignment the
            // caller would keep its original list and none of the new entries would reach it.
            menuOptions = menus;
        }

        /// <summary>
        /// Each Fill helper only appends Action-type entries whose Father is padre, adding them to
        /// the end of the list in the order written.
        /// </summary>
        private static void FillMenuOptionsContaEmpresas(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            // Several actions reuse the same view-model Action under different parents; each Add
            // still creates a separate MenuOption object.
            menuOptions.Add(new MenuOption { Name = "MantenimientoEmpresas", Action = "ListEmpresaContabilidadViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "CargosYPersonasDeContacto", Action = "ListPersonaContactoViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Clientes", Action = "ListClienteViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Proveedores", Action = "ListProveedorViewModel", Type = TypeMenuOption.Action, Father = padre });
        }

        private static void FillMenuOptionsContaMtoTablas(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption { Name = "CuentasYSubcuentas", Action = "ListCuentaContableViewModel", Type = TypeMenuOption.Action, Father = padre });
            // Clientes and Proveedores also appear under EmpresasContab with the same Action, so
            // the list holds two entries with each of these Name/Action pairs, told apart only by
            // Father.
            menuOptions.Add(new MenuOption { Name = "Clientes", Action = "ListClienteViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Proveedores", Action = "ListProveedorViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "FormasDePagoCobro", Action = "FormasDePagoCobro", Type = TypeMenuOption.Action, Father = padre });
        }

        private static void FillMenuOptionsContaAsientos(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption { Name = "IntroduccionDeAsientos", Action = "EditAsientoContableViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "FacturasGastosEIngresos", Action = "ListFacturaGastoViewModel", Type = TypeMenuOption.Action, Father = padre });
        }

        private static void FillMenuOptionsContaListados(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption { Name = "DiarioGeneral", Action = "ListFilterDiarioGeneralViewModel", Type = TypeMenuOption.Action, Father = padre });
            // CuentasYSubcuentas with ListCuentaContableViewModel is also listed under MtoTablas,
            // so it appears twice in the tree under different parents.
            menuOptions.Add(new MenuOption { Name = "CuentasYSubcuentas", Action = "ListCuentaContableViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "ExtractoDeSubcuentas", Action = "ListFilterExtractoViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "RegistroFacturasRecibidas", Action = "ListFilterFacturaContableGastoViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "RegistroFacturasEmitidas", Action = "ListFilterFacturaContableIngresoViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "BalanceAbreviado", Action = "ListBalanceAbreviadoViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "EstadoAbreviadoIngresoYGasto", Action = "ListEstadoAbreviadoIngresoYGastoViewModel", Type = TypeMenuOption.Action, Father = padre });
        }

        private static void FillMenuOptionsContaModelos(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            // All fourteen Modelo entries in this helper share the Action
            // "ListadoModelo303ViewModel"; only Name tells them apart, so anything resolving a
            // menu entry by Action alone cannot distinguish them.
            menuOptions.Add(new MenuOption { Name = "Modelo303", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo111", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo115", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo123", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo130", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo131", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo216", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo202", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo203", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo322", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo353", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo349", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo390", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Modelo347", Action = "ListadoModelo303ViewModel", Type = TypeMenuOption.Action, Father = padre });
        }

        private static void FillMenuOptionsContaMaestros(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            // Every Maestros action points at an EditableList view model, unlike the other
            // submenus, which use List, ListFilter or Edit view models.
            menuOptions.Add(new MenuOption { Name = "CentrosDeCoste", Action = "EditableListCentroDeCosteViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "ConceptosApuntesContables", Action = "EditableListConceptoApunteContableViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "Ejercicios", Action = "EditableListEjercicioFiscalViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "ReferenciasApuntesContables", Action = "EditableListReferenciaApunteContableViewModel", Type = TypeMenuOption.Action, Father = padre });
            menuOptions.Add(new MenuOption { Name = "TiposDiario", Action = "EditableListTipoDiarioViewModel", Type = TypeMenuOption.Action, Father = padre });
        }
    }
}
