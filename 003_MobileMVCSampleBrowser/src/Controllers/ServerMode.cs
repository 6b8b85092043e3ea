/*
 * Same two-value enum, IIS or Other, as the Models copy, but in the Controllers namespace.
 */
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using Utils;

namespace MobileMvcSampleBrowser.Controllers {
    public enum ServerMode { IIS, Other }
}
