#region Using directives
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syncfusion.Mobile.Shared.MVC;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;

#endregion
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents MobileNumericTextbox functions.
    /// </summary>
    public static class NumericTextboxExtension
    {
        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="viewdatakey">The value to be assigned to the element</param>
        /// <returns></returns>    
        public static MvcHtmlString NumericTextbox(this ComponentFactory factory,string name,string viewdatakey)
        {
            // A ViewData entry that is missing leads to the null-model exception below. An entry
            // of another type makes the cast throw.
            MobNumericTextboxModel model = (MobNumericTextboxModel)factory.htmlHelper.ViewData[viewdatakey];
            return NumericTextbox(factory,name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="model">The NumericTextBox model</param>
        /// <returns></returns>    
        public static MvcHtmlString NumericTextbox(this ComponentFactory factory,string name, MobNumericTextboxModel model)
        {
            return NumericTextbox(factory,name, model, (IDictionary<string, object>)null);
        }
        
        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="model">The NumericTextBox model</param>
        /// <param name="htmlAttributes">Html Attributes</param>
        /// <returns></returns>    
        public static MvcHtmlString NumericTextbox(this ComponentFactory factory, string name, MobNumericTextboxModel model, IDictionary<string, object> htmlAttributes)
        {
            // This overload needs a model, unlike the builder overloads, which create a default
            // one.
            if (model == null) throw new Exception("Model not created");
            var ejNumerictxt = new MobNumericTextbox(name, model, htmlAttributes,factory.htmlHelper);
            string str;
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // As in the builder, Ajax responses append the script manager output so partially
                // loaded pages still get the control scripts.
                str = ejNumerictxt.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion());
            }
            else
            {
                str = ejNumerictxt.Render();
            }
            return MvcHtmlString.Create(str);
        }

        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="model">The NumericTextBox model</param>
        /// <param name="htmlAttributes">Html Attributes</param>
        /// <returns></returns>    
        public static MvcHtmlString NumericTextbox(this ComponentFactory factory, string name, MobNumericTextboxModel model, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object's properties into attribute name and
            // value pairs.
            return NumericTextbox(factory,name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <returns></returns>    
        public static NumericTextboxBuilder NumericTextbox(this ComponentFactory factory,string name)
        {
            // The builder overloads pass no attributes, so the control renders none of its own.
            NumericTextboxBuilder builder = new NumericTextboxBuilder(name, null, factory.htmlHelper);       
            return builder;
        }
        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="htmlAttributes">The html properties</param>
        /// <returns></returns>    
        public static NumericTextboxBuilder NumericTextbox(this ComponentFactory factory,string name, IDictionary<string, object> htmlAttributes)
        {
            NumericTextboxBuilder builder = new NumericTextboxBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Sets the given value to NumericTextbox element
        /// </summary>
        /// <param name="factory">The ComponentFactory</param>
        /// <param name="name">The name of html element</param>
        /// <param name="htmlAttributes">The html properties</param>
        /// <returns></returns>    
        public static NumericTextboxBuilder NumericTextbox(this ComponentFactory factory, string name, object htmlAttributes)
        {
            NumericTextboxBuilder builder = new NumericTextboxBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Sets the value generated from the expression to mobileNumericTextbox element using the given NumericTextbox model.
        /// </summary>
        /// <param name="factory">the component factory for <i> MobileNumericTextbox<TModel></i></param>
        /// <param name="expression">Gets or sets the expression that is used to generate the id/name of the html element and to find the value in ViewData dictionary.</param>
        /// <param name="model">Gets or sets the model of MobileNumericTextbox</param>
        [System.Obsolete("NumericTextBox method has been deprecated. Use MobSyncfusion().NumericTextBox<TModel, TProperty>() method")]
        public static MvcHtmlString NumericTextBoxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobNumericTextboxModel model)
        {
            return NumericTextBoxFor(factory,expression, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Sets the value generated from the expression to mobileNumericTextbox element using the given NumericTextbox model and Html properties.
        /// </summary>
        /// <param name="factory">the component factory for <i> MobileNumericTextbox<TModel></i></param>
        /// <param name="expression">Gets or sets the expression that is used to generate the id/name of the html element and to find the value in ViewData dictionary.</param>
        /// <param name="model">Gets or sets the model of MobileNumericTextbox</param>
        /// <param name="htmlAttributes">The html properties</param>
        [System.Obsolete("NumericTextBox method has been deprecated. Use MobSyncfusion().NumericTextBox<TModel, TProperty>() method")]
        public static MvcHtmlString NumericTextBoxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobNumericTextboxModel model, IDictionary<string, Object> htmlAttributes)
        {

            MobNumericTextboxModel numericModel;
            if (model != null)
                numericModel = model;
            else
                numericModel = new MobNumericTextboxModel();

            numericModel.Value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            // The expression text becomes the control name, so the posted field binds back to the
            // same property.
            return NumericTextbox((ComponentFactory)factory.StronglyTypedhtmlHelper.MobSyncfusion<TModel>(), ExpressionHelper.GetExpressionText(expression), numericModel, htmlAttributes);
        }

        /// <summary>
        /// Sets the value generated from the expression to numeric textbox element.
        /// </summary>
        /// <param name="factory">the component factory for <i>NumericTextbox<TModel></i></param>
        /// <param name="expression">Gets or sets the expression that is used to generate the id/name of the html element and to find the value in ViewData dictionary.</param>
        /// <returns>NumericTextboxBuilder</returns>
        public static NumericTextboxBuilder NumericTextBoxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            var numericBuilder = new NumericTextboxBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            // A null property again becomes 0 here. It overrides any value taken from a ViewData
            // model in the builder constructor.
            double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            numericBuilder.Value(value);
            return numericBuilder;
        }

        /// <summary>
        /// Sets the value generated from the expression to numeric textbox  element using the given html properties.
        /// </summary>
        /// <param name="factory">the component factory for <i>NumericTextbox<TModel></i></param>
        /// <param name="expression">Gets or sets the expression that is used to generate the id/name of the html element and to find the value in ViewData dictionary.</param>
        /// <param name="htmlAttributes">The html properties</param>            
        /// <returns>NumericTextBoxBuilder </returns>
        public static NumericTextboxBuilder NumericTextBoxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            var numericBuilder = new NumericTextboxBuilder(ExpressionHelper.GetExpressionText(expression), new RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            numericBuilder.Value(value);
            return numericBuilder;
        }

        /// <summary>
        /// Sets the value generated from the expression to mobileNumericTextbox element using the given Html properties.
        /// </summary>
        /// <param name="factory">The component factory for <i>NumericTextbox<TModel></i></param>
        /// <param name="expression">Gets or sets the expression that is used to generate the id/name of the html element and to find the value in ViewData dictionary.</param>
        /// <param name="htmlAttributes">The html properties</param>    
        /// <returns>NumericTextboxBuilder </returns>
        public static NumericTextboxBuilder NumericTextBoxFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, IDictionary<string, Object> htmlAttributes)
        {
            var numericBuilder = new NumericTextboxBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            double value = Convert.ToDouble(ModelMetadata.FromLambdaExpression(expression, factory.StronglyTypedhtmlHelper.ViewData).Model);
            numericBuilder.Value(value);
            return numericBuilder;
        }

    }
}
