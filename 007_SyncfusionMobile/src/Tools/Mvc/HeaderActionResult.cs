using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.IO;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using System.Collections;
using Syncfusion.Mobile.Shared.MVC;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    #region HeaderExtension
    /// <summary>
    /// Provides a extensions for Header
    /// </summary>
    public static class HeaderExtension
    {
        /// <summary>
        /// Creates the Header from custom model 
        /// </summary>
        /// <param name="name">Name value of the Header</param>
        /// <param name="viewdatakey">View data key</param>
        /// <returns>Returns the custom Header</returns>
        public static MvcHtmlString Header(this ComponentFactory factory, string name, string viewdatakey)
        {
            // The view data entry must hold a MobHeaderModel; a missing key yields null and the
            // overload below throws, while an entry of another type fails this cast with an
            // InvalidCastException.
            MobHeaderModel model = (MobHeaderModel)factory.htmlHelper.ViewData[viewdatakey];
            // The cast to IDictionary picks the dictionary overload, so no html attributes are
            // applied.
            return Header(factory, name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Creates the Header from custom model 
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <param name="model">Model of the Header</param>
        /// <returns>Returns the custom Header</returns>
        public static MvcHtmlString Header(this ComponentFactory factory, string name, MobHeaderModel model)
        {
            return Header(factory, name, model, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Creates the Header from custom model 
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <param name="model">Model of the Header</param>
        /// <param name="htmlAttributes">htmlAttributes</param>
        /// <returns>Returns the custom Header</returns>
        public static MvcHtmlString Header(this ComponentFactory factory, string name, MobHeaderModel model, IDictionary<string, object> htmlAttributes)
        {
            // Every model-based overload ends here, so this single check covers a null model from
            // any of them.
            if (model == null)
            {
                throw new Exception("Model not created");
            }
            MobHeader mobHeader = new MobHeader(name, model, htmlAttributes, factory.htmlHelper);
            // On an AJAX request the page's script manager never runs for this fragment, so its
            // script output is appended after the header markup; full page requests leave script
            // output to the page.
            if (factory.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
                return MvcHtmlString.Create(mobHeader.Render() + MvcStaticResourceManagerHelper.ScriptManager(factory.htmlHelper.MobSyncfusion()));
            else
                return MvcHtmlString.Create(mobHeader.Render());
        }

        /// <summary>
        /// Creates the Header from custom model 
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <param name="model">Model of the Header</param>
        /// <param name="htmlAttributes">htmlAttributes</param>
        /// <returns>Returns the custom Header</returns>
        public static MvcHtmlString Header(this ComponentFactory factory, string name, MobHeaderModel model, object htmlAttributes)
        {
            // Anonymous object properties become attribute name/value pairs; a null object gives
            // an empty dictionary, not null.
            return Header(factory, name, model, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Creates the header
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <returns>Returns the Header</returns>
        public static HeaderBuilder Header(this ComponentFactory factory, string name)
        {
            // With null attributes the builder renders the header without extra html attributes;
            // the model is configured later through the returned builder.
            HeaderBuilder headerBuilder = new HeaderBuilder(name, null, factory.htmlHelper);
            return headerBuilder;
        }

        /// <summary>
        /// Creates the header
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <param name="htmlAttributes">htmlAttributes</param>
        /// <returns>Returns the Header</returns>
        public static HeaderBuilder Header(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            HeaderBuilder headerBuilder = new HeaderBuilder(name, htmlAttributes, factory.htmlHelper);
            return headerBuilder;
        }

        /// <summary>
        /// Creates the header
        /// </summary>
        /// <param name="name">Name of the Header</param>
        /// <param name="htmlAttributes">htmlAttributes</param>
        /// <returns>Returns the Header</returns>
        public static HeaderBuilder Header(this ComponentFactory factory, string name, object htmlAttributes)
        {
            HeaderBuilder headerBuilder = new HeaderBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return headerBuilder;
        }
    }
    #endregion
    #region HeaderItemBuilder Base Builder
    /// <summary>
    /// Base class for ItemBuilder
    /// </summary>
    public class HeaderItemBuilder<TItem, TBuilder> where TItem : HeaderButton where TBuilder : HeaderItemBuilder<TItem, TBuilder>
    {
        private HeaderButton item;
        private HtmlHelper htmlHelper;

        public HeaderItemBuilder(HeaderButton headerButton, HtmlHelper htmlhelper)
        {
            this.item = headerButton;
            this.htmlHelper = htmlhelper;
            // Replaces any template already on the button, so building a button discards a
            // template set before the builder was created.
            this.item.Template = new MvcTemplate<HeaderButton>();
        }

        /// <summary>
        /// Sets the ShowButton for Header items
        /// </summary>
        public TBuilder ShowButton(bool showButton)
        {
            item.ShowButton = showButton;
            // The generic constraint guarantees this cast succeeds for builders declared as
            // LeftButtonBuilder or RightButtonBuilder; a builder whose TBuilder is some other
            // subclass would get null here.
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the Caption for Header items
        /// </summary>
        public TBuilder Caption(string caption)
        {
            item.Caption = caption;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the ButtonStyle for Header items
        /// </summary>
        public TBuilder ButtonStyle(IOSButtonStyle style)
        {
            item.ButtonStyle = style;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the HistoryNavigation for Header items
        /// </summary>
        public TBuilder HistoryNavigation(bool value)
        {
            item.HistoryNavigation = value;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the template for Header items
        /// </summary>
        public TBuilder Template(Action<HeaderButton> template)
        {
            // The WebForms and Razor templates are stored in separate slots, so setting one leaves
            // the other as it was.
            item.Template.WebFormDataTemplate = template;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the template for Header items
        /// </summary>
        public TBuilder Template(Func<HeaderButton, object> template)
        {
            item.Template.RazorViewDataTemplate = template;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the OnClick for Header items
        /// </summary>
        public TBuilder ClientSideOnClick(string onClick)
        {
            item.ClientSideOnClick = onClick;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the NavigateUrl for Header items
        /// </summary>
        public TBuilder NavigateUrl(string navigateUrl)
        {
            item.NavigateUrl = navigateUrl;
            return this as TBuilder;
        }

        /// <summary>
        /// Sets the Mapper for Header items
        /// </summary>
        public TBuilder Mappers(Action<HeaderActionBuilder<TItem>> Mapper)
        {
            // The action builder writes straight to this button's ClickActionMapper, so the URL it
            // resolves is bound to this button only.
            HeaderActionBuilder<TItem> mapper = new HeaderActionBuilder<TItem>(item, htmlHelper);
            // Runs the caller's configuration at once; the URL is resolved against the current
            // request when this line runs, not at render time.
            Mapper(mapper);
            return this as TBuilder;
        }
    }
    #endregion

    #region HeaderItemBuilder

    /// <summary>
    /// Encapsulates the operation to create a LeftButton for an Header
    /// </summary>
    public class LeftButtonBuilder : HeaderItemBuilder<LeftButton, LeftButtonBuilder>
    {
        private LeftButton leftButton;
        private HtmlHelper htmlHelper;


        /// <summary>
        /// Keeps its own references as well as passing them to the base, so both hold the same
        /// button and helper.
        /// </summary>
        public LeftButtonBuilder(LeftButton leftButton, HtmlHelper htmlHelper)
            : base(leftButton, htmlHelper)
        {
            this.leftButton = leftButton;
            this.htmlHelper = htmlHelper;
        }
    }

    /// <summary>
    /// Encapsulates the operation to create a RightButton for an Header
    /// </summary>
    public class RightButtonBuilder : HeaderItemBuilder<RightButton, RightButtonBuilder>
    {
        private RightButton rightButton;
        private HtmlHelper htmlHelper;

        public RightButtonBuilder(RightButton rightButton, HtmlHelper htmlHelper)
            : base(rightButton, htmlHelper)
        {
            this.rightButton = rightButton;
            this.htmlHelper = htmlHelper;
        }
    }
    #endregion

    #region HeaderItem
    /// <summary>
    /// Creates Header item for mobile Header
    /// </summary>
    public class HeaderButton
    {
        #region Private Members

        private bool showButton;
        private string caption;
        private string onClick;
        private IOSButtonStyle style;
        private bool historyNavigation;
        private MvcTemplate<HeaderButton> template;
        private string clientSideMapper;
        private string navigateUrl;

        #endregion

        #region Public Properties

        public HeaderButton()
        {
            // A template always exists after construction, so callers can set either template slot
            // without a null check.
            Template = new MvcTemplate<HeaderButton>();
            // Buttons are hidden until ShowButton(true) is called.
            ShowButton = false;
            HistoryNavigation = true;
        }

        ///<summary>
        ///Gets or sets whether to show button or not
        ///</summary>
        public bool ShowButton
        {
            get { return showButton; }
            set { showButton = value; }
        }

        ///<summary>
        ///Gets or sets the caption for this item
        ///</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        ///<summary>
        ///Gets or sets the OnClick for this item
        ///</summary>
        public string ClientSideOnClick
        {
            get { return onClick; }
            set { onClick = value; }
        }

        ///<summary>
        ///Gets or sets the Style for this item
        ///</summary>
        public IOSButtonStyle ButtonStyle
        {
            get { return style; }
            set { style = value; }
        }

        ///<summary>
        ///Gets or sets the HistoryNavigation for this item
        ///</summary>
        public bool HistoryNavigation
        {
            get { return historyNavigation; }
            set { historyNavigation = value; }
        }

        ///<summary>
        ///Gets or sets the template for this item
        ///</summary>
        public MvcTemplate<HeaderButton> Template
        {
            get { return template; }
            set { template = value; }
        }

        ///<summary>
        ///Gets or sets the clientSideMapper for this item
        ///</summary>
        internal string ClickActionMapper
        {
            get { return clientSideMapper; }
            set { clientSideMapper = value; }
        }

        ///<summary>
        ///Gets or sets the NavigateUrl for this item
        ///</summary>
        public string NavigateUrl
        {
            get { return navigateUrl; }
            set { navigateUrl = value; }
        }
        #endregion
    }
    /// <summary>
    /// A class which is used for creating the LeftButton for an Header.
    /// </summary>
    public class LeftButton : HeaderButton
    {
        public LeftButton()
        {
            ButtonStyle = IOSButtonStyle.Back;
            // Sets the base value through the hiding property; it is already true from the base
            // constructor.
            HistoryNavigation = true;
        }

        #region Public Properties

        /// <summary>
        /// This hides the base property but stores its value in the base, so reads through either
        /// type agree.
        /// </summary>
        public bool HistoryNavigation
        {
            get { return base.HistoryNavigation; }
            set { base.HistoryNavigation = value; }
        }

        #endregion

    }
    /// <summary>
    /// A class which is used for creating the RightButton for an Header.
    /// </summary>
    public class RightButton : HeaderButton
    {
        public RightButton()
        {
            // Right buttons default to the Header style, left buttons to Back.
            ButtonStyle = IOSButtonStyle.Header;
        }
    }
    #endregion
    #region Model
    /// <summary>
    /// MVC Header Model
    /// </summary>
    public class MobHeaderModel : BaseModel
    {
        #region Private Members
        
        private int height;
        private int width;
        /// <summary>
        /// Unsupported devices still get the header unless this is turned on.
        /// </summary>
        private bool hideForUnSupportedDevice = false;
        private MobCooridnates showAt;
        private MvcTemplate template;
        private AndroidHeader android;
        private WindowsHeader windows;
        private IOSHeader ios;
        private string title;
        private string targetId;
        private bool showTitle;
        private LeftButton leftButton;
        private RightButton rightButton;
        private MobPosition position;
        private string clientSideOnCreate;
        #endregion

        #region Constructor

        public MobHeaderModel()
            : base("Header")
        {
            // A header shows the literal text "Title" until the caller sets one.
            Title = "Title";
            // Both buttons always exist, so builders and rendering can set their properties
            // without null checks; they stay hidden because ShowButton defaults to false.
            this.LeftButton = new LeftButton();
            this.RightButton = new RightButton();
            ShowTitle = true;
            // Each platform gets its own settings object, so platform values can be set without
            // creating one first.
            Android = new AndroidHeader();
            Windows = new WindowsHeader();
            IOS = new IOSHeader();
            this.Position = MobPosition.Normal;
            Template = new MvcTemplate();
        }
        #endregion
        #region Public Properties

        ///<summary>
        ///Gets or sets Header height
        ///</summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        ///<summary>
        ///Gets or sets Header width
        ///</summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        ///<summary>
        ///Gets or sets HideForUnSupportedDevice
        ///</summary>
        public bool HideForUnSupportedDevice
        {
            get { return hideForUnSupportedDevice; }
            set { hideForUnSupportedDevice = value; }
        }

        ///<summary>
        ///Gets/sets the MobCooridnates to show Header at this coordinates
        ///</summary>
        public MobCooridnates ShowAt
        {
            get { return showAt; }
            set { showAt = value; }
        }

        ///<summary>
        ///Gets or sets the Template for Header
        ///</summary>
        public MvcTemplate Template
        {
            get { return template; }
            set { template = value; }
        }

        ///<summary>
        ///Gets or sets Android Header properties
        ///</summary>
        public AndroidHeader Android
        {
            get { return android; }
            set { android = value; }
        }

        ///<summary>
        ///Gets or sets Windows Header
        ///</summary>
        public WindowsHeader Windows
        {
            get { return windows; }
            set { windows = value; }
        }

        ///<summary>
        ///Gets or sets IOS Header
        ///</summary>
        public IOSHeader IOS
        {
            get { return ios; }
            set { ios = value; }
        }

        ///<summary>
        ///Gets or sets the Title of the Header
        ///</summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        ///<summary>
        ///Gets or sets the Target Id
        ///</summary>
        public string TargetId
        {
            get { return targetId; }
            set { targetId = value; }
        }

        ///<summary>
        ///Gets or sets the ShowTitle
        ///</summary>
        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; }
        }

        ///<summary>
        ///Gets or sets the Left Button of the Header
        ///</summary>
        public LeftButton LeftButton
        {
            get { return leftButton; }
            set { leftButton = value; }
        }

        ///<summary>
        ///Gets or sets the Right Button of the Header
        ///</summary>
        public RightButton RightButton
        {
            get { return rightButton; }
            set { rightButton = value; }
        }

        ///<summary>
        ///Gets or sets the position of the Header
        ///</summary>
        public MobPosition Position
        {
            get { return position; }
            set { position = value; }
        }

        ///<summary>
        ///Gets or sets the ClientSideOnCreate function
        ///</summary>
        public string ClientSideOnCreate
        {
            get { return clientSideOnCreate; }
            set { clientSideOnCreate = value; }
        }
        #endregion
    }
    #endregion
    #region HeaderActionBuilder

    /// <summary>
    /// TItem only ties this builder to the calling item builder's type; the button itself is kept
    /// as the base HeaderButton.
    /// </summary>
    public class HeaderActionBuilder<TItem> where TItem : HeaderButton
    {
        private HeaderButton headerButton;

        public HeaderActionBuilder(HeaderButton HeaderButton, HtmlHelper htmlHelper)
        {
            this.HeaderButton = HeaderButton;
            this.htmlHelper = htmlHelper;
        }
        private HeaderButton HeaderButton
        {
            get { return headerButton; }
            set { headerButton = value; }
        }

        public HeaderActionBuilder<TItem> ClickAction(string actionName)
        {
            // The casts pick the (string, string, object) overload, which does the actual URL
            // resolution.
            return ClickAction(actionName, (string)null, (object)null);
        }

        public HeaderActionBuilder<TItem> ClickAction(string actionName, object routeValues)
        {
            return ClickAction(actionName, (string)null, routeValues);
        }

        public HeaderActionBuilder<TItem> ClickAction(string actionName, string controllerName)
        {
            return ClickAction(actionName, controllerName, (object)null);
        }

        public HeaderActionBuilder<TItem> ClickAction(string actionName, string controllerName, object routeValues)
        {
            // Uses the current request's route data, so a null controller name resolves to the
            // controller handling this request.
            UrlHelper url = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);
            // Calling ClickAction again overwrites the earlier URL; if no route matches,
            // url.Action returns null and the mapper is cleared.
            this.HeaderButton.ClickActionMapper = url.Action(actionName, controllerName, routeValues);
            return this;
        }
        internal HtmlHelper htmlHelper { get; set; }
    }

    #endregion
}
