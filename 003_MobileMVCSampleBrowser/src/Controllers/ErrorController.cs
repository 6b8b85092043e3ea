/*
 * Error pages: each action copies its request values, bound by parameter name, into ViewData for
 * its view. DbError and CommonError add StackTrace alongside the message.
 */
using System.Web;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser.Controllers
{
    public class ErrorController : ApplicationController
    {
        //
        // GET: /Error/
        [HandleError]
        public ActionResult PageError(string ExUrl)
        {
            ViewData["Error"] = ExUrl;
            return View();
        }

        /// <summary>
        /// A value missing from the request binds as null, so the view receives null under that
        /// key.
        /// </summary>
        [HandleError]
        public ActionResult DbError(string ExMsg, string StackTrace)
        {
            ViewData["StackTrace"] = StackTrace;
            ViewData["Error"] = ExMsg;
            return View();
        }

        [HandleError]
        public ActionResult CommonError(string ExMsg, string StackTrace)
        {
            ViewData["StackTrace"] = StackTrace;
            ViewData["Error"] = ExMsg;
            return View();
        }
    }
}
