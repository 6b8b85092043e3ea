namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Helper class that constructs the settings for an Menu.
    /// </summary>
    public class MenuBuilder
    {
        /// <summary>
        /// Unique identification of the menu.
        /// </summary>
        private string Id;

        /// <summary>
        /// Instance of HtmlHelper class.
        /// </summary>
        private System.Web.Mvc.HtmlHelper htmlHelper;

        /// <summary>
        /// Html attributes of the menu.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Initializes a new instance of the MenuBuilder class.
        /// </summary>
        /// <param name="id">Unique identification for this instance. Ensures the unique identification for this Model.</param>
        /// <param name="htmlAttributes">Model attributes.</param>
        /// <param name="htmlHelper">Instance of HtmlHelper class.</param>
        public MenuBuilder(string id, IDictionary<string, object> htmlAttributes, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            // The id doubles as the view data key, so a MobMenuModel stored under the same name is
            // picked up and further builder calls modify it in place.
            this.Id = id;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // Eval returns null when nothing is stored under the id; a value of any other type is
            // ignored and a fresh model is used instead.
            var model = htmlHelper.ViewData.Eval(id);
            if (model != null && model is MobMenuModel)
                this.Model = model as MobMenuModel;
            else
                this.Model = new MobMenuModel();

            // The iOS template is always replaced with an empty one, so a template set on a model
            // taken from view data is discarded unless IOS(...).Template is called again.
            Model.IOS.Template = new MvcTemplate();
        }

        /// <summary>
        /// Sets the height for menu.
        /// </summary>
        /// <param name="height">Type of height.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder Height(int height)
        {
            this.Model.Height = height;
            return this;
        }

        /// <summary>
        /// Sets the height for menu Header height.
        /// </summary>
        /// <param name="headerHeight">Type of header height.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder HeaderHeight(int headerHeight)
        {
            this.Model.HeaderHeight = headerHeight;
            return this;
        }

        /// <summary>
        /// Sets the width for menu.
        /// </summary>
        /// <param name="width">Type of width.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder Width(int width)
        {
            this.Model.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the custom CSS for menu.
        /// </summary>
        /// <param name="customCSS">Custom CSS class.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder CustomCSS(string customCSS)
        {
            this.Model.CustomCss = customCSS;
            return this;
        }

        /// <summary>
        /// Sets the autoformat for menu.
        /// </summary>
        /// <param name="autoFormat">Type of autoformat.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder AutoFormat(MobSkins autoFormat)
        {
            this.Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Sets renterMode for menu.
        /// </summary>
        /// <param name="mode">Type of mode</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the theme and menutype for menu.
        /// </summary>
        /// <param name="androidBuilder">Type of androidMenu.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder Android(Action<AndroidMenuBuilder> androidBuilder)
        {
            // The Android sub-builder writes straight into this builder's model, so its settings
            // take effect without any copy-back step.
            AndroidMenuBuilder obj = new AndroidMenuBuilder(Model);
            androidBuilder.Invoke(obj);
            return this;
        }

        /// <summary>
        /// Sets menuType for menu.
        /// </summary>
        /// <param name="windowsPhoneBuilder">Type of windowsMenu.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder Windows(Action<WindowsMenuBuilder> windowsPhoneBuilder)
        {
            WindowsMenuBuilder obj = new WindowsMenuBuilder(Model);
            windowsPhoneBuilder.Invoke(obj);
            return this;
        }

        /// <summary>
        /// Sets MenuItems for menu.
        /// </summary>
        /// <param name="items">Type of menuItems.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder Items(Action<MenuItemAdder> items)
        {
            // Each call starts a new list, so items added by an earlier Items call or already
            // present on a view data model are dropped.
            this.Model.Items = new List<MenuItem>();
            MenuItemAdder obj = new MenuItemAdder(this.Model.Items, htmlHelper);
            items.Invoke(obj);
            return this;
        }

        /// <summary>
        /// Sets the template for menu.
        /// </summary>
        /// <param name="menu">Type of IOSMenu.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder IOS(Action<MenuIOSBuilder> menu)
        {
            var iosmenu = new MenuIOSBuilder(this.Model);
            menu.Invoke(iosmenu);
            return this;
        }

        /// <summary>
        /// Sets the position for menu.
        /// </summary>
        /// <param name="showAt">Type of position.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder ShowAt(MenuPosition showAt)
        {
            this.Model.ShowAt = showAt;
            return this;
        }

        /// <summary>
        /// Sets how the menu is opened.
        /// </summary>
        /// <param name="showOn">Type of open menu.</param>
        /// <returns>Returns the menu</returns>
        public virtual MenuBuilder ShowMenu(OpenMenuType showOn)
        {
            this.Model.ShowMenu = showOn;
            return this;
        }

        /// <summary>
        /// Sets Client Side Events for Menu.
        /// </summary>
        /// <param name="events">Type of Events</param>
        /// <returns>Returns the Menu</returns>
        public virtual MenuBuilder ClientSideEvents(Action<MenuEventsBuilder> events)
        {
            // Each call replaces the whole events object, so handlers set by an earlier call or on
            // a view data model are lost.
            this.Model.ClientSideEvents = new MenuEvents();
            MenuEventsBuilder obj = new MenuEventsBuilder(this.Model.ClientSideEvents, htmlHelper);
            events.Invoke(obj);
            return this;
        }

        /// <summary>
        /// Renders the Menu.
        /// </summary>
        public void Render()
        {
            // The menu is built when Render is called, so only builder calls made before Render
            // affect the output.
            var menu = new MobMenu(this.Id, this.Model, htmlAttributes, htmlHelper);
            // Partial-page responses do not pass through the layout that registers scripts, so the
            // script references are written right after the markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // The HtmlTextWriter wraps the view's writer; the markup goes straight into the
                // response stream, not into a returned string.
                using (var writer = new System.Web.UI.HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    menu.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (var writer = new System.Web.UI.HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    menu.Render(writer);
                }
            }
        }

        /// <summary>
        /// Render() method renders the Menu. 
        /// Returns null values.
        /// </summary>
        public override string ToString()
        {
            // Output goes to the view writer during Render, so returning null makes an inline
            // expression add nothing more to the page.
            Render();
            return null;
        }

        /// <summary>
        /// Contains the Menu model class which may contain various control properties.
        /// </summary>
        internal MobMenuModel Model { get; set; }

        /// <summary>
        /// Build the windows menu.
        /// </summary>
        public class WindowsMenuBuilder
        {
            /// <summary>
            /// Initializes a new instance of the WindowsMenuBuilder class.
            /// </summary>
            /// <param name="model">Instance of MobMenuModel class</param>
            public WindowsMenuBuilder(MobMenuModel model)
            {
                // The model is shared with the parent builder rather than copied.
                this.Model = model;
            }

            /// <summary>
            /// Contains the Menu model class which may contain various control properties.
            /// </summary>
            internal MobMenuModel Model { get; set; }

            /// <summary>
            /// Set the menu type for windows menu.
            /// </summary>
            /// <param name="menuType">Enum menu type</param>
            /// <returns>Returns the WindowsMenuBuilder.</returns>
            public virtual WindowsMenuBuilder MenuType(WindowsMenuType menuType)
            {
                this.Model.Windows.MenuType = menuType;
                return this;
            }
        }
    }
}
