using System.Web;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides support to the AutoComplete widgets that returns the output in html format.
    /// This can be used to execute the autocomplete HTML Result.
    /// </summary>
    public class AutoCompleteHTMLActionResult<T> : AutoCompleteActionResultBase<T>  where T : class
    {
        /// <summary>
        /// This method is used to create HTML as string and send it to client.
        /// </summary>
        /// <param name="context">The HttpContextBase object of the current Suggestions request</param>
        public override void ExecuteResult(ControllerContext context)
        {
            // Base processing runs first. Null is passed as the dictionary because this result
            // collects nothing for JSON serialization.
            base.ExecuteResult(context);
            ExecuteAction(ref context, null);
        }
    }
}
