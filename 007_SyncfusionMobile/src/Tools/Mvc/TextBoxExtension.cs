using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.IO;
using System.Web.Routing;
using System.Web.UI;
using System.Web.Mvc.Ajax;
using System.Linq.Expressions;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Extension entry points on ComponentFactory. Overloads taking a MobTextBoxModel return markup
    /// at once, and the others return builders.
    /// </summary>
    public static class TextBoxExtension
    {
        /// <summary>
        /// Render the textbox control.
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="value">textbox value</param>
        /// <param name="viewdatakey">ViewData key value</param>
        public static MvcHtmlString TextBox(this ComponentFactory factory, string name, object value, string viewdatakey)
        {
            // A missing ViewData key yields null, which the overload below rejects with "Model not
            // created". An entry of another type makes the cast throw instead.
            MobTextBoxModel model= (MobTextBoxModel)factory.htmlHelper.ViewData[viewdatakey];
            return TextBox(factory, name, model, new { });
        }
        /// <summary>
        /// Render the textbox controls
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="model">Value of the textbox control</param>
        public static MvcHtmlString TextBox(this ComponentFactory factory, string name, MobTextBoxModel model)
        {
            return TextBox(factory, name, model, new { });
        }
        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="model">Value of the textbox control</param>
        /// <param name="htmlAttributes">Specifies the HTML attribute</param>
        public static MvcHtmlString TextBox(this ComponentFactory factory, string name, MobTextBoxModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected before any markup is built, so rendering never proceeds
            // without a model.
            if (model == null)
                throw new Exception("Model not created");
            // No expression is passed, so the control is identified only by name.
            MobTextBox mobTextBox = new MobTextBox(name, null, model, htmlAttributes, factory.htmlHelper);
            //Script will be rendered for Ajax Request
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(mobTextBox.Render() + factory.htmlHelper.MobSyncfusion().ScriptManager());
            else
                return MvcHtmlString.Create(mobTextBox.Render());
        }
        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="model">Value of the textbox control</param>
        /// <param name="htmlAttributes">Specifies the HTML attribute</param>
        public static MvcHtmlString TextBox(this ComponentFactory factory, string name, MobTextBoxModel model, object htmlAttributes)
        {
            // The anonymous object's public properties become the attribute keys and values. For
            // example, new { style = "x" } gives one entry "style".
            return TextBox(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        public static TextBoxBuilder TextBox(this ComponentFactory factory, string name)
        {
            // This overload and the ones below return a builder for further configuration rather
            // than finished markup.
            TextBoxBuilder builder = new TextBoxBuilder(name, null, new RouteValueDictionary(), factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="value">Value of the textbox control</param>
        public static TextBoxBuilder TextBox(this ComponentFactory factory, string name, object value)
        {
            TextBoxBuilder builder = new TextBoxBuilder(name, value, new RouteValueDictionary(), factory.htmlHelper);

            return builder;
        }

        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="name">Id of the textbox control</param>
        /// <param name="value">Value of the textbox control</param>
        /// <param name="htmlAttributes">Control attribute of the textbox control</param>
        public static TextBoxBuilder TextBox(this ComponentFactory factory, string name, object value, IDictionary<string, object> htmlAttributes)
        {
            TextBoxBuilder builder = new TextBoxBuilder(name, value, htmlAttributes, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Render the textbox control
        /// </summary>
        /// <param name="expression">Value of the textbox control</param>
        public static TextBoxBuilder<TModel> TextBoxFor<TModel>(this ComponentFactory<TModel> factory, Expression<Func<TModel, String>> expression)
        {
            // GetExpressionText gives the member path as the control name. For example, m =>
            // m.User.Name gives "User.Name". A null attribute set is passed on as is.
            TextBoxBuilder<TModel> builder = new TextBoxBuilder<TModel>(factory.StronglyTypedhtmlHelper, ExpressionHelper.GetExpressionText(expression).ToString(), expression, null);
            return builder;
        }
        /// <summary>
        /// Render the TextBoxFor control attributes
        /// </summary>
        /// <param name="expression">Specifies expression of the textbox control</param>
        /// <param name="htmlAttributes">Specifies the html attribute of the textbox control</param>
        public static TextBoxBuilder<TModel> TextBoxFor<TModel>(this ComponentFactory<TModel> factory, Expression<Func<TModel, String>> expression, IDictionary<string, object> htmlAttributes)
        {
            // Same naming as above, but with the caller's attributes.
            TextBoxBuilder<TModel> builder = new TextBoxBuilder<TModel>(factory.StronglyTypedhtmlHelper, ExpressionHelper.GetExpressionText(expression).ToString(), expression, htmlAttributes);
            return builder;
        }
    } 

    public class MobTextBoxModel : BaseModel
    {
        /// <summary>
        /// The "TextBox" name goes to the base model. Text starts empty, and all three platform
        /// objects are created here, so they are non-null unless reassigned later.
        /// </summary>
        public MobTextBoxModel()
            : base("TextBox")
        {
            Text = "";
            Android = new AndroidTextBox();
            IOS = new IOSTextBox();
            Windows = new WindowsTextBox();

        }
        /// <summary>
        /// Specifies the Text Value
        /// </summary>
        public string Text
        {
            get;
            set;
        }
        /// <summary>
        /// Specifies the textbox type
        /// </summary>
        public TextBoxType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Get set the Android
        /// </summary>
        public AndroidTextBox Android
        {
            get;
            set;
        }
        /// <summary>
        /// Get set the IOS
        /// </summary>
        public IOSTextBox IOS
        {
            get;
            set;
        }
        /// <summary>
        /// Get set the Windows
        /// </summary>
        public WindowsTextBox Windows
        {
            get;
            set;
        }
    }     
   
}
