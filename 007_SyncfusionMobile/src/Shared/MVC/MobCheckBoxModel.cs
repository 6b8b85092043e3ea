namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides the model class for the check box (MobCheckBox).
    /// </summary>
    public class MobCheckBoxModel : BaseModel
    {
        public MobCheckBoxModel()
            : base("CheckBox")
        {
            Android = new AndroidCheckBox();
            Windows = new WindowsCheckBox();
            Size = ButtonSize.Medium;
        }

        /// <summary>
        /// Gets or sets the size, which gives the class "sf-checkbox" plus the lower-cased name.
        /// </summary>
        public ButtonSize Size { get; set; }

        public AndroidCheckBox Android { get; set; }

        public WindowsCheckBox Windows { get; set; }

        /// <summary>
        /// Gets or sets the client function called on touch start.
        /// </summary>
        public string OnTouchStart { get; set; }

        /// <summary>
        /// Gets or sets the client function called on touch end.
        /// </summary>
        public string OnTouchStop { get; set; }
    }

    /// <summary>
    /// Android settings of the check box.
    /// </summary>
    public class AndroidCheckBox
    {
        public AndroidTheme Theme { get; set; }
    }

    /// <summary>
    /// Windows Phone settings of the check box.
    /// </summary>
    public class WindowsCheckBox
    {
        public Syncfusion.Mobile.Tools.Mvc.WindowsTheme Theme { get; set; }

        public bool Disable { get; set; }
    }
}
