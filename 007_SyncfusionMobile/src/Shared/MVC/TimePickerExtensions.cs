/*
 * Turns ComponentFactory calls in views into time picker markup. Overloads that take a
 * MobTimePickerModel build a MobTimePicker and render it at once as an MvcHtmlString. Overloads
 * without a model return a TimePickerBuilder, whose Model is filled from ViewData or created new,
 * for fluent setup and later rendering. The For variants use the lambda expression's text as the
 * control ID and copy the bound property into the value after a string-to-DateTime conversion. On
 * Ajax requests the script manager output is appended after the control markup.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Tools.Mvc;
using Syncfusion.Linq;
using System.IO;

namespace Syncfusion.Mobile.Shared.MVC
{
    public static class TimePickerExtensions
    {
        //To get whether its normal or ajax call
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            // True when MVC sees the request as an Ajax request, through the X-Requested-With
            // header or form value; the rendering overloads below repeat this check inline.
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();
        }

        #region Create Html Helper

        public static MvcHtmlString TimePicker(this ComponentFactory factory, string controlID, string viewdatakey)
        {
            // The ViewData entry is cast directly, so a value of another type throws
            // InvalidCastException. A missing key yields null, which the overload below rejects.
            MobTimePickerModel value = (MobTimePickerModel)factory.htmlHelper.ViewData[viewdatakey];
            return TimePicker(factory, controlID, value, null);
        }

        public static MvcHtmlString TimePicker(this ComponentFactory factory, string controlID, MobTimePickerModel model)
        {
            return TimePicker(factory, controlID, model, null);
        }
	

        public static MvcHtmlString TimePicker(this ComponentFactory factory, string controlID, MobTimePickerModel model, IDictionary<string, object> htmlAttributes)
        {
            if (model == null)
                throw new Exception("Model not created");

            MobTimePicker timePicker = new MobTimePicker(controlID, model, htmlAttributes, factory.htmlHelper);
            // Ajax responses get the script manager output right after the control markup, while
            // full page requests get the markup alone.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())

                return MvcHtmlString.Create(timePicker.Render() + factory.htmlHelper.MobSyncfusion().ScriptManager());
            else

                return MvcHtmlString.Create(timePicker.Render());
        }

        public static MvcHtmlString TimePicker(this ComponentFactory factory, string controlID, MobTimePickerModel value, object htmlAttributes)
        {
            // RouteValueDictionary turns each public property of an anonymous object into one
            // entry, so new { style = "width:100px" } becomes the key "style".
            return TimePicker(factory, controlID, value, new RouteValueDictionary(htmlAttributes));
        }

        public static TimePickerBuilder TimePicker(this ComponentFactory factory, string controlId)
        {
            // The builder constructor looks up controlId in ViewData and reuses a
            // MobTimePickerModel found there, or else starts from a new model; null attributes
            // mean none are passed.
            TimePickerBuilder builder = new TimePickerBuilder(controlId, null, factory.htmlHelper);
            return builder;
        }

        public static TimePickerBuilder TimePicker(this ComponentFactory factory, string controlId, object htmlAttributes)
        {
            TimePickerBuilder builder = new TimePickerBuilder(controlId, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        public static TimePickerBuilder TimePicker(this ComponentFactory factory, string controlId, IDictionary<string, object> htmlAttributes)
        {
            TimePickerBuilder builder = new TimePickerBuilder(controlId, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        #endregion

        #region Creation for LINQ delegates

        public static MvcHtmlString TimePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobTimePickerModel model)
        {
            return TimePickerFor<TModel, TProperty>(factory, expression, model, null);
        }

        public static MvcHtmlString TimePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobTimePickerModel model, IDictionary<string, object> htmlAttributes)
        {
            MobTimePickerModel TimePickerModel;
            // A supplied model is changed in place, so its Value is overwritten whenever the bound
            // property is non-null.
            if (model != null)
                TimePickerModel = model;
            else
                TimePickerModel = new MobTimePickerModel();

            // The property value goes through ToString and Convert.ToDateTime; a null property
            // leaves Value unset. Text that cannot be parsed as a date in the current
            // culture throws FormatException.
            var value = ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData);
            if (value.Model != null)
            {
                string date = value.Model.ToString();
                TimePickerModel.Value = Convert.ToDateTime(date);
            }

            // The expression text becomes the control ID, so m => m.Meeting.Start yields
            // "Meeting.Start". MobSyncfusion() on the strongly typed helper supplies the
            // ComponentFactory that the non-generic overload needs.
            return TimePicker(factory.StronglyTypedhtmlHelper.MobSyncfusion(), ExpressionHelper.GetExpressionText(expression), TimePickerModel, htmlAttributes);

        }

        public static TimePickerBuilder TimePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            TimePickerBuilder builder = new TimePickerBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            // The property is formatted with ToString and parsed back with Convert.ToDateTime in
            // the current culture. builder.Value then sends it through MobTimePickerModel.Value's
            // setter, which keeps only the time of day.
            var value = ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData);
            if (value.Model != null)
            {
                string date = value.Model.ToString();
                DateTime dt = Convert.ToDateTime(date);
                builder.Value(dt);
            }
            return builder;
        }

        public static TimePickerBuilder TimePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            // Works like the overload above, except that the anonymous attribute object is turned
            // into a dictionary for the builder.
            TimePickerBuilder builder = new TimePickerBuilder(ExpressionHelper.GetExpressionText(expression), new RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            var value = ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData);
            if (value.Model != null)
            {
                string date = value.Model.ToString();
                DateTime dt = Convert.ToDateTime(date);
                builder.Value(dt);
            }
            return builder;
        }

        public static TimePickerBuilder TimePickerFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, IDictionary<string, object> htmlAttributes)
        {
            TimePickerBuilder builder = new TimePickerBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            var value = ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData);
            if (value.Model != null)
            {
                string date = value.Model.ToString();
                DateTime dt = Convert.ToDateTime(date);
                builder.Value(dt);
            }
            return builder;
        }


        #endregion
    }
}
