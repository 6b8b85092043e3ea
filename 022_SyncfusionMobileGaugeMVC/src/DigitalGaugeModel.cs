using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Configuration;

using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// A class contains list of Scales. 
    /// </summary>
    public class DigitalGaugeModel
    {
        #region Properties
        private System.Drawing.Color m_cOuterFrameColor;
        private System.Drawing.Color m_cInnerFrameColor;
        private System.Drawing.Color m_segmentColor;
        private Brush m_frameInnerGradient;
        private Brush m_frameInterior;
        private Brush m_glassFrame;
        ScaleCollection m_scales;
        FrameType m_frameType;
        private MobSkins m_skin;
        double m_frameOuterWidth;
        double m_frameInnerWidth;
        System.Web.UI.WebControls.Unit m_width;
        System.Web.UI.WebControls.Unit m_height;
        Brush m_frameOuterGradient;
        /// <summary>
        /// Initializes a new instance of the digital gauge model.
        /// </summary>
        public DigitalGaugeModel()
        {
            // Starts with an empty scale collection, so a gauge with no scales added is valid to
            // build.
            m_scales = new ScaleCollection();
            // Rounded rectangle is the default frame when none is chosen.
            m_frameType = FrameType.RoundedRectangle;
            // The skin comes from the "SyncfusionMobTheme" app setting, parsed by enum name or
            // number; when the setting is absent the skin value 4 is used, and a value that is not
            // a MobSkins member throws here during construction.
            m_skin = (MobSkins)(ConfigurationManager.AppSettings.Get("SyncfusionMobTheme") == null ? 4 : Convert.ToInt32(Enum.Parse(typeof(MobSkins), ConfigurationManager.AppSettings.Get("SyncfusionMobTheme"))));             
            // Client handlers start as empty strings rather than null; the other handler fields
            // below are left null.
            m_clientSideOnLoad = string.Empty;
            m_clientSideOnItemRendering = string.Empty;
            // Items start empty so callers can add to them without a null check.
            m_items = new DigitalGaugeItemCollection();
        }
        /// <summary>
        /// Gets and sets the frame outer width of digital gauge.
        /// </summary>
        public double FrameOuterWidth
        {
            get { return m_frameOuterWidth; }
            set { m_frameOuterWidth = value; }
        }

        /// <summary>
        /// Gets and sets the width of digital gauge.
        /// </summary>
        public System.Web.UI.WebControls.Unit Width
        {
            get => m_width;
            set => m_width = value;
        }
        /// <summary>
        /// Gets and sets the height of digital gauge.
        /// </summary>
        public System.Web.UI.WebControls.Unit Height
        {
            get => m_height;
            set => m_height = value;
        }
        /// <summary>
        /// Width of the inner frame band; no range check is applied.
        /// </summary>
        public double FrameInnerWidth
        {
            get { return m_frameInnerWidth; }
            set { m_frameInnerWidth = value; }
        }
        /// <summary>
        /// Gets and sets Theme
        /// </summary>
        public MobSkins Skin
        {
            get { return m_skin; }
            set { m_skin = value; }
        }

        /// <summary>
        /// Gradient drawn in the inner frame area.
        /// </summary>
        public Brush FrameInnerGradient
        {
            get { return m_frameInnerGradient; }
            set { m_frameInnerGradient = value; }
        }

        /// <summary>
        /// Gets and sets digital gauge frame outer gradient.
        /// </summary>
        public Brush FrameOuterGradient
        {
            get => m_frameOuterGradient;
            set => m_frameOuterGradient = value;
        }
        /// <summary>
        /// Internal only; not settable from pages.
        /// </summary>
        internal Brush GlassFrame
        {
            get { return m_glassFrame; }
            set { m_glassFrame = value; }
        }
        /// <summary>
        ///  Gets and sets digital gauge frame background color.
        /// </summary>
        public virtual Color FrameOuterColor
        {
            get { return m_cOuterFrameColor; }
            set { m_cOuterFrameColor = value; }
        }

        string m_frameBackgroundImageUrl;
        /// <summary>
        /// Gets and sets digital gauge frame background image URL.
        /// </summary>
        public string FrameBackgroundImageUrl
        {
            get => m_frameBackgroundImageUrl;
            set => m_frameBackgroundImageUrl = value;
        }
        /// <summary>
        /// Gets and sets digital gauge frame inner color.
        /// </summary>
        public virtual Color FrameInnerColor
        {
            get { return m_cInnerFrameColor; }
            set { m_cInnerFrameColor = value; }
        }
        
        /// <summary>
        /// Brush filling the frame interior.
        /// </summary>
        public Brush FrameInterior
        {
            get { return m_frameInterior; }
            set { m_frameInterior = value; }
        }

        /// <summary>
        /// Frame shape; defaults to RoundedRectangle in the constructor.
        /// </summary>
        public FrameType FrameType
        {
            get { return m_frameType; }
            set { m_frameType = value; }
        }

        /// <summary>
        /// Gets and sets ClientSide Onload event of digital gauge.
        /// </summary>
        private string m_clientSideOnLoad;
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
        /// Gets and sets the ClientSide Item Rendering of digital gauge.
        /// </summary>
        private string m_clientSideOnItemRendering;
        public string ClientSideOnItemRendering
        {
            get
            {
                return this.m_clientSideOnItemRendering;
            }
            set
            {
                this.m_clientSideOnItemRendering = value;
            }
        }

        string m_clientSideOnInit;
        /// <summary>
        /// ClientSideOnInit Event is triggered at time of initial rendering
        /// </summary>
        public string ClientSideOnInit
        {
            get => m_clientSideOnInit;
            set => m_clientSideOnInit = value;
        }
        string m_onDrawOuterFrame;
        /// <summary>
        /// Enables you to perform custom drawing on the outside area of the gauge frame
        /// </summary>
        public string OnDrawOuterFrame
        {
            get => m_onDrawOuterFrame;
            set => m_onDrawOuterFrame = value;
        }
        string m_onDrawInnerFrame;
        /// <summary>
        /// Enables you to perform custom drawing on the inside area containing scale, ranges, pointers and labels
        /// </summary>
        public string OnDrawInnerFrame
        {
            get => m_onDrawInnerFrame;
            set => m_onDrawInnerFrame = value;
        }
        string m_onRenderComplete;
        /// <summary>
        /// Invoked once for each rendering pass of the control for initialization and user customization immediately after the control completes the rendering process.
        /// </summary>
        public string OnRenderComplete
        {
            get => m_onRenderComplete;
            set => m_onRenderComplete = value;
        }
        string m_onDrawForegroundFrame;
        /// <summary>
        /// Enables you to perform custom drawing on the inside area by varying the radius to give inner depth to the frame
        /// </summary>
        public string OnDrawForegroundFrame
        {
            get => m_onDrawForegroundFrame;
            set => m_onDrawForegroundFrame = value;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Internal segment colour, derived from the skin rather than set by pages.
        /// </summary>
        internal Color SegmentColor
        {
            get { return m_segmentColor; }
            set { m_segmentColor = value; }
        }
        
        /// <summary>
        /// Fills the theme-derived values from GaugeDefaults using the skin's numeric value as an
        /// array index, so every MobSkins value must have an entry in those tables or this throws.
        /// </summary>
        private void ApplyTheme()
        {
            // The interior brush is the same for all skins.
            FrameInterior = GaugeDefaults.frameInterior;
            FrameInnerGradient = GaugeDefaults.frameInnerGradient[(int)Skin];
            // The label colour string from the table is parsed as an HTML colour.
            SegmentColor = ColorTranslator.FromHtml(GaugeDefaults.labelColor[(int)Skin]);
        }

        /// <summary>
        /// Gets and sets digital gauge items
        /// </summary>
        private DigitalGaugeItemCollection m_items;
        public DigitalGaugeItemCollection Items
        {
            get { return m_items; }
            set { m_items = value; }
        }
   
        #endregion
    }
}
