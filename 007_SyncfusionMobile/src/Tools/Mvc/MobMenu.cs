/*
 * Renders a mobile menu from a MobMenuModel into an HtmlTag tree along one of two paths chosen by
 * RenderMode. For Android, IOS, Windows and Auto, ClientProcessing emits a bare div carrying
 * data-* settings, plus a plain nested ul/li list whose items hold their settings as data
 * attributes. Any other mode takes the server path, which builds the styled wrapper, anchors,
 * images and arrows itself and marks the root with data-mode="server". Both paths share
 * setHtmlAttributes, walk Model.Items recursively and read everything through Model, so Model must
 * be set before rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using System.Web;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC;
using System.Globalization;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MobMenu
    {
        private int itemcount = 0;
        private string id;
        private MobMenuModel model;
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Caller-supplied attributes, copied onto the root div on both paths; when this is null,
        /// nothing is added.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// Initializes a new instance of the <see cref="MobMenu"/> class.
        /// </summary>
        /// <param name="controlId"></param>
        /// <param name="models"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="htmlHelper"></param>
        public MobMenu(string controlId, MobMenuModel models, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // Only the id is checked here, and an empty id throws before any other field is set.
            // Model, attributes and helper are stored unchecked.
            if (!string.IsNullOrEmpty(controlId))
                ID = controlId;
            else
                throw new ArgumentNullException("Control id can't be null or empty.");
            Model = models;
            this.htmlAttributes = htmlAttributes;
            HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Returns the markup as a string; the overload below writes the same tree to an
        /// HtmlTextWriter. Both build a fresh tree on every call.
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }
        internal void Render(System.Web.UI.HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }
        public HtmlTag ClientProcessing()
        {
            HtmlTag mainDiv = new HtmlTag("div");
            // On the client path the root takes the bare control id, not the suffixed wrapper id
            // used by the server path.
            mainDiv.Id(ID);

            // Order matters here: caller attributes go on first, then the data-* settings, then
            // the item list.
            setHtmlAttributes(htmlAttributes, mainDiv);
            setClientAttributes(mainDiv);

            RenderMenuContentClient(mainDiv);

            return mainDiv;
        }
        internal HtmlTag setClientAttributes(HtmlTag mainDiv)
        {
            // Values are lowercased enum names, so RenderMode.IOS gives data-rendermode="ios".
            mainDiv.Attributes("data-role", "sf-m-menu");
            mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            if (Model.Items != null)
            {
                // Counts top-level items only; nested children are not included.
                mainDiv.Attributes("data-itemcount", this.Model.Items.Count.ToString());
            }
            // Which keys are added depends on the mode. IOS adds data-menumode, Android adds
            // data-menutype and data-android-theme, and Windows adds data-menutype from its own
            // settings. Auto adds none of these.
            if (!string.IsNullOrEmpty(this.Model.IOS.MenuMode.ToString()) && Model.RenderMode == RenderMode.IOS)
                mainDiv.Attributes("data-menumode", this.Model.IOS.MenuMode.ToString().ToLower());
            if (Model.RenderMode == RenderMode.Android)
            {
                mainDiv.Attributes("data-menutype", this.Model.Android.MenuType.ToString().ToLower());
                mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());
            }
            else if (Model.RenderMode == RenderMode.Windows)
                mainDiv.Attributes("data-menutype", this.Model.Windows.MenuType.ToString().ToLower());
            // ShowAt goes out through its own ToString; the server path additionally turns it into
            // left/top pixel styles.
            if (this.Model.ShowAt != null)
                mainDiv.Attributes("data-showat", this.Model.ShowAt.ToString());
            mainDiv.Attributes("data-openmenutype", this.Model.ShowMenu.ToString().ToLower());
            mainDiv.Attributes("data-targetid", ID);
            // An empty Unit means no size was set, so the key is omitted.
            if (!Model.Width.IsEmpty)
            {
                mainDiv.Attributes("data-width", this.Model.Width.ToString());
            }
            if (!Model.Height.IsEmpty)
            {
                mainDiv.Attributes("data-height", this.Model.Height.ToString());
            }


            // Each handler string is passed through as-is and only when non-empty, so a null or ""
            // handler leaves its attribute out.
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideEvents.ClientSideOnCreate);
            }

            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouch))
            {
                mainDiv.Attributes("data-ontouch", Model.ClientSideEvents.ClientSideOnTouch);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouchStart))
            {
                mainDiv.Attributes("data-ontouchstart", Model.ClientSideEvents.ClientSideOnTouchStart);
            }

            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouchEnd))
            {
                mainDiv.Attributes("data-ontouchend", Model.ClientSideEvents.ClientSideOnTouchEnd);
            }

            return mainDiv;
        }
        /// <summary>
        /// Set only by the constructor; item rendering builds its UrlHelper from
        /// HttpContext.Current rather than from this helper.
        /// </summary>
        public HtmlHelper HtmlHelper
        {
            get { return this.htmlHelper; }
            private set { this.htmlHelper = value; }
        }

        private void RenderMenuContentClient(HtmlTag outerDiv)
        {
            List<MenuItem> items = Model.Items;

            // The ul is appended even when Items is null or empty, so the root always holds one
            // list.
            HtmlTag ul = new HtmlTag("ul");

            if (items != null && items.Count > 0)
            {


                foreach (MenuItem item in items)
                {
                    ul.Add(RenderMenuItemsClient(item, true));
                }
            }
            outerDiv.Add(ul);
        }

        private HtmlTag RenderMenuItemsClient(MenuItem menuItem, bool display)
        {
            // Takes the request from HttpContext.Current, so this needs a live request. A new
            // UrlHelper is made for every item, including nested ones, and is used only to resolve
            // ImageUrl through Content.
            var context = new HttpContextWrapper(HttpContext.Current);
            var requestContext = context.GetRequestContext();
            var urlHelper = new UrlHelper(requestContext);

            HtmlTag item = new HtmlTag("li");

            // A non-empty Value becomes the li id, so duplicate Values produce duplicate ids in
            // the page.
            if (menuItem.Value != null && menuItem.Value != "")
                item.Id(menuItem.Value);


            // When either template is set, its builder fills the li and everything below is
            // skipped, including the data attributes and the child items.
            if (menuItem.Template.WebFormDataTemplate != null || menuItem.Template.RazorViewDataTemplate != null)
            {
                menuItem.Template.builder(menuItem, item);
            }
            else
            {
                if (!string.IsNullOrEmpty(menuItem.ImageUrl))
                {
                    item.Attributes("data-imageurl", urlHelper.Content(menuItem.ImageUrl));
                }
                if (!string.IsNullOrEmpty(menuItem.ButtonColor.ToString()))
                {
                    item.Attributes("data-buttoncolor", menuItem.ButtonColor.ToString().ToLower());
                }
                if (!string.IsNullOrEmpty(menuItem.NavigateUrl))
                {
                    item.Attributes("data-navigateurl", menuItem.NavigateUrl);
                }
                if (!string.IsNullOrEmpty(menuItem.OnButtonTouchEnd))
                {
                    item.Attributes("data-ontouchend", menuItem.OnButtonTouchEnd);
                }
                if (!string.IsNullOrEmpty(menuItem.OnButtonTouchStart))
                {
                    item.Attributes("data-ontouchstart", menuItem.OnButtonTouchStart);
                }
                if (!string.IsNullOrEmpty(menuItem.SpriteCSS))
                {
                    item.Attributes("data-spritecss", menuItem.SpriteCSS);
                }

                // ClickActionMapper is set by MenuActionBuilder.ClickAction; it is trimmed and
                // emitted only when not blank.
                if (menuItem.ClickActionMapper != null && menuItem.ClickActionMapper.Trim() != "")
                {
                    item.Attributes("data-buttonaction", menuItem.ClickActionMapper.Trim());
                }
                // Text is prepended so it sits before the nested child list added below.
                item.Prepend(menuItem.Text);

                // Children render recursively into a div > ul inside this li, to any depth.
                if (menuItem.Items.Count > 0)
                {
                    HtmlTag innerDiv = new HtmlTag("div");

                    HtmlTag innerUl = new HtmlTag("ul");
                    foreach (MenuItem item1 in menuItem.Items)
                    {
                        innerUl.Add(RenderMenuItemsClient(item1, false));
                    }
                    innerDiv.Add(innerUl);
                    item.Add(innerDiv);
                }
            }
            return item;
        }
        #region Render Control
        /// <summary>
        /// Chooses the path: the four listed modes go client-side, and every other RenderMode value
        /// builds full markup here.
        /// </summary>
        public HtmlTag RenderControl()
        {
            //added for client side rendering
            if (Model.RenderMode == RenderMode.Android || Model.RenderMode == RenderMode.IOS || Model.RenderMode == RenderMode.Windows || Model.RenderMode == RenderMode.Auto)
            {
                return ClientProcessing();
            }
            else
            {
                // The root id gets a suffix, so id "menu1" gives "menu1_menuwrapper", while
                // data-targetid still carries "menu1".
                HtmlTag mainDiv = new HtmlTag("div").Id(ID + "_menuwrapper").Attributes("data-role", "sf-m-menu"); ;

                // Keys and values are converted with the invariant culture, so a double 1.5
                // becomes "1.5" whatever the server culture.
                if (htmlAttributes != null)
                {
                    foreach (KeyValuePair<string, object> attribute in htmlAttributes)
                    {
                        string key = Convert.ToString(attribute.Key, CultureInfo.InvariantCulture);
                        string value = Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                        mainDiv.Attributes(key, value);
                    }
                }

                // Position is set in pixels: X=10 and Y=40 give left:10px and top:40px.
                if (Model.ShowAt != null)
                {
                    mainDiv.Style("left", Model.ShowAt.X + "px");
                    mainDiv.Style("top", Model.ShowAt.Y + "px");
                }
                if (!Model.Width.IsEmpty) mainDiv.Style("width", Model.Width.ToString());
                if (!Model.Height.IsEmpty) mainDiv.Style("height", Model.Height.ToString());
                // menu container
                HtmlTag menuContainer = mainDiv.AddClasses("sf-menu-container", "sf-menu", "sf-select-none", "sf-m-" + this.Model.RenderMode.ToString().ToLower());

                // Items go into their own container with id suffix "_menuContainer". It is
                // attached to menuContainer only after the CSS classes are settled.
                HtmlTag subMenuContainer = new HtmlTag("div").Id(ID + "_menuContainer").AddClass("sf-menuitem-container");

                RenderMenuContent(subMenuContainer);

                // Styling works as follows. With no CustomCss, Normal mode gets CssClass plus
                // "sf-menu-" and "sf-m-" classes built from the lowercased AutoFormat name. Any
                // CustomCss replaces both. A non-Normal server mode without CustomCss gets
                // neither.
                if (string.IsNullOrEmpty(Model.CustomCss) && Model.RenderMode == RenderMode.Normal)
                {
                    mainDiv.AddClass(Model.CssClass);
                    menuContainer.AddClasses("sf-menu-" + this.Model.AutoFormat.ToString().ToLower(),"sf-m-"+this.Model.AutoFormat.ToString().ToLower());
                }
                else if (!string.IsNullOrEmpty(this.Model.CustomCss))
                    mainDiv.AddClass(this.Model.CustomCss);

                menuContainer.Add(subMenuContainer);

                // Data attributes go on last, after the caller attributes and the styling.
                mainDiv = setAttributes(mainDiv);

                return mainDiv;
            }

        }
        /// <param name="mainDiv"></param>
        /// <returns></returns>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            // Server counterpart of setClientAttributes, with the same keys for count, showat,
            // size and events. The differences: Android gets only data-menutype (no theme),
            // Windows gets no menutype, and data-mode="server" is always added.
            if (!string.IsNullOrEmpty(this.Model.RenderMode.ToString()))
                mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            // Like the client path, the item count is left out when Items is null.
            if (this.Model.Items != null)
                mainDiv.Attributes("data-itemcount", this.Model.Items.Count.ToString());
            if (!string.IsNullOrEmpty(this.Model.IOS.MenuMode.ToString()) && Model.RenderMode == RenderMode.IOS)
                mainDiv.Attributes("data-menumode", this.Model.IOS.MenuMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(this.Model.Android.MenuType.ToString()) && Model.RenderMode == RenderMode.Android)
                mainDiv.Attributes("data-menutype", this.Model.Android.MenuType.ToString().ToLower());
            if (this.Model.ShowAt != null)
                mainDiv.Attributes("data-showat", this.Model.ShowAt.ToString());
            if (!string.IsNullOrEmpty(this.Model.ShowMenu.ToString()))
                mainDiv.Attributes("data-openmenutype", this.Model.ShowMenu.ToString().ToLower());
            // Holds the bare control id, not the _menuwrapper id of the element it sits on.
            mainDiv.Attributes("data-targetid", ID);
            mainDiv.Attributes("data-mode", "server");

            if (!Model.Width.IsEmpty)
            {
                mainDiv.Attributes("data-width", this.Model.Width.ToString());
            }
            if (!Model.Height.IsEmpty)
            {
                mainDiv.Attributes("data-height", this.Model.Height.ToString());
            }

            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideEvents.ClientSideOnCreate);
            }

            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouch))
            {
                mainDiv.Attributes("data-ontouch", Model.ClientSideEvents.ClientSideOnTouch);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouchStart))
            {
                mainDiv.Attributes("data-ontouchstart", Model.ClientSideEvents.ClientSideOnTouchStart);
            }

            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnTouchEnd))
            {
                mainDiv.Attributes("data-ontouchend", Model.ClientSideEvents.ClientSideOnTouchEnd);
            }

            return mainDiv;
        }
        /// <param name="outerDiv"></param>
        private void RenderMenuContent(HtmlTag outerDiv)
        {
            List<MenuItem> items = Model.Items;

            // The top list carries sf-menubar and is appended even when there are no items.
            HtmlTag ul = new HtmlTag("ul")
                .AddClasses("sf-menubar", "sf-select-none", "sf-clearall");

            if (items != null && items.Count > 0)
            {


                foreach (MenuItem item in items)
                {
                    ul.Add(RenderMenuItems(item, true));
                }
            }
            outerDiv.Add(ul);
        }

        private HtmlTag RenderMenuItems(MenuItem menuItem, bool display)
        {
            // Same per-item UrlHelper as the client path, so this also needs a live request.
            var context = new HttpContextWrapper(HttpContext.Current);
            var requestContext = context.GetRequestContext();
            var urlHelper = new UrlHelper(requestContext);
            
            // Every li starts with sf-state-default and sf-menuitem, whether or not a template
            // fills it.
            HtmlTag item = new HtmlTag("li").AddClass("sf-state-default");
            
            item.AddClass("sf-menuitem");
          

            if (menuItem.Value != null && menuItem.Value != "")
                item.Id(menuItem.Value);


            if (menuItem.Template.WebFormDataTemplate != null || menuItem.Template.RazorViewDataTemplate != null)
            {
                menuItem.Template.builder(menuItem, item);
            }
            else
            {
                {

                    // The font class follows the render mode, so Normal gives sf-font-normal.
                    HtmlTag innerEle = new HtmlTag("a").AddClasses("sf-menuitem-anchor", "sf-font-" + this.Model.RenderMode.ToString().ToLower(), "sf-font-normal");
                    
                    // Tests the Android settings whatever RenderMode is, so an OptionsMenu type
                    // also shrinks fonts in other server modes.
                    if (this.Model.Android.MenuType == AndroidMenuType.OptionsMenu)
                        innerEle.AddClass("sf-font-small");
                    
                    // A click action URL wins over NavigateUrl. Only the click action is trimmed
                    // before use, and when both are blank the anchor gets no href.
                    if (menuItem.ClickActionMapper != null && menuItem.ClickActionMapper.Trim() != "")
                    {
                        innerEle.Attributes("href", menuItem.ClickActionMapper.Trim());
                    }
                    else if (menuItem.NavigateUrl != null && menuItem.NavigateUrl.Trim() != "")
                    {
                        innerEle.Attributes("href", menuItem.NavigateUrl);
                    }



                    // The image is resolved through Content, so an app-relative "~/" path becomes
                    // a path under the application root.
                    if (!string.IsNullOrEmpty(menuItem.ImageUrl))
                    {
                        HtmlTag imgTag = new HtmlTag("img")
                            .Attributes("src", urlHelper.Content(menuItem.ImageUrl)).AddClass("menuimg");
                        // Only Normal mode floats the image left; other modes leave its placement
                        // to CSS.
                        if (this.Model.RenderMode == RenderMode.Normal)
                            imgTag.Style("float", "left");
                        // ImageAttributes may be null, in which case nothing is added to the img.
                        this.setHtmlAttributes(menuItem.ImageAttributes, imgTag);
                        innerEle.Add(imgTag);
                    }

                    HtmlTag heads = new HtmlTag("span")
                        .AddClass("sf-menuitem-span")
                        .Html(menuItem.Text);


                    innerEle.Add(heads);

                    // The arrow span marks items that own a submenu; leaf items get none.
                    if (menuItem.Items.Count > 0)
                    {
                        HtmlTag arrow
                                = new HtmlTag("span").AddClasses("sf-state-default", "arrow");
                        arrow.AddClass("arrow-vertical");
                        innerEle.Add(arrow);
                    }
                    item.Add(innerEle);

                    // Submenus start with sf-menu-hide and hold their own sf-menubar list, and
                    // recursion covers any depth.
                    if (menuItem.Items.Count > 0)
                    {
                        HtmlTag innerDiv = new HtmlTag("div").AddClass("sf-menuitem-container").AddClass("sf-menu-hide");

                        HtmlTag innerUl = new HtmlTag("ul").AddClass("sf-menubar");
                        foreach (MenuItem item1 in menuItem.Items)
                        {

                            innerUl.Add(RenderMenuItems(item1, false));
                        }
                        innerDiv.Add(innerUl);
                        item.Add(innerDiv);
                    }
                }
            }
            return item;
        }
        /// <param name="htmlAttributes"></param>
        /// <param name="element"></param>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            // A null dictionary is a no-op. A null value becomes "" through Convert.ToString, so
            // the attribute is still written, just empty.
            if (htmlAttributes != null)
            {
                foreach (KeyValuePair<string, object> attribute in htmlAttributes)
                {
                    string key = Convert.ToString(attribute.Key, CultureInfo.InvariantCulture);
                    string value = Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }
        #endregion
        /// <summary>
        /// Gets or sets Unique ControlID
        /// </summary>
        public string ID
        {
            // This public setter skips the constructor's null/empty check.
            get { return this.id; }
            set { this.id = value; }
        }

        public MobMenuModel Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }

        }

    }
}
