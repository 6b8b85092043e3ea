namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Helper class that constructs the settings for an Menu IOS property.
    /// </summary>
    public class MenuIOSBuilder
    {
        /// <summary>
        /// Initializes a new instance of the MenuIOSBuilder class.
        /// </summary>
        /// <param name="model">Instance of MobMenuModel class</param>
        public MenuIOSBuilder(MobMenuModel model)
        {
            // The model is shared with the parent MenuBuilder, so setters here change the menu
            // being built.
            this.Model = model;
        }

        /// <summary>
        /// Contains the Menu model class which may contain various control properties.
        /// </summary>
        internal MobMenuModel Model { get; set; }

        /// <summary>
        /// Set Menu mode
        /// </summary>
        /// <param name="mode">Enum mode</param>
        /// <returns>Returns MenuIOSBuilder</returns>
        public virtual MenuIOSBuilder MenuMode(MenuMode mode)
        {
            this.Model.IOS.MenuMode = mode;
            return this;
        }

        /// <summary>
        /// Sets Menu IOS template for Menu.
        /// </summary>
        /// <param name="template">Type of template</param>
        /// <returns>Returns the Menu</returns>
        public virtual MenuIOSBuilder Template(Action template)
        {
            // The MenuBuilder constructor always creates IOS.Template, so this assignment does not
            // meet a null template when reached through MenuBuilder.IOS.
            this.Model.IOS.Template.WebFormContentTemplate = template;
            return this;
        }

        /// <summary>
        /// Sets Menu IOS template for Menu.
        /// </summary>
        /// <param name="template">Type of template</param>
        /// <returns>Returns the Menu</returns>
        public virtual MenuIOSBuilder Template(Func<object, object> template)
        {
            // This overload and the Action overload set separate slots on the same template, so
            // calling both leaves both values stored.
            this.Model.IOS.Template.RazorViewDataTemplate = template;
            return this;
        }
    }

    /// <summary>
    /// Contains the properties and methods for IOS Menu.
    /// </summary>
    public class IOSMenu
    {
        /// <summary>
        /// Gets or sets the MenuMode property of the MobMenu.
        /// <seealso cref="Syncfusion.Mobile.Shared.MVC.MenuMode"/>
        /// </summary>
        public MenuMode MenuMode { get; set; }

        /// <summary>
        /// Gets or sets the Template property of the MobMenu.
        /// <seealso cref="Syncfusion.Mobile.Shared.MVC.MvcTemplate"/>
        /// </summary>
        public MvcTemplate Template { get; set; }
    }
}
