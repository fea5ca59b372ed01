namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    /// <summary>
    ///     Option of the application's menu
    /// </summary>
    public class MenuOption
    {
        /// <summary>Name of the option</summary>
        public string Name { get; set; }

        /// <summary>Path of the option's image</summary>
        public string ImagePath { get; set; }

        /// <summary>Kind of the option</summary>
        public TypeMenuOption Type { get; set; }

        /// <summary>Weight that orders the option among its siblings</summary>
        public int Weight { get; set; }

        /// <summary>Parent option</summary>
        public MenuOption Father { get; set; }

        /// <summary>Action that the option opens</summary>
        public string Action { get; set; }
    }
}
