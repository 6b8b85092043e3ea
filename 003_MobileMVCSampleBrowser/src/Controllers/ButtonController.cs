/*
 * Serves the button demos, pairing a full-page action that sets the title with a POST action that
 * returns the partial view; the posted models are not read.
 */
using System.Web;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class ButtonController : ApplicationController
    {

        public ActionResult Button()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Button(Syncfusion.Mobile.Shared.MVC.MobButtonModel model)
        {
            return PartialView();
        }

        public ActionResult IconSupport()
        {
            ViewData["CurrentTitle"] = "Icon Support";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult IconSupport(Syncfusion.Mobile.Shared.MVC.MobButtonModel model)
        {
            return PartialView();
        }

        /// <summary>
        /// In this pair the POST-only overload takes no model and returns the partial view. The
        /// overload that takes a model has no verb restriction, so a GET reaches it and it renders
        /// the full page with the title.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GroupButton()
        {
            return PartialView();
        }


        public ActionResult GroupButton(Syncfusion.Mobile.Shared.MVC.MobButtonModel model)
        {
            ViewData["CurrentTitle"] = "Group Button";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ToggleButton(Syncfusion.Mobile.Shared.MVC.MobButtonModel model)
        {
            return PartialView();
        }

        public ActionResult ToggleButton()
        {
            ViewData["CurrentTitle"] = "Toggle Button";
            return View();
        }


    }
}
