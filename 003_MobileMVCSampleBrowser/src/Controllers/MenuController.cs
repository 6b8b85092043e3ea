/*
 * Serves the menu sample: a GET sets the page title and renders the full view, while a POST
 * carrying the menu model renders only the partial view.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Tools.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class MenuController : ApplicationController
    {

        public ActionResult CoreFeatures()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CoreFeatures(MobMenuModel model)
        {
            return PartialView();
        }

    }
}
