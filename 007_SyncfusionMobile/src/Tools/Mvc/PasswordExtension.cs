namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Syncfusion.Mobile.Shared.MVC;
    using System.Linq.Expressions;


    /// <summary>
    /// Class helps to create an instance for MobPassword control
    /// </summary>
    public static class PasswordExtension
    {
        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="name">Id for the control</param>
        /// <param name="viewdatakey">string</param>
        /// <returns>MobPassword after create instance</returns>
        public static MvcHtmlString Password(this ComponentFactory factory, string name, string viewdatakey)
        {
            // The cast throws if the ViewData entry is not a MobPasswordModel. A missing key gives
            // null, which the overload below rejects.
            MobPasswordModel _model = (MobPasswordModel)factory.htmlHelper.ViewData[viewdatakey];
            return factory.Password(name, _model, (IDictionary<string, object>)null);            
        }


        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="name">Id for the control</param>
        /// <param name="model">MobPasswordModel</param>
        /// <returns>MobPassword after create instance</returns>
        public static MvcHtmlString Password(this ComponentFactory factory,string name, MobPasswordModel model)
        {
            // Passes no extra HTML attributes.
            return factory.Password(name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="name">Id for the control</param>
        /// <param name="model">MobPasswordModel</param>
        /// <param name="htmlAttributes">IDictionary<string, object></param>
        /// <returns>MobPassword After Create instance</returns>
        public static MvcHtmlString Password(this ComponentFactory factory, string name, MobPasswordModel model, IDictionary<string, object> htmlAttributes)
        {
            // An explicit model is required here; the builder overloads create a default one
            // instead.
            if (model == null)
                throw new System.Exception("Model not created");
            MobPassword text = new MobPassword(name, model, htmlAttributes, factory.htmlHelper);
            // Same Ajax handling as PasswordBuilder.Render: the script manager output is appended
            // for partial responses.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(text.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(text.Render());
        }

        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="name">Id for the control</param>
        /// <param name="model">MobPasswordModel</param>
        /// <param name="htmlAttributes">object</param>
        /// <returns>MobPassword After Create instance</returns>
        public static MvcHtmlString Password(this ComponentFactory factory,string name, MobPasswordModel model, object htmlAttributes)
        {
            // RouteValueDictionary turns the properties of an anonymous object into dictionary
            // entries.
            return factory.Password(name, model, new RouteValueDictionary(htmlAttributes));
        }


        public static PasswordBuilder Password(this ComponentFactory factory,  string name)
        {
            // Passes no extra HTML attributes.
            PasswordBuilder builder = new PasswordBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        public static PasswordBuilder Password(this ComponentFactory factory,  string name, IDictionary<string, object> htmlAttributes)
        {
            PasswordBuilder builder = new PasswordBuilder(name, htmlAttributes, factory.htmlHelper);
                return builder;
        }

        public static PasswordBuilder Password(this ComponentFactory factory,  string name, object htmlAttributes)
        {
            PasswordBuilder builder = new PasswordBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
                return builder;
        }


        //for model binding

        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="expression">Expression selecting the bound property</param>
        /// <returns>MobPassword after create instance</returns>
        public static PasswordBuilder<TModel> PasswordFor<TModel>(this ComponentFactory<TModel> factory, Expression<Func<TModel, string>> expression)
        {
            // The expression text, for example "Login.Password", becomes the control id. A null
            // attributes dictionary is passed along here.
            PasswordBuilder<TModel> builder = new PasswordBuilder<TModel>(factory.StronglyTypedhtmlHelper, ExpressionHelper.GetExpressionText(expression).ToString(), expression, null);
            return builder;
        }



        /// <summary>
        /// Helper method to create MobPassword instance
        /// </summary>
        /// <param name="expression">Expression selecting the bound property</param>
        /// <param name="htmlAttributes">IDictionary<string, object></param>
        /// <returns>MobPassword after create instance</returns>
        public static PasswordBuilder<TModel> PasswordFor<TModel>(this ComponentFactory<TModel> factory, Expression<Func<TModel, string>> expression,IDictionary<string, object> htmlAttributes)
        {
            // The caller's dictionary is passed on, and the generic RenderControl adds its keys to
            // it.
            PasswordBuilder<TModel> builder = new PasswordBuilder<TModel>(factory.StronglyTypedhtmlHelper, ExpressionHelper.GetExpressionText(expression).ToString(), expression, htmlAttributes);
            return builder;
        }


    }
}
