namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Windows dialog model.
    /// </summary>
    public class WindowsDialog : BaseDialog
    {
        /// <summary>
        /// Instantiate a new windows dialog.
        /// </summary>
        public WindowsDialog()
        {
            // Defaults are OK on the left and Cancel on the right. Both are always written for the
            // Windows render mode.
            this.LeftButton = WindowsButtonStyle.DialogOk;
            this.RightButton = WindowsButtonStyle.DialogCancel;
        }

        /// <summary>
        /// Gets or sets the left side button type.
        /// </summary>
        public WindowsButtonStyle LeftButton { get; set; }

        /// <summary>
        /// Gets or sets the right side button type.
        /// </summary>
        public WindowsButtonStyle RightButton { get; set; }
    }
}
