using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Web;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// A builder used for configuring the action of the toolbar
    /// </summary>
    public class ToolbarActionBuilder
    {  
        /// <summary>
        /// Creates a instance of ToolbarActionBuilder with the specified toolbar and html helper.
        /// </summary>
        /// <param name="toolbarItem">The toolbar item</param>
        /// <param name="htmlHelper">The html helper</param>
        public ToolbarActionBuilder(ToolbarItem toolbarItem, HtmlHelper htmlHelper)
	    {
            // The builder writes into this item, so ClickAction changes the item that is already
            // in the model's list.
            this.ToolbarItem = toolbarItem;
            this.htmlHelper = htmlHelper;
        }

        ToolbarItem ToolbarItem
        {
            get;
            set;
        }

        /// <summary>
        /// Specifies the action name that should be performed when the user hits the button.
        /// </summary>
        /// <param name="actionName">The name of the action to navigate.</param>
        /// <returns>The toolbar action builder.</returns>
        public ToolbarActionBuilder ClickAction(string actionName)
        {
            return ClickAction(actionName, null, null);
        }

        /// <summary>
        /// Specifies the action name and other values that should be used for determining the action url.
        /// </summary>
        /// <param name="actionName">The action name that should be executed in the click.</param>
        /// <param name="routeValues">An object that contains the parameters for a route and it used to determine the target URL.</param>
        /// <returns>The toolbar action builder.</returns>
        public ToolbarActionBuilder ClickAction(string actionName, object routeValues)
        {            
            return ClickAction(actionName, null, routeValues);
        }

        /// <summary>
        /// Specifies the action name and other controller name to determin the complete action url.
        /// </summary>
        /// <param name="actionName">The action name that should be executed in the click.</param>
        /// <param name="controllerName">The controller name.</param>        
        /// <returns>The toolbar action builder.</returns>
        public ToolbarActionBuilder ClickAction(string actionName, string controllerName)
        {
            return ClickAction(actionName, controllerName, null);
        }
        
        /// <summary>
        /// Specifies the action name and other controller name to determin the complete action url.
        /// </summary>
        /// <param name="actionName">The action name that should be executed in the click.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <param name="routeValues">An object that contains the parameters for a route and it used to determine the target URL.</param>
        /// <returns>The toolbar action builder.</returns>
        public ToolbarActionBuilder ClickAction(string actionName, string controllerName, object routeValues)
        {
            // The URL is resolved with the view's route collection at configuration time and then
            // stored as a plain string.
            var urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);                       
            // urlHelper.Action returns null when no route matches, so the item then falls back to
            // NavigateUrl.
            this.ToolbarItem.ClickActionMapper = urlHelper.Action(actionName, controllerName, routeValues); 
            return this;
        }

        public HtmlHelper htmlHelper
        {
            get;
            set;
        }
    }
}
