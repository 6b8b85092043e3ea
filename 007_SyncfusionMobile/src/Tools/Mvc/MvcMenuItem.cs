namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Helper class that represents Menu Item properties.
    /// </summary>
    public class MenuItem : BaseItem<MenuItem>, IDataItemContainer<MenuItem>
    {
        /// <summary>
        /// Initializes a new instance of the MenuItem class.
        /// </summary>
        public MenuItem()
        {
            // Child items start as an empty list so nested items can be added without a null
            // check.
            Items = new List<MenuItem>();
            // Each item gets its own template object, so the Template overloads on the builder can
            // assign to it directly.
            this.Template = new MvcTemplate<MenuItem>();
        }

        /// <summary>
        /// Gets or sets Menu item collection of Menu.
        /// </summary>
        public IList<MenuItem> Items { get; set; }
        
        /// <summary>
        /// Gets or sets mapper of Menu.
        /// </summary>
        public string Mappers { get; set; }

        /// <summary>
        /// Gets or sets the color of the menu item.
        /// </summary>
        public IOSButtonColor ButtonColor { get; set; }

        /// <summary>
        /// Gets or sets the on input start js event of the menu item.
        /// </summary>
        public string OnButtonTouchStart { get; set; }

        /// <summary>
        /// Gets or sets the on input end js event of the menu item.
        /// </summary>
        public string OnButtonTouchEnd { get; set; }
        
        /// <summary>
        /// Gets or sets the IOS Menu item template of menu.
        /// </summary>
        public MvcTemplate<MenuItem> Template { get; set; }

        /// <summary>
        /// Gets or sets the navigatemap url of menu.
        /// </summary>
        public string ClickActionMapper { get; set; }
    }

    /// <summary>
    /// Constructs the MenuItemAdder.
    /// </summary>
    public class MenuItemAdder
    {
        /// <summary>
        /// Initializes a new instance of the MenuItemAdder class.
        /// </summary>
        /// <param name="item">Instance of List(MenuItem) class.</param>
        /// <param name="htmlHelper">Instance of HtmlHelper class.</param>
        public MenuItemAdder(IList<MenuItem> item, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            // The collection is held by reference, so items added here appear in the model that
            // owns the list.
            this.MenuItemCollection = item;
            this.HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Gets or sets Menu item collection of Menu.
        /// </summary>
        public IList<MenuItem> MenuItemCollection { get; set; }

        /// <summary>
        /// Initializes and Add the menu item.
        /// </summary>
        /// <returns>Instance of MenuItemBuilder.</returns>
        public MenuItemBuilder Add()
        {
            // The item is added to the collection before it is configured, so the order of Add
            // calls sets the display order even if a builder is later left unused.
            var item = new MenuItem();
            this.MenuItemCollection.Add(item);
            return new MenuItemBuilder(item, HtmlHelper);
        }

        /// <summary>
        /// Gets or sets current HtmlHelper instance.
        /// </summary>
        public System.Web.Mvc.HtmlHelper HtmlHelper { get; set; }
    }

    /// <summary>
    /// Build the Menu item properties
    /// </summary>
    public class MenuItemBuilder : BaseItemBuilder<MenuItem, MenuItemBuilder>
    {
        /// <summary>
        /// Initializes a new instance of the MenuItemBuilder class.
        /// </summary>
        /// <param name="item">Instance of MenuItem class</param>
        /// <param name="htmlHelper">Instance of HtmlHelper class</param>
        public MenuItemBuilder(MenuItem item, System.Web.Mvc.HtmlHelper htmlHelper) : base(item)
        {
            // The item is kept separately from the base builder so the menu-specific setters can
            // reach MenuItem members.
            this.menuItem = item;
            HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Set mapper for Menu Item.
        /// </summary>
        /// <param name="Mapper">Type of Menu Item mapper.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder Mappers(System.Action<MenuActionBuilder> Mapper)
        {
            // The action builder receives the same item, so mapper settings are written onto this
            // item.
            MenuActionBuilder obj = new MenuActionBuilder(this.menuItem, HtmlHelper);
            Mapper.Invoke(obj);
            return this;
        }
            
        /// <summary>
        /// Sets Button Color for Menu Item.
        /// </summary>
        /// <param name="theme">Type of Theme.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder ButtonColor(IOSButtonColor theme)
        {
            menuItem.ButtonColor = theme;
            return this;
        }

        /// <summary>
        /// Sets On Input Start Event for Menu Item.
        /// </summary>
        /// <param name="handler">Type of Events.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder OnButtonTouchStart(string handler)
        {
            menuItem.OnButtonTouchStart = handler;
            return this;
        }

        /// <summary>
        /// Sets On Input End Event for Menu Item.
        /// </summary>
        /// <param name="handler">Type of Events.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder OnButtonTouchEnd(string handler)
        {
            menuItem.OnButtonTouchEnd = handler;
            return this;
        }

        /// <summary>
        /// Set Item template for Menu Item.
        /// </summary>
        /// <param name="template">Type of Menu Item Template.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder Template(Action<MenuItem> template)
        {
            // This overload and the Func overload set separate slots on the item template; calling
            // both keeps both values.
            this.menuItem.Template.WebFormDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Set Template for Menu Item.
        /// </summary>
        /// <param name="template">Type of Menu Item Template.</param>
        /// <returns>Returns the MenuItemBuilder.</returns>
        public MenuItemBuilder Template(Func<MenuItem, object> template)
        {
            this.menuItem.Template.RazorViewDataTemplate = template;
            return this;
        }
            
        /// <summary>
        /// Gets or sets menuItem property.
        /// </summary>
        internal MenuItem menuItem { get; set; }

        /// <summary>
        /// Gets or sets HtmlHelper property.
        /// </summary>
        public System.Web.Mvc.HtmlHelper HtmlHelper { get; set; }
    }
}
