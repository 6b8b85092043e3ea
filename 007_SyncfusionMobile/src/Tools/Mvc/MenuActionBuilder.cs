/*
 * Lets view code attach a click URL to a menu item through chained calls. The constructor stores
 * the item and an HtmlHelper, and every ClickAction overload funnels into the three-argument form.
 * That form asks MVC routing for an action URL and stores it in the item's ClickActionMapper.
 * MobMenu later emits that value as data-buttonaction on the client path, or as the anchor href on
 * the server path, where it takes precedence over NavigateUrl.
 */
using System;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MenuActionBuilder
    {
        #region Constructor
        /// <param name="menuItem"></param>
        /// <param name="htmlHelper"></param> 
        public MenuActionBuilder(MenuItem menuItem, HtmlHelper htmlHelper)
        {
            MenuItem = menuItem;
            this.htmlHelper = htmlHelper;
        }

        #endregion

        #region Public

        #region Fields
        private MenuItem menuItem;
        private HtmlHelper htmlHelperValue;
        #endregion

        #region Properties
        #region MenuItem Property

        private MenuItem MenuItem
        {
            get { return menuItem; }
            set { menuItem = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the HTML helper used to build action urls.
        /// </summary>
        public HtmlHelper htmlHelper
        {
            get { return htmlHelperValue; }
            set { htmlHelperValue = value; }
        }

        #endregion

        #endregion

        #region Action Event
        public MenuActionBuilder ClickAction(string actionName)
        {
            return ClickAction(actionName, (string)null);
        }
        public MenuActionBuilder ClickAction(string actionName, object routeValues)
        {
            return ClickAction(actionName, (string)null, routeValues);
        }
        public MenuActionBuilder ClickAction(string actionName, string controllerName)
        {
            return ClickAction(actionName, controllerName, (object)null);
        }

        /// <summary>
        /// Builds the URL from the helper's current request and route table. A null controller name
        /// makes MVC use the current controller, and each call overwrites any earlier URL.
        /// </summary>
        public MenuActionBuilder ClickAction(string actionName, string controllerName, object routeValues)
        {
            var urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);
            this.MenuItem.ClickActionMapper = urlHelper.Action(actionName, controllerName, routeValues);
            return this;
        }
        #endregion
    }
}
