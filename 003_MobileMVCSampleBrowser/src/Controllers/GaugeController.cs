/*
 * Serves the gauge samples in four groups: circular, digital, linear and rolling. Each sample has
 * a GET action that sets the page title and returns the full view, and a [HttpPost] overload that
 * returns the partial view. The overload takes its group's model type, CircularGaugeModel,
 * LinearGaugeModel or RollingGaugeModel, which gives it a signature distinct from the GET action.
 * Titles repeat across groups, so "Core Features" and "Appearance" each appear more than once.
 */
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Gauge.MVC;

namespace MobileMvcSampleBrowser.Controllers
{
    public class GaugeController : ApplicationController
    {

        #region action
        /// <summary>
        /// MVC routes a POST to these attributed overloads rather than to the parameterless actions
        /// below, and none of these overloads sets a title.
        /// </summary>
        [HttpPost]
        public ActionResult CircularGauge(CircularGaugeModel model)
        {
            return PartialView();
        }
        [HttpPost]
        public ActionResult Speedometer(CircularGaugeModel model)
        {

            return PartialView();
        }
        [HttpPost]
        public ActionResult CpuMeter(CircularGaugeModel model)
        {
            return PartialView();
        }
        [HttpPost]
        public ActionResult Clock(CircularGaugeModel model)
        {

            return PartialView();
        }
        public ActionResult CircularGauge()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }
        public ActionResult Speedometer()
        {
            ViewData["CurrentTitle"] = "Speedometer";
            return View();
        }
        public ActionResult CpuMeter()
        {
            ViewData["CurrentTitle"] = "Cpu Meter";
            return View();
        }

        /// <summary>
        /// Clock is shown under the title "Appearance", not under its own name.
        /// </summary>
        public ActionResult Clock()
        {
            ViewData["CurrentTitle"] = "Appearance";
            return View();
        }

        #endregion

        #region Digital Gauge
        /// <summary>
        /// The digital samples bind a LinearGaugeModel, the same type the linear group uses.
        /// </summary>
        [HttpPost]
        public ActionResult DigitalGauge(LinearGaugeModel model)
        {

            return PartialView();
        }
        [HttpPost]
        public ActionResult DigitalAppearance(LinearGaugeModel model)
        {
            return PartialView();
        }
        public ActionResult DigitalGauge()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }
        public ActionResult DigitalAppearance()
        {
            ViewData["CurrentTitle"] = "Appearance";
            return View();
        }
        #endregion

        #region Linear Gauge
        /// <summary>
        /// Three linear samples, each with a POST overload and a GET action; Thermometer is the
        /// only one here with a title of its own.
        /// </summary>
        [HttpPost]
        public ActionResult LinearGauge(LinearGaugeModel model)
        {

            return PartialView();
        }
        [HttpPost]
        public ActionResult Thermometer(LinearGaugeModel model)
        {

            return PartialView();
        }
        [HttpPost]
        public ActionResult LinearAppearance(LinearGaugeModel model)
        {
            return PartialView();
        }
        public ActionResult LinearGauge()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }
        public ActionResult Thermometer()
        {
            ViewData["CurrentTitle"] = "Thermometer";
            return View();
        }

        public ActionResult LinearAppearance()
        {
            ViewData["CurrentTitle"] = "Appearance";
            return View();
        }

        #endregion

        #region Rolling Gauge
        /// <summary>
        /// The rolling pair binds RollingGaugeModel and follows the digital group's title pattern:
        /// "Core Features" and then "Appearance".
        /// </summary>
        [HttpPost]
        public ActionResult RollingGauge(RollingGaugeModel model)
        {

            return PartialView();
        }
        [HttpPost]
        public ActionResult RollingAppearance(RollingGaugeModel model)
        {

            return PartialView();
        }
        public ActionResult RollingGauge()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }
        public ActionResult RollingAppearance()
        {
            ViewData["CurrentTitle"] = "Appearance";
            return View();
        }
        #endregion
    }
    
}
