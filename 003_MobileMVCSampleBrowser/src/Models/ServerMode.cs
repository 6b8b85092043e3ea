/*
 * Two-value enum: IIS or any other server.
 */
using System.Web;
using System.Web.Routing;

namespace MobileMvcSampleBrowser.Models
{
    public enum ServerMode { IIS, Other }
}
