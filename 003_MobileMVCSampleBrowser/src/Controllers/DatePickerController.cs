/*
 * The date picker sample: the GET action returns the full view and the [HttpPost] overload returns
 * the partial view, both with the same title. The string parameter gives the POST overload its own
 * signature.
 */
using System.Web;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class DatePickerController : ApplicationController
    {

        public ActionResult DatePicker()
        {
            ViewData["CurrentTitle"] = "Core Features";
            return View();
        }

        [HttpPost]
        public ActionResult DatePicker(string s)
        {
            ViewData["CurrentTitle"] = "Core Features";
            return PartialView();
        }	
    }
}
