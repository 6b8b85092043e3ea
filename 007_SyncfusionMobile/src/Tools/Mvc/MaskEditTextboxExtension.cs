/*
 * Adds MaskEditTextbox entry points to the component factory in two forms. One set of overloads
 * takes a finished MobMaskEditTextboxModel and returns rendered markup at once; the other returns
 * a MaskEditTextboxBuilder for fluent setup and renders later. Every immediate-render overload
 * funnels into the model-and-dictionary overload, which builds a MobMaskEditTextbox and, on Ajax
 * requests, appends the script manager output. The typed ...For variants take the control name
 * from the lambda's expression text and seed Value with the bound property converted to a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;
using System.Linq.Expressions;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public static class MaskEditTextboxExtension
    {
        #region untyped


        /// <summary>
        /// Renders the MaskEditTextbox control with the model stored in the view data.
        /// </summary>
        public static MvcHtmlString MaskEditTextbox(this ComponentFactory factory, string name, string viewdatakey)
        {
            // A missing key gives null, which the overload this calls rejects with "Model not
            // created". An object of another type under the key makes this cast throw.
            MobMaskEditTextboxModel model = (MobMaskEditTextboxModel)factory.htmlHelper.ViewData[viewdatakey];
            return MaskEditTextbox(factory, name, model, null);
        }
        /// <summary>
        /// Renders the MaskEditTextbox control with model.
        /// </summary>
        public static MvcHtmlString MaskEditTextbox(this ComponentFactory factory, string name, MobMaskEditTextboxModel model)
        {
            // Null attributes are allowed, because MobMaskEditTextbox.RenderControl replaces a
            // null dictionary with an empty one.
            return MaskEditTextbox(factory, name, model, null);
        }

        /// <summary>
        /// Renders the MaskEditTextbox control with model and Html Attributes.
        /// </summary>
        public static MvcHtmlString MaskEditTextbox(this ComponentFactory factory, string name, MobMaskEditTextboxModel model, IDictionary<string, Object> htmlAttributes)
        {
            // Both immediate-render paths need a model here; unlike the builder path, no default
            // model is created.
            if (model == null)
                throw new Exception("Model not created");
            // The constructor resolves the value from ModelState, ViewData or the model, and
            // writes the result back into this same model object.
            MobMaskEditTextbox st = new MobMaskEditTextbox(name, model, htmlAttributes, factory.htmlHelper);
            // Only Ajax requests get the script manager markup concatenated after the control
            // markup; other requests return the control markup alone.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(st.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(st.Render());
        }


        /// <summary>
        /// An anonymous object becomes a dictionary keyed by its property names as written, so new
        /// { style = "x" } yields the key "style" with the value "x".
        /// </summary>
        public static MvcHtmlString MaskEditTextbox(this ComponentFactory factory, string name, MobMaskEditTextboxModel model, object htmlAttributes)
        {
            return MaskEditTextbox(factory, name, model, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        public static MaskEditTextboxBuilder MaskEditTextbox(this ComponentFactory factory, string name)
        {
            // With no attributes, the builder looks up ViewData by name and uses a
            // MobMaskEditTextboxModel found there, otherwise a new model. Output appears only when
            // the builder's Render or ToString runs.
            MaskEditTextboxBuilder builder = new MaskEditTextboxBuilder(name, null, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        /// <param name="name">The id attribute value</param>
        /// <param name="htmlAttributes">The dictionary</param>
        public static MaskEditTextboxBuilder MaskEditTextbox(this ComponentFactory factory, string name, IDictionary<string, Object> htmlAttributes)
        {
            // The same dictionary is later filled with data-* keys during rendering, so the
            // caller's instance is changed.
            MaskEditTextboxBuilder builder = new MaskEditTextboxBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        /// <param name="name">The id attribute value</param>
        /// <param name="htmlAttributes">The htmlAttributes object</param>
        public static MaskEditTextboxBuilder MaskEditTextbox(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // The object's properties become dictionary entries in the same way as the
            // immediate-render object overload.
            MaskEditTextboxBuilder builder = new MaskEditTextboxBuilder(name, new System.Web.Routing.RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
        #endregion

        #region typed

        /// <summary>
        /// Renders the MaskEditTextbox control with model.
        /// </summary>
        [Obsolete("MaskEditTextbox method has been deprecated. Use MobSyncfusion().MaskEditTextbox<TModel, TProperty>() method")]
        public static MvcHtmlString MaskEditTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobMaskEditTextboxModel model)
        {
            // Passes null attributes on to the dictionary overload, which forwards them unchanged.
            return MaskEditTextboxFor<TModel, TProperty>(factory, expression, model, null);
        }

        /// <summary>
        /// Renders the MaskEditTextbox control with model and htmlAttributes.
        /// </summary>
        [Obsolete("MaskEditTextbox method has been deprecated. Use MobSyncfusion().MaskEditTextbox<TModel, TProperty>() method")]
        public static MvcHtmlString MaskEditTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobMaskEditTextboxModel model, IDictionary<string, Object> htmlAttributes)
        {
            // A null model is replaced by a fresh one, so this path never throws the "Model not
            // created" exception.
            MobMaskEditTextboxModel editModel;
            if (model != null)
                editModel = model;
            else
                editModel = new MobMaskEditTextboxModel();

            // The property value always overwrites Value. For example, an int property holding 42
            // gives "42", and a null property gives an empty string, because Convert.ToString on a
            // null object returns String.Empty.
            editModel.Value = Convert.ToString(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            // The expression text is the control name. For example, m => m.Address.Zip gives
            // "Address.Zip", and that name becomes the ID used for ModelState lookups.
            return factory.StronglyTypedhtmlHelper.MobSyncfusion().MaskEditTextbox(ExpressionHelper.GetExpressionText(expression), editModel, htmlAttributes);
        }

        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        public static MaskEditTextboxBuilder MaskEditTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            // The builder is constructed before the value is read, so its model may come from
            // ViewData under the expression text.
            var builder = new MaskEditTextboxBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            string value = Convert.ToString(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            // This overrides any Value on a ViewData model. At render time, a ModelState entry for
            // the same name still takes precedence.
            builder.Value(value);
            return builder;
        }

        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        /// <param name="expression">Points to the model property value.</param>
        /// <param name="htmlAttributes">The htmlAttributes object</param>
        public static MaskEditTextboxBuilder MaskEditTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            // Matches the overload above, with the anonymous object converted to a dictionary
            // first.
            var builder = new MaskEditTextboxBuilder(ExpressionHelper.GetExpressionText(expression), new System.Web.Routing.RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            string value = Convert.ToString(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.Value(value);
            return builder;

        }
        /// <summary>
        /// Initialization method for the MaskEditTextboxBuilder
        /// </summary>
        /// <param name="expression">Points to the model property value.</param>
        /// <param name="htmlAttributes">The htmlAttributes dictionary</param>
        public static MaskEditTextboxBuilder MaskEditTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, IDictionary<string, Object> htmlAttributes)
        {
            // The caller's dictionary is passed through and is changed during rendering.
            var builder = new MaskEditTextboxBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            string value = Convert.ToString(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.Value(value);
            return builder;
        }
        #endregion
    }
}
