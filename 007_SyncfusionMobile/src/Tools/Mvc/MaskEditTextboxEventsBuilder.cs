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
    /// Fills in a caller-owned MaskEditTextboxEvents object in place. Each setter overwrites the
    /// value from any earlier call.
    /// </summary>
    public class MaskEditTextboxEventsBuilder
    {
        /// <summary>
        /// The object passed in, not a copy, so the caller sees every change made through this
        /// builder.
        /// </summary>
        private MaskEditTextboxEvents events;
        /// <summary>
        /// Stored, but none of the setters shown here use it.
        /// </summary>
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Instantiaties an instance for <see cref="MaskEditTextboxEventsBuilder"/> class. 
        /// </summary>
        /// <param name="clientEvents">The client side events object.</param>
        /// <param name = "htmlHelper">The HTML helper instance that is used to render HTML.</param>
        public MaskEditTextboxEventsBuilder(MaskEditTextboxEvents clientEvents, HtmlHelper htmlHelper)
        {
            events = clientEvents;
            this.htmlHelper = htmlHelper;
        }
        /// <summary>
        /// Sets the cient function name  to execute when MaskEditTextbox is Focus in.
        /// </summary>
        /// <param name="onfocusIn">Name of the client function to execute when MaskEditTextbox is Focus in.</param>
        public virtual MaskEditTextboxEventsBuilder ClientSideFocusIn(string onfocusIn)
        {
            events.ClientSideFocusIn = onfocusIn;
            return this;
        }

        /// <summary>
        /// Sets the cient function name  to execute when MaskEditTextbox is FocusOut.
        /// </summary>
        /// <param name="onfocusOut">Name of the client function to execute when MaskEditTextbox is FocusOut.</param>
        public virtual MaskEditTextboxEventsBuilder ClientSideFocusOut(string onfocusOut)
        {
            events.ClientSideFocusOut = onfocusOut;
            return this;
        }
        /// <summary>
        /// Sets the cient function name  to execute when MaskEditTextbox is ValueChange.
        /// </summary>
        /// <param name="onValueChange">Name of the client function to execute when MaskEditTextbox is ValueChange.</param>
        public virtual MaskEditTextboxEventsBuilder ClientSideValueChange(string onValueChange)
        {
            events.ClientSideValueChange = onValueChange;
            return this;
        }

    }
}
