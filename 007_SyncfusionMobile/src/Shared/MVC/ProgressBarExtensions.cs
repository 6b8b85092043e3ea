#region Namespaces

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

#endregion
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// The ProgressBar wrapper class extension.
    /// </summary>
    public static class ProgressBarExtensions
    {
        /// <summary>
        /// Creates the ProgressBar for the given name.
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <returns>Returns the string format of the render ProgressBar control.</returns>
        public static string ProgressBar(this ComponentFactory factory, string name, string viewdatakey)
        {
            // The model is read from the view data stored under the given key.
            MobProgressBarPropertiesModel model = factory.htmlHelper.ViewData[viewdatakey] as MobProgressBarPropertiesModel;
            return ProgressBar(factory, name, model, null);
        }

        /// <summary>
        /// Creates the ProgressBar for the given name and model.
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <param name="value">The value of the ProgressBar model.</param>
        /// <returns>Returns the string format of the render ProgressBar control.</returns>
        public static string ProgressBar(this ComponentFactory factory, string name, MobProgressBarPropertiesModel value)
        {
            return ProgressBar(factory, name, value, null);
        }

        /// <summary>
        /// Creates the ProgressBar for the given name,model and Html attributes
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <param name="value">The value of the ProgressBar model.</param>
        /// <param name="htmlAttributes">The Html attribute of the ProgressBar. </param>
        /// <returns>Returns the string format of the render ProgressBar control.</returns>
        public static string ProgressBar(this ComponentFactory factory, string name, MobProgressBarPropertiesModel value, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected here, before the renderer would fail on it.
            if (value == null) { throw new Exception("Model not created"); }
            MobProgressBar progressBar = new MobProgressBar(name, value, htmlAttributes, factory.htmlHelper);

            // Same Ajax rule as ProgressBarBuilder.Render: partial responses also need the script
            // manager output.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return progressBar.RenderControl().ToString() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion());
            else
                return progressBar.RenderControl().ToString();
        }

        /// <summary>
        /// Creates the ProgressBar for the given name,model and Html attributes
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <param name="value">The value of the ProgressBar model.</param>
        /// <param name="htmlAttributes">The Html attribute of the ProgressBar. </param>
        /// <returns>Returns the string format of the render ProgressBar control.</returns>
        public static string ProgressBar(this ComponentFactory factory, string name, MobProgressBarPropertiesModel value, object htmlAttributes)
        {
            // Anonymous-object attributes are converted to a dictionary; RouteValueDictionary
            // reads the object's properties as keys.
            return ProgressBar(factory, name, value, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Creates the ProgressBarBuilder for given name.
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <returns>Returns the instance of ProgressBarBuilder.</returns>
        public static ProgressBarBuilder ProgressBar(this ComponentFactory factory, string name)
        {
            // The null attribute dictionary is passed through to the renderer.
            ProgressBarBuilder builder = new ProgressBarBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Creates the ProgressBarBuilder for given name and Html attributes.
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <param name="htmlAttributes">The Html attribute of the ProgressBar</param>
        /// <returns>Returns the instance of ProgressBarBuilder.</returns>
        public static ProgressBarBuilder ProgressBar(this ComponentFactory factory, string name, object htmlAttributes)
        {
            ProgressBarBuilder builder = new ProgressBarBuilder(name, new System.Web.Routing.RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }


        /// <summary>
        /// Creates the ProgressBarBuilder for given name and Html attributes.
        /// </summary>
        /// <param name="factory">Instance of the Component factory.</param>
        /// <param name="name">The name of the ProgressBar control.</param>
        /// <param name="htmlAttributes">The Html attribute of the ProgressBar</param>
        /// <returns>Returns the instance of ProgressBarBuilder.</returns>
        public static ProgressBarBuilder ProgressBar(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            ProgressBarBuilder builder = new ProgressBarBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Checks the same X-Requested-With header value that IsAjaxRequest looks for, but through
        /// the controller context.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.Controller.ControllerContext.HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
        }
    }
}
