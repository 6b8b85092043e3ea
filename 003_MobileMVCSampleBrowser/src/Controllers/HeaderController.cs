/*
 * Serves the header sample: a GET sets the page title and renders the full view, while a POST
 * carrying the header model renders only the partial view.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Tools.Mvc;
namespace MobileMvcSampleBrowser.Controllers
{
    public class HeaderController : ApplicationController
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CoreFeatures(MobHeaderModel model)
        {
            return PartialView();
        }

        public ActionResult CoreFeatures()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

    }
}
