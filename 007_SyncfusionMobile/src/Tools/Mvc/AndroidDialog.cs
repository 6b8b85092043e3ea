namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Android dialog model.
    /// </summary>
    public class AndroidDialog : BaseDialog
    {
        /// <summary>
        /// Gets or sets the dialog theme.
        /// </summary>
        public AndroidTheme Theme { get; set; }
    }
}
