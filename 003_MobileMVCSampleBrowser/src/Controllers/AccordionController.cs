/*
 * Serves the accordion demo pages. Each sample has a GET action that sets the page title in
 * ViewData and renders the full view, and a POST overload that takes the accordion model and
 * renders only the partial view.
 */
using System.Web;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class AccordionController : ApplicationController
    {
        public ActionResult CoreFeatures()
        { 
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CoreFeatures(Syncfusion.Mobile.Tools.Mvc.MobAccordionModel model)
        {
            // The posted model is not read, so the partial view is rendered the same way for any
            // input.
            return PartialView();
        }

        public ActionResult Collapsible()
        {
            ViewData["CurrentTitle"] = "Collapsible";
            return View();
        }

           [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Collapsible(Syncfusion.Mobile.Tools.Mvc.MobAccordionModel model)
          
        {
            return PartialView();
        }


        public ActionResult LoadOnDemand()
        {
            ViewData["CurrentTitle"] = "Load on Demand";
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult LoadOnDemand(Syncfusion.Mobile.Tools.Mvc.MobAccordionModel model)
        {
            return PartialView();
        }

        /// <summary>
        /// Unlike the sample actions, this sets no title and has no GET/POST pair; it always
        /// renders just the partial view.
        /// </summary>
        public ActionResult ToolsAjaxContent()
        {
            return PartialView();
        }

        public ActionResult ChartAjaxContent()
        {
            return PartialView();
        }

    }
}
