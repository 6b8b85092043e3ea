/*
 * The footer sample: GET sets the title and returns the full view. The [HttpPost] overload, told
 * apart by its MobFooterModel parameter, returns the partial view.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Tools.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class FooterController : ApplicationController
    {

        public ActionResult Footer()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [HttpPost]
        public ActionResult Footer(MobFooterModel model)
        {
            return PartialView();
        }	
    }
}
