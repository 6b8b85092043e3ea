#region Using directives
#endregion
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents the class used for NumericTextboxEvents.
    /// </summary>
    public class NumericTextboxEvents
    {

        /// <summary>
        /// Gets or sets client-side behaviour on onFocusIn event.
        /// </summary>
        public string ClientSideFocusIn { get; set; }

        /// <summary>
        /// Gets or sets client-side behaviour on onFocusOut event.
        /// </summary>
        public string ClientSideFocusOut { get; set; }

        /// <summary>
        /// Gets or sets client-side behaviour on onValueChange event.
        /// </summary>
        public string ClientSideValueChange { get; set; }
    }

}
