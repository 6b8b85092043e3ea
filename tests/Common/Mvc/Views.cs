namespace TestSupport
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Syncfusion.Mobile.Shared.MVC.ListBox;

    /// <summary>
    /// A view over a fake request, as a page of the sample browser sees it: Html and Ajax
    /// helpers writing into Output, with the default {controller}/{action}/{id} route.
    /// </summary>
    internal sealed class Views
    {
        private static readonly RouteCollection Routes = new RouteCollection();

        static Views()
        {
            // Mono reads appSettings through the web configuration once System.Web is in use,
            // which needs to know the application's folder and virtual path.
            System.AppDomain.CurrentDomain.SetData(".appPath", System.AppDomain.CurrentDomain.BaseDirectory);
            System.AppDomain.CurrentDomain.SetData(".appVPath", "/");
            Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }

        public Views(bool ajax = false, NameValueCollection form = null)
        {
            // Models resolve RenderMode.Auto from HttpContext.Current when they are made.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            Request = new FakeRequest(form ?? new NameValueCollection());
            if (ajax)
            {
                Request.Headers["X-Requested-With"] = "XMLHttpRequest";
            }
            Context = new FakeContext(Request);
            var routeData = new RouteData();
            routeData.Values["controller"] = "Home";
            routeData.Values["action"] = "Index";
            Controller = new ControllerContext(Context, routeData, new FakeController());
            var viewData = new ViewDataDictionary();
            var container = new ListDataContainer { ViewData = viewData };
            var viewContext = new ViewContext(Controller, new WebFormView(Controller, "~/Index.aspx"), viewData, new TempDataDictionary(), Output);
            Html = new HtmlHelper(viewContext, container, Routes);
            Ajax = new AjaxHelper(viewContext, container, Routes);
        }

        public StringWriter Output { get; } = new StringWriter();

        public FakeRequest Request { get; }

        public FakeContext Context { get; }

        public ControllerContext Controller { get; }

        public HtmlHelper Html { get; }

        public AjaxHelper Ajax { get; }

        public HtmlHelper<TModel> For<TModel>(TModel model)
        {
            var viewData = new ViewDataDictionary<TModel>(model);
            var viewContext = new ViewContext(Controller, Html.ViewContext.View, viewData, new TempDataDictionary(), Output);
            return new HtmlHelper<TModel>(viewContext, new ListDataContainer { ViewData = viewData }, Routes);
        }

        internal sealed class FakeController : Controller
        {
        }

        internal sealed class FakeRequest : HttpRequestBase
        {
            private readonly NameValueCollection form;
            private readonly NameValueCollection headers = new NameValueCollection();
            private readonly NameValueCollection query = new NameValueCollection();

            public FakeRequest(NameValueCollection form)
            {
                this.form = form;
            }

            public override string this[string key] => query[key] ?? form[key] ?? headers[key];

            public override NameValueCollection Form => form;

            public override NameValueCollection QueryString => query;

            public override NameValueCollection Headers => headers;


            public override string ApplicationPath => "/";



            public override NameValueCollection ServerVariables { get; } = new NameValueCollection();


        }

        internal sealed class FakeResponse : HttpResponseBase
        {
            public override TextWriter Output { get; set; } = new StringWriter();

            public override string ContentType { get; set; }

            public override string ApplyAppPathModifier(string virtualPath) => virtualPath;

            public override void Write(string s) => Output.Write(s);
        }

        internal sealed class FakeContext : HttpContextBase
        {
            private readonly Hashtable items = new Hashtable();

            public FakeContext(FakeRequest request)
            {
                Request = request;
            }

            public override IDictionary Items => items;

            public override HttpRequestBase Request { get; }

            public override HttpResponseBase Response { get; } = new FakeResponse();
        }
    }
}
