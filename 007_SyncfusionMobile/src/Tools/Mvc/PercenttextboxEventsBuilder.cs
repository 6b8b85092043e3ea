using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents builder for maintaining events 
    /// </summary>
    public class PercentTextboxEventsBuilder
    {
        #region fields

        private PercentTextboxEvents events;
        private HtmlHelper htmlHelper;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Constructs a new instance
        /// </summary>
        /// <param name="clientEvents">MobPercentTextboxModel Events</param>
        public PercentTextboxEventsBuilder(PercentTextboxEvents clientEvents, HtmlHelper htmlHelper)
        {
            events = clientEvents;
            this.htmlHelper = htmlHelper;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Event is raised when control gets focus in
        /// </summary>
        /// <param name="onfocusIn">string</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxEventsBuilder ClientSideFocusIn(string onfocusIn)
        {
            events.ClientSideFocusIn = onfocusIn;
            return this;
        }

        /// <summary>
        /// Event is raised when control gets focus out 	
        /// </summary>
        /// <param name="onfocusOut">string</param>
        /// <returns>Percent Textbox</returns>
        public virtual PercentTextboxEventsBuilder ClientSideFocusOut(string onfocusOut)
        {
            events.ClientSideFocusOut = onfocusOut;
            return this;
        }

        /// <summary>
        /// Event is raised before the value of the percent Textbox has to be changed
        /// </summary>
        /// <param name="onValueChange">spin string</param>
        /// <returns> percent Textbox</returns>
        public virtual PercentTextboxEventsBuilder ClientSideValueChange(string onValueChange)
        {
            events.ClientSideValueChange = onValueChange;
            return this;
        }

        #endregion
    }
}
