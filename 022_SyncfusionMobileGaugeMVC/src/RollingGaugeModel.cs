using System;
using System.Drawing;
using System.Web.UI.WebControls;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Server-side settings holder for the rolling gauge. The renderer reads it and sends its
    /// values to the client script, so each property here maps to one client setting.
    /// </summary>
    public class RollingGaugeModel
    {
        #region Fields

        /// <summary>
        /// Set to an empty collection in the constructor, but the renderer never reads it, so
        /// nothing added here reaches the client.
        /// </summary>
        private ScaleCollection m_scales;
        /// <summary>
        /// Defaults to RoundedRectangle in the constructor, and the renderer never reads it.
        /// </summary>
        private FrameType m_frameType;
        private System.Drawing.Color m_cOuterFrameColor;
        private System.Drawing.Color m_cInnerFrameColor;
        private Syncfusion.Mobile.Shared.MVC.MobSkins m_skin;
        private double m_frameBorderWidth;
        private string m_clientSideOnLoad;
        private string m_clientSideOnItemRendering;
        private string m_clientSideOnDrawingText;
        /// <summary>
        /// The defaults set in the constructor are never NaN, so the renderer's NaN checks on this
        /// and the other doubles always pass unless a caller assigns double.NaN.
        /// </summary>
        private double m_radius;
        private double m_minValue;
        private double m_maxValue;
        private double m_segmentBorderWidth;
        private double m_segmentSpacing;        
        private Unit height;
        private Unit width;        
        private string m_unit;
        private System.Drawing.Color m_segmentBackground;
        private System.Drawing.Color m_segmentBorderColor;
        private System.Drawing.Color m_textColor;
        /// <summary>
        /// Sent to the client on every render, even when empty, unlike most other settings.
        /// </summary>
        private string m_value;
        private Font m_font;
        /// <summary>
        /// Zero means the renderer leaves segmentCount out. Only positive counts are sent.
        /// </summary>
        private int m_segmentCount;
        private Direction m_direction;
        private UnitPosition m_unitPosition;
        private SegmentCollection m_segments;
        private string clientSideOnInit;
        private string onDrawOuterFrame;
        private string onRenderComplete;
        private string onDrawForegroundFrame;
        /// <summary>
        /// Filled only by ApplyTheme. The constructor assigns m_skin directly and does not go
        /// through Skin, so this stays Color.Empty until Skin is set again.
        /// </summary>
        private Color segmentColor;
        private bool isAutomaticSegmentCountEnabled;
        private bool isNumeric;
        private int animationDelay;
        private Brush frameGradientBorder;
        private Color frameBorderColor;
        private Brush frameGradientBackground;
        private Color frameBackgroundColor;
        private Brush foregroundFrame;
        private Brush segmentBorderGradient;

        #endregion

        #region Properties

        /// <summary>
        /// This property is used to set the segment collection for setting the ranges
        /// </summary>
        public SegmentCollection Segments
        {
            get { return m_segments; }
            set { m_segments= value; }
        }

        /// <summary>
        /// This property is used to set the radius value
        /// </summary>
        public double Radius
        {
            get { return m_radius; }
            set { m_radius = value; }
        }

        /// <summary>
        /// This property is used to set theheight value
        /// </summary>

        public System.Web.UI.WebControls.Unit Height            
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// This property is used to set the width value
        /// </summary>
        public System.Web.UI.WebControls.Unit Width
        {
            get { return width; }
            set { width = value; }
        }


        /// <summary>
        /// This property used to set the minimum value
        /// </summary>
        public double MinValue
        {
            get { return m_minValue; }
            set { m_minValue = value; }
        }

        /// <summary>
        /// This property used to set maximum value
        /// </summary>
        public double MaxValue
        {
            get { return m_maxValue; }
            set { m_maxValue = value; }
        }

        /// <summary>
        /// This property used to set the segment border color
        /// </summary>
        public System.Drawing.Color SegmentBorderColor
        {
            get { return m_segmentBorderColor; }
            set { m_segmentBorderColor = value; }
        }

        /// <summary>
        /// This property is used to set the text color
        /// </summary>
        public System.Drawing.Color TextColor
        {
            get { return m_textColor; }
            set { m_textColor = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked when the gauge is loaded
        /// </summary>
        public string ClientSideOnLoad
        {
            get { return m_clientSideOnLoad; }
            set { m_clientSideOnLoad = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked while drawing a segment
        /// </summary>
        public string ClientSideOnDrawingSegment
        {
            get { return m_clientSideOnItemRendering; }
            set { m_clientSideOnItemRendering = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked while drawing the text
        /// </summary>
        public string ClientSideOnDrawingText
        {
            get { return m_clientSideOnDrawingText; }
            set { m_clientSideOnDrawingText = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked when the gauge is initialized
        /// </summary>
        public string ClientSideOnInit
        {
            get { return clientSideOnInit; }
            set { clientSideOnInit = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked while drawing the outer frame
        /// </summary>
        public string OnDrawOuterFrame
        {
            get { return onDrawOuterFrame; }
            set { onDrawOuterFrame = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked when rendering is complete
        /// </summary>
        public string OnRenderComplete
        {
            get { return onRenderComplete; }
            set { onRenderComplete = value; }
        }

        /// <summary>
        /// This property is used to set the client side script handler
        /// invoked while drawing the foreground frame
        /// </summary>
        public string OnDrawForegroundFrame
        {
            get { return onDrawForegroundFrame; }
            set { onDrawForegroundFrame = value; }
        }

        /// <summary>
        /// This property is used to set the segment color
        /// </summary>
        internal System.Drawing.Color SegmentColor
        {
            get { return segmentColor; }
            set { segmentColor = value; }
        }

        /// <summary>
        /// This property is used to set the segment border width 
        /// for the rolling gauge
        /// </summary>
        [System.ComponentModel.Description("Gets or sets SegmentBorderWidth.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        public double SegmentBorderWidth
        {
            get { return m_segmentBorderWidth; }
            set { m_segmentBorderWidth = value; }
        }

        /// <summary>
        /// This property used to set the frame border width of the rolling gauge
        /// </summary>
        public double FrameBorderWidth
        {
            get { return m_frameBorderWidth; }
            set { m_frameBorderWidth = value; }
        }

        /// <summary>
        /// This property is used to set the spacing between the two segments
        /// </summary>
        public double SegmentSpacing
        {
            get { return m_segmentSpacing; }
            set { m_segmentSpacing = value; }
        }

        /// <summary>
        /// This property is used to set the animation delay for rolling gauge
        /// </summary>
        public int AnimationDelay
        {
            get { return animationDelay; }
            set { animationDelay = value; }
        }

        /// <summary>
        /// This property is used to set the Unit string displayed in the rolling gauge
        /// </summary>
        public string Unit
        {
            get { return m_unit; }
            set { m_unit = value; }
        }

        /// <summary>
        /// This property is used to set the color for the segment background
        /// </summary>
        public System.Drawing.Color SegmentBackground
        {
            get { return m_segmentBackground; }
            set { m_segmentBackground = value; }
        }

        /// <summary>
        /// This property is used to set the value to the rolling gauge
        /// </summary>
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// This property is used to set the font for the texts in the rolling gauge
        /// </summary>
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// This property is used to specify the number of segments in the rolling gauge
        /// </summary>
        public int SegmentCount
        {
            get { return m_segmentCount; }
            set { m_segmentCount = value; }
        }

        /// <summary>
        /// This property is used to specify the scale direction
        /// for clockwise and anticlockwise
        /// </summary>
        public Direction Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        /// <summary>
        /// This property used to set the position of the unit string
        /// </summary>
        public UnitPosition UnitPosition
        {
            get { return m_unitPosition; }
            set { m_unitPosition = value; }
        }

        /// <summary>
        /// This property is used to specify the whether the automatic
        /// segment count is enabled
        /// </summary>
        public bool IsAutomaticSegmentCountEnabled
        {
            get { return isAutomaticSegmentCountEnabled; }
            set { isAutomaticSegmentCountEnabled = value; }
        }

        /// <summary>
        /// This property is used to specify the Numeric is enabled
        /// or not.
        /// </summary>
        public bool IsNumeric
        {
            get { return isNumeric; }
            set { isNumeric = value; }
        }

        /// <summary>
        /// This property is used to set the AutoFormat property for the 
        /// rolling gauge
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Gets or sets the AutoFormat.")]
        public Syncfusion.Mobile.Shared.MVC.MobSkins Skin
        {

            // The getter only returns the stored skin and causes no side effects.
            get { return m_skin; }

            // Setting Skin always reapplies the theme. The theme overwrites FrameGradientBorder,
            // FrameGradientBackground, SegmentBackground and the internal brushes, so a caller who
            // sets Skin after those loses their values. Set Skin first, then the overrides.
            set { m_skin = value; ApplyTheme(); }

        }

        /// <summary>
        /// This property is used to set the frame gradient border
        /// for the rolling gauge
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets frame gradient border.")]
        [System.ComponentModel.Browsable(true)]
        public Brush FrameGradientBorder
        {
            get { return frameGradientBorder; }
            set { frameGradientBorder = value; }
        }

        /// <summary>
        /// This property is used to set the frame border color for
        /// the rolling gauge
        /// </summary>
        public Color FrameBorderColor
        {
            get { return frameBorderColor; }
            set { frameBorderColor = value; }
        }

        /// <summary>
        /// This property is used to set the frame gradient background
        /// for the rolling gauge
        /// </summary>
        public Brush FrameGradientBackground
        {
            get { return frameGradientBackground; }
            set { frameGradientBackground = value; }
        }

        /// <summary>
        /// This property is used to set the frame background color 
        /// for the rolling gauge
        /// </summary>
        public Color FrameBackgroundColor
        {
            get { return frameBackgroundColor; }
            set { frameBackgroundColor = value; }
        }

        /// <summary>
        /// This property is used to set the foreground frame brush
        /// for the rolling gauge.
        /// </summary>
        internal Brush ForegroundFrame
        {
            get { return foregroundFrame; }
            set { foregroundFrame = value; }
        }

        /// <summary>
        /// This property is used to set the segment border gradient
        /// for the rolling gauge
        /// </summary>
        internal Brush SegmentBorderGradient
        {
            get { return segmentBorderGradient; }
            set { segmentBorderGradient = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of <see cref="RollingGaugeModel"/> class.
        /// </summary>
        public RollingGaugeModel()
        {
            this.m_scales = new ScaleCollection();
            this.m_frameType = FrameType.RoundedRectangle;
            // When the SyncfusionMobTheme app setting is absent, the skin falls back to the value
            // cast from 4. When the setting is present, it must name a MobSkins member. Enum.Parse
            // throws on any other text, and this constructor then fails.
            this.m_skin = (Syncfusion.Mobile.Shared.MVC.MobSkins)(System.Configuration.ConfigurationManager.AppSettings.Get("SyncfusionMobTheme") == null ? 4 : Convert.ToInt32(Enum.Parse(typeof(Syncfusion.Mobile.Shared.MVC.MobSkins), System.Configuration.ConfigurationManager.AppSettings.Get("SyncfusionMobTheme"))));
            // The frame border width defaults to 8 and the segment border width and spacing
            // default to 2. These numbers are sent to the client unchanged.
            this.m_frameBorderWidth = 8;            
            this.m_clientSideOnLoad = string.Empty;
            this.m_clientSideOnItemRendering = string.Empty;
            this.m_clientSideOnDrawingText = string.Empty;
            this.m_radius = 5;
            this.m_minValue = 0;
            this.m_maxValue = 100;
            this.m_segmentBorderWidth = 2;
            this.m_segmentSpacing = 2;            
            this.m_unit = string.Empty;
            // Starts as an empty string rather than null, so a new model always sends a "value"
            // property.
            this.m_value = string.Empty;
            // The font is given in CSS-style pixel text ("40px"), not as a point size.
            this.m_font = new Font("Arial", "40px", System.Drawing.FontStyle.Regular);
            // Zero keeps segmentCount out of the client setup until a positive count is set.
            this.m_segmentCount = 0;
            // Clockwise and End are the defaults that the renderer leaves out of the client setup.
            // Changing either default here also changes what the renderer treats as "unset".
            this.m_direction = Direction.Clockwise;
            this.m_unitPosition = UnitPosition.End;
            this.m_segments = new SegmentCollection();
        }

        #endregion

        /// <summary>
        /// Sets theme for rolling gauge control.
        /// </summary>
        private void ApplyTheme()
        {
            // The theme tables are indexed by the skin's numeric value. Every table must have an
            // entry at that index, or an IndexOutOfRangeException is thrown.
            this.FrameGradientBorder = GaugeDefaults.rollingGaugeBorderFrame[(int)Skin];
            this.FrameGradientBackground = GaugeDefaults.rollingGaugeBackgroundFrame[(int)Skin];
            this.ForegroundFrame = GaugeDefaults.rollingGaugeGlassFrame[(int)Skin];
            // ColorTranslator.FromHtml parses an HTML colour string. A string it cannot parse
            // throws here.
            this.SegmentBackground = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.segmentBackground[(int)Skin]);
            this.SegmentBorderGradient = GaugeDefaults.segmentBorder[(int)Skin];
            this.SegmentColor = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.segmentColor[(int)Skin]);

        }
    }
}
