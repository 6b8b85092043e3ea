using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;
using System.Web.Mvc.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// TextArea Control Extension Class
    /// </summary>
    public static class TextAreaExtension
    {
        #region Fields (CommonFields)
        /// <summary>
        /// Defaults of 2 rows and 20 columns, used when the caller gives no size.
        /// </summary>
        private const int TextAreaRows = 2;

        private const int TextAreaColumns = 20;
        #endregion

        #region Method
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to be used to initialize the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name)
        {
            // A null value with an empty dictionary leaves the value to be found from ModelState
            // or ViewData.
            return TextArea(factory, name, null, new Dictionary<string, object>());
        }

        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is used to initialize the TextArea</param>
        /// <param name="model">A MobTextAreaModel that is used to initialize the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name,
            MobTextAreaModel model)
        {
            // The object cast selects the overload that takes a model, a value and an object, with
            // the value left null.
            return TextArea(factory, name, model, null, (object)null);
        }

        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="htmlAttributes">An object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, object htmlAttributes)
        {
            return TextArea(factory, name, null, htmlAttributes);
        }

        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="htmlAttributes">An IDictionary object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            return TextArea(factory, name, null, htmlAttributes);
        }
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="value">A String that is to used to initialize the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value)
        {
            return TextArea(factory, name, value, (IDictionary<string, object>)new Dictionary<string, object>());
        }
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="value">A String that is to used to initialize the TextArea</param>
        /// <param name="htmlAttributes">An object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value, object htmlAttributes)
        {
            // RouteValueDictionary turns the properties of an anonymous object into entries. For
            // example, new { @class = "x" } becomes a "class" entry, and null gives an empty
            // dictionary.
            return TextArea(factory, name, value, new RouteValueDictionary(htmlAttributes));
        }

        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, MobTextAreaModel model, string value,
           object htmlAttributes)
        {
            // Keeps the caller's model and applies the default 2 by 20 size.
            return TextArea(factory, name, value, model, TextAreaRows, TextAreaColumns, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="value">A String that is to used to initialize the TextArea</param>
        /// <param name="htmlAttributes">An IDictionary object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value, IDictionary<string, object> htmlAttributes)
        {
            // Metadata is resolved from the name against the current ViewData. A non-null value
            // overrides the model value found there.
            ModelMetadata metaData = ModelMetadata.FromStringExpression(name, factory.htmlHelper.ViewContext.ViewData);
            if (value != null)
            {
                metaData.Model = value;
            }
            // Each builder gets a new model, so settings never carry over between controls.
            TextAreaBuilder builder = new TextAreaBuilder(new MobTextAreaModel(), metaData, name, value, TextAreaRows, TextAreaColumns, htmlAttributes, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="value">A String that is to used to initialize the TextArea</param>
        /// <param name="rows">The row count for the TextArea</param>
        /// <param name="columns">The column count for the TextArea</param>
        /// <param name="htmlAttributes">An Object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value, int rows, int columns, object htmlAttributes)
        {
            return TextArea(factory, name, value, rows, columns, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Initializes a new instance of the TextAreaBuilder class for TextArea
        /// </summary>
        /// <param name="name">A String that is to used to initialize the TextArea</param>
        /// <param name="value">A String that is to used to initialize the TextArea</param>
        /// <param name="rows">The row count for the TextArea</param>
        /// <param name="columns">The column count for the TextArea</param>
        /// <param name="htmlAttributes">An IDictionary object that defines the  HTML attributes for the TextArea</param>
        /// <returns>The TextAreaBuilder class for chaining</returns>
        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value, int rows, int columns, IDictionary<string, object> htmlAttributes)
        {
            // Supplies a fresh model to the overload that takes one.
            return TextArea(factory, name, value, new MobTextAreaModel(), rows, columns, htmlAttributes);
        }

        public static TextAreaBuilder TextArea(this Syncfusion.Mobile.Shared.MVC.ComponentFactory factory, string name, string value, MobTextAreaModel model, int rows, int columns, IDictionary<string, object> htmlAttributes)
        {
            ModelMetadata metaData = ModelMetadata.FromStringExpression(name, factory.htmlHelper.ViewContext.ViewData);
            if (value != null)
            {
                metaData.Model = value;
            }
            TextAreaBuilder builder = new TextAreaBuilder(model, metaData, name, value, rows, columns, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        #endregion
    }
}
