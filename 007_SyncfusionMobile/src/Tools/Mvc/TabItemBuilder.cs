using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent configuration of one TabItem. All setters change that item in place.
    /// </summary>
    public class TabItemBuilder : BaseItemBuilder<TabItem, TabItemBuilder>
    {
        #region Internal Members

        /// <summary>
        /// Gets or sets the tabItem.
        /// </summary>
        private TabItem _tabItem;

        /// <summary>
        /// Gets or sets the tabItem.
        /// </summary>
        internal TabItem tabItem
        {
            get { return _tabItem; }
            set { _tabItem = value; }
        }

        /// <summary>
        /// Gets or sets the HtmlHelper.
        /// </summary>
        private HtmlHelper _htmlHelper;

        /// <summary>
        /// Gets or sets the HtmlHelper.
        /// </summary>
        internal HtmlHelper htmlHelper
        {
            get { return _htmlHelper; }
            set { _htmlHelper = value; }
        }
        
        /// <summary>
        /// The animation effect.
        /// </summary>
        private TabAnimation _animate = new TabAnimation();

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.TabItemBuilder"/> class.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="htmlHelper">Html helper.</param>
        public TabItemBuilder(TabItem item, HtmlHelper htmlHelper)
            : base(item)
        {
            this.tabItem = item;
            this.htmlHelper = htmlHelper;
        }
        #endregion

        #region Interface
        /// <summary>
        /// Disableds the specified disabled.
        /// </summary>
        /// <param name="disabled">if set to <c>true</c> [disabled].</param>
        /// <returns></returns>
        public TabItemBuilder Disabled(bool disabled)
        {
            tabItem.Disabled = disabled;
            return this;
        }
        /// <summary>
        /// Activeimages the URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        public TabItemBuilder ActiveImageUrl(String url)
        {
            tabItem.ActiveImageUrl = url;
            return this;
        }
        /// <summary>
        /// Sets the template action that will be executed to generate the content of the panel.
        /// </summary>
        /// <param name="template">The template action.</param>
        /// <returns></returns>
        public TabItemBuilder Content(Action<TabItem> template)
        {
            // This sets only the WebForm delegate, and a Razor template set earlier stays on the
            // MvcTemplate.
            tabItem.Content.WebFormDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Sets the template action that will be executed to generate the content of the panel.
        /// </summary>
        /// <param name="template">The template action.</param>
        /// <returns></returns>
        public TabItemBuilder Content(Func<TabItem, object> template)
        {
            tabItem.Content.RazorViewDataTemplate = template;
            return this;
        }
        /// <summary>
        /// Loads the content via the Ajax.
        /// </summary>
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <returns></returns>
        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName)
        {
            return LoadAjaxContent(actionName, controllerName, (object)null);
        }
        /// <summary>
        /// This passes a null route object, which RouteValueDictionary turns into an empty set of
        /// route values.
        /// </summary>
        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName, bool allowcache)
        {
            return LoadAjaxContent(actionName, controllerName, (object)null, allowcache);
        }

        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName, object routeValues)
        {
            return LoadAjaxContent(actionName, controllerName, new RouteValueDictionary(routeValues));
            
        }

        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName, object routeValues, bool allowcache)
        {
            return LoadAjaxContent(actionName, controllerName, new RouteValueDictionary(routeValues), allowcache);
        }

        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            // The URL is resolved against the current request's routes, so this needs a non-null
            // htmlHelper.
            UrlHelper url = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            return LoadAjaxContent(url.Action(actionName, controllerName, routeValues));           
        }

        public TabItemBuilder LoadAjaxContent(string actionName, string controllerName, RouteValueDictionary routeValues, bool allowcache)
        {
            UrlHelper url = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            return LoadAjaxContent(url.Action(actionName, controllerName, routeValues), allowcache);
        }

        /// <summary>
        /// The value is stored as given. The renderer prefixes it with "#" for the href, and any
        /// non-empty value stops inline content from rendering.
        /// </summary>
        public TabItemBuilder LoadAjaxContent(string value)
        {
            tabItem.AjaxContentUrl = value;
            return this;
        }
        /// <summary>
        /// Unlike the one-argument overload, this also overwrites AllowCache. Without the flag the
        /// earlier value is kept, which is true by default.
        /// </summary>
        public TabItemBuilder LoadAjaxContent(string value, bool allowcache)
        {
            tabItem.AjaxContentUrl = value;
            tabItem.AllowCache = allowcache;
            return this;
        }
        /// <summary>
        /// customizes the animation effect.
        /// </summary>
        /// <param name="items">The action to customize the TabAnimation.</param>
        /// <returns></returns>
        public TabItemBuilder Animate(Action<TabAnimationBuilder> items)
        {
            // The builder writes to tabItem.Animate, so the settings are applied while
            // items.Invoke runs. A null action throws.
            TabAnimationBuilder tabAnimationBuilder = new TabAnimationBuilder(tabItem);
            items.Invoke(tabAnimationBuilder);
            return this;
        }

        #endregion
    }
}
