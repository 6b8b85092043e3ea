/*
 * Converts a MobToolbarModel into an HtmlTag tree for an ASP.NET MVC view, either as a string or
 * written to an HtmlTextWriter. RenderControl picks one of two layouts from Model.RenderMode.
 * Normal mode builds styled markup: a hidden, sized outer div around a list of anchor items, built
 * by RenderToolbarContent and RenderToolbarItems, and then tagged by setAttributes with data-mode
 * "server". Every other mode emits a bare ul of li elements that describe each item only through
 * data-* attributes, adds a menu in Windows mode, and finishes with setClientAttributes and
 * data-mode "client". The constructor must run inside an HTTP request, because it builds the
 * UrlHelper that item rendering later uses to resolve image paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Globalization;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public  class MobToolbar
    {

        /// <summary>
        /// Caller-supplied attributes that both branches of RenderControl copy onto the outer div;
        /// null is allowed and simply skipped.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// A null or empty name throws before any state is stored, so every constructed instance
        /// has a usable ID.
        /// </summary>
        public MobToolbar(string name, MobToolbarModel models, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control id can't be null or empty.");
            this.Model = models;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;

            // The UrlHelper is built from the current request and is later used by
            // RenderToolbarItems to resolve image URLs through Content, so app-relative paths such
            // as "~/img/a.png" become site paths.
            var context = new HttpContextWrapper(HttpContext.Current);
            var requestContext = context.GetRequestContext();
            urlHelper = new UrlHelper(requestContext);
        }

        /// <summary>
        /// C# runs field initializers before the constructor body, so this null initializer does
        /// not overwrite the helper assigned in the constructor.
        /// </summary>
        private UrlHelper urlHelper = null;

        /// <summary>
        /// Builds the full tag tree and serializes it through HtmlTag.ToString.
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }

        /// <summary>
        /// Writes the same tree straight to an existing writer; ToolbarBuilder.Render uses this
        /// overload.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }


        /// <summary>
        /// Both branches start from a div carrying the ID and data-role "sf-m-toolbar" and then
        /// diverge: Normal mode lays out styled markup itself, and the other modes leave layout to
        /// client-side attributes.
        /// </summary>
        public HtmlTag RenderControl()
        {
            var mainDiv = default(HtmlTag);
            if (Model.RenderMode == RenderMode.Normal)
            {
                // The outer div starts with inline visibility:hidden, and nothing in this class
                // removes it.
                mainDiv = new HtmlTag("div").Id(ID).Style("visibility", "hidden").Attributes("data-role", "sf-m-toolbar");

                if (htmlAttributes != null)
                {
                    foreach (var pair in htmlAttributes)
                    {
                        // Keys and values are converted with the invariant culture, so numbers and
                        // dates in attributes do not depend on the server culture; a null value
                        // becomes an empty string.
                        var key = Convert.ToString(pair.Key, CultureInfo.InvariantCulture);
                        var value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                        mainDiv.Attributes(key, value);
                    }
                }

                // With CustomCss set, the custom class replaces the skin classes. Without it, the
                // AutoFormat name is lowercased into two classes, so a skin named "Blue" gives
                // "sf-m-blue" and "sf-toolbar-blue".
                if (!string.IsNullOrEmpty(Model.CustomCss))
                {
                    mainDiv.AddClasses(Model.CssClass, Model.CustomCss, "sf-shadow", "sf-state-default", "sf-clearall");
                }
                else
                {
                    mainDiv.AddClasses(Model.CssClass, "sf-clearall", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-toolbar-" + Model.AutoFormat.ToString().ToLower(), "sf-shadow", "sf-state-default");
                }

                // ShowAt supplies absolute coordinates; X=10 and Y=20 produce left:10px and
                // top:20px.
                if (Model.ShowAt != null)
                {
                    mainDiv.Style("left", Model.ShowAt.X + "px");
                    mainDiv.Style("top", Model.ShowAt.Y + "px");
                }

                // A Height of 40 gives "40px" and a Height of 0 gives "auto"; a Width of 0 or less
                // falls back to "100%".
                mainDiv.Style("height", GetHeight(0)).Style("width", GetWidth(0));

                var toolbarContainer = new HtmlTag("div").Id(ID + "_ToolbarContainer").AddClass("sf-toolbar-container");
                toolbarContainer.Add(RenderToolbarContent());
                mainDiv.Add(toolbarContainer);
                // setAttributes runs after the children are added and only adds data-* attributes
                // to the outer div.
                mainDiv = setAttributes(mainDiv);
                return mainDiv;
            }
            else
            {
                // This branch sets no inline style or size classes; the item data below is carried
                // entirely in data-* attributes.
                mainDiv = new HtmlTag("div").Id(ID).Attributes("data-role", "sf-m-toolbar");

                if (htmlAttributes != null)
                {
                    foreach (var pair in htmlAttributes)
                    {
                        var key = Convert.ToString(pair.Key, CultureInfo.InvariantCulture);
                        var value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                        mainDiv.Attributes(key, value);
                    }
                }

                var toolbarContainer = new HtmlTag("ul");

                // This branch requires Items to be non-null, unlike the Normal path, where
                // RenderToolbarContent checks for null.
                List<ToolbarItem> toolBarItems = Model.Items;
                foreach (ToolbarItem item in toolBarItems)
                {
                    HtmlTag toolbarItems = new HtmlTag("li");

                    if (!string.IsNullOrEmpty(item.Text))
                    {
                        toolbarItems.Attributes("data-text", item.Text);
                    }

                     // The template builder is called with a null item and writes into a fresh
                     // div, while the Normal path passes the item and writes into the li directly.
                     if (item.Template != null && (item.Template.WebFormDataTemplate != null ||item.Template.RazorViewDataTemplate!=null))
                    {
                        var div = new HtmlTag("div");
                        item.Template.builder(null, div);
                        toolbarItems.Add(div);

                    }

                    if (!string.IsNullOrEmpty(item.ImageUrl))
                    {
                        toolbarItems.Attributes("data-imgurl", item.ImageUrl);
                    }

                    if (!string.IsNullOrEmpty(item.ImageType.ToString().ToLower()))
                    {
                        toolbarItems.Attributes("data-imgtype", item.ImageType.ToString().ToLower());
                    }

                    if (!string.IsNullOrEmpty(item.ActiveImageUrl))
                    {
                        toolbarItems.Attributes("data-activeimgurl", item.ActiveImageUrl);
                    }

                    if (!string.IsNullOrEmpty(item.NativeImageUrl))
                    {
                        toolbarItems.Attributes("data-nativeimgurl", item.NativeImageUrl);
                    }

                    if (!string.IsNullOrEmpty(item.NavigateUrl))
                    {
                        toolbarItems.Attributes("data-navigateurl", item.NavigateUrl);
                    }

                    toolbarContainer.Add(toolbarItems);
                }

                mainDiv.Add(toolbarContainer);

                // The menu is added only in Windows mode with a non-null MenuItems list. Three
                // menu items give data-menucount "3" and a target id such as "tb1_oflow" for ID
                // "tb1", and each li carries the same onMenuItemTap handler.
                if (Model.RenderMode == RenderMode.Windows && Model.Windows.MenuItems != null)
                {
                    mainDiv.Attributes("data-menucount", Model.Windows.MenuItems.Count.ToString());
                    var menu = new HtmlTag("div");
                    menu.Attributes("data-role", "sf-m-menu");
                    menu.Attributes("data-rendermode", "windows");
                    menu.Attributes("data-menutype", "optionsmenu");
                    menu.Attributes("data-targetid", ID + "_oflow");
                    menu.Attributes("data-type", "menuitem");
                    var menuitems = new HtmlTag("ul");
                    foreach (var item in Model.Windows.MenuItems)
                    {
                        var menuitem = new HtmlTag("li").Html(item.Text).Attributes("data-text",item.Text).Attributes("data-ontouchend", Model.Windows.onMenuItemTap);
                        menuitems.Add(menuitem);
                    }
                    menu.Add(menuitems);
                    mainDiv.Add(menu);
                }

                // Swaps in the client-mode attribute set, which ends with data-mode "client".
                mainDiv = setClientAttributes(mainDiv);
                return mainDiv;
            }
        }

        /// <summary>
        /// Wraps a ul in an "sf-tbitem-container" div and gives the ul the same height as the outer
        /// div. A null or empty Items list yields an empty ul.
        /// </summary>
        private HtmlTag RenderToolbarContent()
        {
            List<ToolbarItem> toolBarItems = Model.Items;
            var listsContainer = new HtmlTag("div").AddClass("sf-tbitem-container");
            var listContainer = new HtmlTag("ul").AddClasses("sf-toolbar", "sf-clearall");

            listContainer.Style("height", GetHeight(0));

            if (toolBarItems != null && toolBarItems.Count != 0)
            {
                foreach (ToolbarItem item in toolBarItems)
                {
                    listContainer.Add(RenderToolbarItems(item, true));
                }
            }

            listsContainer.Add(listContainer);


            return listsContainer;
        }

        /// <summary>
        /// Tags the Normal-mode root. Because RenderMode, AllowDrag and AllowMultipleRows are an
        /// enum and bools, their lowercased text is never empty, so those attributes are always
        /// written, for example data-allowdrag="false".
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString().ToLower())) mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.CustomCss))
            {
                mainDiv.Attributes("data-customcss", Model.CustomCss.ToString());
                mainDiv.Attributes("data-customclass", Model.CssClass.ToString());
            }
            // Client event attributes below are added only when the handler string is non-empty.
            mainDiv.Attributes("data-mode", "server");
            if (Model.ShowAt != null) mainDiv.Attributes("data-showat", Model.ShowAt.SerializeToJSON());
            if (!string.IsNullOrEmpty(Model.AllowDrag.ToString().ToLower())) mainDiv.Attributes("data-allowdrag", Model.AllowDrag.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.AllowMultipleRows.ToString().ToLower())) mainDiv.Attributes("data-allowmultiplerows", Model.AllowMultipleRows.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Position.ToString().ToLower())) mainDiv.Attributes("data-position", Model.Position.ToString().ToLower());
            if (Model.RenderMode == RenderMode.Normal) mainDiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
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
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDrag))
            {
                mainDiv.Attributes("data-ondrag", Model.ClientSideEvents.ClientSideOnDrag);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDragStart))
            {
                mainDiv.Attributes("data-ondragstart", Model.ClientSideEvents.ClientSideOnDragStart);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDragStop))
            {
                mainDiv.Attributes("data-ondragstop", Model.ClientSideEvents.ClientSideOnDragStop);
            }

            return mainDiv;

        }

        /// <summary>
        /// Tags the non-Normal root. The overflow flag comes from the Android or Windows settings,
        /// depending on the mode, but the Android theme, Android mode and Windows RenderNative
        /// attributes are written for any mode. Model.Android, Windows, IOS and ClientSideEvents
        /// must all be non-null.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag mainDiv)
        {
            if (!string.IsNullOrEmpty(Model.Android.ShowOverflow.ToString().ToLower()) && Model.RenderMode == RenderMode.Android)
            {
                mainDiv.Attributes("data-showoverflow", Model.Android.ShowOverflow.ToString().ToLower());
            }
            if (!string.IsNullOrEmpty(Model.Windows.ShowOverflow.ToString().ToLower()) && Model.RenderMode == RenderMode.Windows)
            {
                mainDiv.Attributes("data-showoverflow", Model.Windows.ShowOverflow.ToString().ToLower());
            }
            // Each value that is a bool or an enum turns into lowercase text that is never empty,
            // so its attribute is written whenever its settings object exists.
            if (!string.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower())) mainDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Windows.RenderNative.ToString().ToLower())) mainDiv.Attributes("data-rendernative", Model.Windows.RenderNative.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Android.ToolbarMode.ToString().ToLower())) mainDiv.Attributes("data-android-mode", Model.Android.ToolbarMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Android.IconUrl)) mainDiv.Attributes("data-iconurl", Model.Android.IconUrl);
            if (!string.IsNullOrEmpty(Model.Android.Title)) mainDiv.Attributes("data-title", Model.Android.Title);
            if (!string.IsNullOrEmpty(Model.IOS.ToolbarTheme.ToString().ToLower())) mainDiv.Attributes("data-iosstyle", Model.IOS.ToolbarTheme.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.IOS.Position.ToString().ToLower())) mainDiv.Attributes("data-iosposition", Model.IOS.Position.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString().ToLower())) mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.CustomCss))
            {
                mainDiv.Attributes("data-customcss", Model.CustomCss.ToString());
                mainDiv.Attributes("data-customclass", Model.CssClass.ToString());
            }
            mainDiv.Attributes("data-mode", "client");
            if (Model.ShowAt != null) mainDiv.Attributes("data-showat", Model.ShowAt.SerializeToJSON());
            if (!string.IsNullOrEmpty(Model.AllowDrag.ToString().ToLower())) mainDiv.Attributes("data-allowdrag", Model.AllowDrag.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Position.ToString().ToLower())) mainDiv.Attributes("data-position", Model.Position.ToString().ToLower());
            if (Model.RenderMode == RenderMode.Normal) mainDiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideEvents.ClientSideOnCreate);
            }
            // Unlike setAttributes, this set also carries the menu-item tap and item tap handlers
            // and omits data-allowmultiplerows.
            if (!string.IsNullOrEmpty(Model.Windows.onMenuItemTap))
            {
                mainDiv.Attributes("data-onmenuitemtap", Model.Windows.onMenuItemTap);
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
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDrag))
            {
                mainDiv.Attributes("data-ondrag", Model.ClientSideEvents.ClientSideOnDrag);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDragStart))
            {
                mainDiv.Attributes("data-ondragstart", Model.ClientSideEvents.ClientSideOnDragStart);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnDragStop))
            {
                mainDiv.Attributes("data-ondragstop", Model.ClientSideEvents.ClientSideOnDragStop);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ClientSideOnItemTap))
            {
                mainDiv.Attributes("data-onitemtap", Model.ClientSideEvents.ClientSideOnItemTap);
            }
            
            return mainDiv;

        }

        /// <summary>
        /// A separator becomes an li with only classes. Any other item gets its Value as the
        /// element id, then either its template output or an anchor built from URL, images and
        /// text.
        /// </summary>
        private HtmlTag RenderToolbarItems(ToolbarItem toolbarItem, bool display)
        {
            var listItem = new HtmlTag("li");
            // Corner and border classes are limited to Normal mode; "sf-tbitem" is added in every
            // mode.
            if (Model.RenderMode == RenderMode.Normal) listItem.AddClasses("sf-corner-all", "sf-border");
            listItem.AddClasses("sf-tbitem");

            if (toolbarItem.IsSeparator)
            {
                listItem.AddClass("sf-separator");
            }
            else
            {
                if (toolbarItem.Value != null && toolbarItem.Value != "")
                    listItem.Id(toolbarItem.Value);

                // Template itself is dereferenced here, so each non-separator item needs a
                // non-null Template object.
                if (toolbarItem.Template.WebFormDataTemplate != null || toolbarItem.Template.RazorViewDataTemplate!=null)
                {
                     toolbarItem.Template.builder.Invoke(toolbarItem, listItem);

                }
                else
                {
                    listItem.AddClass("sf-toolbar-width");
                    var anchorTag = new HtmlTag("a").AddClass("sf-tbitem-anchor");
                    // The line-height fills the height left after border and padding. With Height
                    // 40, borderWidth 2 and itemsPadding 6, 40 > 8 gives "32px"; with Height 0 the
                    // comparison fails and the value is "normal".
                    anchorTag.Style("line-height", Model.Height > (Model.borderWidth + Model.itemsPadding) ? ((Model.Height - (Model.borderWidth + Model.itemsPadding)) + "px") : "normal");

                    // A non-blank ClickActionMapper, which ToolbarActionBuilder.ClickAction fills
                    // with the URL from UrlHelper.Action, takes precedence over NavigateUrl. The
                    // mapper is trimmed before use; NavigateUrl is not.
                    if (toolbarItem.ClickActionMapper != null && toolbarItem.ClickActionMapper.Trim() != "")
                    {
                        anchorTag.Attributes("href", toolbarItem.ClickActionMapper.Trim());
                    }
                    else if (toolbarItem.NavigateUrl != null && toolbarItem.NavigateUrl.Trim() != "")
                    {
                        anchorTag.Attributes("href", toolbarItem.NavigateUrl);
                    }

                    var anchorDiv = new HtmlTag("div").AddClass("sf-tb-cont");
                    // In IOS mode the image and a glow div go inside the "sf-tb-cont" div, which
                    // then goes into the anchor. In other modes the image goes directly into the
                    // anchor and the extra div is discarded.
                    if (!string.IsNullOrEmpty(toolbarItem.ImageUrl))
                    {
                        var imgTag = new HtmlTag("img").AddClass("sf-tbitem-img").Attributes("src", urlHelper.Content(toolbarItem.ImageUrl));
                        setHtmlAttributes(toolbarItem.ImageAttributes, imgTag);
                        if (Model.RenderMode == RenderMode.IOS) anchorDiv.Add(imgTag);
                        else anchorTag.Add(imgTag);
                        if (Model.RenderMode == RenderMode.IOS)
                        {
                            var imgGlow = new HtmlTag("div");
                            imgGlow.AddClass("sf-tb-glow");
                            if (Model.RenderMode == RenderMode.IOS) anchorDiv.Add(imgGlow);
                            else anchorTag.Add(imgGlow);
                        }
                        if (Model.RenderMode == RenderMode.IOS) anchorTag.Add(anchorDiv);
                    }

                    // The active-state image is added only in Windows mode and reuses the item's
                    // ImageAttributes.
                    if (!string.IsNullOrEmpty(toolbarItem.ActiveImageUrl) && Model.RenderMode == RenderMode.Windows)
                    {
                        var imgTag = new HtmlTag("img").AddClass("sf-tbitem-activeimg").Attributes("src", urlHelper.Content(toolbarItem.ActiveImageUrl));
                        setHtmlAttributes(toolbarItem.ImageAttributes, imgTag);
                        anchorTag.Add(imgTag);
                    }

                    // The visible text span is emitted only in Normal mode, and its text is set
                    // through HtmlTag.Html.
                    if (!string.IsNullOrEmpty(toolbarItem.Text) && Model.RenderMode == RenderMode.Normal)
                    {
                        var spanTag = new HtmlTag("span").AddClass("sf-tbitem-span").Html(toolbarItem.Text);
                        anchorTag.Add(spanTag);
                    }
                    listItem.Add(anchorTag);
                }
            }
            
            return listItem;
        }

        /// <summary>
        /// Copies a dictionary onto an element with the same invariant-culture conversion as the
        /// outer div. A null dictionary leaves the element unchanged.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            if (htmlAttributes != null)
            {
                foreach (var pair in htmlAttributes)
                {
                    var key = Convert.ToString(pair.Key, CultureInfo.InvariantCulture);
                    var value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }


        /// <summary>
        /// Used as the root element id and as the prefix of derived ids such as "_ToolbarContainer"
        /// and "_oflow".
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        public MobToolbarModel Model
        {
            get;
            set;
        }


        public HtmlHelper HtmlHelper
        {
            get;
            private set;
        }

        /// <summary>
        /// Subtracts the given value from a positive Width: Width 300 with value 0 gives "300px". A
        /// Width of 0 or less gives "100%".
        /// </summary>
        private string GetWidth(int value)
        {
            return Model.Width > 0 ? (Model.Width - value) + "px" : "100%";
        }

        /// <summary>
        /// Subtracts the given value from a positive Height: Height 40 with value 0 gives "40px". A
        /// Height of 0 or less gives "auto".
        /// </summary>
        private string GetHeight(int value)
        {
            return Model.Height > 0 ? (Model.Height - value)+ "px" : "auto";
        }


    }
}
