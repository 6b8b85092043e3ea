/*
 * Handles startup and unhandled errors for the MVC site. Application_Start registers areas, the
 * default route and bundles, while Application_Error turns an unhandled exception into route
 * values and runs ErrorController directly, choosing its action by the exception's type.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using MobileMvcSampleBrowser.Controllers;
using MobileMVCSampleBrowser;

namespace MobileMvcSampleBrowser {
    public class MvcApplication : HttpApplication {
        
        /// <summary>
        /// Message and stack trace reach the error action as route values, not through the URL.
        /// </summary>
        protected void Application_Error(Object sender, EventArgs e) {

            var error = Server.GetLastError();
            var routeData = new RouteData();

            routeData.Values.Add("ExMsg", error.Message);
            routeData.Values.Add("StackTrace", error.StackTrace);

            // Discards buffered output so the error view is not appended to a half-written page.
            Response.Clear();

            routeData.Values.Add("controller", "Error");
            // First match wins: database errors go to DbError, HTTP errors to PageError with the
            // failing URL, and anything else to CommonError.
            if (error is DbException) {
                routeData.Values.Add("action", "DbError");
            }
            else if (error is HttpException) {
                routeData.Values.Add("ExUrl", HttpContext.Current.Request.Url);
                routeData.Values.Add("action", "PageError");
            }
            else {
                routeData.Values.Add("action", "CommonError");
            }
            // Clearing the error stops ASP.NET from also showing its own error page.
            Server.ClearError();

            try {
                // The controller is created and executed by hand with the built route data, so
                // routing is bypassed.
                IController errorController = new ErrorController();
                errorController.Execute(new RequestContext(new HttpContextWrapper(Context), routeData));
            }
            catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }
        }
        public static void RegisterRoutes(RouteCollection routes) {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // An empty path resolves to Mobile/Tools, and id may be left out.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Mobile", action = "Tools", id = UrlParameter.Optional }
            );
        }
        protected void Application_Start() {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
        }       
        
    }
}
