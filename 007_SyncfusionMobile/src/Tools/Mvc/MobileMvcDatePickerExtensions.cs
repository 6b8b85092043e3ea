namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// This class is used to render Mobile Controls strongly typed view model specific.
    /// </summary>
    public static class MobileMvcDatePickerExtensions
    {
        /// <summary>
        /// Ajax responses need the script manager output added after the control markup, as both
        /// render paths do.
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();
        }

        /// <summary>
        /// Creating the DatePicker by passing the View data key.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="viewdatakey"></param>
        /// <returns></returns>
        public static MvcHtmlString DatePicker(this ComponentFactory factory, string name, string viewdatakey)
        {
            // The cast throws if the ViewData entry is not a MobDatePickerModel. A missing key
            // gives null, which the overload below rejects.
            var value = (MobDatePickerModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.DatePicker(name, value, (IDictionary<string, Object>)null);
        }
       
        /// <summary>
        /// Creating the DatePicker by passing the DatePicker Model.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static MvcHtmlString DatePicker(this ComponentFactory factory, string name, MobDatePickerModel model)
        {
            return factory.DatePicker(name, model, (IDictionary<string, Object>)null);
        }


        /// <summary>
        /// Creating the DatePicker by passing the DatePicker Model and HTML Attributes.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="model"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static MvcHtmlString DatePicker(this ComponentFactory factory, string name, MobDatePickerModel model, IDictionary<string, Object> htmlAttributes)
        {
            // Unlike the builder path, this path has no fallback to a default model.
            if (model == null)
            {
                throw new Exception("Model not created");
            }
            MobDatePicker Render = new MobDatePicker(name, model, htmlAttributes, factory.htmlHelper);
            // For Ajax requests the script manager output is concatenated after the control, so
            // the partial response carries its own initialization.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(Render.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(Render.Render());
        }

        /// <summary>
        /// Creating the DatePicker by passing the DatePicker Model and Dynamic HTML Attributes.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="htmlAttributes"></param>
        /// <returns></returns>
        public static MvcHtmlString DatePicker(this ComponentFactory factory, string name, MobDatePickerModel value, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object's public properties into attribute
            // name/value pairs.
            return factory.DatePicker(name, value, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Get the instance of DatePickerBuilder.
        /// </summary>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="name">Name of component</param>
        /// <returns>Instance of DatePickerBuilder</returns> 
        public static DatePickerBuilder DatePicker(this ComponentFactory factory, string name)
        {
            // Passes null attributes; the builder still looks up a ViewData model under this name.
            DatePickerBuilder builder = new DatePickerBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Get the instance of DatePickerBuilder.
        /// </summary>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="name">Name of component</param>
        /// <param name="htmlAttributes">Html attributes for the component</param>
        /// <returns>Instance of DatePickerBuilder</returns> 
        public static DatePickerBuilder DatePicker(this ComponentFactory factory, string name, object htmlAttributes)
        {
            DatePickerBuilder builder = new DatePickerBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        ///  Get the instance of DatePickerBuilder.
        /// </summary>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="name">Name of component</param>
        /// <param name="htmlAttributes">Html attributes for the component</param>
        /// <returns>Instance of DatePickerBuilder</returns> 
        public static DatePickerBuilder DatePicker(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            DatePickerBuilder builder = new DatePickerBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Creates a DatePicker input element that is bound to the specified expression.
        /// </summary>
        /// <typeparam name="TModel">The TModel is the model class in the view.</typeparam>
        /// <typeparam name="TProperty">The TProperty is property of the TModel.</typeparam>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="expression">A function that is used to generate a strongly typed expression.</param>
        /// <param name="model">An instance of DatePicker model</param>
        /// <returns>An HTML element that displays the DatePicker.</returns>
        [Obsolete("DatePicker method has been deprecated. Use MobSyncfusion().DatePicker<TModel, TProperty>() method")]
        public static MvcHtmlString DatePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobDatePickerModel model)
        {
            return factory.DatePickerFor<TModel, TProperty>(expression, model, (IDictionary<string, Object>)null);
        }

        /// <summary>
        /// Creates a DatePicker input element that is bound to the specified expression.
        /// </summary>
        /// <typeparam name="TModel">The TModel is the model class in the view.</typeparam>
        /// <typeparam name="TProperty">The TProperty is property of the TModel.</typeparam>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="expression">A function that is used to generate a strongly typed expression.</param>
        /// <param name="model">An instance of DatePicker model</param>
        /// <param name="htmlAttributes">Html attributes for the component</param>
        /// <returns>An HTML element that displays the DatePicker.</returns>
        [Obsolete("DatePicker method has been deprecated. Use MobSyncfusion().DatePicker<TModel, TProperty>() method")]
        public static MvcHtmlString DatePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobDatePickerModel model, IDictionary<string, Object> htmlAttributes)
        {
            MobDatePickerModel DatePickerInstance;

            if (model != null)
            {
                DatePickerInstance = model;
            }
            else
            {
                DatePickerInstance = new MobDatePickerModel();
            }
            // The bound property's value becomes the default date. Convert.ToDateTime turns a null
            // property value into DateTime.MinValue and throws on a value it cannot convert. This
            // also overwrites any DefaultDate already set on the passed model.
            DatePickerInstance.DefaultDate = Convert.ToDateTime(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);

            // The expression text, such as "Order.Date", becomes the control name, so the posted
            // value binds back to the same property.
            return factory.StronglyTypedhtmlHelper.MobSyncfusion().DatePicker(ExpressionHelper.GetExpressionText(expression), DatePickerInstance, htmlAttributes);
        }

        /// <summary>
        /// Creates a DatePickerBuilder input element that is bound to the specified expression.
        /// </summary>
        /// <typeparam name="TModel">The TModel is the model class in the view.</typeparam>
        /// <typeparam name="TProperty">The TProperty is property of the TModel.</typeparam>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="expression">A function that is used to generate a strongly typed expression.</param>
        /// <returns>An HTML element that displays the DatePickerBuilder.</returns>
        public static DatePickerBuilder DatePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            // The expression text is used as both the control name and the ViewData key for the
            // builder's model lookup.
            DatePickerBuilder builder = new DatePickerBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            // A null property value becomes DateTime.MinValue, and a non-date value that cannot be
            // converted throws here, before any fluent call runs.
            DateTime DefaultDate = Convert.ToDateTime(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.DefaultDate(DefaultDate);
            return builder;
        }

        /// <summary>
        ///  Creates a DatePickerBuilder input element that is bound to the specified expression.
        /// </summary>
        /// <typeparam name="TModel">The TModel is the model class in the view.</typeparam>
        /// <typeparam name="TProperty">The TProperty is property of the TModel.</typeparam>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="expression">A function that is used to generate a strongly typed expression.</param>
        /// <param name="htmlAttributes">Html attributes for the component</param>
        /// <returns>An HTML element that displays the DatePickerBuilder.</returns>
        public static DatePickerBuilder DatePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            DatePickerBuilder builder = new DatePickerBuilder(ExpressionHelper.GetExpressionText(expression), new RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            // Same conversion as the overload without attributes; the property value seeds
            // DefaultDate, which later fluent calls can overwrite.
            DateTime DefaultDate = Convert.ToDateTime(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.DefaultDate(DefaultDate);

            return builder;
        }
        
        /// <summary>
        /// Creates a DatePickerBuilder input element that is bound to the specified expression.
        /// </summary>
        /// <typeparam name="TModel">The TModel is the model class in the view.</typeparam>
        /// <typeparam name="TProperty">The TProperty is property of the TModel.</typeparam>
        /// <param name="factory">An instance of ComponentFactory</param>
        /// <param name="expression">A function that is used to generate a strongly typed expression.</param>
        /// <param name="htmlAttributes">Html attributes for the component</param>
        /// <returns>An HTML element that displays the DatePickerBuilder.</returns>
        public static DatePickerBuilder DatePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, IDictionary<string, object> htmlAttributes)
        {
            DatePickerBuilder builder = new DatePickerBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            // Same conversion as above; null becomes DateTime.MinValue.
            DateTime DefaultDate = Convert.ToDateTime(ModelMetadata.FromLambdaExpression<TModel, TProperty>(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            builder.DefaultDate(DefaultDate);
            return builder;
        }
    }
}
