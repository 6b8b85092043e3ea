using System.Web.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents the Model that contains the property used to generate an HTML MobRating using the MobRating Helper.
    /// </summary>
    public class MobRatingModel : BaseModel
    {
        #region public properties
        /// <summary>
        /// Gets or sets the Orientation.
        /// </summary>
        public MobRatingOrientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the Minimum value of the MobRating.
        /// </summary>
        internal int MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the Maximum value of the MobRating.
        /// </summary>
        public int MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the IncrementStep of the MobRating.
        /// </summary>
        public int IncrementStep { get; set; }

        /// <summary>
        /// Gets or sets a value which holds the current value of the MobRating.
        /// </summary>
        public double CurrentValue { get; set; }

        /// <summary>
        /// Gets or sets the AutoPostBack value of the MobRating.
        /// </summary>
        public bool AutoPostBack { get; set; }

        /// <summary>
        /// Gets or sets the RequestMapper value of the MobRating.
        /// </summary>
        public string RequestMapper { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to reset the rating from the current value.
        /// </summary>
        public bool AllowReset { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it is EditMode.
        /// </summary>
        public bool EditMode { get; set; }

        /// <summary>
        /// Gets or sets the Precision for the MobRating.
        /// </summary>
        public MobRatingPrecision Precision { get; set; }

        /// <summary>
        /// Gets or sets the CSS class based on the user defined CSS class.
        /// </summary>
        public string CustomCSS { get; set; }

        /// <summary>
        /// Gets or sets the CustomImage height for the MobRating.
        /// </summary>
        public int CustomImageHeight { get; set; }

        /// <summary>
        /// Gets or sets the CustomImage width for the MobRating.
        /// </summary>
        public int CustomImageWidth { get; set; }

        /// <summary>
        /// Gets or sets the client-side Click event handler used to determine what tasks are performed when an item is clicked.
        /// </summary>
        public string ClientSideClick { get; set; }

        /// <summary>
        /// Gets or sets the client-side MouseOver event handler used to determine what tasks are performed when a mouse pointer hovers over an item.
        /// </summary>
        public string ClientSideMouseOver { get; set; }

        /// <summary>
        /// Gets or sets the client-side MouseOut event handler used to determine what tasks are performed when a mouse pointer moves off the item.
        /// </summary>
        public string ClientSideMouseOut { get; set; }

        /// <summary>
        /// Gets or sets the client-side value change event handler used.
        /// </summary>
        public string ClientSideValueChange { get; set; }

        /// <summary>
        /// Gets or sets the client-side OnLoad event handler used to determine what tasks are performed when the MobRating control is loaded.
        /// </summary>
        public string ClientSideOnLoad { get; set; }

        /// <summary>
        /// Gets or sets the ShapeWidth.
        /// </summary>
        public double ShapeWidth { get; set; }

        /// <summary>
        /// Gets or sets the ShapeHeight.
        /// </summary>
        public double ShapeHeight { get; set; }

        /// <summary>
        /// Gets or sets the shape of the MobRating.
        /// </summary>
        public MobRatingShape Shape { get; set; }

        /// <summary>
        /// Gets or sets the BackgroundColor.
        /// </summary>
        public Brush BackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the ShapeBackgroundColor.
        /// </summary>
        public Brush ShapeBackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the ShapeSelectedColor of the MobRating.
        /// </summary>
        public Brush ShapeSelectedColor { get; set; }

        /// <summary>
        /// Gets or sets the ShapeHover color of the MobRating.
        /// </summary>
        public Brush ShapeHoverColor { get; set; }

        /// <summary>
        /// Gets or sets the space between shapes in the MobRating.
        /// </summary>
        public double SpaceBetweenShapes { get; set; }

        /// <summary>
        /// Gets or sets the client-side OnCustomShapeDrawing event handler.
        /// </summary>
        public string ClientSideOnCustomShapeDrawing { get; set; }

        /// <summary>
        /// Gets or sets the Image to be used in shapes. 
        /// </summary>
        public string CustomImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the AutoFormat.
        /// </summary>
        public MobSkins AutoFormat { get; set; }

        /// <summary>
        /// Gets or sets the Android.
        /// </summary>
        public AndroidRating Android { get; set; }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="MobRatingModel"/> class.
        /// </summary>
        public MobRatingModel()
            : base("Rating")
        {
            // Defaults give five shapes from 0 to 5 in steps of 1, with nothing selected and
            // editing allowed.
            MaximumValue = 5;
            // MinimumValue is internal, so page code cannot move the lower bound; it stays 0.
            MinimumValue = 0;
            CurrentValue = 0;
            IncrementStep = 1;
            AutoPostBack = false;
            RequestMapper = null;
            // Full precision with step 1 means only whole values are chosen unless the page
            // changes either.
            Precision = MobRatingPrecision.Full;
            EditMode = true;
            CustomCSS = "";
            CustomImageHeight = 0;
            CustomImageWidth = 0;
            Shape = MobRatingShape.Star;
            // Each shape defaults to 16 by 16 with 1 between shapes, so five shapes span 5 × 16 +
            // 4 × 1 = 84 in the layout direction, assuming the gap is only counted between shapes.
            ShapeWidth = 16;
            ShapeHeight = 16;
            SpaceBetweenShapes = 1;
            // The theme comes from the SyncfusionTheme app setting when present; Enum.Parse is
            // case-sensitive here and throws ArgumentException for a name not in MobSkins, so a
            // mistyped setting fails every model construction. Without the setting HTMLCOMMON is
            // used.
            AutoFormat = System.Configuration.ConfigurationManager.AppSettings.Get("SyncfusionTheme") == null ? MobSkins.HTMLCOMMON : (MobSkins)System.Enum.Parse(typeof(MobSkins), System.Configuration.ConfigurationManager.AppSettings.Get("SyncfusionTheme"));
            // Created eagerly so GlowColor on the builder can write into it without a null check.
            Android = new AndroidRating();
        }

    }
}
