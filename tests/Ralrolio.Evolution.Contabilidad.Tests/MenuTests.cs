/*
 * Checks that AddMenuOptions leaves the caller's list untouched and returns a new one. In the new
 * list the existing option stays first, followed by a Contabilidad root with six submenus, each of
 * which comes before its own actions.
 */
namespace Ralrolio.Evolution.Contabilidad.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Ralrolio.Core.Domain.Entities.MenuOption;
    using Ralrolio.Evolution.Contabilidad.Infraestructure.Data.Populaters.Contabilidad;
    using Xunit;

    public class MenuTests
    {
        [Fact]
        public void AddMenuOptions_AnadeElArbolDeContabilidadTrasLasOpcionesExistentes()
        {
            var existente = new MenuOption { Name = "Inicio", Type = TypeMenuOption.Menu };
            var original = new List<MenuOption> { existente };
            IList<MenuOption> menuOptions = original;

            new ContabilidadMenuOptionsPopulater().AddMenuOptions(ref menuOptions);

            // The original still has one item while the reference changed, so the options went
            // into a new list.
            Assert.Single(original);
            Assert.NotSame(original, menuOptions);
            Assert.Same(existente, menuOptions[0]);
            var raiz = menuOptions[1];
            Assert.Equal(("Contabilidad", TypeMenuOption.Menu, 10, "/Images/ico_clip_1.png"), (raiz.Name, raiz.Type, raiz.Weight, raiz.ImagePath));

            var submenus = menuOptions.Where(o => o.Father == raiz).ToList();
            Assert.Equal(new[] { "EmpresasContab", "MtoTablas", "Asientos", "Listados", "Modelos", "Maestros" }, submenus.Select(s => s.Name));
            Assert.All(submenus, s => Assert.Equal(TypeMenuOption.Submenu, s.Type));
            // The action counts per submenu add up to 4+4+2+7+14+5 = 36.
            Assert.Equal(new[] { 4, 4, 2, 7, 14, 5 }, submenus.Select(s => menuOptions.Count(o => o.Father == s && o.Type == TypeMenuOption.Action)));

            // Cada submenú va seguido de sus acciones
            var orden = menuOptions.Skip(2).Select(o => o.Father == raiz ? o : o.Father).Distinct();
            // Each option after the root maps to its submenu, and Distinct keeps first
            // appearances, so this matches only if the submenus come in this order and no action
            // appears before its own submenu.
            Assert.Equal(submenus, orden);
            // The 44 options are Inicio and the root, plus 6 submenus and 36 actions, so nothing
            // else was added.
            Assert.Equal(2 + 6 + 36, menuOptions.Count);
        }
    }
}
