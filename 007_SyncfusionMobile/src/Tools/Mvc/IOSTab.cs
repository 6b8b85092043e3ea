/*
 * Builds the HTML for an iOS-styled tab control from a MobTab model and returns a wrapper div
 * holding the content panes, the tab strip, an overflow list, a waiting popup and, optionally, a
 * scroll panel. RenderControl drives the whole path: it styles the caller's tab div, renders the
 * content panes, adds an overflow list box when there are more than five items, then appends the
 * tab div with its headers. The header strip shows at most five items, and items from index five
 * on appear only in the list box. Every helper reads the tab and the helpers stored by the
 * four-argument constructor, so rendering needs that constructor. Element ids come from tab.ID,
 * e.g. "t1_wrapper", "t1_popup" and "t1-3".
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Routing;
using System.Globalization;
using Syncfusion.Mobile.Shared.MVC.Html;


namespace Syncfusion.Mobile.Tools.Mvc
{
    public class IOSTab
    {
        private HtmlHelper htmlHelper;
        private UrlHelper urlHelper;
        /// <summary>
        /// Extra attributes copied onto the caller's tab div in RenderControl; null means none.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

       
        /// <summary>
        /// Supplies ID and Model to every render step; stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private MobTab tab = null;

        public IOSTab()
        { }

        public IOSTab(MobTab tab, HtmlHelper htmlHelper, UrlHelper urlHelper, IDictionary<string, object> htmlAttributes)
        {
            this.tab = tab;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.urlHelper = urlHelper;
        }

        /// <summary>
        /// Returns the wrapper rather than tabDiv. When the items collection is null or empty,
        /// tabDiv is never added, so the wrapper holds only the popup and, if enabled, the scroll
        /// panel.
        /// </summary>
        public HtmlTag RenderControl(HtmlTag tabDiv)
        {
            HtmlTag tWrapper = new HtmlTag("div");
            tWrapper.Attributes("id", tab.ID + "_wrapper").AddClasses("sf-m-tab");
            tabDiv.AddClasses("sf-m-tab", "sf-m-ios", "sf-state-default", "sf-m-tab-ios");

            if (!string.IsNullOrEmpty(tab.Model.CustomCss))
            {
                tWrapper.AddClass(tab.Model.CustomCss);
                tabDiv.AddClass(tab.Model.CustomCss);
            }

            tabDiv.Style("visibility", "hidden");
            setHtmlAttributes(htmlAttributes, tabDiv);

            // The content container goes into the wrapper before tabDiv, so in the markup the
            // panes come before the header strip.
            if (tab.Model.ItemsCollection != null && tab.Model.ItemsCollection.Count > 0)
            {

                RenderTabItemContent(tWrapper);
                if (tab.Model.ItemsCollection.Count > 5)
                    RenderList(tWrapper);

                tWrapper.Add(tabDiv);
                tabDiv.Add(RenderTabHeaders(tab.Model.ItemsCollection));

            }
            // The popup is added whatever the item count.
            RenderPopup(tWrapper);

            if (tab.Model.IOS.AllowContentScrolling)
                RenderScrollPanel(tWrapper);

            return tWrapper;
        }

        internal void RenderPopup(HtmlTag tWrapper)
        {
            WaitingPopupModel pm = new WaitingPopupModel();
            pm.AutoDisplay = false;
            // The popup finds its host through the wrapper id built in RenderControl, so both must
            // use the same tab.ID + "_wrapper" form.
            pm.TargetId = tab.ID + "_wrapper";
            pm.Position = WaitingPopupPosition.Relative;
            pm.Mode = WaitingPopupMode.Canvas;
            pm.RenderMode = RenderMode.IOS;
            pm.Text = "Loading..";

            MobWaitingPopup pop = new MobWaitingPopup(htmlHelper, tab.ID + "_popup", pm);
            tWrapper.Add(pop.RenderControl());

        }

        internal void RenderScrollPanel(HtmlTag tWrapper)
        {
            MobScrollPanelModel pm = new MobScrollPanelModel();
            pm.Id = tab.ID + "_panel";
            // The scroll panel is tied to the same wrapper id as the popup.
            pm.TargetId = tab.ID + "_wrapper";
            pm.RenderMode = RenderMode.IOS;

            MobScrollPanel spanel = new MobScrollPanel(tab.ID + "_panel", pm, new RouteValueDictionary(), htmlHelper);
            tWrapper.Add(spanel.RenderControl());
        }

        /// <summary>
        /// A null dictionary adds nothing. Keys and values are converted with the invariant
        /// culture, so a double value of 1.5 renders as "1.5" whatever the server culture is.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            if (htmlAttributes != null)
            {
                string key, value;
                foreach (KeyValuePair<string, object> item in htmlAttributes)
                {
                    key = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }

        /// <summary>
        /// The loop visits every item but adds only indices 0 to 4. With eight items, headers are
        /// built for items 0 to 4 and items 5 to 7 are left to RenderList.
        /// </summary>
        internal HtmlTag RenderTabHeaders(List<TabItem> tabitems)
        {
            HtmlTag liwrapper = new HtmlTag("ul");
            liwrapper.AddClasses("sf-tab-header", "sf-clearall", "sf-state-default");
            for (int indx = 0; indx < tabitems.Count; indx++)
            {
                if (indx < 5)
                    liwrapper.Add(RenderTabItem(indx, tabitems[indx].AllowCache));
            }
            return liwrapper;
        }

        /// <summary>
        /// The li id is the item's Value. The link points either at the item's ajax URL or at the
        /// local pane id.
        /// </summary>
        internal HtmlTag RenderTabItem(int indx, bool allowcache)
        {
            TabItem item = tab.Model.ItemsCollection[indx];
            HtmlTag li = new HtmlTag("li");
            setHtmlAttributes(item.HtmlAttributes, li);
            li.Id(item.Value);
            if (item.Disabled)
                li.AddClass("sf-state-disabled");
            if (allowcache)
                li.AddClass("sf-tab-cache");
            SetItemStyle(li, indx);
            HtmlTag link = new HtmlTag("a");
            link.AddClass("sf-tab-link");
            string href = "";
            // With an ajax URL the href is "#" plus that URL and the li gets sf-tab-ajax.
            // Otherwise, index 2 of tab "t1" gives "#t1-3", which matches the pane id that
            // RenderTabItemContent builds.
            if (!string.IsNullOrEmpty(item.AjaxContentUrl))
            {
                href = "#" + item.AjaxContentUrl;
                li.AddClass("sf-tab-ajax");
            }
            else
                href = "#" + tab.ID + "-" + (indx + 1);

            link.Attributes("href", href);
            setHtmlAttributes(item.LinkAttributes, link);
            // An image URL replaces the plain link text with image and text divs built by
            // RenderImage.
            if (!string.IsNullOrEmpty(item.ImageUrl))
                RenderImage(link, item, indx);
            else
                link.Text(item.Text);

            li.Add(link);
            return li;
        }

        internal void SetImageAttr(HtmlTag img, TabItem item, string imgUrl)
        {
            // urlHelper.Content resolves application-relative paths such as "~/img/a.png" against
            // the app root.
            img.AddClass("sf-image").Attributes("src", urlHelper.Content(imgUrl));
            img.AddClass("sf-tbtext-bottom");
            setHtmlAttributes(item.ImageAttributes, img);
        }

        /// <summary>
        /// For the selected index, the normal image is hidden and the active image, added only when
        /// ActiveImageUrl is set, is shown inline. For other items the normal image stays visible.
        /// </summary>
        internal void RenderImage(HtmlTag link, TabItem item, int indx)
        {
            HtmlTag imgDiv = new HtmlTag("div");
            imgDiv.Add("img", (img) =>
            {
                SetImageAttr(img, item, item.ImageUrl);
                if (indx == tab.Model.SelectedItemIndex)
                    img.Style("display", "none");
            });
            imgDiv.AddClass("sf-link-image");
            if (!string.IsNullOrEmpty(item.ActiveImageUrl))
                imgDiv.Add("img", (actImg) =>
                {
                    SetImageAttr(actImg, item, item.ActiveImageUrl);
                    actImg.AddClass("sf-tab-activeimg");
                    if (indx == tab.Model.SelectedItemIndex)
                        actImg.Style("display", "inline");
                });
            link.Add(imgDiv);
            AlignImage(imgDiv, item.Text, link);
        }

        /// <summary>
        /// Adds the item text in its own div after the image div inside the link. The imgDiv
        /// argument is not read.
        /// </summary>
        internal void AlignImage(HtmlTag imgDiv, string text, HtmlTag link)
        {
            HtmlTag _textDiv = new HtmlTag("div");
            _textDiv.AddClass("sf-link-text").Text(text);
            link.Add(_textDiv);
        }

        /// <summary>
        /// Only the item whose index equals SelectedItemIndex gets the active classes; every other
        /// item gets sf-state-default.
        /// </summary>
        internal void SetItemStyle(HtmlTag li, int indx)
        {
            li.AddClasses("sf-tab-item", "sf-corner-all");
            if (indx == tab.Model.SelectedItemIndex)
                li.AddClasses("sf-tab-active", "sf-state-active");
            else
                li.AddClasses("sf-state-default");
        }

        /// <summary>
        /// A pane is created only for items with a content builder or an ajax URL, and its id uses
        /// the 1-based index to match the header href. Items with an ajax URL get an empty pane,
        /// because the builder runs only when no ajax URL is set.
        /// </summary>
        internal void RenderTabItemContent(HtmlTag tabDiv)
        {
            HtmlTag tabitemWrapper = new HtmlTag("div");
            tabitemWrapper.AddClass("sf-tab-c-container");
            for (int indx = 0; indx < tab.Model.ItemsCollection.Count; indx++)
            {
                TabItem item = tab.Model.ItemsCollection[indx];
                if (item.Content.builder != null || !string.IsNullOrEmpty(item.AjaxContentUrl))
                {
                    HtmlTag tabitem = new HtmlTag("div");
                    tabitem.Id(tab.ID + "-" + (indx + 1));
                    tabitem.AddClasses("sf-tab-content");

                    if (string.IsNullOrEmpty(item.AjaxContentUrl) && item.Content.builder != null)
                    {
                        item.Content.builder(item, tabitem);
                    }

                    if (tab.Model.SelectedItemIndex == indx)
                        tabitem.AddClass("sf-tab-activeContent");


                    tabitemWrapper.Add(tabitem);
                }
            }
            tabDiv.Add(tabitemWrapper);
        }

        /// <summary>
        /// Holds the overflow items in a list box inside a pane with the fixed id "tab-more".
        /// </summary>
        internal void RenderList(HtmlTag tabDiv)
        {
            HtmlTag listwrapper = new HtmlTag("div");
            listwrapper.Id("tab-more");
            listwrapper.AddClasses("sf-tab-content", "sf-tmore-cnt");
            MobListBoxModel lbmodel = new MobListBoxModel();
            lbmodel.AutoFormat = MobSkins.BlueLight;
            lbmodel.IOS.ShowCorners = false;
            // Starts at 5 to pick up exactly the items RenderTabHeaders leaves out; RenderControl
            // calls this only when there are more than five.
            for (int indx = 5; indx < tab.Model.ItemsCollection.Count; indx++)
            {
                // Only Text and ImageUrl are copied to the list box, so ajax URLs, disabled state
                // and content are not carried into the overflow entries.
                lbmodel.ItemsCollection.Add(new ListBoxItem() { Text = tab.Model.ItemsCollection[indx].Text, ImageUrl = tab.Model.ItemsCollection[indx].ImageUrl });
            }

            MobListBox lb = new MobListBox(tab.ID + "_lb", lbmodel, new RouteValueDictionary(), htmlHelper);
            listwrapper.Add(lb.RenderControl());
            tabDiv.Add(listwrapper);
        }

    }
}
