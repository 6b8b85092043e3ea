namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    
    /// <summary>
    /// Represents ActionBuilder class.
    /// </summary>
    public class ActionBuilder
    {
        Chart m_Chart = null;
        
        /// <summary>
        /// Constructor for ActionBuilder
        /// </summary>
        /// <param name="Chart">Receives Chart value</param>
        public ActionBuilder(Chart Chart)
        {
            // The builder keeps the Chart rather than its model because building a URL needs the
            // chart's HtmlHelper, both its request context and its route table.
            m_Chart = Chart;
        }

        /// <summary>
        /// Gets action url value.
        /// </summary>
        /// <param name="actionName">Receives the action value</param>
        /// <returns>Returns action value.</returns>
        public ActionBuilder Action(string actionName)
        {            
            // A null route value here hands off to the three-argument overload, so every overload
            // ends in the same URL resolution.
            return Action(actionName, null);
        }

        /// <summary>
        /// Sets route value.
        /// </summary>
        /// <param name="actionName">Receives the action value</param>
        /// <param name="routeValues">Receives route value</param>
        /// <returns>Returns action based on the route value.</returns>
        public ActionBuilder Action(string actionName, object routeValues)
        {            
            // A one-string call would pick the controller overload, so a route object has to be
            // passed to reach this one.
            return Action(actionName, null, routeValues);
        }

        /// <summary>
        /// Sets the ControllerName value
        /// </summary>
        /// <param name="actionName">Receives the action value</param>
        /// <param name="controllerName">Receives ControllerName value</param>
        /// <returns>Returns ControllerName based on the actionName value.</returns>
        public ActionBuilder Action(string actionName, string controllerName)
        {            
            return Action(actionName, controllerName, null);
        }

        /// <summary>
        /// Sets controller , action, route value based on the respective parameter value 
        /// </summary>
        /// <param name="actionName">Receives the action value</param>
        /// <param name="controllerName">Receives the controller name value</param>
        /// <param name="routeValues">Receives the route values</param>
        /// <returns>Returns action , controller, route value based on respective value</returns>
        public ActionBuilder Action(string actionName, string controllerName, object routeValues)
        {
            // URLs are resolved against the current request, so a missing controller name falls
            // back to the controller of the page being rendered.
            System.Web.Mvc.UrlHelper urlHelper = new System.Web.Mvc.UrlHelper(m_Chart.htmlHelper.ViewContext.RequestContext, m_Chart.htmlHelper.RouteCollection);
            // If no route matches, the stored URL is whatever UrlHelper returns; nothing here
            // checks it.
            m_Chart.Model.ActionMapperUrl = urlHelper.Action(actionName, controllerName, routeValues);
            return this;
        }
    }
}
