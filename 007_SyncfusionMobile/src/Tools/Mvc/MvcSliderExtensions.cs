using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq.Expressions;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public static class MvcSliderExtensions
    {
        #region Slider

        /// <summary>
        /// Detects Ajax by the X-Requested-With header having the value "XMLHttpRequest".
        /// </summary>
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            return htmlHelper.ViewContext.Controller.ControllerContext.HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the name/id of the MobSlider control.</param> 
        /// <param name="targetID">Represents the target ID of the slider control.</param> 
        public static string Slider(this ComponentFactory factory, string name, string targetID)
        {
            // Looks in ViewData under the name; only a MobSliderModel there is used, otherwise a
            // default model.
            MobSliderModel model;
            object data = factory.htmlHelper.ViewData.Eval(name);
            if (data != null && data is MobSliderModel)
                model = data as MobSliderModel;
            else
                model = new MobSliderModel();
            
            // The targetID argument is not used by this overload.
            return Slider(factory, name, model, null);
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the name/id of the MobSlider control.</param>        
        /// <param name="model">Represents the MobSlider control model.</param> 
        public static string Slider(this ComponentFactory factory, string name, MobSliderModel model)
        {
            return Slider(factory, name, model, null);
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the name/id of the MobSlider control.</param>    
        /// <param name="model">Represents the MobSlider control model.</param> 
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param> 
        public static string Slider(this ComponentFactory factory, string name, MobSliderModel model, object htmlAttributes)
        {
            // The anonymous object's properties become dictionary entries, e.g. new { style = "x"
            // } gives a "style" key. A null object gives an empty dictionary.
            return Slider(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the name/id of the MobSlider control.</param>      
        /// <param name="model">Represents the MobSlider control model.</param> 
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param>
        public static string Slider(this ComponentFactory factory, string name, MobSliderModel model, IDictionary<string, object> htmlAttributes)
        {
            MobSlider control = new MobSlider(name, model, htmlAttributes,factory.htmlHelper);

            // Same Ajax rule as SliderBuilder.Render: partial responses also get the script
            // manager output.
            if (IsAjaxCall(factory.htmlHelper))
                return control.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion());
            else
                return control.RenderControl();
        }
        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the MobSlider control ID.</param> 
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder Slider(this ComponentFactory factory, string name)
        {
            // These builder overloads do not render; the markup is written only when Render or
            // ToString is called.
            SliderBuilder builder = new SliderBuilder(name, null,factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the MobSlider control ID.</param>
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param> 
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder Slider(this ComponentFactory factory, string name, object htmlAttributes)
        {
            SliderBuilder builder = new SliderBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory class.</param>
        /// <param name="name">Represents the MobSlider control ID.</param>
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param>  
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder Slider(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            SliderBuilder builder = new SliderBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory.</param>
        /// <param name="expression">Represents the name/id of the MobSlider control.</param>
        /// <param name="model">Represents the MobSlider control model.</param> 
        public static MvcHtmlString SliderFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobSliderModel model)
        {            
            return SliderFor(factory, expression, model, null);
        }

        /// <summary>
        /// Method to render Slider.
        /// </summary>
        /// <param name="factory">The instance of the component factory.</param>
        /// <param name="expression">Represents the name/id of the MobSlider control.</param>  
        /// <param name="model">Represents the MobSlider control model.</param> 
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param>
        public static MvcHtmlString SliderFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, MobSliderModel model, IDictionary<string, object> htmlAttributes)
        {
            MobSliderModel mobSliderModel;
            // A null model falls back to defaults here, because the MobSlider constructor calls
            // Validate on the model and needs an instance.
            if (model != null)
                mobSliderModel = model;
            else
                mobSliderModel = new MobSliderModel();
            // The expression text, e.g. "Price" or "Address.Zip", becomes the control name and
            // therefore the posted field name.
            return MvcHtmlString.Create(factory.StronglyTypedhtmlHelper.MobSyncfusion().Slider(ExpressionHelper.GetExpressionText(expression), mobSliderModel, htmlAttributes));
        }

        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory.</param>
        /// <param name="expression">Represents the name/id of the MobSlider control.</param>
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder SliderFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression)
        {
            SliderBuilder builder = new SliderBuilder(ExpressionHelper.GetExpressionText(expression), null, factory.StronglyTypedhtmlHelper);
            return builder;
        }

        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory.</param>
        /// <param name="expression">Represents the name/id of the MobSlider control.</param>
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param> 
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder SliderFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            SliderBuilder builder = new SliderBuilder(ExpressionHelper.GetExpressionText(expression), new RouteValueDictionary(htmlAttributes), factory.StronglyTypedhtmlHelper);
            return builder;
        }

        /// <summary>
        /// Method to create a SliderBuilder. 
        /// </summary> 
        /// <param name="factory">The instance of the component factory.</param>
        /// <param name="expression">Represents the name/id of the MobSlider control.</param>
        /// <param name="htmlAttributes">Represents the html attributes for the MobSlider control.</param> 
        /// <returns>Returns SliderBuilder for rendering Slider</returns>
        public static SliderBuilder SliderFor<TModel, TProperty>(this ComponentFactory<TModel> factory, Expression<Func<TModel, TProperty>> expression, IDictionary<string, object> htmlAttributes)
        {
            SliderBuilder builder = new SliderBuilder(ExpressionHelper.GetExpressionText(expression), htmlAttributes, factory.StronglyTypedhtmlHelper);
            return builder;
        } 

        #endregion       
    }
}
