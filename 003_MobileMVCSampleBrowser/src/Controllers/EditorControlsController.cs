/*
 * Two editor samples, CoreFeatures and EditorControls, each pair a GET action returning the full
 * view with a [HttpPost] overload returning the partial view, all under one title. Each POST
 * overload's string parameter sets its signature apart from its GET twin.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MobileMVCSampleBrowser.Controllers    
{
    /// <summary>
    /// The base class is written with its full namespace because this file's namespace differs in
    /// letter case (MobileMVCSampleBrowser versus MobileMvcSampleBrowser), and C# names are
    /// case-sensitive.
    /// </summary>
    public class EditorControlsController : MobileMvcSampleBrowser.Controllers.ApplicationController
    {
        //
        // GET: /EditorControls/CoreFeatures/

        public ActionResult CoreFeatures()
        {
            ViewData["CurrentTitle"] = "Editor controls";
            return View();
        }

        //
        // POST: /EditorControls/CoreFeatures/

        [HttpPost]
        public ActionResult CoreFeatures(string s)
        {
            ViewData["CurrentTitle"] = "Editor controls";
            return PartialView();
        }


        #region Action

        public ActionResult EditorControls()
        {
            ViewData["CurrentTitle"] = "Editor controls";
            return View();
        }

        //
        // POST: /EditorControls/EditorControls

        [HttpPost]
        public ActionResult EditorControls(string s)
        {
            ViewData["CurrentTitle"] = "Editor controls";
            return PartialView();
        }
        #endregion
    }
}
