/*
 * Two form samples share the title "Form Elements". FormElements pairs a GET action that returns
 * the full view with a POST overload that returns the partial view.
 */
using System.Web;
using System.Web.Mvc;

namespace MobileMVCSampleBrowser.Controllers    
{
    public class FormElementsController : MobileMvcSampleBrowser.Controllers.ApplicationController
    {
       

        public ActionResult FormElements()
        {
            ViewData["CurrentTitle"] = "Form Elements";
            return View();
        }

        /// <summary>
        /// Here the pairing is reversed: the parameterless CoreFeatures accepts only POST and
        /// returns the partial view. The overload with a string parameter carries no verb attribute
        /// and returns the full view.
        /// </summary>
        [HttpPost]
        public ActionResult CoreFeatures()
        {
           
            ViewData["CurrentTitle"] = "Form Elements";
            return PartialView();
        }

        public ActionResult CoreFeatures(string s)
        { 
            ViewData["CurrentTitle"] = "Form Elements";
            return View();
        }

        [HttpPost]
        public ActionResult FormElements(string s)
        {
            ViewData["CurrentTitle"] = "Form Elements";
            return PartialView();
        }

    }
}
