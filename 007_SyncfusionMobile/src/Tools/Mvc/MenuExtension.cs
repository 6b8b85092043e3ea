namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Contains the methods for creating Menu.
    /// </summary>
    public static class MenuExtension
    {
        /// <summary>
        /// Create instances for Menu using model.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="targetId">Unique identification of model.</param>
        /// <param name="viewdatakey">View data key of the model.</param>
        /// <returns>Returns html string</returns>
        public static MvcHtmlString Menu(this ComponentFactory factory, string targetId, string viewdatakey)
        {
            // The cast throws when the view data holds a different type; a missing key gives null,
            // which the overload below rejects.
            MobMenuModel model = (MobMenuModel)factory.htmlHelper.ViewData[viewdatakey];
            return Menu(factory, targetId, model, null);
        }
        
        /// <summary>
        /// Create instances for Menu using model.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="targetId">Unique identification of model.</param>
        /// <param name="model">Model properties.</param>
        /// <returns>Returns html string</returns>
        public static MvcHtmlString Menu(this ComponentFactory factory, string targetId, MobMenuModel model)
        {
            return Menu(factory, targetId, model, null);
        }

        /// <summary>
        /// Create instances for Menu using model and htmlAttribute.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="name">Unique identification of model.</param>
        /// <param name="targetId">Model properties.</param>
        /// <param name="htmlAttributes">Htmlattributes of Menu.</param>
        /// <returns>Returns html string</returns>
        public static MvcHtmlString Menu(this ComponentFactory factory, string name, MobMenuModel targetId, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected here, so both model-based overloads fail with this message
            // instead of an error during rendering.
            if (targetId == null)
                throw new System.Exception("Model not created");
            MobMenu menumodel = new MobMenu(name, targetId, htmlAttributes, factory.htmlHelper);
            // For partial-page requests the script references are appended to the markup, matching
            // MenuBuilder.Render.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(menumodel.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(menumodel.Render());
                
        }
        
        /// <summary>
        /// Create instances for Menu using model and htmlAttribute.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="name">Unique identification of model.</param>
        /// <param name="model">Model properties.</param>
        /// <param name="htmlAttributes">Htmlattributes of Menu.</param>
        /// <returns>Returns html string</returns>
        public static MvcHtmlString Menu(this ComponentFactory factory, string name, MobMenuModel model, object htmlAttributes)
        {
            // RouteValueDictionary turns the anonymous object's properties into attribute name and
            // value pairs.
            return factory.Menu(name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Create instances for Menu using model.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="targetId">Unique identification of model.</param>
        /// <returns>Returns MenuBuilder</returns>
        public static MenuBuilder Menu(this ComponentFactory factory, string targetId)
        {
            // An empty attribute dictionary is passed so the builder always has one to hand to the
            // renderer.
            var builder = new MenuBuilder(targetId, new RouteValueDictionary(), factory.htmlHelper);
            return builder;
        }
            
        /// <summary>
        /// Create instances for Menu using model and htmlAttributes.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="targetId">Unique identification of model.</param>
        /// <param name="htmlAttributes">Htmlattributes of Menu.</param>
        /// <returns>Returns MenuBuilder</returns>
        public static MenuBuilder Menu(this ComponentFactory factory, string targetId, IDictionary<string,object> htmlAttributes)
        {
            var builder = new MenuBuilder(targetId, htmlAttributes, factory.htmlHelper);
            return builder;
        }
        
        /// <summary>
        /// Create instances for Menu using model and htmlAttributes.
        /// </summary>
        /// <param name="factory">Instance of Factory class.</param>
        /// <param name="targetId">Unique identification of model.</param>
        /// <param name="htmlAttributes">Htmlattributes of Menu.</param>
        /// <returns>Returns MenuBuilder</returns>
        public static MenuBuilder Menu(this ComponentFactory factory, string targetId, object htmlAttributes)
        {
            // The anonymous object is converted to a dictionary here, so the builder only ever
            // handles dictionary attributes.
            var builder = new MenuBuilder(targetId, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
    }
}
