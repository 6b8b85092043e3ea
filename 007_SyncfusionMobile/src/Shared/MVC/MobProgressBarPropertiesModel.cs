using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;
using System.Drawing;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents the model of ProgressBar properties
    /// </summary>
    public class MobProgressBarPropertiesModel : BaseModel
    {
        /// <summary>
        /// The base name is passed exactly as written; keep the spelling unless whatever reads it
        /// is changed too.
        /// </summary>
        public MobProgressBarPropertiesModel() : base("ProgessBar")
        {
            // These are the defaults a new model starts with. Theme colours are not set here;
            // BackgroundColor, ProgressBarColor and BorderColor stay null until assigned.
            Height = 22;
            Width = 700;
            TextStyle = null;
            TextPosition = "internal";
            TextPositionId = "sflabel";
            Value = 0;
            StepValue = 0;
            Minimum = 0;
            // Value starts at Minimum and the range is 0 to 100, so an untouched bar renders
            // empty.
            Maximum = 100;
            ProgressBarFontFamily = "Verdana";
            ProgressBarTextColor = "darknight";
            ProgressBarTextFontSize = 14;
            Orientation = MobProgressBarOrientation.Horizontal;
            Disabled = false;
            AllowCustomText = false;
            // Android is always created, so callers can set its members without a null check.
            Android = new AndroidProgressModel();
        }
        #region Properties

        /// <summary>
        /// Get and set the Android specific settings
        /// </summary>
        public AndroidProgressModel Android { get; set; }
        /// <summary>
        /// Get or set the background color for the progress bar
        /// </summary>        
        public Brush BackgroundColor { get; set; }

        /// <summary>
        /// The skin is read from the "SyncfusionTheme" app setting each time a model is built. A
        /// missing key falls back to BlueLight. Enum.Parse is case-sensitive and throws on a name
        /// that MobSkins does not define, so a bad setting fails construction.
        /// </summary>
        private MobSkins _themes = ConfigurationManager.AppSettings.Get("SyncfusionTheme") == null ? MobSkins.BlueLight : (MobSkins)Enum.Parse(typeof(MobSkins), ConfigurationManager.AppSettings.Get("SyncfusionTheme"));

        /// <summary>
        /// Gets and sets the AutoFormat skin for the ProgressBar control 
        /// </summary>                
        public MobSkins AutoFormat
        {
            get
            {
                return _themes;
            }
            set
            {
                _themes = value;

            }
        }

        /// <summary>
        /// Get or set the color for the progress bar
        /// </summary>
        public Brush ProgressBarColor { get; set; }

        /// <summary>
        /// Get or set the border color for the control
        /// </summary>
        public string BorderColor { get; set; }

        /// <summary>
        /// Get or set the border color for the progress bar
        /// </summary>
        public string ProgressBarBorderColor { get; set; }


        /// <summary>
        /// Get or set the text color of the progress bar
        /// </summary>
        public string ProgressBarTextColor { get; set; }

        /// <summary>
        /// Get or set the font family for the progress bar text
        /// </summary>
        public string ProgressBarFontFamily { get; set; }

        /// <summary>
        /// Get or set the font size for the progress bar text
        /// </summary>
        public int ProgressBarTextFontSize { get; set; }

        /// <summary>
        /// Gets or sets the ProgressBar to be oriented Horizontal or Vertical
        /// </summary>
        public MobProgressBarOrientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the value to disable the control
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets the value to enable custom text in the ProgressBar
        /// </summary>
        public bool AllowCustomText { get; set; }

        /// <summary>
        /// Gets or sets the width of the ProgressBar 
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// Gets or sets the height of the ProgressBar 
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// Gets or sets the step value of the ProgressBar
        /// </summary>
        public int StepValue { get; set; }
        /// <summary>
        /// Gets or sets the Minimum value of the ProgressBar
        /// </summary>
        public int Minimum { get; set; }
        /// <summary>
        /// Gets or sets the Maximum value of the ProgressBar
        /// </summary>
        public int Maximum { get; set; }
        /// <summary>
        /// Gets or sets the value of the ProgressBar
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// Gets or sets the Style of the ProgressBar Text
        /// </summary>
        public string TextStyle { get; set; }
        /// <summary>
        /// Gets or sets the position of the ProgressBar text
        /// </summary>
        public string TextPosition { get; set; }

        /// <summary>
        /// Gets or sets the ID for the ProgressBar Text position.
        /// </summary>
        public string TextPositionId { get; set; }

        /// <summary>
        /// Gets or sets the value of the client side event "ClientSideOnCreate"
        /// </summary>        
        public string ClientSideOnCreate { get; set; }

        /// <summary>
        /// Gets or sets the value of the client side event "ClientSideOnChange"
        /// </summary>        
        public string ClientSideOnChange { get; set; }

        /// <summary>
        /// Gets or sets the value of the client side event "ClientSideOnComplete"
        /// </summary>        
        public string ClientSideOnComplete { get; set; }

        /// <summary>
        /// Gets or sets the value of the client side event "ClientSideOnCustomTextRendering"
        /// </summary>        
        public string ClientSideOnCustomTextRendering { get; set; }
        #endregion
    }

    /// <summary>
    /// Represents the brush which decides the color used to paint the specified object
    /// </summary>
    public class Brush
    {
        /// <summary>
        /// Represents the array of color information to paint the specified object
        /// </summary>
        public ColorInfo[] ColorInfo = null;

        /// <summary>
        /// Initializes a new instance of the Brush class with the specified color stop and color. 
        /// </summary>
        /// <param name="colorInfo">Color and its offset</param>
        public Brush(params ColorInfo[] colorInfo)
        {
            // The array reference is stored, not copied. The theme brushes below are static and
            // shared, so a model holding one of them and editing its ColorInfo entries changes
            // that theme for every later user.
            this.ColorInfo = colorInfo;
        }

        /// <summary>
        /// Initializes a new instance of the Brush class with the specified color.
        /// </summary> 
        /// <param name="colorInfo">Color information</param>        
        public Brush(ColorInfo colorInfo)
        {
            // A single colour is wrapped in a one-element array so consumers can always iterate
            // ColorInfo.
            this.ColorInfo = new ColorInfo[1] { colorInfo };
        }
    }

    /// <summary>
    /// Represents the color and its offset        
    /// </summary>
    public class ColorInfo
    {
        /// <summary>
        /// Represents offset of the color
        /// </summary>
        public double ColorStop = double.NaN;

        /// <summary>
        /// Represents the color
        /// </summary>
        public System.Drawing.Color Color = System.Drawing.Color.Black;

        /// <summary>
        /// Initializes a new instance of the ColorInfo class.
        /// </summary>
        /// <param name="color">Specifies the color used for painting the object</param>        
        /// <param name="colorStop">Specifies the distance from the start position to the end position of the object</param>
        public ColorInfo(System.Drawing.Color color, double colorStop)
        {
            this.Color = color;
            // ColorStop is a fraction along the object, from 0 at the start to 1 at the end, as
            // the theme tables use it.
            this.ColorStop = colorStop;
        }

        /// <summary>
        /// Initializes a new instance of the ColorInfo class.
        /// </summary>
        /// <param name="color">Specifies the color used for painting the object</param>                
        public ColorInfo(System.Drawing.Color color)
        {
            // ColorStop is left as NaN here, which marks a plain colour with no gradient position.
            this.Color = color;
        }
    }

    /// <summary>
    /// Represents the progress bar colors of the BlueLight skin.
    /// </summary>
    internal class PBLight
    {
        // light theme           
        internal static readonly Brush BackgroundColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 244, 244, 244))
       });

        /// <summary>
        /// The stops must stay in ascending order between 0 and 1. Alpha 100 on the 0 to 255 scale
        /// makes each stop partly transparent.
        /// </summary>
        internal static readonly Brush ProgressBarColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 66, 96, 149), 0),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 88, 123, 189), 0.213),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 73, 103, 175), 0.801),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 51, 71, 136), 1)
       });

        /// <summary>
        /// Border and text colours are hex strings, unlike the Brush values, so they are emitted as
        /// written.
        /// </summary>
        internal static readonly string ProgressBarBorderColor = "#303B61";
        internal static readonly string ProgressBarTextColor = "#9A9797";
        internal static readonly string BorderColor = "#B0B0B0";
    }

    /// <summary>
    /// Represents the progress bar colors of the MetroBlue skin.
    /// </summary>
    internal class PMBlue
    {
        /// <summary>
        /// The MetroBlue background is one solid colour with no stop.
        /// </summary>
        internal static readonly Brush BackgroundColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 244, 244, 244))
       });

        /// <summary>
        /// The last stop is 0.998, so the final colour holds only in the closing fraction of the
        /// bar.
        /// </summary>
        internal static readonly Brush ProgressBarColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 94, 194, 25), 0),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 56, 175, 120), 0.5),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 19, 158, 214), 0.998)
       });

        internal static readonly string ProgressBarBorderColor = "#38AF78";
        internal static readonly string ProgressBarTextColor = "#FFFFFF";
        internal static readonly string BorderColor = "#B9B9B9";
    }

    /// <summary>    
    /// Represents the progress bar colors of the DarkNight skin.
    /// </summary>
    internal class PDNight
    {
        /// <summary>
        /// The DarkNight background is a two-stop gradient from 0 to 1, where the light skins use a
        /// single colour.
        /// </summary>
        internal static readonly Brush BackgroundColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 101, 101, 101),0),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 35, 35, 35),1)
       });

        internal static readonly Brush ProgressBarColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 128, 182, 225), 0),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 85, 149, 198), 1)
       });

        internal static readonly string ProgressBarBorderColor = "#5595C6";
        internal static readonly string ProgressBarTextColor = "#ffffff";
        internal static readonly string BorderColor = "#2A2A2A";
    }

    /// <summary>
    /// Represents the progress bar colors of the Spinach skin.
    /// </summary>  
    internal class PSpinach
    {
        internal static readonly Brush BackgroundColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 254, 254, 254),0),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 221, 221, 221),1)
       });

        /// <summary>
        /// The first stop is 0.118, so the first colour is held solid from the start up to that
        /// point.
        /// </summary>
        internal static readonly Brush ProgressBarColor = new Brush(new Syncfusion.Mobile.Shared.MVC.ColorInfo[]
       {
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 191, 215, 88), 0.118),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 176, 202, 63), 0.471),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 166, 194, 40), 0.5),
           new Syncfusion.Mobile.Shared.MVC.ColorInfo(Color.FromArgb(100, 146, 176, 8), 0.941)
       });

        internal static readonly string ProgressBarBorderColor = "#92B008";
        internal static readonly string ProgressBarTextColor = "#000000";
        internal static readonly string BorderColor = "#AFAFAF";
    }
}
