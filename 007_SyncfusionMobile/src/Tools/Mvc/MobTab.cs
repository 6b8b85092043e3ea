/*
 * Builds the HTML for a mobile tab control from a MobTabModel as a tree of HtmlTag objects, which
 * is then written to an HtmlTextWriter or turned into a string. RenderControl is the entry point.
 * For any RenderMode other than Normal it hands off to ClientProcessing, which emits a plain list
 * of links and content divs plus data- attributes describing the model. In Normal mode it builds
 * styled headers and content panes through RenderTabHeaders, RenderTabItem, SetItemStyle and
 * RenderTabItemContent, then adds configuration attributes with setAttributes. Header links and
 * content panes are paired by ids of the form ID-n, where n is the one-based item index.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Linq;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Routing;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MobTab
    {
        private HtmlHelper htmlHelper;

        private UrlHelper urlHelper;

        private bool rFlag = false;

        /// <summary>
        /// Caller-supplied attributes for the outer tab element. They may be null, in which case
        /// setHtmlAttributes adds nothing.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        #region Public Properties
        private string _id;

        private MobTabModel _model;

        /// <summary>
        /// Gets or sets the id property for tab element.
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public MobTabModel Model
        {
            get { return _model; }
            set { _model = value; }
        }
        #endregion

        /// <summary>
        /// Initializes MobTab class with a name, model and HTML attributes.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="model"></param>
        /// <param name="htmlAttributes"></param>
        /// <param name="htmlHelper"></param>
        public MobTab(string name, MobTabModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name becomes the element id and the prefix of every content pane id, so a null
            // or empty name throws before any other state is set.
            if (!string.IsNullOrEmpty(name))
            {
                ID = name;
            }
            else
            {
                throw new ArgumentNullException("Tab Id cannot be null or empty");
            }
            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;

            // The URL helper is built from the current request's context, so constructing a MobTab
            // needs an active HTTP request.
            HttpContextBase context = new HttpContextWrapper(HttpContext.Current);
            var routeData = context.GetRequestContext();
            urlHelper = new UrlHelper(routeData);
        }

        /// <summary>
        /// Builds a fresh tag tree on each call and writes it to the given writer; nothing is kept
        /// from earlier renders.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Converts the MobTab Control into HTML string
        /// </summary>
        /// <returns></returns>
        internal string Render()
        {
            rFlag = true;  //Flag is Set to true When Render() method is called explicitly.
            return RenderControl().ToString();
        }

        /// <summary>
        /// Returns an outer div whose children are one content div per item, in item order,
        /// followed by the tab div holding the ul of links. The content divs come first because
        /// they are added inside the loop, while the tab div is added only after it.
        /// </summary>
        public HtmlTag ClientProcessing()
        {
            HtmlTag container = new HtmlTag("div");
            HtmlTag tabDiv = new HtmlTag("div");
          
                // Configuration data- attributes are set before the caller's attributes, so the
                // caller's entries are applied last.
                tabDiv.Id(ID);
                setClientAttributes(tabDiv);
                setHtmlAttributes(htmlAttributes, tabDiv);
                HtmlTag tabHeader = new HtmlTag("ul");
                if (Model.ItemsCollection != null)
                {
                    for (int i = 0; i < Model.ItemsCollection.Count; i++)
                    {
                        TabItem item = Model.ItemsCollection[i];
                        // Image URLs are passed through unchanged as data attributes here, whereas
                        // the Normal path resolves them with UrlHelper.Content.
                        HtmlTag li = new HtmlTag("li").Attributes("data-imageurl",item.ImageUrl).Attributes("data-activeimageurl",item.ActiveImageUrl);
                        HtmlTag link = new HtmlTag("a");
                        string href = "";
                        // An Ajax URL is used as the href with no '#' prefix. Otherwise the link
                        // targets the matching content div; for example, ID "tabs" at index 0
                        // gives "#tabs-1".
                        if (!string.IsNullOrEmpty(item.AjaxContentUrl))
                            href = item.AjaxContentUrl;
                        else
                            href =  "#" + ID + "-" + (i + 1);
                        link.Attributes("href",href);
                        setHtmlAttributes(item.LinkAttributes, link);
                        link.Text(item.Text);     
                        li.Add(link);

                        tabHeader.Add(li);
                        // RenderContent returns a div for every item, even one with no builder and
                        // no Ajax URL (that div simply has no id). The number of content divs
                        // therefore always equals the number of items.
                        container.Add(RenderContent(item, i));
                    }
                }
                tabDiv.Add(tabHeader);
                container.Add(tabDiv);
            return container;            
           

        }

        /// <summary>
        /// Gives the div the id ID-n only when the item has a content builder or an Ajax URL. The
        /// builder runs only when there is no Ajax URL, so an Ajax URL wins and leaves the div
        /// empty. item.Content is dereferenced, so every item needs a Content object.
        /// </summary>
        public HtmlTag RenderContent(TabItem item,int indx)
        {
            HtmlTag content = new HtmlTag("div");
            if (item.Content.builder != null || !string.IsNullOrEmpty(item.AjaxContentUrl))
            {
                content.Id(ID + "-" + (indx + 1));
                if (string.IsNullOrEmpty(item.AjaxContentUrl) && item.Content.builder != null)
                {
                    item.Content.builder(item, content);
                }
            }
            return content;
        }
    
        public HtmlTag RenderControl()
        {
            // Every non-Normal mode returns the client markup and skips all the class, style and
            // layout work below.
            if (Model.RenderMode != RenderMode.Normal)
            { 
               return ClientProcessing();
            }
            HtmlTag container = new HtmlTag("div");
            
            container.Id(ID).Attributes("data-role", "sf-m-tab");            
            HtmlTag tabDiv = null;
            if (Model.RenderMode == RenderMode.Normal)
            {
                HtmlTag tabPosition = null;
                // A fixed tab position wraps the container in an extra div with id ID_wrapper.
                // That wrapper becomes the returned root and receives the content panes directly.
                if (Model.TabPosition == TabPosition.Fixed)
                {
                    tabPosition = new HtmlTag("div");
                    tabPosition.Attributes("id", ID + "_wrapper");
                    tabPosition.AddClasses("sf-m-tab");
                    container.AddClass("sf-tab-fixed");
                }
                container.AddClasses("sf-m-tab");
                
                // Without custom CSS, the skin classes come from the lower-cased AutoFormat name;
                // an enum member named Foo gives "sf-m-foo" and "sf-m-tab-foo". A custom CSS class
                // replaces both skin classes rather than adding to them.
                if (string.IsNullOrEmpty(Model.CustomCss))
                {
                    if (Model.TabPosition == TabPosition.Fixed)
                    {
                        tabPosition.AddClasses("sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-tab-" + Model.AutoFormat.ToString().ToLower());
                    }
                    container.AddClasses("sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-tab-" + Model.AutoFormat.ToString().ToLower());
                }
                else
                {
                    if (Model.TabPosition == TabPosition.Fixed)
                        tabPosition.AddClass(Model.CustomCss);
                    container.AddClass(Model.CustomCss);
                }
                if (Model.TabStyle == TabStyle.Opened)
                    container.AddClass("sf-tab-ostyle");
                else if (Model.TabStyle == TabStyle.Closed)
                    container.AddClass("sf-tab-cstyle");
                if (Model.ContentPosition == Position.Bottom)
                    container.AddClass("sf-tab-btm");
                else if (Model.ContentPosition == Position.Top)
                    container.AddClass("sf-tab-top");
                // The container is emitted with inline visibility hidden, so it takes up layout
                // space but stays invisible until that style is changed on the client.
                container.Style("visibility", "hidden");
                setHtmlAttributes(htmlAttributes, container);
                // tabDiv is the element the content panes are appended to and the element
                // returned: the wrapper when fixed, otherwise the container itself.
                if (Model.TabPosition == TabPosition.Fixed)
                    tabDiv = tabPosition;
                else
                    tabDiv = container;
                if (Model.ItemsCollection != null && Model.ItemsCollection.Count != 0)
                {
                    // Child order follows the content position. Scrollable with Top gives
                    // container = [panes, ul], and scrollable with Bottom gives container = [ul,
                    // panes]. Fixed with Top gives wrapper = [panes, container[ul]], and fixed
                    // with Bottom gives wrapper = [container[ul] with sf-top-fixed, panes].
                    if (Model.ContentPosition == Position.Top)
                    {
                        RenderTabItemContent(tabDiv);
                        if (Model.TabPosition == TabPosition.Fixed)
                            tabPosition.Add(container);
                    }
                    
                    // The header list always goes inside the container, whatever the position, so
                    // the container's position within the wrapper also places the header.
                    container.Add(RenderTabHeaders(Model.ItemsCollection));

                    if (Model.ContentPosition == Position.Bottom)
                    {
                        if (Model.TabPosition == TabPosition.Fixed)
                            tabPosition.Add(container.AddClass("sf-top-fixed"));
                        RenderTabItemContent(tabDiv);
                    }
                    
                }
            }
            // Configuration attributes go on the inner container, which carries data-role. The
            // method still returns tabDiv, which is the wrapper in fixed mode.
            container = setAttributes(container);
            return tabDiv;
        }

        /// <summary>
        /// Keys and values are converted with the invariant culture, so numbers format the same
        /// whatever the server culture. A null value becomes an empty string, and a null dictionary
        /// is skipped.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            if (htmlAttributes != null)
            {
                string name;
                string value;
                foreach (var item in htmlAttributes)
                {
                    name = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    element.Attributes(name, value);
                }
            }
        }


        /// <summary>
        /// Writes the server-side configuration as data- attributes. Enum and boolean values are
        /// lower-cased, so true becomes "true". Disabled indexes are sent as a JSON array through
        /// SerializeToJSON, which requires Model.Disabled to be non-null for ToList.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag tag)
        { 
            tag.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            if (Model.RenderMode == RenderMode.Android)
            {
                tag.Attributes("data-android-tabstyle", Model.Android.TabStyle.ToString().ToLower());
                tag.Attributes("data-android-scroll", Model.Android.AllowContentScrolling.ToString().ToLower());                
            }
            tag.Attributes("data-collapsible", Model.Collapsible.ToString().ToLower());
            tag.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            tag.Attributes("data-tabposition", Model.TabPosition.ToString().ToLower());
            tag.Attributes("data-contentposition", Model.ContentPosition.ToString().ToLower());
            tag.Attributes("data-selecteditemindex", Model.SelectedItemIndex.ToString());
            tag.Attributes("data-disabled", Model.Disabled.ToList().SerializeToJSON());
            tag.Attributes("data-iosscroll", Model.IOS.AllowContentScrolling.ToString().ToLower());
            // Marks markup produced by this Normal path; setClientAttributes never writes
            // data-mode.
            tag.Attributes("data-mode", "server");
             if (Model.RenderMode == RenderMode.Normal)
             {
                // The spinner and per-item animation settings are written only for Normal mode.
                tag.Attributes("data-spinner", Model.Spinner);
                // Produces one animation object per item, in item order, so the array index
                // matches the item index. A null ItemsCollection is treated as empty.
                var tabAnimate = (Model.ItemsCollection ?? new List<TabItem>()).Cast<TabItem>().Select(item => new { enabled = item.Animate.IsAnimate, height = item.Animate.Height, width = item.Animate.Width, opacity = item.Animate.Opacity, duration = item.Animate.Duration });
                tag.Attributes("data-animation", tabAnimate.ToList().SerializeToJSON());
             }
            // Each event handler name is written only when non-empty, so an absent handler
            // produces no attribute at all.
            if(!string.IsNullOrEmpty(Model.OnTabsLoad))
                tag.Attributes("data-ontabsload", Model.OnTabsLoad);
            if (!string.IsNullOrEmpty(Model.OnTabsDisable))
                tag.Attributes("data-ontabsdisable", Model.OnTabsDisable);
            if (!string.IsNullOrEmpty(Model.OnTabsEnable))
                    tag.Attributes("data-ontabsenable", Model.OnTabsEnable);              
             if (!string.IsNullOrEmpty(Model.OnTabsSelect))
                    tag.Attributes("data-ontabsselect", Model.OnTabsSelect);
             if (!string.IsNullOrEmpty(Model.OnLoadComplete))
                    tag.Attributes("data-onloadcomplete", Model.OnLoadComplete);
               
             return tag;
        }

       

       

        /// <summary>
        /// Client-mode counterpart of setAttributes. It also writes data-role, the Android theme,
        /// selectable and text position. It leaves out disabled indexes, data-mode, spinner and
        /// animation.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag tag)
        {
            tag.Attributes("data-role", "sf-m-tab");
            tag.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            if (Model.RenderMode == RenderMode.Android)
            {
                tag.Attributes("data-android-tabstyle", Model.Android.TabStyle.ToString().ToLower());
                tag.Attributes("data-android-scroll", Model.Android.AllowContentScrolling.ToString().ToLower());
                tag.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
            }
            tag.Attributes("data-collapsible", Model.Collapsible.ToString().ToLower());
            tag.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            tag.Attributes("data-tabposition", Model.TabPosition.ToString().ToLower());
            tag.Attributes("data-contentposition", Model.ContentPosition.ToString().ToLower());
            tag.Attributes("data-selecteditemindex", Model.SelectedItemIndex.ToString());
            tag.Attributes("data-selectable", Model.Selectable.ToString().ToLower());
            tag.Attributes("data-textposition", Model.TextPosition.ToString().ToLower());
            tag.Attributes("data-iosscroll", Model.IOS.AllowContentScrolling.ToString().ToLower());
           if (!string.IsNullOrEmpty(Model.OnTabsLoad))
                tag.Attributes("data-ontabsload", Model.OnTabsLoad);
            if (!string.IsNullOrEmpty(Model.OnTabsDisable))
                tag.Attributes("data-ontabsdisable", Model.OnTabsDisable);
            if (!string.IsNullOrEmpty(Model.OnTabsEnable))
                    tag.Attributes("data-ontabsenable", Model.OnTabsEnable);              
             if (!string.IsNullOrEmpty(Model.OnTabsSelect))
                    tag.Attributes("data-ontabsselect", Model.OnTabsSelect);
             if (!string.IsNullOrEmpty(Model.OnLoadComplete))
                    tag.Attributes("data-onloadcomplete", Model.OnLoadComplete);
               
             return tag;
        }

      

        /// <summary>
        /// Content at the top means the header sits below it, hence sf-tab-bheader; content at the
        /// bottom means sf-tab-theader. Only the list's count is used here, because RenderTabItem
        /// looks each index up again in Model.ItemsCollection, so the list must be that collection
        /// or shorter.
        /// </summary>
        internal HtmlTag RenderTabHeaders(List<TabItem> tabitems)
        {
            HtmlTag tabHeader = new HtmlTag("ul");
            tabHeader.AddClasses("sf-tab-header","sf-clearall");
            if (Model.ContentPosition == Position.Top)
                tabHeader.AddClass("sf-tab-bheader");
            else if (Model.ContentPosition == Position.Bottom)
                tabHeader.AddClass("sf-tab-theader");
            for (int i = 0; i < tabitems.Count; i++)
            {
                tabHeader.Add(RenderTabItem(i));
            }
            return tabHeader;
        }

        internal HtmlTag RenderTabItem(int indx)
        {
            TabItem item = Model.ItemsCollection[indx];
            HttpContextBase context = new HttpContextWrapper(HttpContext.Current);
            var routeData = context.GetRequestContext();
            var urlHelper = new UrlHelper(routeData);
            HtmlTag li = new HtmlTag("li");
            // The li id comes from the item's Value, not from the control ID.
            li.Id(item.Value);
            if (item.Disabled)
                li.AddClass("sf-state-disabled");
            SetItemStyle(li, indx, item);
            HtmlTag cont = new HtmlTag("div");
            HtmlTag link = new HtmlTag("a");
            link.AddClass("sf-tab-link");
            string href = "";
            // An Ajax URL gets a '#' prefix. A navigate URL is used as-is and marks the item with
            // sf-tab-nav. Otherwise the href points at the content pane, e.g. ID "tabs", index 2
            // gives "#tabs-3".
            if (!string.IsNullOrEmpty(item.AjaxContentUrl))
                href = "#" + item.AjaxContentUrl;
            else if (!string.IsNullOrEmpty(item.NavigateUrl))
            {
                href = item.NavigateUrl;
                li.AddClass("sf-tab-nav");
            }
            else
                href = "#" + ID + "-" + (indx + 1);
            link.Attributes("href", href);
            setHtmlAttributes(item.LinkAttributes, link);
            // An image URL switches to the image-plus-text layout; without one, the link holds
            // only the text.
            if (!string.IsNullOrEmpty(item.ImageUrl))
            {
                RenderImageText(link, urlHelper, item);
            }
            else
            {
                link.Text(item.Text);    
            }
            li.Add(link);
            return li;
        }

        /// <summary>
        /// Puts an image container and a text container inside the link. Left and Top insert the
        /// text before the image; Right and Bottom append it after. Left and Right set both parts
        /// to table-cell so they sit side by side.
        /// </summary>
        internal void RenderImageText(HtmlTag link, UrlHelper urlHelper, TabItem item)
        {
            TabTextAlign TextAlign = Model.TextPosition;
            HtmlTag linkContainer = new HtmlTag("div");
            linkContainer.AddClass("sf-link-image");                
            linkContainer.Add("img", prop =>
            {
                prop.AddClass("sf-image");
                prop.Attributes("src", urlHelper.Content(item.ImageUrl));
                // Any TextPosition other than Right, Left or Top falls through to the bottom
                // class.
                string TextAlignClass = TextAlign == TabTextAlign.Right ? "sf-tbtext-right" : TextAlign == TabTextAlign.Left ? "sf-tbtext-left" : TextAlign == TabTextAlign.Top ? "sf-tbtext-top" : "sf-tbtext-bottom";
                prop.AddClass(TextAlignClass);
                setHtmlAttributes(item.ImageAttributes, prop);
            });
            link.Add(linkContainer);

            HtmlTag texContainer = new HtmlTag("div");
            texContainer.AddClass("sf-link-text");
            texContainer.Text(item.Text);

            if (TextAlign == TabTextAlign.Left || TextAlign == TabTextAlign.Right)
            {
                texContainer.Style("display", "table-cell");
                linkContainer.Style("display", "table-cell");
            }
            if (TextAlign == TabTextAlign.Left || TextAlign == TabTextAlign.Top)
                link.InsertFirst(texContainer);
            else
                link.Add(texContainer);
        }

        /// <summary>
        /// A bottom content position means the header is on top, which is why Bottom maps to the
        /// TopHeader variants. Any style and position pair outside these four leaves the item with
        /// only the disabled class, if any.
        /// </summary>
        internal void SetItemStyle(HtmlTag li, int indx, TabItem item)
        {
            if (Model.TabStyle == TabStyle.Closed && Model.ContentPosition == Position.Bottom)
                SetItemStyleForClosedTopHeader(li, indx, item);
            else if (Model.TabStyle == TabStyle.Closed && Model.ContentPosition == Position.Top)
                SetItemStyleForClosedBottomHeader(li, indx, item);
            else if (Model.TabStyle == TabStyle.Opened && Model.ContentPosition == Position.Bottom)
                SetItemStyleForOpenedTopHeader(li, indx, item);
            else if (Model.TabStyle == TabStyle.Opened && Model.ContentPosition == Position.Top)
                SetItemStyleForOpenedBottomHeader(li, indx, item);
        }

        /// <summary>
        /// Every item gets a left and top border, and only the last item adds a right border, so
        /// neighbouring borders are not doubled. With a single item, index 0 takes the first branch
        /// only, so it gets no right border. For three items with index 1 selected: item 0 gets tl
        /// and default, item 1 gets active with a bottom border, and item 2 gets tr, a right border
        /// and default.
        /// </summary>
        internal void SetItemStyleForClosedTopHeader(HtmlTag li, int indx, TabItem item)
        {
            li.AddClasses("sf-tab-item", "sf-tab-border-left", "sf-tab-border-top");
            if (indx == 0)
            {
                li.AddClasses("sf-corner-tl");
            }
            else if (indx == Model.ItemsCollection.Count - 1)
            {
                li.AddClasses("sf-corner-tr", "sf-tab-border-right");
            }
            // Matching by index means a SelectedItemIndex outside the item range leaves every item
            // in the default state.
            if (indx == Model.SelectedItemIndex)
            {
                li.AddClasses("sf-tab-active", "sf-state-active", "sf-tab-border-bottom");
            } 
            else
            {
                li.AddClasses("sf-state-default");
            }
        }

        /// <summary>
        /// Mirror of the closed top header, with bottom corners and borders, for headers that sit
        /// below the content.
        /// </summary>
        internal void SetItemStyleForClosedBottomHeader(HtmlTag li, int indx, TabItem item)
        {
            li.AddClasses("sf-tab-item", "sf-tab-border-left", "sf-tab-border-bottom");
            if (indx == 0)
            {
                li.AddClasses("sf-corner-bl");
            }
            else if (indx == Model.ItemsCollection.Count - 1)
            {
                li.AddClasses("sf-corner-br", "sf-tab-border-right");
            }
            if (indx == Model.SelectedItemIndex)
            {
                li.AddClasses("sf-tab-active", "sf-state-active", "sf-tab-border-top");
            }
            else
            {
                li.AddClasses("sf-state-default");
            }
        }

        /// <summary>
        /// In the opened style every item has a full border; only non-selected items add the
        /// top-header class.
        /// </summary>
        internal void SetItemStyleForOpenedTopHeader(HtmlTag li, int indx, TabItem item)
        {
            li.AddClasses("sf-tab-item", "sf-tab-border-all");
            if (indx == Model.SelectedItemIndex)
            {
                li.AddClasses("sf-tab-active", "sf-state-active");
            }
            else
            {
                li.AddClasses("sf-state-default", "sf-tab-tophdr");
            }
        }

        internal void SetItemStyleForOpenedBottomHeader(HtmlTag li, int indx, TabItem item)
        {
            li.AddClasses("sf-tab-item", "sf-tab-border-all");
            if (indx == Model.SelectedItemIndex)
            {
                li.AddClasses("sf-tab-active", "sf-state-active");
            }
            else
            {
                li.AddClasses("sf-state-default", "sf-tab-btmhdr");
            }
        }

        /// <summary>
        /// Creates panes only for items with a builder or an Ajax URL, but ids keep the item index,
        /// so they can skip numbers. For example, if only items 0 and 2 have content, the panes are
        /// tabs-1 and tabs-3, matching the header hrefs.
        /// </summary>
        internal void RenderTabItemContent(HtmlTag tabDiv)
        {
            for (int i = 0; i < Model.ItemsCollection.Count; i++)
            {
                TabItem item = Model.ItemsCollection[i];
                if (item.Content.builder != null || !string.IsNullOrEmpty(item.AjaxContentUrl))
                {
                    HtmlTag content = new HtmlTag("div");
                    content.Id(ID + "-" + (i + 1));
                    content.AddClasses("sf-tab-content", "sf-tab-border-bottom", "sf-tab-border-right", "sf-tab-border-left");
                    if (string.IsNullOrEmpty(item.AjaxContentUrl) && item.Content.builder != null)
                    {
                        item.Content.builder(item, content);
                    }
                    // The selected pane gets the shared active class plus one that depends on the
                    // content position; a pane is marked only when its index equals
                    // SelectedItemIndex.
                    if (Model.SelectedItemIndex == i)
                    {
                        content.AddClass("sf-tab-activeContent");
                        if (Model.ContentPosition == Position.Top)
                            content.AddClass("sf-tab-bactiveContent");
                        else if (Model.ContentPosition == Position.Bottom)
                            content.AddClass("sf-tab-tactiveContent");
                    }
                    tabDiv.Add(content);
                }
            }
        }
    }
}
