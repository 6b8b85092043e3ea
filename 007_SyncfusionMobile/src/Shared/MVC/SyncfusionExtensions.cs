namespace Syncfusion.Mobile.Shared.MVC
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel;

    public static class SyncfusionExtensions
    {
        public static ComponentFactory MobSyncfusion(this HtmlHelper htmlHelper)
        {

            // All three overloads share one per-request key. If the object stored there is of a
            // different factory type, the `as` gives null and the stored object is replaced.
            ComponentFactory factory = htmlHelper.ViewContext.HttpContext.Items[Key] as ComponentFactory;
            if (factory == null)
            {
                factory = new ComponentFactory(htmlHelper);
                htmlHelper.ViewContext.HttpContext.Items[Key] = factory;
            }
            else
            {
                // The stored factory is given the current helper on each call, so a partial view
                // gets a factory bound to its own view context.
                factory.htmlHelper = htmlHelper;
            }
            return factory;
        }
        public static AjaxComponentFactory MobSyncfusion(this AjaxHelper ajaxHelper)
        {
            AjaxComponentFactory factory = ajaxHelper.ViewContext.HttpContext.Items[Key] as AjaxComponentFactory;
            if (factory == null)
            {
                factory = new AjaxComponentFactory(ajaxHelper);
                ajaxHelper.ViewContext.HttpContext.Items[Key] = factory;
            }
            else
            {
                factory.ajaxHelper = ajaxHelper;
            }
            return factory;
        }
        
        /// <summary>
        /// An extension method to enable the Strongly Typed MvcHtmlHelper
        /// </summary>
        /// <typeparam name="TModel">Type of the actual Model from View.</typeparam>
        /// <param name="htmlHelper">Wrapped Instance</param>
        public static ComponentFactory<TModel> MobSyncfusion<TModel>(this HtmlHelper<TModel> htmlHelper)
        {

            // A new factory is stored on every call, so it always wraps this view's helper, also
            // in a partial view with the same TModel.
            ComponentFactory<TModel> factory = new ComponentFactory<TModel>(htmlHelper);
            htmlHelper.ViewContext.HttpContext.Items[Key] = factory;
            return factory;
        }
        /// <summary>
        /// The assembly-qualified name gives a key that cannot clash with Items keys that are plain
        /// strings.
        /// </summary>
        private static readonly string Key = typeof(ComponentFactory).AssemblyQualifiedName;
    }

    public class ComponentFactory
    {
        private HtmlHelper _htmlHelper;
        /// <summary>
        /// Wrapped instance of a <see cref="HtmlHelper"/> class.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HtmlHelper htmlHelper { get; set; }

        public ComponentFactory(HtmlHelper htmlhelper)
        {
            htmlHelper = htmlhelper;
        }
    }

    public class AjaxComponentFactory
    {
        #region Private

        private AjaxHelper _ajaxHelper;
        #endregion

        /// <summary>
        /// Wrapped instance of a <see cref="AjaxHelper"/> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AjaxHelper ajaxHelper { get; set; }

        public AjaxComponentFactory(AjaxHelper ajaxHelper)
        {
            this.ajaxHelper = ajaxHelper;
        }
    }



    public class ComponentFactory<TModel> : ComponentFactory
    {
        private HtmlHelper _htmlHelper;
        /// <summary>
        /// Stongly Typed instance of a <see cref="HtmlHelper{TModel}"/> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HtmlHelper<TModel> StronglyTypedhtmlHelper { get; private set; }

        public ComponentFactory(HtmlHelper<TModel> htmlhelper)
            : base(htmlhelper)
        {
            this.StronglyTypedhtmlHelper = htmlhelper;
        }
    }
}
