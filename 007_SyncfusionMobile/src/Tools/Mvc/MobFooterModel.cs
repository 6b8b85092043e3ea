using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// This instance serves as [Model] | [Apperance] | [AttributeMapping] entity for the Footer Control
    /// </summary> 
    public class MobFooterModel : BaseModel
    {
        IOSFooter ios;
        WindowsFooter windows;
        AndroidFooter android;
        int height;
        AndroidTheme theme;
        int width;
        bool hideForUnSupportedDevice;
        MobPosition position;
        MobCooridnates showAt;
        MvcTemplate template;
        string title;
        string targetId;
        bool showTitle;
        FooterButton leftButton;
        FooterButton rightButton;
        string clientSideOnCreate;
        /// <summary>
        /// Initializes the new instance of <see cref="MobFooterModel"/> 
        /// </summary>
        public MobFooterModel()
            : base("Footer")
        {
            // The default title is shown unless Title or ShowTitle(false) changes it.
            Title = "Title";
            // The top-level buttons are separate instances from IOS.LeftButton and
            // IOS.RightButton.
            LeftButton = new FooterButton();
            RightButton = new FooterButton();
            // The platform objects are created here so the platform builders can write into them
            // without null checks.
            IOS = new IOSFooter();
            Android = new AndroidFooter();
            Windows = new WindowsFooter();
            // Normal is the default position; Top or Bottom must be set explicitly.
            Position = MobPosition.Normal;
            // The title shows by default.
            ShowTitle = true;
        }

        /// <summary>
        /// Specifies the properties for IOS footer.
        /// </summary>
        public IOSFooter IOS
        {
            get { return ios; }
            set { ios = value; }
        }
       
        /// <summary>
        /// Specifies the properties for windows platfrom.
        /// </summary>
        public WindowsFooter Windows
        {
            get { return windows; }
            set { windows = value; }
        }
     
        /// <summary>
        /// Specifies the properties for android footer.
        /// </summary>
        public AndroidFooter Android
        {
            get { return android; }
            set { android = value; }
        }

        /// <summary>
        /// Specifies the height of the Footer.
        /// </summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Specifies the theme of the Footer.
        /// </summary>
        public AndroidTheme Theme
        {
            // Separate from Android.Theme; the Android builder sets only Android.Theme.
            get { return theme; }
            set { theme = value; }
        }

        /// <summary>
        /// Specifies the width of the Footer.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Specifies whether to hide the Footer.
        /// </summary>
        public bool HideForUnSupportedDevice
        {
            get { return hideForUnSupportedDevice; }
            set { hideForUnSupportedDevice = value; }
        }


        /// <summary>
        /// Specifies the position of the Footer bar. This property helps to render footer either as normal, top or bottom default value is normal.
        /// </summary>
        public MobPosition Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Specifies the showAt in  Footer.
        /// </summary>
        public MobCooridnates ShowAt
        {
            get { return showAt; }
            set { showAt = value; }
        }

        /// <summary>
        /// Specifies the template content of  Footer.
        /// </summary>
        public MvcTemplate Template
        {
            // FooterBuilder replaces this with a new MvcTemplate, even on a model taken from
            // ViewData.
            get { return template; }
            set { template = value; }
        }

        /// <summary>
        /// Specifies the title of the Footer.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Specifies the target id of the Footer.
        /// </summary>
        public string TargetId
        {
            get { return targetId; }
            set { targetId = value; }
        }

        /// <summary>
        /// Specifies the visibility of the Footer title.
        /// </summary>
        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; }
        }


        /// <summary>
        /// Specifies the left button of the Footer.
        /// </summary>
        public FooterButton LeftButton
        {
            get { return leftButton; }
            set { leftButton = value; }
        }


        /// <summary>
        /// Specifies the right button of the Footer.
        /// </summary>
        public FooterButton RightButton
        {
            get { return rightButton; }
            set { rightButton = value; }
        }


        /// <summary>
        /// Specifies the name of the  Footer client side "OnCreate" event handler.
        /// </summary>
        public string ClientSideOnCreate
        {
            get { return clientSideOnCreate; }
            set { clientSideOnCreate = value; }
        }
    }
}
