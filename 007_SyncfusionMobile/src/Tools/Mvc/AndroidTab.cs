/*
 * Builds the Android-style markup for a tab widget from the model of the MobTab passed to the
 * four-argument constructor, whose fields every render method reads. RenderControl wraps the tab
 * div in a "<ID>_wrapper" container and adds classes for theme, custom CSS and tab style. Only
 * when the model has items does it add a header list with one li per item and a content container.
 * A waiting popup is always appended, and a scroll panel is appended for non-scrollable styles
 * that allow content scrolling. Headers and content are tied by id: link href "#<ID>-<n>" matches
 * content div id "<ID>-<n>", where n is the one-based item index.
 */
using System;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Globalization;
using System.Web.Routing;

namespace Syncfusion.Mobile.Tools.Mvc
    {
        /// <summary>
        /// Renders the Tab widget in android style
        /// </summary>
    public class AndroidTab
    {
        HtmlHelper htmlHelper;
        UrlHelper urlHelper;
        MobTab tab = null;
        IDictionary<string, object> htmlAttributes;

        public AndroidTab()
        {

        }

        public AndroidTab(MobTab tab,HtmlHelper htmlHelper,UrlHelper urlHelper,IDictionary<string,object> htmlAttributes)
        {
            this.tab = tab;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.urlHelper = urlHelper;
        }

        /// <summary>
        /// Returns the container, not tabDiv; for ID "t1" the container id is "t1_wrapper" and the
        /// content root is "t1_container".
        /// </summary>
        public HtmlTag RenderControl(HtmlTag tabDiv)
        {
            HtmlTag container = new HtmlTag("div");
            container.Attributes("id", tab.ID + "_wrapper");
            container.AddClasses( "sf-m-tab");

            tabDiv.AddClasses("sf-m-tab", "sf-m-android", "sf-m-tab-android", "sf-font-android", "sf-font-normal");
            if (tab.Model.Android.Theme == AndroidTheme.Dark)
                tabDiv.AddClass("sf-tab-black");

            if (!string.IsNullOrEmpty(tab.Model.CustomCss))
            {
                container.AddClass(tab.Model.CustomCss);
                tabDiv.AddClass(tab.Model.CustomCss);
            }

            // The class comes from the enum name in lower case, so AndroidTabStyle.Scrollable
            // yields "sf-m-scrollable".
            tabDiv.AddClass("sf-m-" + tab.Model.Android.TabStyle.ToString().ToLower());

            tabDiv.Style("visibility", "hidden");
            setHtmlAttributes(htmlAttributes, tabDiv);

            // With a null or empty item list, tabDiv is never added to the container, so the
            // result holds only the popup and possibly the scroll panel.
            if (tab.Model.ItemsCollection != null && tab.Model.ItemsCollection.Count != 0)
            {
                container.Add(tabDiv);
                tabDiv.Add(RenderTabHeaders(tab.Model.ItemsCollection));
                HtmlTag tabWrapper = new HtmlTag("div");
                tabWrapper.Id(tab.ID + "_container");
                tabWrapper.AddClass("sf-tab-root-container");

                HtmlTag divContainer = new HtmlTag("div");
                if (tab.Model.Android.TabStyle == AndroidTabStyle.Scrollable)
                    divContainer.AddClass("sf-tab-c-container");
                else
                    divContainer.AddClass("sf-tab-container");

                RenderTabItemContent(divContainer);
                tabWrapper.Add(divContainer);
                container.Add(tabWrapper);

                if (tab.Model.Android.TabStyle == AndroidTabStyle.Auto)
                    tabDiv.AddClass("sf-tab-auto");
            }
            RenderPopup(container);

            // The scroll panel targets "<ID>_container", which RenderControl creates only inside
            // the non-empty branch above.
            if (tab.Model.Android.TabStyle != AndroidTabStyle.Scrollable && tab.Model.Android.AllowContentScrolling)
                RenderScrollPanel(container);
            return container;        
        }


        internal void RenderScrollPanel(HtmlTag tWrapper)
        {
            MobScrollPanelModel model = new MobScrollPanelModel();
            model.Id = tab.ID + "_panel";
            model.TargetId = tab.ID + "_container";
            model.RenderMode = RenderMode.Android;
            MobScrollPanel scrollPanel = new MobScrollPanel(tab.ID + "_panel", model, new RouteValueDictionary(), htmlHelper);
            tWrapper.Add(scrollPanel.RenderControl());           
        }

        internal void RenderPopup(HtmlTag tWrapper)
        {
            WaitingPopupModel model = new WaitingPopupModel();
            model.AutoDisplay = false;
            model.Mode = WaitingPopupMode.Canvas;
            model.RenderMode = RenderMode.Android;
            model.Text = "Loading..";
            MobWaitingPopup popup = new MobWaitingPopup(htmlHelper, tab.ID + "_popup", model);
            tWrapper.Add(popup.RenderControl());
        }

        /// <summary>
        /// A null dictionary adds nothing; otherwise each key and value is converted with the
        /// invariant culture, so numbers are written without locale formatting and a null value
        /// becomes an empty string.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {            
            if (htmlAttributes != null)
            {
                 
                foreach (var item in htmlAttributes)
                {
                    var key = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    var value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }


        /// <summary>
        /// Each item's AllowCache is passed along, and RenderTabItem reads the item again by the
        /// same index.
        /// </summary>
        internal HtmlTag RenderTabHeaders(List<TabItem> tabitems)
        {
            HtmlTag ul = new HtmlTag("ul");
            ul.AddClasses("sf-tab-header", "sf-state-default");

            if (tab.Model.Android.TabStyle == AndroidTabStyle.Scrollable)
                ul.AddClass("sf-tab-swipe");

            for (int i = 0; i < tabitems.Count; i++)
            {             
                ul.Add(RenderTabItem(i, tabitems[i].AllowCache));
            }
            return ul;
        }


        /// <summary>
        /// The li id is set from item.Value after the item's own attributes are applied, and the
        /// link attributes are applied after href is set.
        /// </summary>
        internal HtmlTag RenderTabItem(int indx, bool allowCache)
        {
            TabItem item = tab.Model.ItemsCollection[indx];
            HtmlTag li = new HtmlTag("li");
            if (allowCache)
                li.AddClass("sf-tab-cache");

            setHtmlAttributes(item.HtmlAttributes, li);
            li.Id(item.Value);

            if (item.Disabled)
                li.AddClass("sf-state-disabled");

            SetItemStyle(li, indx);


            HtmlTag link = new HtmlTag("a");
            link.AddClasses("sf-tab-link","sf-font-normal","sf-font-android");
            string href = "";
            // An item with AjaxContentUrl links to "#" plus that url and is marked "sf-tab-ajax".
            // Otherwise, for ID "t1" and index 0, href is "#t1-1", the id RenderTabItemContent
            // gives the first content div.
            if (!string.IsNullOrEmpty(item.AjaxContentUrl))
            {
                href ="#"+ item.AjaxContentUrl;
                li.AddClass("sf-tab-ajax");
            }
            else
                href = "#" + tab.ID + "-" + (indx + 1);

            link.Attributes("href", href);
                                    
            setHtmlAttributes(item.LinkAttributes, link);
            // An item with an image shows an image div followed by a text div; without one, the
            // link holds the plain text.
            if (!string.IsNullOrEmpty(item.ImageUrl))
                RenderImage(link, item, indx);
            else
            link.Text(item.Text);
           
            li.Add(link);
            // Every style except Scrollable gets a marker div after the link.
            if (tab.Model.Android.TabStyle != AndroidTabStyle.Scrollable)
                li.Add(new HtmlTag("div").AddClass("sf-tab-marker"));

            return li;
        }

        internal void SetImageAttr(HtmlTag img, TabItem item, string imgUrl)
        {
            // The image url goes through UrlHelper.Content, so an app-relative path such as
            // "~/img/a.png" is resolved against the application root.
            img.AddClass("sf-image").Attributes("src", urlHelper.Content(imgUrl));
            img.AddClass("sf-tbtext-bottom");
            setHtmlAttributes(item.ImageAttributes, img);
        }

        internal void RenderImage(HtmlTag link, TabItem item, int indx)
        {
            HtmlTag imgDiv = new HtmlTag("div");
            
            string imgUrl = item.ImageUrl;
            imgDiv.Add("img",
                   img =>
                   {
                       SetImageAttr(img, item, imgUrl);
                   });
            imgDiv.AddClass("sf-link-image");
            link.Add(imgDiv);

            AlignImage(imgDiv, item.Text, link);
        }

        /// <summary>
        /// imgDiv is not used here; the text div is appended to the link after the image div.
        /// </summary>
        internal void AlignImage(HtmlTag imgDiv, string text, HtmlTag link)
        {
            HtmlTag textDiv = new HtmlTag("div");
            textDiv.AddClass("sf-link-text").Text(text);
            link.Add(textDiv);
        }

        internal void SetItemStyle(HtmlTag li, int indx)
        {
            li.AddClasses("sf-tab-item");

            // Only the item whose index equals SelectedItemIndex is marked active; if that index
            // matches no item, every header stays in the default state.
            if (indx == tab.Model.SelectedItemIndex)
            {
                li.AddClasses("sf-tab-active", "sf-state-active");
            }
            else
            {
                li.AddClasses("sf-state-default");
            }
        }

        /// <summary>
        /// Content divs are made only for items with a content builder or an ajax url. Ids still
        /// use i + 1, so numbering stays aligned with the headers even when items are skipped.
        /// </summary>
        internal void RenderTabItemContent(HtmlTag tabDiv)
        {
            for (int i = 0; i < tab.Model.ItemsCollection.Count; i++)
            {
                TabItem item = tab.Model.ItemsCollection[i];
                if (item.Content.builder != null || !string.IsNullOrEmpty(item.AjaxContentUrl))
                {
                    HtmlTag tabContent = new HtmlTag("div");
                    tabContent.Id(tab.ID + "-" + (i + 1));
                    tabContent.AddClasses("sf-tab-content");

                    // An ajax item gets an empty div here even if it also has a builder; its
                    // content is not rendered on the server.
                    if (string.IsNullOrEmpty(item.AjaxContentUrl) && item.Content.builder != null)
                    {
                        item.Content.builder(item, tabContent);
                    }
                    if (tab.Model.SelectedItemIndex == i)
                        tabContent.AddClass("sf-tab-activeContent");

                    tabDiv.Add(tabContent);
                }
            }
        }
    }
}
