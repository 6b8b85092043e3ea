namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Base class for the platform dialog.
    /// </summary>
    public class BaseDialog
    {
        /// <summary>
        /// Platform dialogs show their buttons unless ShowButton is set to false.
        /// </summary>
        private bool show = true;

        /// <summary>
        ///  Sets the dialog mode.
        /// </summary>
        public MobDialogMode DialogMode { get; set; }

        /// <summary>
        /// Gets or sets the left button text.
        /// </summary>
        public string LeftButtonText { get; set; }

        /// <summary>
        /// Gets or sets the right button text.
        /// </summary>
        public string RightButtonText { get; set; }
        /// <summary>
        /// Gets or sets the value to Show Button property.
        /// </summary>
        public bool ShowButton
        {
            get { return this.show; }
            set { this.show = value; }
        }
    }
    /// <summary>
    /// iOS Dialog model.
    /// </summary>
    public class IOSDialog : BaseDialog
    {
        /// <summary>
        /// Instantiate a new instance of iOS dialog.
        /// </summary>
        public IOSDialog()
        {
            // Defaults match a confirm dialog: OK on the left and Cancel on the right. These types
            // are always sent to the client, even when no texts are set.
            this.LeftButtonType = IOSButtonStyle.DialogOk;
            this.RightButtonType = IOSButtonStyle.DialogCancel;
            // The iOS header is on by default. This is separate from ShowHeader on MobDialogModel.
            this.ShowHeader = true;
        }

        /// <summary>
        /// Gets or sets the left button type on the dialog.
        /// </summary>
        public IOSButtonStyle LeftButtonType { get; set; }

        /// <summary>
        /// Gets or sets the value to display header on the dialog.
        /// </summary>
        public bool ShowHeader { get; set; }

        /// <summary>
        /// Gets or sets the right button type on the dialog .
        /// </summary>
        public IOSButtonStyle RightButtonType { get; set; }
    }
}
