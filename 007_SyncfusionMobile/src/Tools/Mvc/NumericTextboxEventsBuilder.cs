#region Using directives
using System.Web.Mvc;
#endregion

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents the class for NumericTextboxEventsBuilder events.
    /// </summary>
    public class NumericTextboxEventsBuilder
    {
        /// <summary>
        /// Gets or sets the events.
        /// </summary>
        private NumericTextboxEvents events;

        /// <summary>
        /// Gets or sets the HtmlHelper.
        /// </summary>
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericTextboxEventsBuilder"/> class.
        /// </summary>
        /// <param name="clientEvents">The events.</param>
        /// <param name="htmlHelper">The html helper.</param>
        public NumericTextboxEventsBuilder(NumericTextboxEvents clientEvents, HtmlHelper htmlHelper)
        {
            // The builder holds a reference, not a copy, so each setter changes the events object
            // already attached to the model.
            events = clientEvents;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Used to attach FocusIn event client-side behavior.
        /// </summary>
        /// <param name="onfocusIn">The fuction call.</param>
        /// <returns></returns>
        public virtual NumericTextboxEventsBuilder ClientSideFocusIn(string onfocusIn)
        {
            // The handler string is stored as given and is not checked against any client
            // function.
            events.ClientSideFocusIn = onfocusIn;
            return this;
        }        
        
        /// <summary>
        /// Used to attach FocusOut event client-side behavior.
        /// </summary>
        /// <param name="onfocusOut">The fuction call.</param>
        /// <returns></returns>
        public virtual NumericTextboxEventsBuilder ClientSideFocusOut(string onfocusOut)
        {
            events.ClientSideFocusOut = onfocusOut;
            return this;
        }        
        
        /// <summary>
        /// Used to attach ValueChange event client-side behavior.
        /// </summary>
        /// <param name="onValueChange">The fuction call.</param>
        /// <returns></returns>
        public virtual NumericTextboxEventsBuilder ClientSideValueChange(string onValueChange)
        {
            events.ClientSideValueChange = onValueChange;
            return this;
        }

    }
}
