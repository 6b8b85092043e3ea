/*
 * Collects link text, action, controller, optional protocol, host, fragment, route values and HTML
 * attributes, plus display options, and turns them into an action link rendered straight into the
 * current view. Fluent setters write display options onto one lazily created model and return the
 * builder for chaining. The IOS and Android callbacks get sub-builders that write into that same
 * model. Render hands everything to MobActionLink and writes its markup to the view context's
 * writer, so every setting must be made before Render or ToString is called.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class ActionLinkBuilder
    {
        private MobActionLinkModel actionModel;

        private string linkText;

        private string actionName;


        private string protocol;

        private string fragment;

        private string controllerName;

        private string hostName;


        private RouteValueDictionary routeValue;

        private IDictionary<string, object> htmlAttributes;

        private HtmlHelper htmlHelper;

        #region Properties
        /// <summary>
        /// Created on first read, so setters and sub-builders never see null. Assigning null clears
        /// it, and the next read builds a fresh default model.
        /// </summary>
        public MobActionLinkModel Model
        {
            get
            {
                if (actionModel == null)
                    actionModel = new MobActionLinkModel();
                return actionModel;

            }
            set
            {
                if (actionModel == value)
                    return;
                actionModel = value;

            }
        }
        #endregion

        #region Constructor

        public ActionLinkBuilder(HtmlHelper htmlHelper, string linkText, string actionName, string controllerName, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            this.htmlHelper = htmlHelper;
            this.linkText = linkText;
            this.actionName = actionName;
            this.controllerName = controllerName;
            this.routeValue = routeValues;
            this.htmlAttributes = htmlAttributes;

        }

        public ActionLinkBuilder(HtmlHelper htmlHelper, string linkText, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            this.htmlHelper = htmlHelper;
            this.linkText = linkText;
            this.controllerName = controllerName;
            this.actionName = actionName;
            this.protocol = protocol;
            this.hostName = hostName;
            this.fragment = fragment;
            this.routeValue = routeValues;
            this.htmlAttributes = htmlAttributes;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Each option method stores one value on Model and returns this, so calls chain and the
        /// last value set wins.
        /// </summary>
        public virtual ActionLinkBuilder Inline(bool inline)
        {
            Model.Inline = inline;
            return this;
        }

        public virtual ActionLinkBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        public virtual ActionLinkBuilder OnTouchStart(string handler)
        {
            Model.OnTouchStart = handler;
            return this;
        }

        public virtual ActionLinkBuilder OnTouchEnd(string handler)
        {
            Model.OnTouchEnd = handler;
            return this;
        }

        public virtual ActionLinkBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// The callback runs at once against a sub-builder wrapping the same Model, so its settings
        /// are already in place when this returns.
        /// </summary>
        public virtual ActionLinkBuilder IOS(Action<IOSActionLinkBuilder> iosBuilder)
        {
            IOSActionLinkBuilder builder = new IOSActionLinkBuilder(Model);
            iosBuilder(builder);
            return this;
        }

        public virtual ActionLinkBuilder Android(Action<AndroidActionLinkBuilder> androidBuilder)
        {
            AndroidActionLinkBuilder builder = new AndroidActionLinkBuilder(Model);
            androidBuilder(builder);
            return this;
        }

        public void Render()
        {
            MobActionLink actionlink;
            // The longer constructor is used when any of host, fragment or protocol is set or
            // route values exist. MobActionLink.link still needs all three plus route values to
            // emit them, so a protocol of "https" with route values alone is not written.
            if (!string.IsNullOrEmpty(hostName) || !string.IsNullOrEmpty(fragment) || !string.IsNullOrEmpty(protocol) || routeValue != null)
                actionlink = new MobActionLink(htmlHelper, Model, linkText, actionName, controllerName, protocol, hostName, fragment, routeValue, htmlAttributes);
            else
                actionlink = new MobActionLink(htmlHelper, Model, linkText, actionName, controllerName, routeValue, htmlAttributes);
            // Markup goes to the view's output writer rather than being returned.
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(htmlHelper.ViewContext.Writer))
            {
                actionlink.Render(textWriter);
            }
        }

        public override string ToString()
        {
            // Rendering is a side effect. Returning null means the expression itself adds no text
            // to the page.
            Render();
            return null;
        }

        #endregion
    }
}
