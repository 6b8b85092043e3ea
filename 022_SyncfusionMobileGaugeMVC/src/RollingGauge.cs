/*
 * Turns a RollingGaugeModel into markup and a client-side setup for a rolling gauge. The
 * constructor stores the control id, model, HTML attributes and helper. RenderControl first calls
 * RegisterResources, which copies the model's set values into a script descriptor for the
 * "mRollingGauge" client widget and registers it with the page's static resource manager. It then
 * returns an empty div carrying the same id, so the widget and the element share that id.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Gauge.MVC
{
    public class RollingGauge
    {
        #region Private Fields

        /// <summary>
        /// Used only in RegisterResources, to find the static resource manager that collects this
        /// control's script descriptor.
        /// </summary>
        protected HtmlHelper htmlHelper;
        /// <summary>
        /// Copied onto the rendered div unchanged, before the id is applied.
        /// </summary>
        protected IDictionary<string, object> htmlAttributes;
        private string id;
        private RollingGaugeModel model;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Create an instance of <see cref="RollingGauge" /> class.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="model"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="htmlHelper"></param>
        public RollingGauge(string name, RollingGaugeModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The id keys both the div and the registered descriptor, so a null or empty name is
            // rejected with an exception before anything else is stored.
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new System.ArgumentNullException("Control Id cannot be null or empty");
            // The model is not checked here; a null model only fails later, when RegisterResources
            // reads its members.
            this.Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the ID value.
        /// </summary>
        public string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets or sets the Model
        /// </summary>
        public RollingGaugeModel Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }

        #endregion

        #region Public Methods


        /// <summary>
        /// Builds the client rolling gauge control.
        /// </summary>
        /// <returns>returns the client side script.</returns>
        public string RenderControl()
        {
            // The descriptor is registered before the div markup is built and returned, so no tag
            // leaves this method without its client setup.
            RegisterResources();
            Syncfusion.Mobile.Shared.MVC.Html.HtmlTag tag = new Syncfusion.Mobile.Shared.MVC.Html.HtmlTag("div").Attributes(this.htmlAttributes).Id(this.ID);
            return tag.ToString();
        }

        #endregion Public Methods

        #region Protected Methods
        /// <summary>
        /// Register resources for rolling gauge to be used.
        /// </summary>
        protected void RegisterResources()
        {
            // Gets the resource manager tied to this helper, which the finished descriptor is
            // handed to at the end of this method.
            Syncfusion.Mobile.Shared.MVC.MvcStaticResourceManager resourceManager = Syncfusion.Mobile.Shared.MVC.MvcStaticResourceManager.GetStaticResourceManager(htmlHelper);

            // The first argument names the client widget, and the second is the id of the element
            // it attaches to.
            Syncfusion.Mobile.Shared.MVC.MvcJQueryScriptDescriptor scriptDesc = new Syncfusion.Mobile.Shared.MVC.MvcJQueryScriptDescriptor("mRollingGauge", this.ID);
            scriptDesc.AddProperty("clientId", this.ID);

            // Segments is read without a null check; the model's constructor sets an empty
            // collection, and an empty collection is simply left out.
            if (this.Model.Segments.Count > 0)
                scriptDesc.AddProperty("segments", this.Model.Segments);
            // NaN marks a numeric option as unset. Model defaults such as radius 5 or maxValue 100
            // are not NaN, so they are still sent.
            if (!double.IsNaN(this.Model.Radius))
                scriptDesc.AddProperty("radius", this.Model.Radius);
            if (!double.IsNaN(this.Model.MinValue))
                scriptDesc.AddProperty("minValue", this.Model.MinValue);
            if (!double.IsNaN(this.Model.MaxValue))
                scriptDesc.AddProperty("maxValue", this.Model.MaxValue);
            if (!double.IsNaN(this.Model.SegmentBorderWidth))
                scriptDesc.AddProperty("segmentBorderWidth", this.Model.SegmentBorderWidth);
            if (!double.IsNaN(this.Model.SegmentSpacing))
                scriptDesc.AddProperty("segmentSpacing", this.Model.SegmentSpacing);
            if (!string.IsNullOrEmpty(this.Model.Unit))
                scriptDesc.AddProperty("unit", this.Model.Unit);
            // Value is always sent, even when it is the model's default empty string.
            scriptDesc.AddProperty("value", this.Model.Value);
            // Enum options are sent as their names and only when they differ from the model
            // defaults (End and Clockwise). For example, UnitPosition.Start is sent as "Start",
            // while End is left out.
            if (this.Model.UnitPosition != UnitPosition.End)
                scriptDesc.AddProperty("unitPosition", this.Model.UnitPosition.ToString());
            if (this.Model.Direction != Direction.Clockwise)
                scriptDesc.AddProperty("direction", this.Model.Direction.ToString());
            if (this.Model.SegmentCount > 0)
                scriptDesc.AddProperty("segmentCount", this.Model.SegmentCount);
            // Width and height are checked through their text form, so a Unit whose text is empty
            // is left out.
            if (!string.IsNullOrEmpty(this.Model.Width.ToString()))
                scriptDesc.AddProperty("width", this.Model.Width.ToString());
            if (!string.IsNullOrEmpty(this.Model.Height.ToString()))
                scriptDesc.AddProperty("height", this.Model.Height.ToString());

            // Brush options send only their ColorInfo, and only when a brush is set, for example
            // by applying a skin.
            if (this.Model.FrameGradientBorder != null)
                scriptDesc.AddProperty("frameGradientBorder", this.Model.FrameGradientBorder.ColorInfo);
            if (!double.IsNaN(this.Model.FrameBorderWidth))
                scriptDesc.AddProperty("frameBorderWidth", this.Model.FrameBorderWidth);
            if (this.Model.FrameGradientBackground != null)
                scriptDesc.AddProperty("frameGradientBackground", this.Model.FrameGradientBackground.ColorInfo);
            // An unset System.Drawing.Color reports IsEmpty, so colors that were never assigned
            // are not sent.
            if (!this.Model.FrameBackgroundColor.IsEmpty)
                scriptDesc.AddProperty("frameBackgroundColor", this.Model.FrameBackgroundColor);
            if (!this.Model.FrameBorderColor.IsEmpty)
                scriptDesc.AddProperty("frameBorderColor", this.Model.FrameBorderColor);
            if (this.Model.IsNumeric)
                scriptDesc.AddProperty("isNumeric", this.Model.IsNumeric);
            if (this.Model.IsAutomaticSegmentCountEnabled)
                scriptDesc.AddProperty("isAutomaticSegmentCountEnabled", this.Model.IsAutomaticSegmentCountEnabled);
            if (this.Model.ForegroundFrame != null)
            scriptDesc.AddProperty("foregroundFrame", this.Model.ForegroundFrame.ColorInfo);
            if (this.Model.SegmentBorderGradient != null)
            scriptDesc.AddProperty("segmentBorderGradient", this.Model.SegmentBorderGradient.ColorInfo);
            if (!this.Model.SegmentBackground.IsEmpty)
                scriptDesc.AddProperty("segmentBackground", this.Model.SegmentBackground);
            if (!this.Model.SegmentBorderColor.IsEmpty)
                scriptDesc.AddProperty("segmentBorderColor", this.Model.SegmentBorderColor);
            if (!this.Model.TextColor.IsEmpty)
                scriptDesc.AddProperty("textColor", this.Model.TextColor);
            if (this.Model.Font != null)
                scriptDesc.AddProperty("font", this.Model.Font);
            if (!this.Model.SegmentColor.IsEmpty)
                scriptDesc.AddProperty("segmentColor", this.Model.SegmentColor);         
            // Handler names go through AddScriptProperty rather than AddProperty, so they stay
            // separate from plain values; null or empty names are skipped.
            if (!string.IsNullOrEmpty(this.Model.ClientSideOnLoad))
                scriptDesc.AddScriptProperty("clientSideOnLoad", this.Model.ClientSideOnLoad);
            if (!string.IsNullOrEmpty(this.Model.ClientSideOnDrawingSegment))
                scriptDesc.AddScriptProperty("clientSideOnDrawingSegment", this.Model.ClientSideOnDrawingSegment);
            if (!string.IsNullOrEmpty(this.Model.ClientSideOnDrawingText))
                scriptDesc.AddScriptProperty("clientSideOnDrawingText", this.Model.ClientSideOnDrawingText);
            if (!string.IsNullOrEmpty(this.Model.OnDrawOuterFrame))
                scriptDesc.AddScriptProperty("onDrawOuterFrame", this.Model.OnDrawOuterFrame);
            if (!string.IsNullOrEmpty(this.Model.OnRenderComplete))
                scriptDesc.AddScriptProperty("onRenderComplete", this.Model.OnRenderComplete);
            if (!string.IsNullOrEmpty(this.Model.ClientSideOnInit))
                scriptDesc.AddScriptProperty("clientSideOnInit", this.Model.ClientSideOnInit);
            if (!string.IsNullOrEmpty(this.Model.OnDrawForegroundFrame))
                scriptDesc.AddScriptProperty("onDrawForegroundFrame", this.Model.OnDrawForegroundFrame);
            // Always sent, including the int default of 0.
            scriptDesc.AddProperty("animationDelay", this.Model.AnimationDelay);

            // The descriptor is stored under the control id, the same id the div carries.
            resourceManager.AddScriptDescriptor(this.ID, scriptDesc);
        }
        #endregion
    }
}
