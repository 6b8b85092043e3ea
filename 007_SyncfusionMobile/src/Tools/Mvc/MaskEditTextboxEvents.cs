using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Stores the names of client-side handlers as plain strings for the three textbox events.
    /// </summary>
    public class MaskEditTextboxEvents
    {
        /// <summary>
        /// Gets or sets the OnFocus Event for MaskEditTextbox
        /// </summary>
        public string ClientSideFocusIn { get; set; }

        /// <summary>
        /// Gets or sets the OnFocusOut Event for MaskEditTextbox
        /// </summary>
        public string ClientSideFocusOut { get; set; }
        /// <summary>
        /// Gets or sets the OnValueChange Event for MaskEditTextbox
        /// </summary>
        public string ClientSideValueChange { get; set; }
    }
}
