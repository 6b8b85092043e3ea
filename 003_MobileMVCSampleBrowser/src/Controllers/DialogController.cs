/*
 * Serves the dialog samples: GET actions set the page title and return full views, and [HttpPost]
 * actions return partial views. The dialog overloads take a MobDialogModel, which gives them
 * signatures distinct from the parameterless GET actions. LoginForm, Login and Register accept
 * only POST. Login and Register copy the posted name into ViewData["Name"] for their partial
 * views.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Tools.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class DialogController : ApplicationController
    {

        public ActionResult CoreFeatures()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [HttpPost]
        public ActionResult CoreFeatures(MobDialogModel dialog)
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult ModalDialog(MobDialogModel dialog)
        {
            return PartialView();
        }

        public ActionResult ModalDialog()
        {
            ViewData["CurrentTitle"] = "Modal Dialog";
            return View();
        }

        [HttpPost]
        public ActionResult LoginForm()
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult Login(string name)
        {
            ViewData["Name"] = name;
            return PartialView();
        }
        [HttpPost]
        public ActionResult Register(string name)
        {
            ViewData["Name"] = name;
            return PartialView();
        }
    }
}
