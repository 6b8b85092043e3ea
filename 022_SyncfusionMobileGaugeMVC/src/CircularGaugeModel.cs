using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using Syncfusion.Mobile.Shared.MVC;
using System.Configuration;
using System.Web.UI.WebControls;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents the model of the circular gauge. This class holds the properties such as FrameType, Scales, Skin,
    /// frame colors and the client side event handlers.
    /// </summary>
    public  class CircularGaugeModel
    {
        private ScaleCollection m_scales = new ScaleCollection();
        private GaugeFrameType m_frameType = GaugeFrameType.FullCircle;
        /// <summary>
        /// The skin is read from the "SyncfusionMobTheme" app setting when the model is
        /// constructed; a missing setting gives MobSkins.Default. Enum.Parse accepts either a
        /// member name or a number, and an unknown name throws, so a bad setting makes constructing
        /// the model fail.
        /// </summary>
        private MobSkins m_skin = (ConfigurationManager.AppSettings.Get("SyncfusionMobTheme") == null) ? MobSkins.Default : (MobSkins)(Convert.ToInt32(Enum.Parse(typeof(MobSkins), ConfigurationManager.AppSettings.Get("SyncfusionMobTheme"))));
        /// <summary>
        /// Color.Empty marks every colour here as not set, which is distinct from any real colour,
        /// including transparent black.
        /// </summary>
        private System.Drawing.Color m_scaleBorderColor = System.Drawing.Color.Empty;
        private System.Drawing.Color m_cOuterFrameColor = System.Drawing.Color.Empty;
        private System.Drawing.Color m_cInnerFrameColor = System.Drawing.Color.Empty;
        private System.Drawing.Color m_cTickColor = System.Drawing.Color.Empty;
        private System.Drawing.Color m_cScaleFillColor = System.Drawing.Color.Empty;
        private System.Drawing.Color m_pointerInterior = System.Drawing.Color.Empty;
        /// <summary>
        /// Brush fields start as null, meaning no brush has been given.
        /// </summary>
        private Brush m_pointerCapInterior = null;
        private System.Drawing.Color m_pointerCapBorder = System.Drawing.Color.Empty;
        private Brush m_frameInterior = null;
        private System.Drawing.Color m_cLabelColor = System.Drawing.Color.Empty;
        /// <summary>
        /// Each client-side handler holds a script function name; an empty string means no handler.
        /// The handlers declared further down without an initializer start as null instead, so code
        /// reading them has to allow for both.
        /// </summary>
        private string m_clientSideOnDrawLabels = string.Empty;
        private string m_clientSideOnDrawTicks = string.Empty;
        private string m_clientSideOnDrawPointers = string.Empty;
        private string m_clientSideOnDrawRange = string.Empty;
        private string m_clientSideOnDrawCustomLabel = string.Empty;
        private string m_clientSideOnDrawIndicators = string.Empty;
        /// <summary>
        /// The frame widths, the radius and the half-circle angles all start at zero.
        /// </summary>
        private double m_frameOuterWidth = 0;
        private double m_frameInnerWidth = 0;
        private Brush m_outerGradient = null;
        private Brush m_innerGradient = null;
        private string m_clientSideOnLoad = string.Empty;
        private double m_radius = 0;
        private double m_halfCircleFrameStartAngle = 0;
        private double m_halfCircleFrameEndAngle = 0;
        private bool m_radialGradient = false;
        /// <summary>
        /// The gauge starts read only, so the user cannot change its value until this is set to
        /// false.
        /// </summary>
        private bool m_readOnly = true;
        /// <summary>
        /// These fields have no initializer, so brushes and strings start as null and the two sizes
        /// start as the default Unit.
        /// </summary>
        private Brush scaleInterior;
        private Brush rangeInterior;
        private string clientSideOnInit;
        private string onDrawOuterFrame;
        private string onRenderComplete;
        private string onDrawPointerCap;
        private string onDrawForegroundFrame;
        private string onDrawInnerFrame;
        private Unit width;
        private Unit height;

        /// <summary>
        /// Gets or sets the radius of the gauge.
        /// </summary>
        public double Radius
        {
            get { return m_radius; }
            set { this.m_radius = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the gauge is read only.
        /// When ReadOnly is true, the user cannot change the gauge value.
        /// </summary>        
        public bool ReadOnly
        {
            get { return m_readOnly; }
            set { m_readOnly = value; }
        }

        /// <summary>
        /// Gets or sets the client side on touch start event.
        /// </summary>
        [Bindable(true)]
        [Description("Gets or sets the client side on touch start event.")]
        [Browsable(true)]
        public string ClientSideOnTouchStart
        {
            get
            {
                return m_clientSideOnTouchStart;
            }
            set
            {
                m_clientSideOnTouchStart = value;
            }
        }

        /// <summary>
        /// The touch handler fields sit next to their properties but are initialized in the same
        /// way as the fields above.
        /// </summary>
        private string m_clientSideOnTouchStart = string.Empty;

        /// <summary>
        /// Gets or sets the client side on touch move event.
        /// </summary>
        [Bindable(true)]
        [Description("Gets or sets the client side on touch move event.")]
        [Browsable(true)]
        public string ClientSideOnTouchMove
        {
            get
            {
                return m_clientSideOnTouchMove;
            }
            set
            {
                m_clientSideOnTouchMove = value;
            }
        }

        private string m_clientSideOnTouchMove = string.Empty;

        /// <summary>
        /// Gets or sets the client side on touch end event.
        /// </summary>
        [Bindable(true)]
        [Description("Gets or sets the client side on touch end event.")]
        [Browsable(true)]
        public string ClientSideOnTouchEnd
        {
            get
            {
                return m_clientSideOnTouchEnd;
            }
            set
            {
                m_clientSideOnTouchEnd = value;
            }
        }

        private string m_clientSideOnTouchEnd = string.Empty;

        /// <summary>
        /// Gets or sets the FrameType.
        /// Specifies the shade of frame to be drawn.
        /// </summary>
        public GaugeFrameType FrameType
        {
            // The setter only assigns when the value differs; nothing else runs on a change, so
            // setting the same value twice has the same effect as setting it once.
            get { return this.m_frameType; }
            set
            {
                if (this.m_frameType != value)
                {
                    this.m_frameType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Scales.
        /// Represents a ScaleCollection object.
        /// </summary>
        public ScaleCollection Scales
        {
            get { return m_scales; }
            // Any collection can be assigned here, including null, and nothing checks it; readers
            // of Scales must allow for null after a set.
            set { this.m_scales = value; }
        }

        /// <summary>
        /// Gets or sets the Skin.
        /// Specifies the visual appearance of the controls.
        /// </summary>
        public MobSkins Skin
        {
            // Setting Skin replaces the value read from configuration for this instance only.
            get { return m_skin; }
            set { this.m_skin = value; }
        }

        
        /// <summary>
        /// Gets or sets the FrameOuterWidth.
        /// Specifies the width of the outer frame.
        /// </summary>
        public double FrameOuterWidth
        {
            get { return m_frameOuterWidth; }
            set { m_frameOuterWidth = value; }
        }

        /// <summary>
        /// Gets or sets the FrameInnerWidth.
        /// Specifies the width of the inner frame.
        /// </summary>
        public double FrameInnerWidth
        {
            get { return m_frameInnerWidth; }
            set { m_frameInnerWidth = value; }
        }

        /// <summary>
        /// Gets or sets the FrameOuterGradient.
        /// Specifies the brush of the frame stroke.
        /// </summary>
        public Brush FrameOuterGradient
        {
            get { return m_outerGradient; }
            set { m_outerGradient = value; }
        }

        /// <summary>
        /// Gets or sets the FrameInnerGradient.
        /// Specifies the brush of the inner frame stroke.
        /// </summary>
        public Brush FrameInnerGradient
        {
            get { return m_innerGradient; }
            set { m_innerGradient = value; }
        }

        /// <summary>
        /// Gets or sets the FrameOuterColor.
        /// Specifies the border of the outer frame.
        /// </summary>
        public virtual System.Drawing.Color FrameOuterColor
        {
            get { return m_cOuterFrameColor; }
            set { this.m_cOuterFrameColor = value; }
        }

        /// <summary>
        /// No initializer, so the image URL starts as null rather than empty.
        /// </summary>
        private string m_FrameBackgroundImageUrl;

        /// <summary>
        /// Gets or sets the background image URL of the frame.
        /// </summary>
        public string FrameBackgroundImageUrl
        {
            get { return this.m_FrameBackgroundImageUrl; }
            set { this.m_FrameBackgroundImageUrl = value; }
        }


        /// <summary>
        /// Gets or sets the FrameInnerColor.
        /// Specifies the border of the inner frame.
        /// </summary>
        public virtual System.Drawing.Color FrameInnerColor
        {
            get { return m_cInnerFrameColor; }
            set { this.m_cInnerFrameColor = value; }
        }

        /// <summary>
        /// Gets or sets the HalfCircleFrameStartAngle.
        /// Specifies the angle of start of half circle frame.
        /// </summary>
        [Browsable(true)]
        [Bindable(true)]
        [Description("Gets or sets the InnerFrameColor.")]
        public double HalfCircleFrameStartAngle
        {
            get { return m_halfCircleFrameStartAngle; }
            set { m_halfCircleFrameStartAngle = value; }
        }

        /// <summary>
        /// Gets or sets the HalfCircleFrameEndAngle.
        /// Specifies the end angle of half circle frame.
        /// </summary>
        public double HalfCircleFrameEndAngle
        {
            get { return m_halfCircleFrameEndAngle; }
            set { m_halfCircleFrameEndAngle = value; }
        }

        /// <summary>
        /// Gets or sets the FrameInterior.
        /// Specifies interior style of the frame.
        /// </summary>
        public Brush FrameInterior
        {
            get { return m_frameInterior; }
            set { this.m_frameInterior = value; }
        }

        /// <summary>
        /// The members from here to PointerCapInterior are internal, so only code in this assembly
        /// can set these theme colours and brushes.
        /// </summary>
        internal Brush ScaleInterior
        {
            get { return scaleInterior; }
            set { scaleInterior = value; }
        }

        internal System.Drawing.Color PointerInterior
        {
            get { return m_pointerInterior; }
            set { m_pointerInterior = value; }
        }
        internal Brush RangeInterior
        {
            get { return rangeInterior; }
            set { rangeInterior = value; }

        }
        internal System.Drawing.Color ScaleBorderColor
        {
            get { return m_scaleBorderColor; }
            set { m_scaleBorderColor = value; }
        }
        internal System.Drawing.Color PointerCapBorder
        {
            get { return m_pointerCapBorder; }
            set { m_pointerCapBorder = value; }
        }
        internal Brush PointerCapInterior
        {
            get { return m_pointerCapInterior; }
            set { m_pointerCapInterior = value; }
        }
        /// <summary>
        /// Gets or sets the ScaleFillColor.
        /// Specifies the background of the scale.
        /// </summary>
        [Editor(typeof(System.Drawing.Color), typeof(UITypeEditor))]
        [Browsable(true)]
        [Bindable(true)]
        [Description("Gets or sets the color of the scale fill.")]
        public System.Drawing.Color ScaleFillColor
        {
            get
            {
                return m_cScaleFillColor;
            }
            set
            {
                this.m_cScaleFillColor = value;

            }
        }
        /// <summary>
        /// Gets or sets the TickColor.
        /// Specifies the color of the tick line and the tick Text.
        /// </summary>
        public System.Drawing.Color TickColor
        {
            get { return m_cTickColor; }
            set { this.m_cTickColor = value; }
        }
        /// <summary>
        /// Gets or sets the LabelColor.
        /// Specifies the color of the scale text.
        /// </summary>
        public System.Drawing.Color LabelColor
        {
            get { return m_cLabelColor; }
            set { this.m_cLabelColor = value; }
        }       

        /// <summary>
        /// Gets or sets the ClientSideOnDrawTicks.
        /// Specifies custom drawing for scale tick marks.
        /// </summary>
        public string ClientSideOnDrawTicks
        {
            get { return m_clientSideOnDrawTicks; }
            set { m_clientSideOnDrawTicks = value; }
        }

        /// <summary>
        /// Gets or sets the ClientSideOnDrawRange.
        /// Specifies custom drawing for range.
        /// </summary>
        public string ClientSideOnDrawRange
        {
            get { return m_clientSideOnDrawRange; }
            set { m_clientSideOnDrawRange = value; }
        }
        
        /// <summary>
        /// Gets or sets the ClientSideOnDrawCustomLabel.
        /// Specifies custom drawing for custom label.
        /// </summary>
        public string ClientSideOnDrawCustomLabel
        {
            get { return m_clientSideOnDrawCustomLabel; }
            set { m_clientSideOnDrawCustomLabel = value; }
        }       

        /// <summary>
        /// Gets or sets the ClientSideOnDrawIndicators.
        /// Specifies custom drawing of indicators.
        /// </summary>
        public string ClientSideOnDrawIndicators
        {
            get { return m_clientSideOnDrawIndicators; }
            set { m_clientSideOnDrawIndicators = value; }
        }

        public string ClientSideOnInit
        {
            get { return this.clientSideOnInit; }
            set { this.clientSideOnInit = value; }
        }

        public string OnDrawOuterFrame
        {
            get { return this.onDrawOuterFrame; }
            set { this.onDrawOuterFrame = value; }
        }

        public string OnRenderComplete
        {
            get { return this.onRenderComplete; }
            set { this.onRenderComplete = value; }
        }
        public string OnDrawPointerCap
        {
			get { return this.onDrawPointerCap; }
            set { this.onDrawPointerCap = value; }

        }

        public string OnDrawForegroundFrame
        {
            get { return this.onDrawForegroundFrame; }
            set { this.onDrawForegroundFrame = value; }

        }

        public string OnDrawInnerFrame
        {
            get { return this.onDrawInnerFrame; }
            set { this.onDrawInnerFrame = value; }

        }

        /// <summary>
        /// Gets or sets the ClientSideOnLoad.
        /// Specifies the client side event when gauge is loaded.
        /// </summary>
        public string ClientSideOnLoad
        {
            get
            {
                return m_clientSideOnLoad;
            }
            set
            {
                m_clientSideOnLoad = value;
            }
        }

        /// <summary>
        /// Gets or sets the IsRadialGradient.
        /// Specifies gradient mode.
        /// </summary>
        public bool IsRadialGradient
        {
            get { return m_radialGradient; }
            set { m_radialGradient = value; }
        }


        /// <summary>
        /// Gets or sets the ClientSideOnDrawLabels.
        /// Specifies custom drawing of labels.
        /// </summary>
        public string ClientSideOnDrawLabels
        {
            get { return m_clientSideOnDrawLabels; }
            set { m_clientSideOnDrawLabels = value; }
        }

        /// <summary>
        /// Gets or sets the ClientSideOnDrawPointers.
        /// Specifies custom drawing for pointer.
        /// </summary>
        public string ClientSideOnDrawPointers
        {
            get { return m_clientSideOnDrawPointers; }
            set { m_clientSideOnDrawPointers = value; }
        }

        public Unit Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        /// <summary>
        /// Height starts as the default Unit, because the field has no initializer.
        /// </summary>
        public Unit Height
        {
            get
            {
                return this.height;
            }

            set
            {
                this.height = value;
            }
        }

        /// <summary>
        /// Gets or sets the DrawGlassFrame.
        /// Applies Glass like effect for radial gauge frame.
        /// </summary>
        public bool DrawGlassFrame
        {
            get { return m_drawglassframe; }
            set { m_drawglassframe = value; }
        }
       
        /// <summary>
        /// The glass effect is off by default.
        /// </summary>
        private bool m_drawglassframe = false;

        /// <summary>
        /// ApplyTheme is private and has an empty body, so calling it changes nothing.
        /// </summary>
        void ApplyTheme()
        {
        }

    }
}
