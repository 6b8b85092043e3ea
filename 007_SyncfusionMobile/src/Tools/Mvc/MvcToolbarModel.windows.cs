#region NameSpace
using System.Web;
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;
using System.Web.Mvc.Html;
using System.Web.Routing;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Windows-specific settings held by MobToolbarModel.Windows; only plain values are kept here,
    /// rendering reads them elsewhere.
    /// </summary>
    public class WindowsToolbar
    {
        /// <summary>
        /// Gets or sets the menu items for the windows toolbar.
        /// </summary>
        private List<MenuItem> menuItems;
        private bool showOverflow;
        private bool renderNative;
        private string menuItemTap;

        /// <summary>
        /// Gets or sets whether to show the overflow items or not.If the value is set to true,the overflow will be visible else it will be hidden. 
        /// </summary>
        public bool ShowOverflow
        {
            get { return this.showOverflow; }
            set { this.showOverflow = value; }
        }

        /// <summary>
        /// Gets or sets whether to enable or disable native rendering.
        /// </summary>
        public bool RenderNative
        {
            get { return this.renderNative; }
            set { this.renderNative = value; }
        }

        /// <summary>
        /// Gets or sets the url action to be executed while menu tapped on the toolbar.
        /// </summary>
        public string onMenuItemTap
        {
            get { return this.menuItemTap; }
            set { this.menuItemTap = value; }
        }

        /// <summary>
        /// Gets or sets the menu items for the windows toolbar.
        /// </summary>
        public List<MenuItem> MenuItems
        {
            set
            {
                // A reference check only: assigning the same list is a no-op, and assigning null
                // is stored as null.
                if (this.menuItems != value)
                {
                    this.menuItems = value;
                }
            }
            get
            {
                return menuItems;
            }
        }        
    }


    /// <summary>
    /// Provides properties to configure Windows Toolbar.
    /// </summary>
    public class ToolbarWindowsBuilder
    {
        internal MobToolbarModel Model { get; set; }
        private HtmlHelper htmlhelper { get; set; }
        public ToolbarWindowsBuilder(MobToolbarModel model, HtmlHelper htmlHelper)
        {
            Model = model;
            // Overflow defaults to visible as soon as a Windows builder is made, even though the
            // model's own default is false; call ShowOverflow(false) afterwards to hide it.
            Model.Windows.ShowOverflow = true;
            this.htmlhelper = htmlHelper;
        }       

        /// <summary>
        /// Specifies whether to show the overflow items or not.
        /// </summary>
        /// <param name="show">Enable or disable the overflow items.</param>
        /// <returns></returns>
        public virtual ToolbarWindowsBuilder ShowOverflow(bool show)
        {
            Model.Windows.ShowOverflow = show;
            return this;
        }

        /// <summary>
        /// Specifies whether to enable or disable native rendering.
        /// </summary>
        /// <param name="native">Enable or disable native rendering.</param>
        /// <returns></returns>
        public virtual ToolbarWindowsBuilder RenderNative(bool native)
        {
            Model.Windows.RenderNative = native;
            return this;
        }

        /// <summary>
        /// Specifies the url action to be executed while menu tapped on the toolbar.
        /// </summary>
        /// <param name="itemtap">Specifies the url action .</param>
        /// <returns></returns>
        public virtual ToolbarWindowsBuilder onMenuItemTap(string itemtap)
        {
            Model.Windows.onMenuItemTap = itemtap;
            return this;
        }

        /// <summary>
        /// Specifies the menu items for the windows toolbar.
        /// </summary>
        /// <param name="items">Specifies the items.</param>
        /// <returns></returns>
        public virtual ToolbarWindowsBuilder MenuItems(Action<MenuItemAdder> items)
        {
            // Each call starts a fresh list, so items added by an earlier MenuItems call are
            // dropped rather than appended.
            Model.Windows.MenuItems = new List<MenuItem>();                       
            var adder = new MenuItemAdder(Model.Windows.MenuItems, this.htmlhelper);
            // The adder writes straight into the list just assigned, so items exist on the model
            // as soon as the delegate returns.
            items(adder);
            return this;
        }
    }
}
