namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Contains Windows specific property values
    /// </summary>
    public class WindowsTextBox
    {
        public WindowsTextBox()
        {
            // The reset button is shown unless the caller turns it off.
            ShowReset = true;
        }

        public bool ShowReset { get; set; }
    }
}
