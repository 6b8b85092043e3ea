using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Tools.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    ///<exclude/> 
    public static class FooterExtension
    {
        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="viewdatakey"> Key value for the Model</param>
        /// <returns> MvcHtmlString </returns>
        public static MvcHtmlString Footer(this ComponentFactory factory, string name, string viewdatakey)
        {
            // The cast throws InvalidCastException when the ViewData entry is not a
            // MobFooterModel; a missing key yields null, which the overload below rejects.
            MobFooterModel model = (MobFooterModel)(factory.htmlHelper.ViewData[viewdatakey]);

            return Footer(factory, name, model, null);
        }

        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="model"> model for the Component</param>
        /// <returns> MvcHtmlString </returns>
        public static MvcHtmlString Footer(this ComponentFactory factory, string name, MobFooterModel model)
        {
            // The cast picks the dictionary overload and not the object overload, which would wrap
            // the null in a RouteValueDictionary.
            return Footer(factory, name, model, (IDictionary<string, object>)null);
        }
       
        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="model"> model for the Component</param>
        /// <param name="htmlAttributes"> html attributes for the Component</param>
        /// <returns> MvcHtmlString </returns>
        public static MvcHtmlString Footer(this ComponentFactory factory, string name, MobFooterModel model, IDictionary<string, object> htmlAttributes)
        {
            // The model overloads need a ready model; none is created for them here.
            if (model == null)
                throw new System.Exception("Model not created");

            MobFooter footer = new MobFooter(name, model, htmlAttributes, factory.htmlHelper);

            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // Ajax responses add the script manager output, the same as FooterBuilder.Render
                // does.
                return MvcHtmlString.Create(footer.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));

            }
            return MvcHtmlString.Create(footer.Render());
        }

        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="model"> model for the Component</param>
        /// <param name="htmlAttributes"> html attributes for the Component</param>
        /// <returns> MvcHtmlString </returns>
        public static MvcHtmlString Footer(this ComponentFactory factory, string name, MobFooterModel model, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object's properties into attribute
            // name/value pairs.
            return Footer(factory, name, model, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <returns> FooterBuilder </returns>
        public static FooterBuilder Footer(this ComponentFactory factory, string name)
        {
            // No html attributes are passed; the builder starts from a ViewData model under this
            // name, if there is one.
            FooterBuilder builder = new FooterBuilder(name,null,factory.htmlHelper);
            return builder;
        }
        
        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="htmlAttributes"> html attributes for the Component</param>
        /// <returns> FooterBuilder </returns>
        public static FooterBuilder Footer(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            FooterBuilder builder = new FooterBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }
        
        /// <summary>
        /// Used to create the instance of Footer
        /// </summary>
        /// <param name="factory"> Component factory</param>
        /// <param name="name"> Id for the Component</param>
        /// <param name="htmlAttributes"> html attributes for the Component</param>
        /// <returns> FooterBuilder </returns>
        public static FooterBuilder Footer(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Anonymous object properties become attribute entries in a RouteValueDictionary.
            FooterBuilder builder = new FooterBuilder(name, new System.Web.Routing.RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
    }

    
}
