/*
 * A settings bag for the waiting popup, registered with BaseModel under the name "WaitingPopup",
 * with plain field-backed properties and defaults set in the constructor. MobWaitingPopup reads it
 * while rendering and may write ShapeColor and ImageUrl back into it.
 */
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Canvas is member 0, so a new model starts in Canvas mode; the value is lower-cased into
    /// data-popupmode.
    /// </summary>
    public enum WaitingPopupMode
    {
        Canvas,
        Image,      
    }

    /// <summary>
    /// Written unchanged into data-shape, without lower-casing. CircleBalls is the default because
    /// it is member 0.
    /// </summary>
    public enum WaitingPopupShape
    {
        CircleBalls,     
        LineIndicator,
        BigCircleBalls, 
        CurveIndicator
    }

    /// <summary>
    /// Lower-cased into data-position; Absolute is the default.
    /// </summary>
    public enum WaitingPopupPosition
    {
        Absolute,
        Relative
    }

    public class WaitingPopupModel : BaseModel
    {
        public WaitingPopupModel()
            :base("WaitingPopup")
        {
            // These defaults affect rendering. Transparency 4 becomes opacity 0.4. The #7fb5e0
            // BackgroundColor is the value MobWaitingPopup compares against before letting the
            // skin choose the panel color. A null ShapeColor lets it fill the canvas shape color
            // from the skin.
            this.Text = null;
            this.ShowImage = true;
            this.AutoFormat = MobSkins.DarkNight;
            Transparency = 4;
            AutoDisplay = false;
            ShowPanel = true;
            ShapeWidth = 100;
            ShapeHeight = 100;
            BackgroundColor = System.Drawing.ColorTranslator.FromHtml("#7fb5e0");
            ShapeColor = null;
        }

        /// <summary>
        /// Fields the constructor does not assign, such as targetId, imageurl, mode, shape and
        /// position, start as null or as their enum's first member.
        /// </summary>
        private string targetId;
        private string imageurl;
        private bool showImage;
        private bool showPanel;
        private System.Drawing.Color backgroundColor;
        private double transparency;
        private bool autoDisplay;
        private WaitingPopupMode mode;
        private string shapeColor;
        private WaitingPopupShape shape;
        private double shapeWidth;
        private double shapeHeight;
        private string text;
        private WaitingPopupPosition position;
   
        public string TargetId
        {
            get { return this.targetId; }
            set {this.targetId = value; }
        }

        public string ImageUrl
        {
            get { return this.imageurl; }
            set { this.imageurl = value; }
        }

        public bool ShowImage
        {
            get { return this.showImage; }
            set { this.showImage = value; }
        }

        public bool ShowPanel
        {
            get { return this.showPanel; }
            set { this.showPanel = value; }
        }

        public System.Drawing.Color BackgroundColor
        {
            get { return this.backgroundColor; }
            set { this.backgroundColor = value; }
        }

        public double Transparency
        {
            get { return this.transparency; }
            set { this.transparency = value; }
        }

        public bool AutoDisplay
        {
            get { return this.autoDisplay; }
            set { this.autoDisplay = value; }
        }

        public WaitingPopupMode Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public string ShapeColor
        {
            get { return this.shapeColor; }
            set { this.shapeColor = value; }
        }

        public WaitingPopupShape Shape
        {
            get { return this.shape; }
            set { this.shape = value; }
        }

        public double ShapeWidth
        {
            get { return this.shapeWidth; }
            set { this.shapeWidth = value; }
        }

        public double ShapeHeight
        {
            get { return this.shapeHeight; }
            set { this.shapeHeight = value; }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public WaitingPopupPosition Position
        {
            get { return this.position; }
            set { this.position = value; }
        }
    }
}
