/*
 * Hands a request for this Web Forms page to MVC by rewriting the path to the application root,
 * running MvcHttpHandler, then restoring the original path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

namespace MobileMvcSampleBrowser {
    public class _Default : Page {
        public void Page_Load(object sender, EventArgs e) {
            var requestPath = Request.Path;
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            IHttpHandler httpHandler = new MvcHttpHandler();
            httpHandler.ProcessRequest(HttpContext.Current);
            HttpContext.Current.RewritePath(requestPath, false);
        }
    }
}
