/*
 * Provides the server-side HTML for a mobile dialog and a mobile footer in ASP.NET MVC views.
 * Dialog extension methods on ComponentFactory either render a MobDialog right away from a
 * MobDialogModel, taken from ViewData or passed in, or return a DialogBuilder so the dialog can be
 * set up fluently first. MobDialogModel carries the dialog settings and fills in their defaults.
 * MobFooter builds the footer as an HtmlTag tree: in Normal render mode it writes the full markup
 * with classes, sizes, content and server data attributes, and in other modes it writes a bare
 * shell with a template div and client data attributes. FooterActionBuilder resolves controller
 * actions into URLs that MobFooter later writes as button links or data attributes.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Linq;
using System.Web.UI;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Overloads that take a model go through the IDictionary overload and return finished markup;
    /// overloads without a model return a DialogBuilder, which does the rendering later.
    /// </summary>
    public static class DialogExtension
    {
        #region LoadFromModel

        /// <summary>
        /// A key that is not in ViewData gives null, which the overload below rejects with "Model
        /// not created"; a value of another type makes the cast throw InvalidCastException.
        /// </summary>
        public static MvcHtmlString Dialog(this ComponentFactory factory, string name, string viewdatakey)
        {
            var model = (MobDialogModel)factory.htmlHelper.ViewData[viewdatakey];
            // The typed null picks the IDictionary overload, so the dialog renders with no extra
            // HTML attributes.
            return Dialog(factory, name, model, (IDictionary<string, object>)null);
        }

        #endregion

        #region ReloadFromModel

        public static MvcHtmlString Dialog(this ComponentFactory factory, string name, MobDialogModel model)
        {
           return Dialog(factory, name, model, (IDictionary<string, object>)null);
        }

        #endregion

        #region GenericAPI

        /// <summary>
        /// Markup returned for an Ajax request also carries the script manager output for
        /// MobSyncfusion(), while a normal request gets only the dialog markup. A null model throws
        /// before any rendering starts.
        /// </summary>
        public static MvcHtmlString Dialog(this ComponentFactory factory, string name, MobDialogModel model, IDictionary<string, object> htmlAttributes)
        {
            if (model == null) throw new Exception("Model not created");
            var mobTab = new MobDialog(name, model, htmlAttributes, factory.htmlHelper);
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(mobTab.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            return MvcHtmlString.Create(mobTab.Render());
        }

        #endregion

        #region DesignTime

        /// <summary>
        /// RouteValueDictionary turns each public property of the anonymous object into a key, so
        /// new { style = "top:0" } becomes the entry "style" -&gt; "top:0".
        /// </summary>
        public static MvcHtmlString Dialog(this ComponentFactory factory, string name, MobDialogModel model, object htmlAttributes)
        {
            return Dialog(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        #endregion

        #region DesignerTimeAPI
        /// <summary>
        /// Passes null HTML attributes; nothing is rendered until the returned builder is used.
        /// </summary>
        public static DialogBuilder Dialog(this ComponentFactory factory, string name)
        {
            var mobTabBuilder = new DialogBuilder(name, null, factory.htmlHelper);
            return mobTabBuilder;
        }

        public static DialogBuilder Dialog(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            var mobTabBuilder = new DialogBuilder(name, htmlAttributes, factory.htmlHelper);
            return mobTabBuilder;
        }

        /// <summary>
        /// The anonymous attribute object is turned into a dictionary in the same way as the
        /// DesignTime overload above.
        /// </summary>
        public static DialogBuilder Dialog(this ComponentFactory factory, string name, object htmlAttributes)
        {
            var mobTabBuilder = new DialogBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return mobTabBuilder;
        }

        #endregion
    }

    /// <summary>
    /// Passes "Dialog" to BaseModel; every other setting is held in the fields below.
    /// </summary>
    public class MobDialogModel : BaseModel
    {
        /// <summary>
        /// Each backing field is read and written unchanged through its property; the constructor
        /// sets defaults on some of them.
        /// </summary>
        bool autoOpen;
        int height;
        int width;
        string cssClass;
        int headerheight;
        DialogPosition showAt;
        Shared.MVC.MvcTemplate template;
        string title;
        bool showHeader;
        bool enableCloseButton;
        int minHeight;
        int maxHeight;
        int minWidth;
        int maxWidth;
        string dialogIconUrl;
        IOSDialog ios;
        AndroidDialog android;
        WindowsDialog windows;
        bool modal;
        DialogEvents clientSideEvents;

        /// <summary>
        /// Defaults: HeaderHeight 40, ShowHeader, EnableCloseButton and AutoOpen true.
        /// ClientSideEvents, IOS and Template get new objects, so they are non-null until someone
        /// replaces them. Android and Windows stay null, and the size fields (Height, Width, Min
        /// and Max) stay 0, until they are set.
        /// </summary>
        public MobDialogModel() : base("Dialog")
        {
            HeaderHeight       = 40;
            ShowHeader         = true;
            EnableCloseButton  = true;
            ClientSideEvents   = new DialogEvents();
            AutoOpen = true;
			this.IOS = new IOSDialog();
		    this.Template = new Shared.MVC.MvcTemplate();
        }

        public bool AutoOpen
        {
            get { return autoOpen; }
            set { autoOpen = value; }
        }
        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        public string CssClass
        {
            get { return cssClass; }
            set { cssClass = value; }
        }
        public int HeaderHeight
        {
            get { return headerheight; }
            set { headerheight = value; }
        }
        public DialogPosition ShowAt
        {
            get { return showAt; }
            set { showAt = value; }
        }
        public Shared.MVC.MvcTemplate Template
        {
            get { return template; }
            set { template = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }
        public bool EnableCloseButton
        {
            get { return enableCloseButton; }
            set { enableCloseButton = value; }
        }
        public int MinHeight
        { 
            get { return minHeight; }
            set { minHeight = value; }
        }
        public int MaxHeight
        {
            get { return maxHeight; }
            set { maxHeight = value; }
        }
        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; }
        }
        public int MaxWidth
        {
            get { return maxWidth; }
            set { maxWidth = value; }
        }
        public string DialogIconUrl
        {
            get { return dialogIconUrl; }
            set {  dialogIconUrl = value; }
        }
		public IOSDialog IOS
        {
			get { return ios; }
			set { ios = value; }
        }
        public AndroidDialog Android
        {
            get { return android; }
            set { android = value; }
        }
        public WindowsDialog Windows
        {
            get { return windows; }
            set { windows = value; }
        }
        public bool Modal
        {
            get { return modal; }
            set { modal = value; }
        }
        public DialogEvents ClientSideEvents
        {
            get { return clientSideEvents; }
            set { clientSideEvents = value; }
        }

    }


    /// <summary>
    /// Rendering rebuilds the whole tag tree from Model on every call; no markup is cached between
    /// calls.
    /// </summary>
    public class MobFooter
    {
        IDictionary<string, object> htmlAttributes;
        string id;
        MobFooterModel model;
        HtmlHelper htmlHelper;

        /// <summary>
        /// An id is required because it becomes the div id and the prefix of child ids; null or
        /// empty throws before any other field is set.
        /// </summary>
        public MobFooter(string controlId, MobFooterModel models, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            if (!string.IsNullOrEmpty(controlId))
                this.ID = controlId;
            else
                throw new ArgumentNullException("Control id can't be null or empty.");

            this.Model = models;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Render with System.Web.UI.HtmlTextWriter
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            // Writes the same tree that the string overload returns, straight to the writer.
            HtmlTag footer = RenderControl();
            footer.Render(writer);
        }

        /// <summary>
        /// Renders control to string.
        /// </summary>
        public string Render()
        {
            HtmlTag footercontent = RenderControl();
            return footercontent.ToString();

        }

        /// <summary>
        /// Returns with HtmlTag
        /// </summary>
        public HtmlTag RenderControl()
        {

            // Normal mode builds the full markup on the server; any other RenderMode emits a shell
            // that carries only a template and client attributes.
            HtmlTag mainDiv;
            if (Model.RenderMode == Shared.MVC.RenderMode.Normal )
            {

                // The footer starts with visibility:hidden in the markup it emits.
                mainDiv = new HtmlTag("div")
                     .Id(ID)
                     .Style("visibility", "hidden")
                     .Attributes("data-role", "sf-m-footer");

                // The class list is built from Position; for example Position Fixed with CustomCss
                // "my" gives "sffooter my sffixed", and with no CustomCss gives "sffooter
                // sffixed".
                if (string.IsNullOrEmpty(Model.CustomCss))
                    mainDiv.AddClasses("sffooter", "sf" + Model.Position.ToString().ToLower());
                else
                    mainDiv.AddClasses("sffooter", Model.CustomCss, "sf" + Model.Position.ToString().ToLower());
                // In this branch the render-mode class is always "sf-m-normal".
                mainDiv.AddClasses("sf-m-"+Model.RenderMode.ToString().ToLower(), "sf-select-none");
                // Adds the theme class from AutoFormat, lowercased after "sf-m-".
                if (Model.RenderMode == Shared.MVC.RenderMode.Normal )
                    mainDiv.AddClass( "sf-m-" + Model.AutoFormat.ToString().ToLower());
				// Fixed position gets an extra class on top of the "sffixed" added above.
				if (Model.Position == MobPosition.Fixed) mainDiv.AddClass("sf-fixed-mobui");
                mainDiv.AddClasses("sf-state-default");


                // Caller attributes are converted with the invariant culture, so a value such as
                // 1.5 is written as "1.5" whatever the server culture is.
                if (htmlAttributes != null)
                {
                    foreach (KeyValuePair<string, object> item in htmlAttributes)
                    {
                        string key = Convert.ToString(item.Key, System.Globalization.CultureInfo.InvariantCulture);
                        string value = Convert.ToString(item.Value, System.Globalization.CultureInfo.InvariantCulture);
                        mainDiv.Attributes(key, value);
                    }
                }


                // Size styles are written only for positive values, so the "100%" fallback in
                // GetHeight and GetWidth is never used here; Height 50 gives "height: 50px"
                // through GetHeight(0).
                if (Model.Height > 0)
                    mainDiv.Style("height", GetHeight(0));


                if (Model.Width > 0)
                    mainDiv.Style("width", GetWidth(0));

                // The footer content is added first, and setAttributes then writes the server data
                // attributes onto the same div before it is returned.
                mainDiv.Add(RenderFooter());


                //Create the DataAttributes

                mainDiv = setAttributes(mainDiv);

                return mainDiv;

                
            }
                
            else
            {

                // Only the id and data-role are set here; no classes, size styles or caller
                // attributes are written in this branch.
                mainDiv = new HtmlTag("div").Id(ID).Attributes("data-role", "sf-m-footer");
                
                //create the templatediv,if template are available
                if (this.Model.Template != null)
                {
                    // The template div id is the footer id plus "templatediv", for example
                    // "footer1templatediv". The div is added even when no WebForm or Razor
                    // template is set, and then it stays empty.
                    HtmlTag templatediv = new HtmlTag("div").Id(ID + "templatediv");
                    if (this.Model.Template.WebFormDataTemplate != null || this.Model.Template.RazorViewDataTemplate!=null)
                    {
                        // The builder gets a null item because the footer template does not bind
                        // to a button.
                        this.Model.Template.builder(null, templatediv);
                    }
                    mainDiv.Add(templatediv);
                }
                //create the client side Attributes
                mainDiv = setClientAttributes(mainDiv);
                return mainDiv;
            }

            
        }

        /// <summary>
        /// Emits the server-mode data attributes. Booleans are lowercased, so ShowButton true
        /// becomes "true". Button caption, URL and action are written only for a button that is
        /// shown.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {



            if (Model.ShowAt != null)
                mainDiv.Attributes("data-showat", Model.ShowAt.ToString());
            
            if (!string.IsNullOrEmpty(Model.TargetId))
              mainDiv.Attributes("data-targetid", Model.TargetId);            

			if (Model.RenderMode == Shared.MVC.RenderMode.Normal )
				mainDiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            // The Theme value, lowercased, is sent as data-android-mode.
            mainDiv.Attributes("data-android-mode", Model.Theme.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Position.ToString()))
                mainDiv.Attributes("data-footer-position", Model.Position.ToString().ToLower());
            mainDiv.Attributes("data-showleftbutton", Model.LeftButton.ShowButton.ToString().ToLower());
            if (Model.LeftButton.ShowButton)
            {
                mainDiv.Attributes("data-leftbuttoncaption", Model.LeftButton.Caption);
                // A ClickActionMapper left null, for example when UrlHelper.Action found no
                // matching route, means no data-leftbuttonaction is written.
                if (Model.LeftButton.NavigateUrl != null)
                    mainDiv.Attributes("data-leftbuttonurl", Model.LeftButton.NavigateUrl);
                if (Model.LeftButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-leftbuttonaction", Model.LeftButton.ClickActionMapper);
            }
            
            // This value is "server" here and "client" in setClientAttributes, matching the two
            // branches of RenderControl.
            mainDiv.Attributes("data-mode", "server");
            mainDiv.Attributes("data-hideforunsupporteddevice", Model.HideForUnSupportedDevice.ToString().ToLower());
            mainDiv.Attributes("data-showrightbutton", Model.RightButton.ShowButton.ToString().ToLower());
            if (Model.RightButton.ShowButton)
            {
                mainDiv.Attributes("data-rightbuttoncaption", Model.RightButton.Caption);
                if (Model.RightButton.NavigateUrl != null)
                    mainDiv.Attributes("data-rightbuttonurl", Model.RightButton.NavigateUrl.ToString());
                if (Model.RightButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-rightbuttonaction", Model.RightButton.ClickActionMapper.ToString());
            }
            
            mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            // Width and height are always written, including "0" when they are unset, unlike the
            // style attributes, which are skipped at 0.
            mainDiv.Attributes("data-width", Model.Width.ToString().ToLower());
            mainDiv.Attributes("data-height", Model.Height.ToString().ToLower());
            // ShowTitle is written only together with a non-empty Title; with no title neither
            // attribute appears.
            if (!string.IsNullOrEmpty(Model.Title))
            {
                mainDiv.Attributes("data-showtitle", Model.ShowTitle.ToString().ToLower());
                mainDiv.Attributes("data-title", Model.Title);
            }

            // Client handler names are emitted only when they are non-empty.
            if (!string.IsNullOrEmpty(Model.ClientSideOnCreate) )
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideOnCreate);
            }
            if (!string.IsNullOrEmpty(Model.LeftButton.ClientSideOnClick))
            {
                mainDiv.Attributes("data-onleftclick", Model.LeftButton.ClientSideOnClick);
            }
           
            if (!string.IsNullOrEmpty(Model.RightButton.ClientSideOnClick))
            {
                mainDiv.Attributes("data-onrightclick", Model.RightButton.ClientSideOnClick);
            }
            return mainDiv;    

        }

        /// <summary>
        /// Client mode takes the button settings from Model.IOS rather than Model.LeftButton and
        /// RightButton. It also reads Model.Windows and Model.Android, so all three must be set
        /// before this runs or a NullReferenceException follows.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag mainDiv)
        {
            if (!string.IsNullOrEmpty(Model.TargetId))
                mainDiv.Attributes("data-targetid", Model.TargetId);
            if (Model.RenderMode == Shared.MVC.RenderMode.Normal  )
                mainDiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            mainDiv.Attributes("data-android-mode", Model.Theme.ToString().ToLower());
            // The render-native flag comes from the Windows settings and is lowercased, e.g.
            // "true".
            if (!string.IsNullOrEmpty(Model.Position.ToString()))
                if(!string.IsNullOrEmpty(Model.Windows.RenderNative.ToString()))
                   mainDiv.Attributes("data-rendernative", Model.Windows.RenderNative.ToString().ToLower());

            // The footer position is written without any condition in this method.
            mainDiv.Attributes("data-footer-position", Model.Position.ToString().ToLower());
            mainDiv.Attributes("data-showleftbutton", Model.IOS.LeftButton.ShowButton.ToString().ToLower());
            if (Model.IOS.LeftButton.ShowButton)
            {
                mainDiv.Attributes("data-leftbuttoncaption", Model.IOS.LeftButton.Caption);
                if (Model.IOS.LeftButton.NavigateUrl != null)
                    mainDiv.Attributes("data-leftbuttonurl", Model.IOS.LeftButton.NavigateUrl);
                if (Model.IOS.LeftButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-leftbuttonaction", Model.IOS.LeftButton.ClickActionMapper);
            }
            // Marks the markup as produced by the client branch.
            mainDiv.Attributes("data-mode", "client");
            mainDiv.Attributes("data-hideforunsupporteddevice", Model.HideForUnSupportedDevice.ToString().ToLower());
            mainDiv.Attributes("data-showrightbutton", Model.IOS.RightButton.ShowButton.ToString().ToLower());
            if (Model.IOS.RightButton.ShowButton)
            {
                mainDiv.Attributes("data-rightbuttoncaption", Model.IOS.RightButton.Caption);
                if (Model.IOS.RightButton.NavigateUrl != null)
                    mainDiv.Attributes("data-rightbuttonurl", Model.IOS.RightButton.NavigateUrl.ToString());
                if (Model.IOS.RightButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-rightbuttonaction", Model.IOS.RightButton.ClickActionMapper.ToString());
            }
            mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            // Android's Theme is written as data-android-theme, in addition to the Model.Theme
            // value written above as data-android-mode.
            if (!string.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower()))
                mainDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Title))
            {
                mainDiv.Attributes("data-showtitle", Model.ShowTitle.ToString().ToLower());
                mainDiv.Attributes("data-title", Model.Title);
            }

            // The create handler and the iOS button click handlers are added only when they are
            // non-empty, as in setAttributes.
            if (!string.IsNullOrEmpty(Model.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideOnCreate);
            }
            if (!string.IsNullOrEmpty(Model.IOS.LeftButton.ClientSideOnClick))
            {
                mainDiv.Attributes("data-onleftclick", Model.IOS.LeftButton.ClientSideOnClick);
            }
            if (!string.IsNullOrEmpty(Model.IOS.RightButton.ClientSideOnClick))
            {
                mainDiv.Attributes("data-onrightclick", Model.IOS.RightButton.ClientSideOnClick);
            }
            return mainDiv;

        }
        
        /// <summary>
        /// A footer template with a builder replaces all default content; otherwise the title and,
        /// in Normal mode, the left and right buttons are built.
        /// </summary>
        HtmlTag RenderFooter()
        {

            HtmlTag footerContent = new HtmlTag("div").AddClass("sf-footer-content");

            if (this.Model.Template != null && this.Model.Template.builder != null)
            {
                object item = null;
                // The template builder writes straight into footerContent; the item passed is
                // null.
                this.Model.Template.builder(item, footerContent);
            }
            else
            {
                if (Model.ShowTitle)
                {
                    // In Normal mode the title div gets two font classes: "sf-font-normal" from
                    // RenderMode and the fixed "sf-font-normal".
                    var title = new HtmlTag("div").AddClasses("sf-footer-title", "sf-font-"+Model.RenderMode.ToString().ToLower(),"sf-font-normal");
                    title.Add(new HtmlTag("span").Html(Model.Title));
                    footerContent.Add(title);
                }
                if (Model.RenderMode == Shared.MVC.RenderMode.Normal)
                {
                    if (Model.LeftButton.ShowButton)
                    {
                        var footerLeft = new HtmlTag("div").AddClass("sf-footer-left");
                        // A button template gets the button itself as its item. Without one, the
                        // default markup is a span with id Model.Id + "_LeftButton" that holds the
                        // caption and an anchor.
                        if (Model.LeftButton.Template != null && Model.LeftButton.Template.builder != null)
                            Model.LeftButton.Template.builder(Model.LeftButton, footerLeft);
                        else
                        {
                            var LeftButton = new HtmlTag("span").Id(Model.Id + "_LeftButton")
                                .AddClasses("sf-corner-all", "sf-footer-button", "sf-btn", "sf-span", "sf-font", "sf-m-ios")
                                .Html(Model.LeftButton.Caption);
                                footerLeft.AddClasses("sf-m-ios");
                            footerLeft.Add(LeftButton);
                            var footerLink = new HtmlTag("a").Text(Model.LeftButton.Caption)
                                .AddClasses("sf-btn", "sf-corner-all", "sf-action-link","sf-shadow","sf-m-" + Model.AutoFormat.ToString().ToLower(),"sf-state-default","sf-halink");
                            footerLink.Attributes("data-role", "sf-button");
                            // NavigateUrl wins over ClickActionMapper for href; when both are
                            // empty the anchor has no href.
                            if (!string.IsNullOrEmpty(Model.LeftButton.NavigateUrl))
                                footerLink.Attributes("href", Model.LeftButton.NavigateUrl);
                            else if (!string.IsNullOrEmpty(Model.LeftButton.ClickActionMapper))
                                footerLink.Attributes("href", Model.LeftButton.ClickActionMapper);
                            LeftButton.Add(footerLink);
                        }
                        footerContent.Add(footerLeft);
                    }
                    if (Model.RightButton.ShowButton)
                    {
                         // Built like the left button, with id suffix "_RightButton".
                         var footerRight = new HtmlTag("div").AddClasses("sf-footer-right");
                         if (Model.RightButton.Template != null && Model.RightButton.Template.builder != null)
                             Model.RightButton.Template.builder(Model.RightButton, footerRight);
                         else
                         {
                           var RightButton = new HtmlTag("span").Id(Model.Id + "_RightButton")
                               .AddClasses("sf-corner-all", "sf-header-button", "sf-btn", "sf-span", "sf-font", "sf-m-ios")
                               .Html(Model.RightButton.Caption);                           
                           footerRight.Add(RightButton);
                              var footerLink = new HtmlTag("a").Text(Model.RightButton.Caption)
                                .AddClasses("sf-btn", "sf-corner-all", "sf-action-link","sf-shadow","sf-m-" + Model.AutoFormat.ToString().ToLower(),"sf-state-default","sf-halink");
                            footerLink.Attributes("data-role", "sf-button");
                            // Same href precedence as the left button: NavigateUrl first, then
                            // ClickActionMapper.
                            if (!string.IsNullOrEmpty(Model.RightButton.NavigateUrl))
                                footerLink.Attributes("href", Model.RightButton.NavigateUrl);
                            else if (!string.IsNullOrEmpty(Model.RightButton.ClickActionMapper))
                                footerLink.Attributes("href", Model.RightButton.ClickActionMapper);
                            RightButton.Add(footerLink);
                         }
                         footerContent.Add(footerRight);
                    }

                }
            }

            return footerContent;
        }

        /// <summary>
        /// Set once by the constructor; it becomes the root div id and the prefix of the template
        /// div id.
        /// </summary>
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        /// <summary>
        /// RenderControl and the attribute methods read Model without a null check, so a model must
        /// be supplied before rendering.
        /// </summary>
        public MobFooterModel Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }
        public HtmlHelper HtmlHelper
        {
            get
            {
                return htmlHelper;
            }
            private set
            {
                htmlHelper = value;
            }
        }
        /// <summary>
        /// The offset is subtracted from Width; for example Width 300 and value 10 give "290px",
        /// and Width 0 or less gives "100%".
        /// </summary>
        string GetWidth(int value)
        {
            return Model.Width > 0 ? (Model.Width - value) + "px" : "100%";
        }

        /// <summary>
        /// Works like GetWidth but on Height; for example Height 50 and value 0 give "50px".
        /// </summary>
        string GetHeight(int value)
        {
            return Model.Height > 0 ? (Model.Height - value) + "px" : "100%";
        }
    }

    /// <summary>
    /// The builder changes the FooterButton it was given in place and returns itself so calls can
    /// be chained; TItem only constrains the generic type.
    /// </summary>
    public class FooterActionBuilder<TItem> where TItem : FooterButton
    {
        FooterButton item;
        HtmlHelper helper;

        /// <summary>
        /// Keeps the button and helper; the URL is resolved later, in the four-argument
        /// ClickAction.
        /// </summary>
        public FooterActionBuilder(FooterButton FooterButton, HtmlHelper htmlHelper)
        {
            this.FooterButton = FooterButton;
            this.htmlHelper = htmlHelper;
        }
        /// <summary>
        /// Gets the footer button from the builder
        /// </summary>
        private FooterButton FooterButton
        {
            get { return item; }
            set { item = value; }
        }
        /// <summary>
        /// Set the ClickActionMapper with ControllerActionUrl of the footer button
        /// </summary>
        public FooterActionBuilder<TItem> ClickAction(string actionName)
        {
            // The shorter overloads pass null for the missing controller and route values, so the
            // full overload resolves against the current route.
            return ClickAction(actionName, null, null);
        }
        /// <summary>
        /// Set the ClickActionMapper with ControllerActionUrl of the footer button
        /// </summary>
        public FooterActionBuilder<TItem> ClickAction(string actionName, object routeValues)
        {
            return ClickAction(actionName, null, routeValues);
        }
        /// <summary>
        /// Set the ClickActionMapper with ControllerActionUrl of the footer button
        /// </summary>
        public FooterActionBuilder<TItem> ClickAction(string actionName, string controllerName)
        {
            return ClickAction(actionName, controllerName, null);
        }
        /// <summary>
        /// Set the ClickActionMapper with ControllerActionUrl of the footer button
        /// </summary>
        public FooterActionBuilder<TItem> ClickAction(string actionName, string controllerName, object routeValues)
        {
            // UrlHelper is built from the current request context and the helper's route
            // collection; Action returns null when no route matches, and that null is stored as
            // ClickActionMapper.
            var urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);
            FooterButton.ClickActionMapper = urlHelper.Action(actionName, controllerName, routeValues);
            return this;
        }

        /// <summary>
        /// Set by the constructor; ClickAction needs it for the request context and routes.
        /// </summary>
        internal HtmlHelper htmlHelper
        {
            get { return helper; }
            set { helper = value; }
        }
    }

}
