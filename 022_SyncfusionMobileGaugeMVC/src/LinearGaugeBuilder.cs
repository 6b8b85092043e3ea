using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using System.Drawing;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;
using System.Web;
using Syncfusion.Mobile.Gauge.MVC;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Fluent builder: each setter writes straight into one LinearGaugeModel and returns this same
    /// builder, and nothing is emitted until Render or ToString runs.
    /// </summary>
    public class LinearGaugeBuilder
    {
        #region Helpers
        
        private LinearGaugeModel Model
        {
            get;
            set;
        }
        private IDictionary<string, object> HtmlAttributes
        {
            get;
            set;
        }
        private HtmlHelper HtmlHelper
        {
            get;
            set;
        }
        private string Id
        {
            get;
            set;
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The name is both the element id and the ViewData key used to find a model.
        /// </summary>
        public LinearGaugeBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.HtmlHelper = htmlHelper;
            this.HtmlAttributes = htmlAttributes;
            object obj;
            // Eval returns null when nothing is stored under the name, which falls to the new
            // model below.
            obj = htmlHelper.ViewData.Eval(name);
            // A value of any other type under the same key is ignored instead of throwing.
            if (!(obj is LinearGaugeModel))
                this.Model = new LinearGaugeModel();
            else
                this.Model = obj as LinearGaugeModel;

        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the height for the gauge
        /// </summary>
        /// <param name="height">height as type unit</param>
        /// <returns></returns>
        public virtual LinearGaugeBuilder Height(Unit height)
        {
            this.Model.Height = height;
            return this;
        }

        /// <summary>
        /// Sets the width for the gauge
        /// </summary>
        /// <param name="width">width as Type unit</param>
        /// <returns></returns>
        public virtual LinearGaugeBuilder Width(Unit width)
        {
            this.Model.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the frame shape for the gauge.
        /// </summary>
        public virtual LinearGaugeBuilder FrameType(FrameType frame)
        {
            this.Model.FrameType = frame;
            return this;
        }
        /// <summary>
        /// Sets skins for gauges
        /// </summary>
        /// <param name="skin">skin as enum</param>
        /// <returns></returns>
        public virtual LinearGaugeBuilder Skins(MobSkins skin)
        {
            this.Model.Skin = skin;
            return this;
        }

        /// <summary>
        /// Gets and sets frame inner gradient.
        /// </summary>
        /// <!-- @category Main Model Builder method -->
        /// <returns>Returns the Linear builder.</returns>
        public virtual LinearGaugeBuilder FrameInnerGradient(Brush frameInnerGradient)
        {
            this.Model.FrameInnerGradient = frameInnerGradient;
            return this;
        }

        /// <summary>
        /// Sets the gradient for the outer frame.
        /// </summary>
        public virtual LinearGaugeBuilder FrameOuterGradient(Brush frameOuterGradient)
       { 
            this.Model.FrameOuterGradient = frameOuterGradient;
            return this;
        }
        /// <summary>
        /// Gets and sets orientation.
        /// </summary>
        /// <!-- @category Main Model Builder method -->
        /// <returns>Returns the Linear builder.</returns>
        public virtual LinearGaugeBuilder Orientation(GaugeOrientation orientation)
        {
            this.Model.Orientation = orientation;
            return this;
        }

        /// <summary>
        /// Gets and sets frame outer color.
        /// </summary>
        public virtual LinearGaugeBuilder FrameOuterColor(System.Drawing.Color frameOuterColor)
        {
            this.Model.FrameOuterColor = frameOuterColor;
            return this;
        }
        /// <summary>
        /// Gets and sets frame inner color.
        /// </summary>
        public virtual LinearGaugeBuilder FrameInnerColor(System.Drawing.Color frameInnerColor)
        {
            this.Model.FrameInnerColor = frameInnerColor;
            return this;
        }
        /// <summary>
        /// Gets and sets frame outer width.
        /// </summary>
        /// <!-- @category Main Model Builder method -->
        /// <returns>Returns the Linear builder.</returns>
        public virtual LinearGaugeBuilder FrameOuterWidth(double frameOuterWidth)
        {
            this.Model.FrameOuterWidth = frameOuterWidth;
            return this;
        }

        /// <summary>
        /// Gets and sets frame inner width.
        /// </summary>
        /// <!-- @category Main Model Builder method -->
        /// <returns>Returns the Linear builder.</returns>
        public virtual LinearGaugeBuilder FrameInnerWidth(double frameInnerWidth)
        {
            this.Model.FrameInnerWidth = frameInnerWidth;
            return this;
        }
        /// <summary>
        /// Sets the brush for the frame interior.
        /// </summary>
        public virtual LinearGaugeBuilder FrameInterior(Brush frameInterior)
        {

            this.Model.FrameInterior = frameInterior;

            return this;
        }
        /// <summary>
        /// The colour setters below pass values through to the model without validation.
        /// </summary>
        public virtual LinearGaugeBuilder LabelColor(System.Drawing.Color labelColor)
        {
            this.Model.LabelColor = labelColor;
            return this;
        }
        public virtual LinearGaugeBuilder TickColor(System.Drawing.Color tickColor)
        {
            this.Model.TickColor = tickColor;
            return this;
        }
        public virtual LinearGaugeBuilder ScaleColor(System.Drawing.Color scaleColor)
        {
            this.Model.ScaleColor = scaleColor;
            return this;
        }
        public virtual LinearGaugeBuilder ScaleFillColor(System.Drawing.Color scaleFillColor)
        {
            this.Model.ScaleFillColor = scaleFillColor;
            return this;
        }

        /// <summary>
        /// Sets the background image Url for frame</summary>
        /// <returns></returns>
        public virtual LinearGaugeBuilder FrameBackgroundImageUrl(string url)
        {
            this.Model.FrameBackgroundImageUrl = url;
            return this;
        }

        /// <summary>
        /// Gets a value indicating whether the LinearGuage will respond to all touch interaction/events.
        /// </summary>
        public virtual LinearGaugeBuilder ReadOnly(bool value)
        {
            this.Model.ReadOnly = value;
            return this;
        }

        /// <summary>
        /// Returns scale linear gauge widget for rendering.
        /// </summary>
        public virtual LinearGaugeBuilder Scales(Action<IRootLinearScaleBuilder> scale)
        {
            // Scale builders write into this same model, so scales added in the callback become
            // part of the rendered gauge.
            var scaleBuilder = new LinearGaugeScaleBuilder(Model);

            // The callback runs immediately, so it must finish adding its scales before Render is
            // called.
            scale.Invoke(scaleBuilder);

            return this;
        }

        #region Client Side Events 

        /// <summary>
        /// Returns client side events linear gauge widget for rendering.
        /// </summary>
        public virtual LinearGaugeBuilder ClientSideEvents(Action<LinearClientSideEventsBuilder> events)
        {
            // The events builder writes handler strings straight into the shared model.
            LinearClientSideEventsBuilder clientSideEvents = new LinearClientSideEventsBuilder(Model);
            events.Invoke(clientSideEvents);
            return this;
        }

        #endregion

        /// <summary>
        /// Renders the html for input element.
        /// </summary>
        /// <returns>Returns null; the html is written to the view output.</returns>
        public override string ToString()
        {
            // Rendering writes to the view output as a side effect, so using the builder in a
            // Razor expression emits the gauge; returning null keeps anything from being written a
            // second time.
            Render();
            return null;
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Renders the html for input element.
        /// </summary>
        public void Render()
        {
            string content = string.Empty;
            // The model is read at this point, so setters called after Render have no effect on
            // this output.
            LinearGauge linear = new LinearGauge(Id, Model, HtmlAttributes, HtmlHelper);
            if (HtmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                content = linear.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(HtmlHelper.MobSyncfusion());
            }
            else
            {
                content = linear.RenderControl();
            }
            // A non-breaking space is written before the markup.
            StringHelper.WriteTo(HtmlHelper, "&nbsp;" + content);
        }

        #endregion       
    }
}
