using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents _MobPercentTextbox Extension class.
    /// </summary>
    public static class PercentTextboxExtension
    {
        #region MVC Extensions

        /// <summary>
        /// Create a HTML markup for PercentTextbox name.
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="viewdatakey">We must set the viewData key as String value to access MobPercentTextboxModel object, it is use to maintian PercentTextbox Input behavior.</param>
        /// <returns>Returns the HtmlElement String of PercentTextbox input.</returns>
        public static MvcHtmlString PercentTextbox(this ComponentFactory factory, string name, string viewdatakey)
        {
            // A missing key, or a key holding a value of another type, leads to the "Model not
            // created" exception or an invalid cast.
            MobPercentTextboxModel model = (MobPercentTextboxModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.PercentTextbox(name, model, null);
        }

        /// <summary>
        /// Create a HTML markup for PercentTextbox Name with PercentTextboxModel base
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="model">The MobPercentTextboxModel to access it to maintain UI behaviour.</param>
        /// <returns>Returns the HtmlElement String of PercentTextbox input.</returns>
        public static MvcHtmlString PercentTextbox(this ComponentFactory factory, string name, MobPercentTextboxModel model)
        {
            return factory.PercentTextbox(name, model, null);
        }

        /// <summary>
        /// Create a HTML markup for PercentTextbox Name with Model &amp; htmlAttributes base.
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="model">The MobPercentTextboxModel to access it to maintain UI behaviour.</param>
        /// <param name="htmlAttributes">The valid HtmlAttributes will accepted &amp; rendered with main element, other wise we will ignore.</param>
        /// <returns>Returns the HtmlElement String of PercentTextbox input.</returns>
        public static MvcHtmlString PercentTextbox(this ComponentFactory factory, string name, MobPercentTextboxModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model is rejected here rather than creating a default, unlike the builder
            // paths.
            if (model == null)
                throw new Exception("Model not created");

            MobPercentTextbox obj = new MobPercentTextbox(name, model, htmlAttributes, factory.htmlHelper);
            // AJAX responses get the script manager appended so the control initialises inside the
            // loaded fragment.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(obj.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(obj.Render());
        }

        /// <summary>
        /// Create a HTML markup for PercentTextbox Name, with Model &amp; htmlAttributes base
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="model">The MobPercentTextboxModel to access it to maintain UI behaviour.</param>
        /// <param name="htmlAttributes">The valid HtmlAttributes will accepted &amp; rendered with main element, other wise we will ignore.</param>
        /// <returns>Returns the HtmlElement String of PercentTextbox input.</returns>
        public static MvcHtmlString PercentTextbox(this ComponentFactory factory, string name, MobPercentTextboxModel model, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object into name/value pairs; underscores in
            // property names are not converted to hyphens.
            return factory.PercentTextbox(name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// - (deprecated)- use PercentTextbox(ComponentFactory,string) instead.
        /// Create a HTML markup for PercentTextboxName with Name
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <returns>Returns the PercentTextboxBuilder , To hold the HtmlAttributes &amp; other parameters to build to MobPercentTextbox.</returns>
        public static PercentTextboxBuilder PercentTextbox(this ComponentFactory factory, string name)
        {
            // The builder overloads defer rendering until Render or ToString is called.
            var builder = new PercentTextboxBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// - (deprecated)- use PercentTextbox(ComponentFactory,string, IDictionary) instead.
        /// Create a HTML markup for PercentTextbox Name with Name &amp; htmlHelper
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="htmlAttributes">The valid HtmlAttributes will accepted &amp; rendered with main element, other wise we will ignore.</param>
        /// <returns>"Returns the PercentTextboxBuilder , To hold the HtmlAttributes &amp; other parameters to build to MobPercentTextbox</returns>
        public static PercentTextboxBuilder PercentTextbox(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            var builder = new PercentTextboxBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// - (deprecated)- use PercentTextbox(ComponentFactory,string, Object) instead.
        /// Create a HTML markup for PercentTextbox Name with Name &amp; htmlAttributes as object
        /// </summary>
        /// <param name="factory">The factory interface to hold the HtmlHelper of corresponding View.</param>
        /// <param name="name">The name attribute of PercentTextbox will be a kind of reference for UI.</param>
        /// <param name="htmlAttributes">The valid HtmlAttributes will accepted &amp; rendered with main element, other wise we will ignore.</param>
        /// <returns>"Returns the PercentTextboxBuilder , To hold the HtmlAttributes &amp; other parameters to build to MobPercentTextbox</returns>
        public static PercentTextboxBuilder PercentTextbox(this ComponentFactory factory, string name, object htmlAttributes)
        {
            var builder = new PercentTextboxBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        #endregion

        #region Strongly Typed
        [Obsolete("PercentTextbox method has been deprecated. Use MobSyncfusion().PercentTextbox<TModel, TProperty>() method")]
        public static MvcHtmlString PercentTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression,
                                                                         MobPercentTextboxModel model)
        {
            return factory.PercentTextboxFor(expression, model, null);
        }

        [Obsolete("PercentTextbox method has been deprecated. Use MobSyncfusion().PercentTextbox<TModel, TProperty>() method")]
        public static MvcHtmlString PercentTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression,
                                                                         MobPercentTextboxModel model, IDictionary<string, object> htmlAttributes)
        {
            MobPercentTextboxModel InitialModel;
            if (model != null)
                InitialModel = model;
            else
                InitialModel = new MobPercentTextboxModel();
            InitialModel.Value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            // The expression text, such as "Order.Rate", becomes the control name so that posted
            // values bind back to the property.
            return factory.StronglyTypedhtmlHelper.MobSyncfusion().PercentTextbox(ExpressionHelper.GetExpressionText(expression), InitialModel, htmlAttributes);
        }

        /// <summary>
        /// Seeds the builder with the property's value. Later Value calls override it, and posted
        /// model state still takes priority at render time.
        /// </summary>
        public static PercentTextboxBuilder PercentTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            var builder = new PercentTextboxBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            Double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.Value(value);
            return builder;
        }

        public static PercentTextboxBuilder PercentTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression,
            object htmlAttributes)
        {
            var builder = new PercentTextboxBuilder(ExpressionHelper.GetExpressionText(expression), new RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            Double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.Value(value);
            return builder;
        }

        public static PercentTextboxBuilder PercentTextboxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression,
            IDictionary<string, object> htmlAttributes)
        {
            var builder = new PercentTextboxBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            Double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.Value(value);
            return builder;
        }

        #endregion
    }
}
