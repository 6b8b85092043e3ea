namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Contains the properties and methods for Android Menu.
    /// </summary>
    public class AndroidMenu
    {
        /// <summary>
        /// Gets or sets the MenuType property of the MobMenu.
        /// <seealso cref="Syncfusion.Mobile.Shared.MVC.AndroidMenuType"/>
        /// </summary>
        public AndroidMenuType MenuType { get; set; }

        /// <summary>
        /// Gets or sets the Theme property of the MobMenu.
        /// <seealso cref="Syncfusion.Mobile.Shared.MVC.AndroidTheme"/>
        /// </summary>
        public AndroidTheme Theme { get; set; }
    }

    /// <summary>
    /// Contains the Windows menu properties.
    /// </summary>
    public class WindowsMenu
    {
        /// <summary>
        /// Gets or sets the MenuType property of the MobMenu.
        /// <seealso cref="Syncfusion.Mobile.Shared.MVC.WindowsMenuType"/>
        /// </summary>
        public WindowsMenuType MenuType { get; set; }
    }

    /// <summary>
    /// Build the Menu properties
    /// </summary>
    public class AndroidMenuBuilder
    {
        /// <summary>
        /// Initializes a new instance of the AndroidMenuBuilder class.
        /// </summary>
        /// <param name="model">Instance of MobMenuModel class</param>
        public AndroidMenuBuilder(MobMenuModel model)
        {
            // The model is shared with the calling MenuBuilder; Theme and MenuType write into its
            // Android settings.
            this.Model = model;
        }

        /// <summary>
        /// Contains the Menu model class which may contain various control properties.
        /// </summary>
        internal MobMenuModel Model { get; set; }

        /// <summary>
        /// Set theme for android Menu.
        /// </summary>
        /// <param name="theme">Type of theme.</param>
        /// <returns>Returns the AndroidMenuBuilder.</returns>
        public virtual AndroidMenuBuilder Theme(AndroidTheme theme)
        {
            // Android is created in the MobMenuModel constructor; a model whose Android was set to
            // null would throw here.
            this.Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// Set the MenuType for android Menu.
        /// </summary>
        /// <param name="menuType">Type of menu type.</param>
        /// <returns>Returns the AndroidMenuBuilder.</returns>
        public virtual AndroidMenuBuilder MenuType(AndroidMenuType menuType)
        {
            this.Model.Android.MenuType = menuType;
            return this;
        }
    }
}
