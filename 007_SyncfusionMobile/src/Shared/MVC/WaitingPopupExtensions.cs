/*
 * Entry points that resolve a WaitingPopupModel and wrap it in a WaitingPopupBuilder bound to the
 * factory's HtmlHelper.
 */
using Syncfusion.Mobile.Shared.MVC;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    public static class WaitingPopupExtensions
    {
        /// <summary>
        /// Looks up ViewData by the control id and falls back to a default model when no entry is
        /// found.
        /// </summary>
        public static WaitingPopupBuilder WaitingPopup(this ComponentFactory factory, string controlId)
        {
            WaitingPopupModel Model = (WaitingPopupModel)factory.htmlHelper.ViewData[controlId];
            if (Model != null)
                return WaitingPopup(factory, controlId, Model);
            else
                return WaitingPopup(factory, controlId, new WaitingPopupModel());
        }

        /// <summary>
        /// There is no fallback here. A missing key passes a null model on, and a value of another
        /// type makes the cast throw.
        /// </summary>
        public static WaitingPopupBuilder WaitingPopup(this ComponentFactory factory, string controlId, string viewdatakey)
        {
              WaitingPopupModel Model = (WaitingPopupModel)factory.htmlHelper.ViewData[viewdatakey];
            return WaitingPopup(factory, controlId, Model);
        }

        public static WaitingPopupBuilder WaitingPopup(this ComponentFactory factory, string controlId, WaitingPopupModel Model)
        {
            WaitingPopupBuilder waitingpopup = new WaitingPopupBuilder(factory.htmlHelper, controlId, Model);
            return waitingpopup;
          
        }


    }
}
