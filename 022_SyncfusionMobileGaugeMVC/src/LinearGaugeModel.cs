namespace Syncfusion.Mobile.Gauge.MVC
{
    using System.Drawing;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Represents the model of a linear gauge.
    /// </summary>
    public class LinearGaugeModel
    {
        /// <summary>
        /// Collection of linear scales.
        /// </summary>
        private LinearScaleCollection m_scales;

        /// <summary>
        /// Flag for setting a frame type.
        /// </summary>
        private FrameType m_frameType;

        /// <summary>
        /// Flag for setting skins.
        /// </summary>
        private Syncfusion.Mobile.Shared.MVC.MobSkins m_skin;

        /// <summary>
        /// Flag for setting read only property.
        /// </summary>
        private bool m_readonly;

        /// <summary>
        /// Initializes the color of the outer frame.
        /// </summary>
        private System.Drawing.Color m_cOuterFrameColor;

        /// <summary>
        /// Initializes the color of the inner frame.
        /// </summary>
        private System.Drawing.Color m_cInnerFrameColor;

        /// <summary>
        /// Set the orientation of the gauge.
        /// </summary>
        private GaugeOrientation m_orientation;

        /// <summary>
        /// Color of the scale.
        /// </summary>
        private System.Drawing.Color m_cScaleColor;

        /// <summary>
        /// Color of the ticks.
        /// </summary>
        private System.Drawing.Color m_cTickColor;

        /// <summary>
        /// Fill color of the scale.
        /// </summary>
        private System.Drawing.Color m_cScaleFillColor;

        /// <summary>
        /// Color of the labels.
        /// </summary>
        private System.Drawing.Color m_cLabelColor;

        /// <summary>
        /// Flag for setting outer frame border width.
        /// </summary>
        private double m_frameOuterWidth;

        /// <summary>
        /// Flag for setting inner frame border width.
        /// </summary>
        private double m_frameInnerWidth;

        /// <summary>
        /// Brushes for various items of Linear Gauge.
        /// </summary>
        private Brush m_glassFrame, m_pointerInterior, m_rangeInterior, m_scaleInterior, m_frameInterior, m_frameInnerGradient;

        /// <summary>
        /// Brush for the outer frame gradient.
        /// </summary>
        private Brush m_frameOuterGradient;

        /// <summary>
        /// Frame background image URL.
        /// </summary>
        private string m_frameBackgroundImageUrl;

        /// <summary>
        /// Height of the gauge.
        /// </summary>
        private System.Web.UI.WebControls.Unit m_height;

        /// <summary>
        /// Width of the gauge.
        /// </summary>
        private System.Web.UI.WebControls.Unit m_width;

        /// <summary>
        /// Client side init event.
        /// </summary>
        private string m_clientSideOnInit;

        /// <summary>
        /// Client event on draw outer frame.
        /// </summary>
        private string m_onDrawOuterFrame;

        /// <summary>
        /// Client event on draw inner frame.
        /// </summary>
        private string m_onDrawInnerFrame;

        /// <summary>
        /// Flag for client event render complete.
        /// </summary>
        private string m_onRenderComplete;

        /// <summary>
        /// Flag for client event on draw foreground frame.
        /// </summary>
        private string m_onDrawForegroundFrame;

        /// <summary>
        /// Client side draw labels event.
        /// </summary>
        private string m_clientSideOnDrawLabels;

        /// <summary>
        /// Client side draw ticks event.
        /// </summary>
        private string m_clientSideOnDrawTicks;

        /// <summary>
        /// Client side draw marker pointers event.
        /// </summary>
        private string m_clientSideOnDrawMarkerPointers;

        /// <summary>
        /// Client side draw bar pointers event.
        /// </summary>
        private string m_clientSideOnDrawBarPointers;

        /// <summary>
        /// Client side touch start event.
        /// </summary>
        private string m_clientSideOnTouchStart;

        /// <summary>
        /// Client side touch move event.
        /// </summary>
        private string m_clientSideOnTouchMove;

        /// <summary>
        /// Client side touch end event.
        /// </summary>
        private string m_clientSideOnTouchEnd;

        /// <summary>
        /// Client side draw range event.
        /// </summary>
        private string m_clientSideOnDrawRange;

        /// <summary>
        /// Client side draw custom label event.
        /// </summary>
        private string m_clientSideOnDrawCustomLabel;

        /// <summary>
        /// Client side draw indicators event.
        /// </summary>
        private string m_clientSideOnDrawIndicators;

        /// <summary>
        /// Client side load event.
        /// </summary>
        private string m_clientSideOnLoad;

        [System.ComponentModel.DefaultValue(Syncfusion.Mobile.Gauge.MVC.FrameType.Rectangle)]

        /// <summary>
        /// Frame Type Property.
        /// </summary>
        public FrameType FrameType
        {
            get
            {
                return this.m_frameType;
            }
            set
            {
                this.m_frameType = value;
            }
        }

        /// <summary>
        /// This attribute gives a Color default for a property of type MobSkins, so designers will
        /// not match it against the real value; the constructor's default is Sunset or the
        /// configured theme.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "DarkNight")]

        /// <summary>
        /// Skin Property.
        /// </summary>
        public Syncfusion.Mobile.Shared.MVC.MobSkins Skin
        {
            get
            {
                return this.m_skin;
            }

            set
            {
                this.m_skin = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        /// <summary>
        /// Gets or sets a value indicating whether it is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if read only; otherwise, <c>false</c>.
        /// </value>
        public bool ReadOnly
        {
            get
            {
                return this.m_readonly;
            }
            set
            {
                this.m_readonly = value;
            }
        }

        /// <summary>
        /// Design-time metadata only; the runtime default Transparent comes from the constructor.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the OuterFrameColor.")]
        [System.ComponentModel.Editor(typeof(System.Drawing.Color), typeof(System.Drawing.Color))]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Transparent")]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the color of the outer frame.
        /// </summary>
        /// <value>
        /// The color of the outer frame.
        /// </value>
        public virtual System.Drawing.Color FrameOuterColor
        {
            get
            {
                return this.m_cOuterFrameColor;
            }

            set
            {
                this.m_cOuterFrameColor = value;
            }
        }

        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Transparent")]

        /// <summary>
        /// Gets or sets the color of the inner frame.
        /// </summary>
        /// <value>
        /// The color of the inner frame.
        /// </value>
        public virtual System.Drawing.Color FrameInnerColor
        {
            get
            {
                return this.m_cInnerFrameColor;
            }

            set
            {
                this.m_cInnerFrameColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the radial gradient for outer frame.
        /// </summary>
        public Brush FrameOuterGradient
        {
            // The outer gradient is never given a default, so it stays null unless a caller sets
            // it.
            get => this.m_frameOuterGradient;
            set => this.m_frameOuterGradient = value;
        }

        /// <summary>
        /// Gets or sets the gradient colors in the inner frame.
        /// </summary>
        /// <value>
        /// The gradient colors in the inner frame.
        /// </value>
        public Brush FrameInnerGradient
        {
            get
            {
                return this.m_frameInnerGradient;
            }

            set
            {
                this.m_frameInnerGradient = value;
            }
        }

        /// <summary>
        /// Gets or sets the pointer interior.
        /// </summary>
        internal Brush PointerInterior
        {
            get
            {
                return this.m_pointerInterior;
            }

            set
            {
                this.m_pointerInterior = value;
            }
        }

        /// <summary>
        /// Gets or sets the glass frame.
        /// </summary>
        internal Brush GlassFrame
        {
            get
            {
                return this.m_glassFrame;
            }

            set
            {
                this.m_glassFrame = value;
            }
        }

        /// <summary>
        /// Gets or sets the scale interior.
        /// </summary>
        internal Brush ScaleInterior
        {
            get
            {
                return this.m_scaleInterior;
            }

            set
            {
                this.m_scaleInterior = value;
            }
        }

        /// <summary>
        /// Gets or sets the frame interior.
        /// </summary>
        public Brush FrameInterior
        {
            get
            {
                return this.m_frameInterior;
            }

            set
            {
                this.m_frameInterior = value;
            }
        }

        /// <summary>
        /// Gets or sets the range interior.
        /// </summary>
        internal Brush RangeInterior
        {
            get
            {
                return this.m_rangeInterior;
            }

            set
            {
                this.m_rangeInterior = value;
            }
        }

        [System.ComponentModel.Editor( typeof( System.Drawing.Color ), typeof(System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the color of the scale.")]

        /// <summary>
        /// Gets or sets the scale border color.
        /// </summary>
        /// <value>
        /// The color of the scale border.
        /// </value>
        public System.Drawing.Color ScaleColor
        {
            get
            {
                return this.m_cScaleColor;
            }
            set
            {
                this.m_cScaleColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the scale fill color.
        /// </summary>
        /// <value>
        /// The color of the scale fill.
        /// </value>
        public System.Drawing.Color ScaleFillColor
        {
            get
            {
                return this.m_cScaleFillColor;
            }

            set
            {
                this.m_cScaleFillColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the scale border color.
        /// </summary>
        /// <value>
        /// The color of the scale border.
        /// </value>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "#353535")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the color of the scale.")]
        [System.ComponentModel.Editor( typeof( System.Drawing.Color ), typeof(System.Drawing.Design.UITypeEditor ) )]
        internal System.Drawing.Color ScaleBorderColor
        {
            get
            {
                return this.m_cScaleColor;
            }

            set
            {
                this.m_cScaleColor = value;
            }
        }

        [System.ComponentModel.Description("Gets or sets the color of the tick.")]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Black")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Editor( typeof( System.Drawing.Color ), typeof(System.Drawing.Design.UITypeEditor ) )]

        /// <summary>
        /// Gets or sets the color of the tick.
        /// </summary>
        /// <value>
        /// The color of the tick.
        /// </value>
        public System.Drawing.Color TickColor
        {
            get
            {
                return this.m_cTickColor;
            }
            set
            {
                this.m_cTickColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the label.
        /// </summary>
        /// <value>
        /// The color of the label.
        /// </value>
        public System.Drawing.Color LabelColor
        {
            get
            {
                return this.m_cLabelColor;
            }
            set
            {
                this.m_cLabelColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public GaugeOrientation Orientation
        {
            get
            {
                return this.m_orientation;
            }

            set
            {
                this.m_orientation = value;
            }
        }

        /// <summary>
        /// Gets or sets the image to be used for frame background.
        /// </summary>
        public string FrameBackgroundImageUrl
        {
            get => this.m_frameBackgroundImageUrl;
            set => this.m_frameBackgroundImageUrl = value;
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public System.Web.UI.WebControls.Unit Height
        {
            get => this.m_height;
            set => this.m_height = value;
        }

        [System.ComponentModel.Description("Gets or sets the width of the Gauge.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public System.Web.UI.WebControls.Unit Width
        {
            get => this.m_width;
            set => this.m_width = value;
        }

        /// <summary>
        /// Gets or sets the width of the outer frame.
        /// </summary>
        /// <value>
        /// The width of the outer frame.
        /// </value>
        public double FrameOuterWidth
        {
            get
            {
                return this.m_frameOuterWidth;
            }

            set
            {
                this.m_frameOuterWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the inner frame.
        /// </summary>
        /// <value>
        /// The width of the inner frame.
        /// </value>
        public double FrameInnerWidth
        {
            get
            {
                return this.m_frameInnerWidth;
            }

            set
            {
                this.m_frameInnerWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the child element <see cref="LinearScaleCollection" />. It provides support for scale property element in control markup.
        /// </summary>
        public LinearScaleCollection Scales
        {
            get
            {
                return this.m_scales;
            }

            set
            {
                this.m_scales = value;
            }
        }

        /// <summary>
        /// Gets or sets the client side on draw labels.
        /// </summary>
        /// <value>The client side on draw labels.</value>
        public string ClientSideOnDrawLabels
        {
            get
            {
                return this.m_clientSideOnDrawLabels;
            }

            set
            {
                this.m_clientSideOnDrawLabels = value;
            }
        }

        [System.ComponentModel.Description("Gets or sets the client side on draw ticks.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]

        /// <summary>
        /// Gets or sets the client side on draw ticks.
        /// </summary>
        /// <value>The client side on draw ticks.</value>
        public string ClientSideOnDrawTicks
        {
            get
            {
                return this.m_clientSideOnDrawTicks;
            }

            set
            {
                this.m_clientSideOnDrawTicks = value;
            }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on draw Pointers.")]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the client side on draw marker Pointers.
        /// </summary>
        /// <value>The client side on draw Pointers.</value>
        public string ClientSideOnDrawMarkerPointers
        {
            get
            {
                return this.m_clientSideOnDrawMarkerPointers;
            }

            set
            {
                this.m_clientSideOnDrawMarkerPointers = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on draw Pointers.")]

        /// <summary>
        /// Gets or sets the client side on draw.
        /// </summary>
        /// <value>The client side on draw bar Pointers.</value>
        public string ClientSideOnDrawBarPointers
        {
            get
            {
                return this.m_clientSideOnDrawBarPointers;
            }

            set
            {
                this.m_clientSideOnDrawBarPointers = value;
            }
        }

        [System.ComponentModel.Description("Gets or sets the client side on touch start event.")]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the client side on touch start.
        /// </summary>
        /// <value>The client side on touch start.</value>
        public string ClientSideOnTouchStart
        {
            get
            {
                return this.m_clientSideOnTouchStart;
            }

            set
            {
                this.m_clientSideOnTouchStart = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on touch move event.")]

        /// <summary>
        /// Gets or sets the client side on touch move.
        /// </summary>
        /// <value>The client side on touch move.</value>
        public string ClientSideOnTouchMove
        {
            get
            {
                return this.m_clientSideOnTouchMove;
            }

            set
            {
                this.m_clientSideOnTouchMove = value;
            }
        }

        [System.ComponentModel.Description("Gets or sets the client side on touch end event.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]

        /// <summary>
        /// Gets or sets the Client Side On Touch End.
        /// </summary>
        /// <value>The client side on touch end.</value>
        public string ClientSideOnTouchEnd
        {
            get
            {
                return this.m_clientSideOnTouchEnd;
            }

            set
            {
                this.m_clientSideOnTouchEnd = value;
            }
        }

        [System.ComponentModel.Description("Gets or sets the client side on draw range.")]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the client side on draw range.
        /// </summary>
        /// <value>The client side on draw range.</value>
        public string ClientSideOnDrawRange
        {
            get
            {
                return this.m_clientSideOnDrawRange;
            }

            set
            {
                this.m_clientSideOnDrawRange = value;
            }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on draw custom label.")]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the client side on draw custom label.
        /// </summary>
        /// <value>The client side on draw custom label.</value>
        public string ClientSideOnDrawCustomLabel
        {
            get
            {
                return this.m_clientSideOnDrawCustomLabel;
            }

            set
            {
                this.m_clientSideOnDrawCustomLabel = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on draw indicators.")]

        /// <summary>
        /// Gets or sets the client side on draw indicators.
        /// </summary>
        /// <value>The client side on draw indicators.</value>
        public string ClientSideOnDrawIndicators
        {
            get
            {
                return this.m_clientSideOnDrawIndicators;
            }

            set
            {
                this.m_clientSideOnDrawIndicators = value;
            }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the client side on load.")]
        [System.ComponentModel.Browsable(true)]

        /// <summary>
        /// Gets or sets the client side on load.
        /// </summary>
        /// <value>The client side on load.</value>
        public string ClientSideOnLoad
        {
            get
            {
                return this.m_clientSideOnLoad;
            }

            set
            {
                this.m_clientSideOnLoad = value;
            }
        }

        /// <summary>
        /// Gets or sets the client side on init.
        /// </summary>
        /// <value>The client side on init.</value>
        public string ClientSideOnInit
        {
            get => this.m_clientSideOnInit;
            set => this.m_clientSideOnInit = value;
        }

        /// <summary>
        /// Gets or sets the on draw outer frame.
        /// </summary>
        public string OnDrawOuterFrame
        {
            get => this.m_onDrawOuterFrame;
            set => this.m_onDrawOuterFrame = value;
        }

        /// <summary>
        /// Gets or sets the on draw inner frame.
        /// </summary>
        public string OnDrawInnerFrame
        {
            get => this.m_onDrawInnerFrame;
            set => this.m_onDrawInnerFrame = value;
        }

        /// <summary>
        /// Gets or sets the on render complete handler.
        /// </summary>
        public string OnRenderComplete
        {
            get => this.m_onRenderComplete;
            set => this.m_onRenderComplete = value;
        }

        /// <summary>
        /// Gets or sets the on draw foreground frame.
        /// </summary>
        /// <value>On draw foreground frame.</value>
        public string OnDrawForegroundFrame
        {
            get => this.m_onDrawForegroundFrame;
            set => this.m_onDrawForegroundFrame = value;
        }

        /// <summary>
        /// Select Default or Customize Skin
        /// </summary>
        private void ApplyTheme()
        {
            // Every skin-dependent default is looked up by the skin's integer value, so each
            // GaugeDefaults table must have an entry for every MobSkins member or this throws
            // IndexOutOfRangeException.
            this.FrameInterior = GaugeDefaults.frameInterior;
            this.FrameInnerGradient = GaugeDefaults.frameInnerGradient[(int)this.Skin];
            this.RangeInterior = GaugeDefaults.rangeInterior;
            this.PointerInterior = GaugeDefaults.pointerInterior;
            // ScaleBorderColor writes the same field as ScaleColor, so the theme also replaces
            // ScaleColor.
            this.ScaleBorderColor = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.scaleColor[(int)this.Skin]);
            this.TickColor = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.tickColor[(int)this.Skin]);
            this.ScaleFillColor = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.scaleFillColor[(int)this.Skin]);
            this.ScaleInterior = GaugeDefaults.scaleInterior[(int)this.Skin];
            this.LabelColor = System.Drawing.ColorTranslator.FromHtml(GaugeDefaults.labelColor[(int)this.Skin]);
        } 

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeModel" /> class.
        /// </summary>
        public LinearGaugeModel()
        {
            // Scales starts as an empty collection, so callers can add to it without a null check
            // unless they replace it with null through the setter.
            this.m_scales = new LinearScaleCollection();
            this.m_frameType = FrameType.Rectangle;
            // The theme comes from the SyncfusionMobTheme app setting when present, otherwise
            // Sunset. The setting is parsed by MobSkins member name (or numeric text), so a value
            // that matches neither throws here, while constructing the model.
            this.m_skin = System.Configuration.ConfigurationManager.AppSettings["SyncfusionMobTheme"] == null ? Syncfusion.Mobile.Shared.MVC.MobSkins.Sunset : (Syncfusion.Mobile.Shared.MVC.MobSkins)System.Convert.ToInt32(System.Enum.Parse(typeof(Syncfusion.Mobile.Shared.MVC.MobSkins), System.Configuration.ConfigurationManager.AppSettings["SyncfusionMobTheme"]));
            // ReadOnly starts true, matching its DefaultValue attribute.
            this.m_readonly = true;
            this.m_cOuterFrameColor = System.Drawing.Color.Transparent;
            this.m_cInnerFrameColor = System.Drawing.Color.Transparent;
            // Orientation starts as Vertical and FrameType as Rectangle; the frame widths stay 0
            // and the brushes, sizes and image URL stay unset until assigned.
            this.m_orientation = GaugeOrientation.Vertical;
            // Event handler names start as empty strings rather than null. ClientSideOnInit,
            // OnDrawOuterFrame, OnDrawInnerFrame, OnRenderComplete and OnDrawForegroundFrame are
            // not set here and stay null.
            this.m_clientSideOnDrawLabels = string.Empty;
            this.m_clientSideOnDrawTicks = string.Empty;
            this.m_clientSideOnDrawMarkerPointers = string.Empty;
            this.m_clientSideOnDrawBarPointers = string.Empty;
            this.m_clientSideOnTouchStart = string.Empty;
            this.m_clientSideOnTouchMove = string.Empty;
            this.m_clientSideOnTouchEnd = string.Empty;
            this.m_clientSideOnDrawRange = string.Empty;
            this.m_clientSideOnDrawCustomLabel = string.Empty;
            this.m_clientSideOnDrawIndicators = string.Empty;
            this.m_clientSideOnLoad = string.Empty;
        }
    }
}
