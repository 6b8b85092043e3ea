using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Builds the markup for the Windows tab layout. This is a wrapper div that holds the header
    /// list and a content container with one panel per item.
    /// </summary>
    public class WindowsTab
    {
        /// <summary>
        /// The HTML helper
        /// </summary>
        private HtmlHelper htmlHelper;
        /// <summary>
        /// The URL helper
        /// </summary>
        private UrlHelper urlHelper;
        /// <summary>
        /// The HTML attributes
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// This stays null after the parameterless constructor, and every render method reads
        /// tab.ID or tab.Model.
        /// </summary>
        private MobTab tab = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsTab" /> class.
        /// </summary>
        public WindowsTab()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsTab" /> class.
        /// </summary>
        /// <param name="tab">The tab.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        /// <param name="urlHelper">The URL helper.</param>
        /// <param name="htmlAttributes">The HTML attributes.</param>
        public WindowsTab(MobTab tab, HtmlHelper htmlHelper, UrlHelper urlHelper, IDictionary<string, object> htmlAttributes)
        {
            this.tab = tab;            
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.urlHelper = urlHelper;
        }


        /// <summary>
        /// Renders the control.
        /// </summary>
        /// <param name="tabDiv">The tab div.</param>
        /// <returns></returns>
        public HtmlTag RenderControl(HtmlTag tabDiv)
        {
            //Wrapper div
            HtmlTag wrapper = new HtmlTag("div").Attributes("id", tab.ID + "_wrapper").AddClasses("sf-m-tab", "sf-m-windows-tab");

            //Tab root div
            tabDiv.AddClasses("sf-m-tab", "sf-m-windows", "sf-m-tab-windows", "sf-font-windows", "sf-font-normal", "sf-headerContainer");         
            // The custom class goes on both the wrapper and the root, so styles can target either
            // element.
            if (!string.IsNullOrEmpty(tab.Model.CustomCss))
            {
                wrapper.AddClass(tab.Model.CustomCss);
                tabDiv.AddClass(tab.Model.CustomCss);
            }  
            
            // The root starts hidden; the client-side script is expected to show it once
            // initialised.
            tabDiv.Style("visibility", "hidden");

            // Caller attributes are applied after the built-in classes, so an attribute with the
            // same name replaces what was set before.
            setHtmlAttributes(htmlAttributes, tabDiv);

            // With no items, the tab root is never added and only the empty wrapper is returned.
            if (tab.Model.ItemsCollection != null && tab.Model.ItemsCollection.Count != 0)
            {
                wrapper.Add(tabDiv);
                tabDiv.Add(RenderTabHeaders(tab.Model.ItemsCollection));

                //Content container
                HtmlTag contentContainer = new HtmlTag("div").Id(tab.ID + "_container").AddClass("sf-root-container");

                // Every tab uses the same fixed id, so two tabs on one page give the same id
                // twice.
                HtmlTag content = new HtmlTag("div").AddClass("sf-tab-c-container").Id("sf-tab-c-container");

                //Content
                RenderTabItemContent(content);

                contentContainer.Add(content);
                wrapper.Add(contentContainer);
            }
            return wrapper;
        }
        /// <summary>
        /// Renders the scroll panel.
        /// </summary>
        /// <param name="tWrapper">The t wrapper.</param>
        internal void RenderScrollPanel(HtmlTag tWrapper)
        {
            MobScrollPanelModel model = new MobScrollPanelModel();
            model.Id = tab.ID+"_panel";
            model.TargetId = tab.ID+"_container";
            model.RenderMode = RenderMode.Windows;
            MobScrollPanel scrollpanel = new MobScrollPanel(tab.ID + "_panel", model, new RouteValueDictionary(), htmlHelper);
            tWrapper.Add(scrollpanel.RenderControl());
        }
        /// <summary>
        /// Sets the HTML attributes.
        /// </summary>
        /// <param name="htmlAttributes">The HTML attributes.</param>
        /// <param name="element">HtmlTag element to set attributes.</param>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            if (htmlAttributes != null)
            {
                foreach (KeyValuePair<string, object> pair in htmlAttributes)
                {
                    // The invariant culture keeps number and date formatting the same whatever the
                    // server culture is.
                    string key = Convert.ToString(pair.Key, CultureInfo.InvariantCulture);
                    string value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }

        /// <summary>
        /// Renders the tab headers.
        /// </summary>
        /// <param name="tabitems">The tabitems.</param>
        /// <returns></returns>
        internal HtmlTag RenderTabHeaders(List<TabItem> tabitems)
        {
            HtmlTag tabLi = new HtmlTag("ul").AddClasses("sf-tab-header", "sf-m-windows-header");

            for (int i = 0; i < tabitems.Count; i++)
            {
                tabLi.Add(RenderTabItem(i, tabitems[i].AllowCache));
            }

            return tabLi;
        }
        /// <summary>
        /// Renders the tab item.
        /// </summary>
        /// <param name="indx">The indx.</param>
        /// <param name="allowCache">if set to <c>true</c> [allow cache].</param>
        /// <returns></returns>
        internal HtmlTag RenderTabItem(int indx, bool allowCache)
        {
            // The allowCache argument is passed in separately, but the item itself is read again
            // here from the model by index.
            TabItem item = tab.Model.ItemsCollection[indx];
            HtmlTag tabLiItem = new HtmlTag("li");
            if (allowCache)
                tabLiItem.AddClass("sf-tab-cache");

            setHtmlAttributes(item.HtmlAttributes, tabLiItem);

            // The item Value is applied after the custom attributes, so it replaces any "id" given
            // in HtmlAttributes.
            tabLiItem.Id(item.Value);

            if (item.Disabled)
                tabLiItem.AddClass("sf-state-disabled");

            SetItemStyle(tabLiItem, indx);

            HtmlTag itemContainer = new HtmlTag("div");
            HtmlTag linkContainer = new HtmlTag("a").AddClasses("sf-tab-link", "sf-font-normal", "sf-font-windows","sf-tab-windows-link");
            if (indx == tab.Model.SelectedItemIndex)
                linkContainer.AddClasses("sf-tab-windows-alink");
            string url = "";
            if (!string.IsNullOrEmpty(item.AjaxContentUrl))
            {
                // Ajax items link to "#" plus their URL. For example "/Home/Tab2" gives
                // "#/Home/Tab2", and "sf-tab-ajax" marks the item for loading on demand.
                url = "#" + item.AjaxContentUrl;
                tabLiItem.AddClass("sf-tab-ajax");
            }
            else
                url = "#" + tab.ID + "-" + (indx + 1);


            linkContainer.Attributes("href", url);
            setHtmlAttributes(item.LinkAttributes, linkContainer);
            // When an image is given, text is shown under it through AlignImage. Without an image
            // only the text is shown.
            if (!string.IsNullOrEmpty(item.ImageUrl))
                RenderImage(linkContainer, item, indx);
            else
                linkContainer.Text(item.Text);

            tabLiItem.Add(linkContainer);
            return tabLiItem;
        }
        /// <summary>
        /// Sets the image attr.
        /// </summary>
        /// <param name="img">The img.</param>
        /// <param name="item">The item.</param>
        /// <param name="imgUrl">The img URL.</param>
        internal void SetImageAttr(HtmlTag img, TabItem item, string imgUrl)
        {
            // urlHelper.Content resolves app-relative paths such as "~/img/a.png" against the
            // application root.
            img.AddClass("sf-image").Attributes("src", urlHelper.Content(imgUrl));
            img.AddClass("sf-tbtext-bottom");
            setHtmlAttributes(item.ImageAttributes, img);
        }
        /// <summary>
        /// Renders the image.
        /// </summary>
        /// <param name="link">The link.</param>
        /// <param name="item">The item.</param>
        /// <param name="indx">The index.</param>
        internal void RenderImage(HtmlTag link, TabItem item, int indx)
        {
            HtmlTag imgDiv=new HtmlTag("div");
            imgDiv.Add("img", img => SetImageAttr(img, item, item.ImageUrl));
            imgDiv.AddClass("sf-link-image");
            link.Add(imgDiv);
            AlignImage(imgDiv,item.Text,link);
        }
        /// <summary>
        /// Aligns the image.
        /// </summary>
        /// <param name="imgDiv">The img div.</param>
        /// <param name="text">The text.</param>
        /// <param name="link">The link.</param>
        internal void AlignImage(HtmlTag imgDiv, string text, HtmlTag link)
        {
            // The imgDiv argument is not used. The text div is appended to the link after the
            // image div, so it shows below the image.
            HtmlTag span = new HtmlTag("div");
            span.AddClass("sf-link-text").Text(text);
            link.Add(span);
        }
        /// <summary>
        /// Sets the item style.
        /// </summary>
        /// <param name="li">The li.</param>
        /// <param name="indx">The index.</param>
        internal void SetItemStyle(HtmlTag li, int indx)
        {
            li.AddClasses("sf-tab-item");
            if (indx == tab.Model.SelectedItemIndex)
                li.AddClasses("sf-tab-active", "sf-state-active");
            else
                li.AddClasses("sf-state-default");
        }

        /// <summary>
        /// Renders the tab item content.
        /// </summary>
        /// <param name="tabDiv">The tab div.</param>
        internal void RenderTabItemContent(HtmlTag tabDiv)
        {

            // Items with neither a template nor an Ajax URL get no panel, while header numbering
            // still counts them, so later ids keep their position number.
            for (int i = 0; i < tab.Model.ItemsCollection.Count; i++)
            {
                TabItem item = tab.Model.ItemsCollection[i];
                if (item.Content.builder != null || !string.IsNullOrEmpty(item.AjaxContentUrl))
                {
                    HtmlTag content = new HtmlTag("div");
                    // The id must match the header href "#{ID}-{i+1}" so each header finds its
                    // panel.
                    content.Id(tab.ID + "-" + (i + 1));
                    content.AddClasses("sf-tab-content");
                    // An Ajax item gets an empty panel even if it also has a template, because its
                    // content is loaded on demand.
                    if (string.IsNullOrEmpty(item.AjaxContentUrl) && item.Content.builder != null)
                    {
                        item.Content.builder(item, content);
                    }

                    tabDiv.Add(content);
                }
            }
        }

        /// <summary>
        /// Renders the scroll panel tab items.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="indx">The index.</param>
        internal void RenderScrollPanelTabItems(HtmlTag content, int indx)
        {
            MobScrollPanelModel model = new MobScrollPanelModel();
            // The panel id uses the same 1-based suffix as the content panel. For index 0 and tab
            // ID "t1" this gives "t1-1_panel", which targets "t1-1".
            model.Id = tab.ID + "-" + (indx + 1) + "_panel";
            model.TargetId = tab.ID + "-" + (indx + 1);
            model.RenderMode = RenderMode.Windows;
            MobScrollPanel scrollpanel = new MobScrollPanel(tab.ID + "-" + (indx + 1) + "_panel", model, new RouteValueDictionary(), htmlHelper);
            content.Add(scrollpanel.RenderControl());
        }
    }
}
