namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    /// <summary>
    ///     Kind of a menu option
    /// </summary>
    public enum TypeMenuOption
    {
        /// <summary>Root menu</summary>
        Menu,

        /// <summary>Submenu of a menu</summary>
        Submenu,

        /// <summary>Action that opens a view</summary>
        Action
    }
}
