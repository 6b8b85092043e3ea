using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using System.Web.UI;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugeBuilder is used to handle the functionalities of CircularGauge methods through MVC extension
    /// </summary>
    public class CircularGaugeBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeBuilder"/> class
        /// </summary>
        /// <param name="name">Entity that represent the name of the control of type <see cref="string"/></param>
        /// <param name="htmlAttributes">Entity that represent the HTML attributes of type <see cref = "IDictionary{string, object}" />.</param>
        /// <param name="htmlHelper">Entity that represent the control injected  in the page of type <see cref = "HtmlHelper" />.</param>
        public CircularGaugeBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name doubles as the rendered element id and as the ViewData key probed for a
            // ready-made model, so a controller can pre-populate the gauge by storing a
            // CircularGaugeModel under the same name.
            Id = name;
            HtmlHelper = htmlHelper;
            HtmlAttributes = htmlAttributes;
            // ViewData.Eval also resolves dotted expressions and model properties, so any value
            // reachable by this name is picked up, not only a top-level ViewData entry.
            var gaugeObject = htmlHelper.ViewData.Eval(name);
            // A value of any other type under this name is ignored and a fresh model is used, so
            // every builder call below always has a non-null model to write into.
            if (gaugeObject != null && gaugeObject is CircularGaugeModel)
                this.Model = gaugeObject as CircularGaugeModel;
            else
                Model = new CircularGaugeModel();
        }

        #endregion

        #region Private Fields

        private CircularGaugeModel m_Model;
        private IDictionary<string, object> m_Htmlattributes;
        private HtmlHelper m_Htmlhelper;
        private string m_Name;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge model
        /// </summary>
        private CircularGaugeModel Model
        {
            get
            {
                return m_Model;
            }
            set
            {
                m_Model = value;
            }
        }

        /// <summary>
        /// Gets or sets the HTML attributes
        /// </summary>
        private IDictionary<string, object> HtmlAttributes
        {
            get
            {
                return m_Htmlattributes;
            }
            set
            {
                m_Htmlattributes = value;
            }
        }

        /// <summary>
        /// Gets or sets the HtmlHelper
        /// </summary>
        private HtmlHelper HtmlHelper
        {
            get
            {
                return m_Htmlhelper;
            }
            set
            {
                m_Htmlhelper = value;
            }
        }

        /// <summary>
        /// Gets or sets the unique id
        /// </summary>
        private string Id
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets the height
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder Height(Unit height)
        {
            // Every fluent setter writes straight into the shared model and returns the same
            // builder, so calls can be chained in any order; a later call to the same setter
            // overwrites the earlier value.
            Model.Height = height;
            return this;
        }   

        /// <summary>
        /// Specifies whether to draw glass frame or not
        /// </summary>
        /// <param name="glassframe"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder DrawGlassFrame(bool glassframe)
        {
            Model.DrawGlassFrame = glassframe;
            return this;
        }

        /// <summary>
        /// Gets or sets the width
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Gets or sets the type of the frame 
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameType(GaugeFrameType frame)
        {
            Model.FrameType = frame;
            return this;
        }

        /// <summary>
        /// Gets or sets the radius
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder Radius(double radius)
        {
            Model.Radius = radius;
            return this;
        }
       
        /// <summary>
        /// Gets or sets a value that indicates whether the gauge is view only mode
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder ReadOnly(bool value)
        {
            Model.ReadOnly = value;
            return this;
        }

        /// <summary>
        /// Sets the skin
        /// </summary>
        /// <param name="skin">In this parameter,we can set the preferred skin for the circular gauge values are 'Flatdark,Flatlight,Metrodark,Metrolight,Darkblue,Lightblue'</param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder Skins(MobSkins skin)
        {
            Model.Skin = skin;
            return this;
        }

        /// <summary>
        /// Gets or sets the outer frame color
        /// </summary>
        /// <param name="frameOuterColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameOuterColor(Color frameOuterColor)
        {
            Model.FrameOuterColor = frameOuterColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the inner frame color
        /// </summary>
        /// <param name="frameInnerColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameInnerColor(Color frameInnerColor)
        {
            Model.FrameInnerColor = frameInnerColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the outer frame width
        /// </summary>
        /// <param name="frameOuterWidth"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameOuterWidth(double frameOuterWidth)
        {
            Model.FrameOuterWidth = frameOuterWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the inner frame width
        /// </summary>
        /// <param name="frameInnerWidth"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameInnerWidth(double frameInnerWidth)
        {
            Model.FrameInnerWidth = frameInnerWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the inner frame interior color
        /// </summary>
        /// <param name="frameInterior"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameInterior(Brush frameInterior)
        {
            Model.FrameInterior = frameInterior;
            return this;
        }

        /// <summary>
        /// Gets or sets the label color
        /// </summary>
        /// <param name="labelColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder LabelColor(Color labelColor)
        {
            Model.LabelColor = labelColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the tick color
        /// </summary>
        /// <param name="tickColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder TickColor(Color tickColor)
        {
            Model.TickColor = tickColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the gauge border color
        /// </summary>
        /// <param name="scaleColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder ScaleBorderColor(Color scaleColor)
        {
            Model.ScaleBorderColor = scaleColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the outer frame bacground color
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameOuterGradient(Brush gradient)
        {
            Model.FrameOuterGradient = gradient;
            return this;
        }

        /// <summary>
        /// Gets or sets the inner frame bacground color
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameInnerGradient(Brush gradient)
        {
            Model.FrameInnerGradient = gradient;
            return this;
        }

        /// <summary>
        /// Gets or sets the gauge fill color
        /// </summary>
        /// <param name="scaleFillColor"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder ScaleFillColor(Color scaleFillColor)
        {
            Model.ScaleFillColor = scaleFillColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the frame background image url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder FrameBackgroundImageUrl(string url)
        {
            Model.FrameBackgroundImageUrl = url;
            return this;
        }

        /// <summary>
        /// Gets or sets the start angle for Half Circular Frame
        /// </summary>
        /// <param name="startAngle"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder HalfCircleFrameStartAngle(double startAngle)
        {
            // The half-circle frame angles are stored as given; nothing here checks them against
            // each other or against the frame type.
            Model.HalfCircleFrameStartAngle = startAngle;
            return this;
        }

        /// <summary>
        /// Gets or sets the end angle for Half Circular Frame
        /// </summary>
        /// <param name="endAngle"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder HalfCircleFrameEndAngle(double endAngle)
        {
            Model.HalfCircleFrameEndAngle = endAngle;
            return this;
        }

        /// <summary>
        /// Gets or sets whether radialGradient property is enabled
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder IsRadialGradient(bool value)
        {
            Model.IsRadialGradient = value;
            return this;
        }

        /// <summary>
        /// Gets or sets the scale
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder Scales(Action<IRootCircularGaugeScaleBuilder> scale)
        {
            // The scale builder starts with no current scale; the callback must call Add before
            // any scale setter, otherwise those setters dereference a null scale.
            var builder = new CircularGaugeScaleBuilder(Model);
            // Unlike Ticks, Pointers and Ranges on a scale, existing scales are not cleared, so
            // scales from a ViewData model or an earlier Scales call are kept and new ones
            // appended.
            scale(builder);
            return this;
        }

        /// <summary>
        /// Gets or sets the client side events builder instance
        /// </summary>
        /// <param name="events"></param>
        /// <returns></returns>
        public virtual CircularGaugeBuilder ClientSideEvents(Action<CircularClientSideEventsBuilder> events)
        {
            // Event handlers are stored as strings on the same model; each call replaces the
            // previous handler for that event.
            var builder = new CircularClientSideEventsBuilder(this.Model);
            events(builder);
            return this;
        }
      
         
        /// <summary>
        /// Renders the circular gauge object and returns null
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ToString writes the markup directly to the response and returns null, so a Razor
            // expression that prints the builder emits nothing extra itself.
            Render();
            return null;
        }

        /// <summary>
        /// Render the circular gauge object
        /// </summary>
        public void Render()
        {
            // Script resources are appended only for asynchronous requests, because such a partial
            // response does not pass through the full page that would normally include them.
            string requestContent = string.Empty;
            var gauge = new CircularGauge(Id, Model, HtmlAttributes, HtmlHelper);
            if (HtmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // The scripts follow the gauge element, so they run after the element with this id
                // already exists in the fragment.
                requestContent = gauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(HtmlHelper.MobSyncfusion());
            }
            else
                requestContent = gauge.RenderControl();
            // A non-breaking space is always written in front of the gauge markup, on both request
            // paths.
            HtmlHelper.WriteTo("&nbsp;" + requestContent);
        }
        #endregion
    }

    /// <summary>
    /// CircularClientSideEventsBuilder helps to get the clientside events of gauge control.
    /// </summary>
    public class CircularClientSideEventsBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularClientSideEventsBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularClientSideEventsBuilder(CircularGaugeModel model)
        {
            // Holds the same model instance as the gauge builder, so handler strings set here end
            // up in the rendered gauge.
            Model = model;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the gauge model
        /// </summary>
        internal CircularGaugeModel Model { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets clientSideOnDrawTicks
        /// </summary>
        /// <param name="clientSideOnDrawTicks"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawTicks(string clientSideOnDrawTicks)
        {
            Model.ClientSideOnDrawTicks = clientSideOnDrawTicks;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnTouchStart
        /// </summary>
        /// <param name="clientSideOnTouchStart"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnTouchStart(string clientSideOnTouchStart)
        {
            Model.ClientSideOnTouchStart = clientSideOnTouchStart;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnTouchMove
        /// </summary>
        /// <param name="clientSideOnTouchMove"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnTouchMove(string clientSideOnTouchMove)
        {
            Model.ClientSideOnTouchMove = clientSideOnTouchMove;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnTouchEnd
        /// </summary>
        /// <param name="clientSideOnTouchEnd"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnTouchEnd(string clientSideOnTouchEnd)
        {
            Model.ClientSideOnTouchEnd = clientSideOnTouchEnd;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnDrawRange
        /// </summary>
        /// <param name="clientSideOnDrawRange"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawRange(string clientSideOnDrawRange)
        {
            Model.ClientSideOnDrawRange = clientSideOnDrawRange;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnDrawCustomLabel
        /// </summary>
        /// <param name="clientSideOnDrawCustomLabel"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawCustomLabel(string clientSideOnDrawCustomLabel)
        {
            Model.ClientSideOnDrawCustomLabel = clientSideOnDrawCustomLabel;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnDrawIndicators
        /// </summary>
        /// <param name="clientSideOnDrawIndicators"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawIndicators(string clientSideOnDrawIndicators)
        {
            Model.ClientSideOnDrawIndicators = clientSideOnDrawIndicators;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnInit
        /// </summary>
        /// <param name="clientSideOnInit"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnInit(string clientSideOnInit)
        {
            Model.ClientSideOnInit = clientSideOnInit;
            return this;
        }

        /// <summary>
        /// Gets or sets onDrawingOuterFrame
        /// </summary>
        /// <param name="onDrawingOuterFrame"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder OnDrawingOuterFrame(string onDrawingOuterFrame)
        {
            Model.OnDrawOuterFrame= onDrawingOuterFrame;
            return this;
        }

        /// <summary>
        /// Gets or sets onDrawingInnerFrame
        /// </summary>
        /// <param name="onDrawingInnerFrame"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder OnDrawingInnerFrame(string onDrawingInnerFrame)
        {
            Model.OnDrawInnerFrame = onDrawingInnerFrame;
            return this;
        }

        /// <summary>
        /// Gets or sets onRenderComplete
        /// </summary>
        /// <param name="onRenderComplete"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder OnRenderComplete(string onRenderComplete)
        {
            Model.OnRenderComplete = onRenderComplete;
            return this;
        }


        /// <summary>
        /// Gets or sets onDrawingPointerCap
        /// </summary>
        /// <param name="onDrawingPointerCap"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder OnDrawingPointerCap(string onDrawingPointerCap)
        {
            Model.OnDrawPointerCap = onDrawingPointerCap;
            return this;
        }

        /// <summary>
        /// Gets or sets onDrawForegroundFrame
        /// </summary>
        /// <param name="onDrawForegroundFrame"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder OnDrawForegroundFrame(string onDrawForegroundFrame)
        {
            Model.OnDrawForegroundFrame = onDrawForegroundFrame;
            return this;
        }

        /// <summary>
        /// Gets or sets onLoad
        /// </summary>
        /// <param name="clientSideOnLoad"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnLoad(string clientSideOnLoad)
        {
            Model.ClientSideOnLoad = clientSideOnLoad;
            return this;
        }

        /// <summary>
        /// Gets or sets clientSideOnDrawLabel
        /// </summary>
        /// <param name="clientSideOnDrawLabel"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawLabels(string clientSideOnDrawLabel)
        {
            Model.ClientSideOnDrawLabels = clientSideOnDrawLabel;
            return this;
        }

        /// <summary>
        /// Gets or sets ClientSideOnDrawPointers
        /// </summary>
        /// <param name="clientSideOnDrawPointers"></param>
        /// <returns></returns>
        public CircularClientSideEventsBuilder ClientSideOnDrawPointers(string clientSideOnDrawPointers)
        {
            Model.ClientSideOnDrawPointers = clientSideOnDrawPointers;
            return this;
        }

        #endregion
    }
}
