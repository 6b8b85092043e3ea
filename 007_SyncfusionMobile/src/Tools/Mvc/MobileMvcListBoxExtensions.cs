using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Syncfusion.Linq;
namespace Syncfusion.Mobile.Tools.Mvc
{
    ///<summary>
    /// Contains extension methods for the ListBox.
    /// </summary>
    public static class MobileMvcListBoxExtensions
    {
        internal static bool IsAjaxCall(HtmlHelper htmlHelper)
        {
            // True when the request carries the X-Requested-With header that jQuery-style Ajax
            // calls send.
            return htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest();
        }
        #region Method ListBox

        /// <summary>
        /// <para>Return MvcHtmlString of the given control model. </para>
        /// <para>Add the JavaScript code of the control to generated output. </para>
        /// </summary>
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param>
        /// <param name="viewdatakey">The Key of the ViewData of type MobListBoxModel.</param>
        /// <returns>MvcHTMLString</returns>        
        public static string ListBox(this ComponentFactory factory, string name, string viewdatakey)
        {
            // Throws InvalidCastException if the entry is not a MobListBoxModel; a missing key
            // yields null, which the overload below rejects.
            MobListBoxModel model = (MobListBoxModel)factory.htmlHelper.ViewData[viewdatakey];
            return ListBox(factory, name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// <para>Return MvcHtmlString of the given control model. </para>
        /// <para>Add the JavaScript code of the control to generated output. </para>
        /// </summary>
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param>
        /// <param name="model">The Model of type MobListBoxModel.</param>        
        /// <returns>MvcHTMLString</returns>
        public static string ListBox(this ComponentFactory factory, string name, MobListBoxModel model)
        {
            return ListBox(factory, name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// <para>Return MvcHtmlString of the given control model. </para>
        /// <para>Add the JavaScript code of the control to generated output. </para>
        /// </summary>
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param>
        /// <param name="model">The Model of type MobListBoxModel.</param>
        /// <param name="htmlAttributes">The Html Attributes for the control.</param> 
        /// <returns>MvcHTMLString</returns>
       
        public static string ListBox(this ComponentFactory factory, string name, MobListBoxModel model, IDictionary<string, object> htmlAttributes)
        {
            MobListBox listbox;
            // Fails early with a clear message rather than letting rendering fail later on a null
            // model.
            if (model == null)
                throw new System.Exception("Model not created");            
            listbox = new MobListBox(name, model, htmlAttributes, factory.htmlHelper);
            /* if called through Ajax*/
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return listbox.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion());
            else
                return listbox.Render();
        }

        /// <summary>
        /// <para>Return MvcHtmlString of the given control model. </para>
        /// <para>Add the JavaScript code of the control to generated output. </para>
        /// </summary>
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The MobMvcControl name.</param>
        /// <param name="value">The Model of type MobListBoxModel.</param>   
        /// <param name="htmlAttributes">The Html Attributes for the control.</param>
        /// <returns>MvcHTMLString</returns>
        public static string ListBox(this ComponentFactory factory, string name, MobListBoxModel value, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object's properties into attribute name and
            // value pairs.
            return ListBox(factory, name, value, (IDictionary<string, object>)new RouteValueDictionary(htmlAttributes));
        }
        /// <summary>
        /// Creates a ListBox and optionally initializes the object.
        /// </summary>      
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param>
        /// <returns>ListBoxBuilder </returns>
        public static ListBoxBuilder ListBox(this ComponentFactory factory, string name)
        {
            // Null attributes are passed on as is; the builder receives no attribute dictionary.
            var builder = new ListBoxBuilder(name, null, factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Creates a ListBox and optionally initializes the object.
        /// </summary>   
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param>
        /// <param name="htmlAttributes">The Html Attributes for the control.</param>
        /// <returns>ListBoxBuilder </returns>
        public static ListBoxBuilder ListBox(this ComponentFactory factory, string name, object htmlAttributes)
        {
            var builder = new ListBoxBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }
        /// <summary>
        /// Creates a ListBox and optionally initializes the object. 
        /// </summary>       
        /// <param name="factory">The MVC component factory</param>
        /// <param name="name">The ListBox name.</param> 
        /// <param name="htmlAttributes">The Html Attributes for the control.</param>     
        /// <returns>ListBoxBuilder </returns>
        public static ListBoxBuilder ListBox(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            var builder = new ListBoxBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }        
        #endregion
      
        #region ListBox HTML Action

        /// <summary>
        /// Creates a ActionResult that can be returned from the Action to return the Html collection of the ListBox items.
        /// </summary>      
        /// <returns> ActionResult </returns>
        public static ActionResult ListBoxHtmlAction<T>(this IEnumerable datasource, Action<DataBindingFactory<ListBoxItem>> data) where T : class
        {
            // Data configures the items as a DataBindingFactory; nothing is run until MVC executes
            // the result.
            return new ListBoxHTMLActionResult<T>() { DataSource = datasource ,Data = data };
        }

        public static ActionResult IOSListBoxHTMLAction(this ListBoxParams args)
        {
            // ItemsCollection must be a JSON array of ListBoxItem; malformed JSON makes ReadObject
            // throw.
            DataContractJsonSerializer des = new DataContractJsonSerializer(typeof(List<ListBoxItem>));
            byte[] by = System.Text.Encoding.UTF8.GetBytes(args.ItemsCollection);

            MemoryStream ms = new MemoryStream(by);
            List<ListBoxItem> des1 = (List<ListBoxItem>)des.ReadObject(ms);
            return new IOSListBoxHTMLActionResult ()
            {
                 ListBoxCollection = des1
            };
        }
        #endregion

        #region ListBox Json Action


        /// <summary>
        /// Creates a ActionResult that can be returned from the Action to return the JSONResult containing the total items.
        /// </summary>       
        /// <returns> ActionResult </returns>
        public static ActionResult ListBoxJsonAction<T>(this IEnumerable datasource) where T : class
        {
            return new ListBoxJsonActionResult<T>() { DataSource = datasource };
        }
        /// <summary>
        /// Creates a ActionResult that can be returned from the Action to return the JSONResult containing the total items.
        /// </summary>       
        /// <returns> ActionResult </returns>
        public static ActionResult ListBoxJsonAction<T>(this IEnumerable datasource, ListBoxParams param) where T : class
        {
            // CollectionCount is a one-based page number. Size 10 and page 3 skip 20 items and
            // take 10. Page 0 gives a negative skip, which LINQ treats as zero.
            List<T> dataSource = (from data in datasource.Cast<T>().AsQueryable()
                                           select data).Skip((param.CollectionCount - 1) * param.CollectionSize).Take(param.CollectionSize).ToList();
            return new ListBoxJsonActionResult <T>() { DataSource = dataSource };
        }

        #endregion

        #region ListBox Web Service Action
        /// <summary>
        /// Creates a object that can be returned from the Action to return the containing the Datasource and the count of Datasource items.
        /// </summary>       
        /// <returns> ListBoxWebService </returns>
        public static ListBoxWebService ListBoxWebServiceAction<T>(this IEnumerable dataSource) where T : class
        {
            ListBoxWebService webserviceModel = new ListBoxWebService();
            ListBoxAction<T> actionResult = new ListBoxAction<T>(dataSource);
            actionResult.ExecuteWebServiceAction(null);
            webserviceModel.Data = dataSource;
            // Total is the count of the whole source, so the client can tell how many pages exist.
            webserviceModel.Total = dataSource.Cast<T>().AsQueryable().Count();
            return webserviceModel;

        }
        /// <summary>
        /// returns filtered data based on the request.
        /// </summary>       
        /// <returns> ListBoxWebService </returns>
        public static ListBoxWebService ListBoxWebServiceAction<T>(this IEnumerable dataSource, ListBoxParams param) where T : class
        {
            // Same one-based paging as the JSON action: page 2 of size 25 returns items 26 to 50.
            List<T> eachPageDatasource = (from data in dataSource.Cast<T>().AsQueryable()
                                  select data).Skip((param.CollectionCount - 1) * param.CollectionSize).Take(param.CollectionSize).ToList();
            ListBoxWebService webserviceModel = new ListBoxWebService();
            ListBoxAction<T> actionResult = new ListBoxAction<T>(eachPageDatasource);
            actionResult.ExecuteWebServiceAction(null);
            webserviceModel.Data = eachPageDatasource;
            // Total counts the full source, not only the current page, so the client can tell
            // how many pages exist.
            webserviceModel.Total = dataSource.Cast<T>().AsQueryable().Count();
            return webserviceModel;

        }
        #endregion
    }
}
