#region NameSpace

using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc.Html;
using System.Web.Routing;

#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Client-side handler settings; each value is a script string stored as given, and a null
    /// value means no handler was set.
    /// </summary>
    public class ToolbarEvents
    {
        /// <summary>
        /// Client side event called in touch.
        /// </summary>
        private string _clientSideOnTouch;

        public string ClientSideOnTouch{
            get { return _clientSideOnTouch; }
            set { _clientSideOnTouch = value; }
        }

        /// <summary>
        /// Client side event called in touch start.
        /// </summary>
        private string _clientSideOnTouchStart;

        public string ClientSideOnTouchStart
        {
            get { return _clientSideOnTouchStart; }
            set { _clientSideOnTouchStart = value; }
        }

        /// <summary>
        /// Client side event called in touch end.
        /// </summary>
        private string _clientSideOnTouchEnd;

        public string ClientSideOnTouchEnd {
            get { return _clientSideOnTouchEnd; }
            set { _clientSideOnTouchEnd = value; }
        }

        /// <summary>
        /// Client side event called in create.
        /// </summary>
        private string _clientSideOnCreate;

        public string ClientSideOnCreate {
            get { return _clientSideOnCreate; }
            set { _clientSideOnCreate = value; }
        }

        /// <summary>
        /// Client side event called in drag event.
        /// </summary>
        private string _clientSideOnDrag;

        public string ClientSideOnDrag
        {
            get { return _clientSideOnDrag; }
            set { _clientSideOnDrag = value; }
        }

        /// <summary>
        /// Client side event called on itemtap.
        /// </summary>
        private string _clientSideOnItemTap;

        public string ClientSideOnItemTap
        {
            get { return _clientSideOnItemTap; }
            set { _clientSideOnItemTap = value; }
        }

        /// <summary>
        /// Client side event called on drag start.
        /// </summary>
        private string _clientSideOnDragStart;

        public string ClientSideOnDragStart
        {
            get { return _clientSideOnDragStart; }
            set { _clientSideOnDragStart = value; }
        }

        /// <summary>
        /// Client side event called while drag stop.
        /// </summary>
        private string _clientSideOnDragStop;

        public string ClientSideOnDragStop
        {
            get { return _clientSideOnDragStop; }
            set { _clientSideOnDragStop = value; }
        }
    }

    /// <summary>
    /// Writes into the ToolbarEvents instance passed in rather than a copy, so later changes to
    /// that instance are seen by this builder and the reverse.
    /// </summary>
    public class ToolbarEventsBuilder
    {
        private ToolbarEvents events;
        private HtmlHelper htmlHelper;

        public ToolbarEventsBuilder(ToolbarEvents clientEvents,HtmlHelper htmlHelper)
        {
            events = clientEvents;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Specifies the client side event called while clicking on the item.
        /// </summary>
        /// <param name="onClick">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnTouch(string onClick)
        {
            // Calling any of these setters again replaces the earlier handler; handlers are never
            // combined.
            events.ClientSideOnTouch = onClick;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called while clicking on the item.
        /// </summary>
        /// <param name="onMouseDown">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnTouchStart(string onMouseDown)
        {
            events.ClientSideOnTouchStart = onMouseDown;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called while releasing the mouse button of the item.
        /// </summary>
        /// <param name="onMouseUp">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnTouchEnd(string onMouseUp)
        {
            events.ClientSideOnTouchEnd = onMouseUp;
            return this;
        }

        /// <summary>
        /// Specifies the client side event while creating the item.
        /// </summary>
        /// <param name="onCreate">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnCreate(string onCreate)
        {
            events.ClientSideOnCreate = onCreate;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called while trying item to move.
        /// </summary>
        /// <param name="onDrag">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnDrag(string onDrag)
        {
            events.ClientSideOnDrag = onDrag;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called while tapping on the item.
        /// </summary>
        /// <param name="onItemTap">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnItemTap(string onItemTap)
        {
            events.ClientSideOnItemTap = onItemTap;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called at starting of the drag while performing dragging on the item.
        /// </summary>
        /// <param name="onDragStart">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnDragStart(string onDragStart)
        {
            events.ClientSideOnDragStart = onDragStart;
            return this;
        }

        /// <summary>
        /// Specifies the client side event called at stopping of the drag while performing dragging on the item.
        /// </summary>
        /// <param name="onDragStop">Specifies the client side event.</param>
        /// <returns></returns>
        public virtual ToolbarEventsBuilder ClientSideOnDragStop(string onDragStop)
        {
            events.ClientSideOnDragStop = onDragStop;
            return this;
        }
    }


    public static class ToolbarExtension
    {
        /// <summary>
        /// The model is read from ViewData with a cast, so a missing key yields null and the null
        /// check below throws, while a value of another type throws InvalidCastException here.
        /// </summary>
        public static MvcHtmlString Toolbar(this ComponentFactory factory, string name, string viewdatakey)
        {
            var model = (MobToolbarModel)factory.htmlHelper.ViewData[viewdatakey];
            return Toolbar(factory, name, model, (IDictionary<string, object>)null);
        }
        public static MvcHtmlString Toolbar(this ComponentFactory factory, string name, MobToolbarModel model)
        {
            return Toolbar(factory, name, model, (IDictionary<string, object>)null);
        }

        public static MvcHtmlString Toolbar(this ComponentFactory factory, string name, MobToolbarModel model, IDictionary<string, object> htmlAttributes)
        {
            // Both the ViewData and direct-model overloads end here, so a null model always
            // surfaces as this exception.
            if (model == null)
                throw new Exception("Model not created");
            var toolbar = new MobToolbar(name, model, htmlAttributes, factory.htmlHelper);
            // Partial-page requests also get the script manager output, since the page's own
            // script block is not sent again with partial markup; full requests only get the
            // toolbar markup.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(toolbar.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(toolbar.Render());
        }
        /// <summary>
        /// Anonymous objects are turned into a dictionary of their property names and values before
        /// rendering.
        /// </summary>
        public static MvcHtmlString Toolbar(this ComponentFactory factory, string name, MobToolbarModel model, object htmlAttributes)
        {
            return Toolbar(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// The extension method that renders the  Toolbar control.
        /// </summary>
        /// <param name="name">Name of the Toolbar.</param>
        /// <returns></returns>
        public static ToolbarBuilder Toolbar(this ComponentFactory factory, string name)
        {
            // No attributes are passed for this overload; settings are chained on the returned
            // builder.
            var builder = new ToolbarBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// The extension method that renders the  Toolbar control..
        /// </summary>
        /// <param name="name">Name of the Toolbar.</param>
        /// <param name="htmlAttributes">Specifies the html attributes for the Toolbar.</param>
        /// <returns></returns>
        public static ToolbarBuilder Toolbar(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            var builder = new ToolbarBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// The extension method that renders the  Toolbar control.
        /// </summary>
        /// <param name="name">Name of the Toolbar.</param>
        /// <param name="htmlAttributes">Specifies the html attributes for the Toolbar.</param>
        /// <returns></returns>
        public static ToolbarBuilder Toolbar(this ComponentFactory factory, string name, object htmlAttributes)
        {
            // Anonymous-object attributes are converted the same way as in the direct-model
            // overload above.
            var builder = new ToolbarBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }        
    }    
}
