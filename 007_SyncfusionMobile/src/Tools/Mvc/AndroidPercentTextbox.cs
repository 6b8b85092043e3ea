using System.Web.UI.WebControls;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{     /// <summary>
      /// Represents the Android settings for the Percent Textbox
      /// </summary>
   public class AndroidPercentTextbox
    {
        #region Fieldss

        private AndroidTheme _theme;

        #endregion

        #region Constructor

        public AndroidPercentTextbox() { }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets theme to the percent textbox according to the Android skin
        /// </summary>
        public AndroidTheme Theme  
        {
            get { return _theme; }
            set { _theme = value; }
        }

        #endregion
    }
    /// <summary>
    /// Represents the MobPercentTextboxEvents
    /// </summary>
    public class PercentTextboxEvents
    {
        #region fields

        private string _onfocusIn;
        private string _onfocusOut;
        private string _onValueChange;

        #endregion

        #region Constructor

        public PercentTextboxEvents() { }

        #endregion

        #region properties

        /// <summary>
        /// mention a custom function to trigger focusin event
        /// </summary>
        public string  ClientSideFocusIn
        {
            get { return this._onfocusIn; }
            set { this._onfocusIn = value; }
        }
        /// <summary>
        /// mention a custom function to trigger focusout event
        /// </summary>
        public string   ClientSideFocusOut
        {
            get { return this._onfocusOut; }
            set { this._onfocusOut = value; }
        }
        /// <summary>
        /// mention a custom function to trigger valuechanged event
        /// </summary>
        public string ClientSideValueChange
        {
            get { return this._onValueChange; }
            set { this._onValueChange = value; }
        }

        #endregion
    }  
}
