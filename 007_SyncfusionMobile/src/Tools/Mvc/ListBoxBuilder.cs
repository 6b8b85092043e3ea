using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent builder: each setter writes straight into Model and returns this, so calls can be
    /// chained in any order, and a later call for the same setting replaces the earlier one.
    /// </summary>
    public class ListBoxBuilder
    {
        private HtmlHelper htmlHelper
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the HTML attributes.
        /// </summary>
        /// <value>
        /// The HTML attributes.
        /// </value>
        private IDictionary<string, object> htmlAttributes
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        private string Id
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public MobListBoxModel Model
        {
            get;
            set;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxBuilder"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="htmlAttributes"></param>
        /// <param name="htmlHelper"></param>
        public ListBoxBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name serves as the element id and as the ViewData key used to find a model set
            // up in the controller.
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // ViewData.Eval looks the name up in ViewData and then in the view model's properties,
            // so a model stored under the same name is picked up and the builder calls change it.
            var model = htmlHelper.ViewData.Eval(name);
            // A missing value or one of another type is ignored and a fresh default model is used,
            // without any error.
            if (model != null && model is MobListBoxModel) Model = model as MobListBoxModel;
            else Model = new MobListBoxModel();
        }
        /// <summary>
        /// Styles the specified _style.
        /// </summary>
        /// <param name="_style">The _style.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder ListStyle(ListStyle _style)
        {
            Model.ListStyle = _style;
            return this;
        }
        /// <summary>
        /// Sets the list item style.
        /// </summary>
        /// <param name="_style">The _style.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder ListItemStyle(ListItemStyle _style)
        {
            Model.ListItemStyle = _style;
            return this;
        }
        /// <summary>
        /// Enables the filtering.
        /// </summary>
        /// <param name="_enable">if set to <c>true</c> [_enable].</param>
        /// <returns></returns>
        public virtual ListBoxBuilder EnableFiltering(bool _enable)
        {
            Model.EnableFiltering = _enable;
            return this;
        }
        /// <summary>
        /// Enables the sorting.
        /// </summary>
        /// <param name="_enable">if set to <c>true</c> [_enable].</param>
        /// <returns></returns>
        public virtual ListBoxBuilder EnableSorting(bool _enable)
        {
            Model.EnableSorting = _enable;
            return this;
        }
        /// <summary>
        /// Modes the specified _mode.
        /// </summary>
        /// <param name="_mode">The _mode.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder ActionMode(ActionMode _mode)
        {
            Model.ActionMode = _mode;
            return this;
        }
        /// <summary>
        /// Animations the specified _trans.
        /// </summary>
        /// <param name="_trans">The _trans.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder Animation(Transition _trans)
        {
            Model.Animation = _trans;
            return this;
        }
        /// <summary>
        /// Sets the web service URL. To be used to bind a different action other than the current action
        /// </summary>
        /// <param name="_url">The _url.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder WebServiceUrl(string _url)
        {
            Model.WebServiceUrl = _url;
            return this;
        }
        /// <summary>
        /// Sets the count to be retreived per request
        /// </summary>
        /// <param name="_count"></param>
        /// <returns></returns>
        public virtual ListBoxBuilder CollectionCount(int _count)
        {
            Model.CollectionCount = _count;
            return this;
        }
        /// <summary>
        /// Sets the total count of the collection
        /// </summary>
        /// <param name="_size"></param>
        /// <returns></returns>
        public virtual ListBoxBuilder CollectionSize(int _size)
        {
            Model.CollectionSize = _size;
            return this;
        }
        /// <summary>
		/// Specifies the client side event called after the list box is rendered completely in browser.
		/// </summary>
		/// <param name="onLoadhandler">Specify the JavaScript function to be invoked when list is being loaded</param>
		/// <returns>The <see cref="ListBoxBuilder"/>.</returns>
		public virtual ListBoxBuilder OnListLoad(string onLoadhandler)
        {
            Model.OnListLoad = onLoadhandler;
            return this;
        }
        /// <summary>
		/// Specifies the client side event called after the list item selected.
		/// </summary>
		/// <param name="onItemSelecthandler">Specify the JavaScript function to be invoked when user selects a item in the list</param>
		/// <returns>The <see cref="ListBoxBuilder"/>.</returns>
		public virtual ListBoxBuilder OnItemSelect(string onItemSelecthandler)
        {
            Model.OnItemSelect = onItemSelecthandler;
            return this;
        }
        /// <summary>
		/// Specifies the client side event called after the list item hold.
		/// </summary>
		/// <param name="onItemHoldhandler">Specify the JavaScript function to be invoked when user does hold action</param>
		/// <returns>The <see cref="ListBoxBuilder"/>.</returns>
		public virtual ListBoxBuilder OnItemTapHold(string onItemHoldhandler)
        {
            Model.OnItemTapHold = onItemHoldhandler;
            return this;
        }
        /// <summary>
        /// Specifies the client side event called on item unselect.
        /// </summary>
        /// <param name="onItemUnSelhandler">Specify the JavaScript function to be invoked when user unselects the selected item in the list</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public virtual ListBoxBuilder OnItemUnSelect(string onItemUnSelhandler)
        {
            Model.OnItemUnSelect = onItemUnSelhandler;
            return this;
        }
         /// <summary>
        /// Specifies the client side event called whenever back navigated to previous page.
        /// </summary>
        /// <param name="onBackClickhandler">Specify the JavaScript function to be invoked when user got back navigated to previous page</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public virtual ListBoxBuilder OnBackClick(string onBackClickhandler)
        {
            Model.OnBackClick = onBackClickhandler;
            return this;
        }
        /// <summary>
		/// DataBind the list control with the required data source from server
		/// </summary>
		/// <param name="dataSource">Specify about the data source.</param>
		/// <param name="itemDataBound">Specify the command for binding the data into required list items.</param>
		/// <returns>The <see cref="ListBoxBuilder"/>.</returns>
		public virtual ListBoxBuilder BindDataSource(IEnumerable dataSource, Action<DataBindingFactory<ListBoxItem>> itemDataBound)
        {
            var Container = new DataItemContainer<ListBoxItem>();
            Model.DataSource = dataSource;
            // In any mode but Server the data source is only stored, the container stays empty and
            // the existing items are replaced by its item list.
            if (Model.ActionMode == Tools.Mvc.ActionMode.Server)
                  Tools.Mvc.Mapper.BindTo(Container, dataSource, itemDataBound, this.Model);

            // The cast assumes the container keeps its items in a List<ListBoxItem>; any other
            // IList type would throw InvalidCastException here.
            Model.ItemsCollection = (List<ListBoxItem>)Container.Items;
            return this;
        }
        /// <summary>
        /// Specifiies which default color scheme to use to render the UI element of the Mobile Controls 
        /// </summary>
        /// <param name="autoFormat">Specifies the color scheme.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        /// <summary>
        ///  Specifies whether the list item can have a state to check/uncheck or not.
        /// </summary>
        /// <param name="value">If set to true the list item has a state to check/uncheck for the items otherwise default.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder Selectable(bool value)
        {
            Model.Selectable = value;
            return this;
        }
        /// <summary>
        /// Customs the CSS that you apply own style to the control.
        /// </summary>
        /// <param name="customCss">The custom CSS.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }
        /// <summary>
        /// Allows to configure the ListBox for iOS device alone.
        /// </summary>
        /// <param name="iosBuilder">The builder.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder IOS(Action<IOSListBoxBuilder> iosBuilder)
        {
            // The platform builder writes to this same Model, so options set inside the delegate
            // apply to the control being built.
            var builder = new IOSListBoxBuilder(Model, htmlHelper);
            iosBuilder(builder);
            return this;
        }
        /// <summary>
        /// A Default title for the List Control
        /// </summary>
        /// <param name="title">Specify the title</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public virtual ListBoxBuilder Title(string title)
        {
            Model.Title = title;
            return this;
        }
        /// <summary>
        /// To enable/disable select this.
        /// Whether to display the user selected list items or not in case of enable user select.
        /// </summary>
        /// <param name="userselect">If set to true the selected items will not be removed otherwise default true.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public virtual ListBoxBuilder UserSelect(bool userselect)
        {
            Model.UserSelect = userselect;
            return this;
        }

        #region
        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName)
        {
            // Every overload funnels into the five-argument one, passing null for whatever it
            // lacks; UrlHelper then falls back to the current request's controller and protocol.
            return RequestMapper(actionName, (string)null, new RouteValueDictionary(), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="routeValues">The route values.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, object routeValues)
        {
            return RequestMapper(actionName, (string)null, new RouteValueDictionary(routeValues), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="routeValues">The route values.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, RouteValueDictionary routeValues)
        {
            // The route values are copied into a new dictionary, so later changes to the caller's
            // dictionary do not alter the URL.
            return RequestMapper(actionName, (string)null, new RouteValueDictionary((IDictionary<string, object>)routeValues), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, string controllerName)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <param name="routeValues">The route values.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, string controllerName, object routeValues)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(routeValues), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <param name="routeValues">The route values.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary((IDictionary<string, object>)routeValues), (string)null, (string)null);
        }

        /// <summary>
        /// Maps the action method to the web service request, rather than manually setting the Query property.
        /// </summary>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <param name="routeValues">The route values.</param>
        /// <param name="protocol">The protocol.</param>
        /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, string controllerName, object routeValues, string protocol)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(routeValues), protocol, (string)null);
        } 


       /// <summary>
       /// Maps the action method to the web service request, rather than manually setting the Query property.
       /// </summary>
       /// <param name="actionName">Name of the action.</param>
       /// <param name="controllerName">Name of the controller.</param>
       /// <param name="routeValues">The route values.</param>
       /// <param name="protocol">The protocol.</param>
       /// <param name="hostName">Name of the host.</param>
       /// <returns>The <see cref="ListBoxBuilder"/>.</returns>
        public ListBoxBuilder RequestMapper(string actionName, string controllerName, RouteValueDictionary routeValues, string protocol, string hostName)
        {
            UrlHelper urlHelper = new UrlHelper(this.htmlHelper.ViewContext.RequestContext, this.htmlHelper.RouteCollection);
            // The URL is worked out now from the current request and routes; if no route matches,
            // Action returns null and RequestMapper is set to null.
            Model.RequestMapper = urlHelper.Action(actionName, controllerName, (RouteValueDictionary)routeValues, protocol, hostName);
            return this;
        }
        #endregion
        /// <summary>
        /// Allows to configure the ListBox for android device alone.
        /// </summary>
        /// <param name="androidBuilder">The builder.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder Android(Action<AndroidListBoxBuilder> androidBuilder)
        {
            var builder = new AndroidListBoxBuilder(Model, htmlHelper);
            androidBuilder(builder);
            return this;
        }
        /// <summary>
        /// Allows to configure the ListBox for windows device alone.
        /// </summary>
        /// <param name="WindowsBuilder">The builder.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder Windows(Action<WindowsListBoxBuilder> WindowsBuilder)
        {
            var builder = new WindowsListBoxBuilder(Model, htmlHelper);
            WindowsBuilder(builder);
            return this;
        }

        /// <summary>
        /// Allows to add list item to collection, where the ListItemText will be disaplyed in UI.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder Items(Action<ListBoxItemAdder> items)
        {
            // Calling Items again throws away earlier items, including ones filled by
            // BindDataSource, because the list is replaced before any are added.
            Model.ItemsCollection = new List<ListBoxItem>();
            ListBoxItemAdder set = new ListBoxItemAdder(Model.ItemsCollection, this.htmlHelper, this.Model);
            items(set);
            return this;
        }
        /// <summary>
        /// Sets the render mode for the control, to support both MVC and MVVM.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        public virtual ListBoxBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
        /// <summary>
        /// The control is written straight to the view's writer and nothing is returned, so this
        /// must run while the view is rendering.
        /// </summary>
        public void Render()
        {
            var listBox = new MobListBox(this.Id, this.Model, this.htmlAttributes, htmlHelper);
            // An AJAX response is a fragment with no page layout to emit scripts, so the script
            // manager output is written right after the control here; normal page requests leave
            // the scripts to the page.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    listBox.Render(htmlTextWriter);
                    htmlTextWriter.Write(htmlHelper.MobSyncfusion().ScriptManager());
                }
            }
            else
            {
                using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    listBox.Render(htmlTextWriter);
                }
            }
        }
        public override string ToString()
        {
            // Lets a view write the builder inline: rendering happens as a side effect and the
            // null return adds no further text.
            Render();
            return null;
        }
    }
}
