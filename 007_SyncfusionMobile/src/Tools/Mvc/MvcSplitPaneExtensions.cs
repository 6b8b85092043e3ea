using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Tools.Mvc;
using System.Web.Routing;
using System.Web.Configuration;
using System.Resources;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// HTML helpers for creating SplitPane.
    /// </summary>
    public static class MvcSplitPaneExtensions
    {
        /// <summary>
        /// Creates a SplitPane with viewdata
        /// </summary>
        /// <param name="factory">
        /// Specifies the ComponentFactory type object
        /// </param>
        /// <param name="name">
        /// Specifies the id of the SplitPane
        /// </param>
        /// <param name="viewdatakey">
        /// Specifies to retrieve the values of the Splitpane from the viewdata
        /// </param>
        /// <returns>
        /// html.
        /// </returns>
        public static string SplitPane(this ComponentFactory factory, string name, string viewdatakey)
        {
            // A missing key gives null, which makes the call below throw "Model not created". A
            // value of any other type makes this cast throw InvalidCastException.
            SplitPaneModel SplitPaneModel = (SplitPaneModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.SplitPane(name, SplitPaneModel, null);
           
        }

        /// <summary>
        /// Creates a SplitPane with model
        /// </summary>
        /// <param name="factory">
        /// Specifies the ComponentFactory type object
        /// </param>
        /// <param name="name">
        /// Specifies the id of theSplitPane 
        /// </param>
        /// <param name="model">
        /// Specifies the list of  model
        /// </param>
        /// <returns>
        /// html.
        /// </returns>
        public static string SplitPane(this ComponentFactory factory, string name, SplitPaneModel model)
        {
            return factory.SplitPane(name, model, null);
        }

        /// <summary>
        /// Creates a SplitPane with model and htmlAttributes
        /// </summary>
        /// <param name="factory">
        /// Specifies the ComponentFactory type object
        /// </param>
        /// <param name="name">
        /// Specifies the id of the SplitPane
        /// </param>
        /// <param name="model">
        /// Specifies the list of  model
        /// </param> 
        /// <param name="htmlAttributes">
        /// Specifies the list of htmlAttributes
        /// </param>
        /// <returns>
        /// html.
        /// </returns>
        public static string SplitPane(this ComponentFactory factory, string name, SplitPaneModel model, IDictionary<string, object> htmlAttributes)
        {
            // All the model-based overloads end up here, so this is the one place where a null
            // model is rejected before any markup is built.
            if (model == null)
                throw new Exception("Model not created");

            // The pane is built and rendered right away, and the HTML is returned as a string
            // rather than as a builder.
            SplitPane SplitPane = new SplitPane(name, model, htmlAttributes, factory.htmlHelper);
            return SplitPane.Render();
        }

        /// <summary>
        /// Creates a SplitPane with model and anonymous object.
        /// </summary>
        /// <param name="factory">
        /// Specifies the ComponentFactory type object
        /// </param>
        /// <param name="name">
        /// Specifies the id of the SplitPane
        /// </param>
        /// <param name="value">
        /// Specifies the list of  model
        /// </param>
        /// <param name="htmlAttributes">
        /// Specifies the list of htmlAttributes
        /// </param>
        /// <returns>
        /// html.
        /// </returns>
        public static string SplitPane(this ComponentFactory factory, string name, SplitPaneModel value, object htmlAttributes)
        {
            // RouteValueDictionary turns the public properties of the anonymous object into
            // attribute entries; a null object gives an empty dictionary.
            return factory.SplitPane(name, value, new RouteValueDictionary(htmlAttributes));
        }

     /// <summary>
        /// Creates the SplitPane
        /// </summary>
        /// <param name="factory">Allows rendering of HTML controls in form and field templates</param>
        /// <param name="name">ID of the SplitPane</param>
        public static SplitPaneBuilder SplitPane(this ComponentFactory factory, string name)
        {
            // With no attributes, null is passed on, and the builder supplies its own model
            // instead of one from the caller.
            SplitPaneBuilder builder = new SplitPaneBuilder(name, null, factory.htmlHelper);
           
            return builder;
        }

        /// <summary>
        /// Creates the SplitPane
        /// </summary>
        /// <param name="factory">Allows rendering of HTML controls in form and field templates</param>
        /// <param name="name">ID of the SplitPane</param>
        /// <param name="htmlAttributes">Additional attributes of the SplitPane</param>
        public static SplitPaneBuilder SplitPane(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Wrapping the anonymous object lets this overload share the IDictionary path with the
            // next one.
            SplitPaneBuilder builder = new SplitPaneBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
               
            return builder;
        }

        /// <summary> 
        /// Creates the SplitPane
        /// </summary>
        /// <param name="factory">Allows rendering of HTML controls in form and field templates</param>
        /// <param name="name">ID of the SplitPane</param>
        /// <param name="htmlAttributes">Additional attributes of the SplitPane</param>
        public static SplitPaneBuilder SplitPane(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            SplitPaneBuilder builder = new SplitPaneBuilder(name, htmlAttributes, factory.htmlHelper);
                
            return builder;
        } 
    }
 
}
