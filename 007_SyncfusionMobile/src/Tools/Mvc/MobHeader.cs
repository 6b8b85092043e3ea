/*
 * Turns a MobHeaderModel into an HtmlTag tree for the header control, in one of two shapes chosen
 * by RenderMode. In Normal mode, RenderControl builds a hidden, styled div and fills it through
 * RenderHeader with the title and buttons. setAttributes then adds data-* settings marked
 * data-mode server. In every other mode it builds a bare div holding a template container, and
 * setClientAttributes writes platform settings from the IOS, Android and Windows parts of the
 * model, marked data-mode client. Both Render overloads rebuild the tree from the model on every
 * call.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Globalization;

    /// <summary>
    /// MobHeader is used to render header control on mvc rendering.
    /// </summary>
    public class MobHeader
    {
        // HTML attributes.
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Gets or sets the Name of the control.
        /// </summary>
        private string id;

        /// <summary>
        /// Gets or sets the Header model. 
        /// </summary>
        private MobHeaderModel modelProeprty;

        /// <summary>
        /// HTMLHelper object is used to render inbuilt templates.
        /// </summary>
        private HtmlHelper htmlHelperProperty;

        /// <summary>
        /// Initializes a new instance of the <see cref="MobHeader" /> class.
        /// </summary>
        /// <param name="name">Name of the control.</param>
        /// <param name="model">HeaderModel used for header rendering.</param>
        /// <param name="htmlAttributes">HTML attributes.</param>
        /// <param name="htmlHelper">HTMLHelper object.</param>
        /// <exception cref="System.ArgumentNullException">Raises exception while passing empty control name.</exception>
        public MobHeader(
                      string name, 
                      MobHeaderModel model, 
                      IDictionary<string, object> htmlAttributes, 
                      HtmlHelper htmlHelper)
        {
            // A null or empty name is rejected because it becomes the div id and the prefix of the
            // template and button ids.
            if (!string.IsNullOrEmpty(name))
            {
                this.ID = name;
            }
            else
            {
                throw new ArgumentNullException("Control name can't be null or empty.");
            }

            // The model is held by reference, so later changes to it show up in the next render.
            // Client rendering can also change its ShowTitle value.
            this.Model = model;
            this.htmlAttributes = htmlAttributes;
            this.HtmlHelper = htmlHelper;
        }

        /// <summary>
        /// Used to render the Header control.
        /// </summary>
        /// <param name="writer">Html writer.</param> 
        internal void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // Rebuilds the whole tree from the current model and writes it straight to the given
            // writer.
            this.RenderControl().Render(writer);
        }

        /// <summary>
        /// Used to render control.
        /// </summary>
        /// <returns>Html string of the render control</returns>
        public string Render()
        {
            // Gives the same tree as a string, as produced by HtmlTag.ToString.
            return this.RenderControl().ToString();
        }

        public HtmlTag RenderControl()
        {
            HtmlTag mainDiv;
            // Only Normal takes the server path. Every other RenderMode value, IOS and Android
            // included, takes the client path below.
            if (Model.RenderMode == RenderMode.Normal)
            {
                 // The div starts hidden through an inline visibility style and carries data-role
                 // sf-m-header.
                 mainDiv = new HtmlTag("div").Id(ID).Style("visibility", "hidden").Attributes("data-role", "sf-m-header");

                 // The position class is "sf" plus the lowercased Position name. A non-empty
                 // CustomCss is placed between sfheader and that class.
                 if (string.IsNullOrEmpty(Model.CustomCss))
                 {
                     mainDiv.AddClasses("sfheader", "sf" + (Model.Position).ToString().ToLower());
                 }
                 else
                 {
                     mainDiv.AddClasses("sfheader", Model.CustomCss, "sf" + (Model.Position).ToString().ToLower());
                 }

                 // Inside this branch RenderMode is Normal, so the classes added here and below
                 // are sf-m- plus the lowercased AutoFormat name, then sf-state-default,
                 // sf-m-normal and sf-select-none.
                 if (Model.RenderMode == RenderMode.Normal)
                     mainDiv.AddClass("sf-m-" + Model.AutoFormat.ToString().ToLower());

                mainDiv.AddClasses("sf-state-default", "sf-m-" + (Model.RenderMode).ToString().ToLower(), "sf-select-none");
                
                // User attributes are copied as strings formatted with the invariant culture, so
                // numbers come out the same on any server culture. A null value becomes an empty
                // string, and a null dictionary is skipped.
                if (this.htmlAttributes != null)
                {
                    foreach (KeyValuePair<string, object> attribute in this.htmlAttributes)
                    {
                        string attributeKey = Convert.ToString(attribute.Key, CultureInfo.InvariantCulture);
                        string attributeValue = Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                        mainDiv.Attributes(attributeKey, attributeValue);
                    }
                }

                // Sizes become styles only when positive: Height 50 gives height 50px. A value of
                // 0 or less sets no style, though setAttributes still writes the number as
                // data-height.
                if (Model.Height > 0)
                    mainDiv.Style("height", this.GetHeight(0));

                if (Model.Width > 0)
                    mainDiv.Style("width", this.GetWidth(0));

                // The content div comes from RenderHeader. setAttributes then adds the server-mode
                // data-* settings to the outer div and returns it.
                mainDiv.Add(this.RenderHeader());
                mainDiv = this.setAttributes(mainDiv);
               
                return mainDiv;
            }
            else
            {
                // Client path: no hidden style, no classes and no size styles. Only the id and
                // data-role are set before the template container is added.
                mainDiv = new HtmlTag("div").Id(ID).Attributes("data-role", "sf-m-header");

                // Built through HeaderBuilder, Template is always set, so the container with id ID
                // + "templatediv" is always present. Its data-template value is "True", the casing
                // bool.ToString gives.
                if (Model.Template != null)
                {
                    HtmlTag templateDiv = new HtmlTag("div").Id(ID + "templatediv").Attributes("data-template", true.ToString());

                    // When a data template is set, the template builder fills the container and
                    // ShowTitle is set to false on the shared model. This runs before
                    // setClientAttributes, so data-showtitle comes out false whenever Title is
                    // non-empty, and the change stays in the model for later renders.
                    if (Model.Template.WebFormDataTemplate != null || Model.Template.RazorViewDataTemplate != null)
                    {

                        Model.Template.builder.Invoke(null, templateDiv);
                        Model.ShowTitle = false;
                    }

                    mainDiv.Add(templateDiv);
                }

                // User attributes and data-* settings are added after the template container, all
                // on the outer div.
                mainDiv = this.setClientAttributes(mainDiv);
                 
                return mainDiv;
            }
            
        }

        /// <summary>
        /// Requires Model.LeftButton and Model.RightButton to be non-null, since their ShowButton
        /// values are read without checks. Booleans are written lowercased as true or false, except
        /// data-hideforunsupporteddevice, which keeps True or False.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            // ShowAt is written through its ToString and only when it is not null.
            if (Model.ShowAt != null)
                mainDiv.Attributes("data-showat", Model.ShowAt.ToString());

            if (!string.IsNullOrEmpty(Model.TargetId))
                mainDiv.Attributes("data-targetid", Model.TargetId);

            if (Model.RenderMode == RenderMode.Normal)
                mainDiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());

            if (!string.IsNullOrEmpty((Model.Position).ToString()))
                mainDiv.Attributes("data-header-position", (Model.Position).ToString().ToLower());

            // data-showleftbutton is always written. Caption, style, URL, action and click handler
            // follow only when the button is shown. URL and action are checked only for null, so
            // an empty string still yields an empty attribute.
            mainDiv.Attributes("data-showleftbutton", Model.LeftButton.ShowButton.ToString().ToLower());
            mainDiv.Attributes("data-mode", "server");
            if (Model.LeftButton.ShowButton)
            {
                mainDiv.Attributes("data-leftbuttoncaption", Model.LeftButton.Caption);
                mainDiv.Attributes("data-leftbuttonstyle", Model.LeftButton.ButtonStyle.ToString().ToLower());

                if (Model.LeftButton.NavigateUrl != null)
                    mainDiv.Attributes("data-leftbuttonnavurl", Model.LeftButton.NavigateUrl.ToString());

                if (Model.LeftButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-onleftbuttonaction", Model.LeftButton.ClickActionMapper.ToString());

                if (!string.IsNullOrEmpty(Model.LeftButton.ClientSideOnClick))
                    mainDiv.Attributes("data-onleftbuttonclick", Model.LeftButton.ClientSideOnClick.ToString());
            }

            // The right button follows the same pattern, with data-rightbuttonurl as its URL key.
            mainDiv.Attributes("data-showrightbutton", Model.RightButton.ShowButton.ToString().ToLower());
            if (Model.RightButton.ShowButton)
            {
                mainDiv.Attributes("data-rightbuttoncaption", Model.RightButton.Caption);
                mainDiv.Attributes("data-rightbuttonstyle", Model.RightButton.ButtonStyle.ToString().ToLower());

                if (Model.RightButton.NavigateUrl != null)
                    mainDiv.Attributes("data-rightbuttonurl", Model.RightButton.NavigateUrl.ToString());

                if (Model.RightButton.ClickActionMapper != null)
                    mainDiv.Attributes("data-onrightbuttonaction", Model.RightButton.ClickActionMapper.ToString());

                if (!string.IsNullOrEmpty(Model.RightButton.ClientSideOnClick))
                    mainDiv.Attributes("data-onrightbuttonclick", Model.RightButton.ClientSideOnClick.ToString());
            }

            // data-width and data-height always carry the raw numbers, so 0 is written as "0" even
            // when no size style was set.
            mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            mainDiv.Attributes("data-width", Model.Width.ToString().ToLower());
            mainDiv.Attributes("data-hideforunsupporteddevice", Model.HideForUnSupportedDevice.ToString());
            mainDiv.Attributes("data-height", Model.Height.ToString().ToLower());
            // Title attributes appear only for a non-empty Title. With no title, data-showtitle is
            // left out whatever ShowTitle holds.
            if (!string.IsNullOrEmpty(Model.Title))
            {
                mainDiv.Attributes("data-showtitle", Model.ShowTitle.ToString().ToLower());
                mainDiv.Attributes("data-title", Model.Title);
            }
            if (!string.IsNullOrEmpty(Model.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideOnCreate);
            }
            return mainDiv;
        }

        /// <summary>
        /// Client-mode counterpart of setAttributes. For every mode it writes the user attributes,
        /// render mode, data-mode client, the device flag and Windows RenderNative. Android or iOS
        /// settings follow only when RenderMode matches. ShowAt, width, height and the shared
        /// LeftButton and RightButton are not written here.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag mainDiv)
        {
            if (this.htmlAttributes != null)
            {
                foreach (KeyValuePair<string, object> attribute in this.htmlAttributes)
                {
                    string attributeKey = Convert.ToString(attribute.Key, CultureInfo.InvariantCulture);
                    string attributeValue = Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                    mainDiv.Attributes(attributeKey, attributeValue);
                }
            }
            // The render mode name, lowercased, is how the client tells which platform settings
            // below apply.
            mainDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            mainDiv.Attributes("data-mode", "client");
            mainDiv.Attributes("data-hideforunsupporteddevice", Model.HideForUnSupportedDevice.ToString());

            if (!string.IsNullOrEmpty(Model.Windows.RenderNative.ToString()))
                mainDiv.Attributes("data-rendernative", Model.Windows.RenderNative.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.TargetId))
                mainDiv.Attributes("data-targetid", Model.TargetId);

            // Android settings are the lowercased theme name and the navigation flag. A navigation
            // image is added only when its URL is non-null.
            if (Model.RenderMode == RenderMode.Android)
            {
                mainDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
                mainDiv.Attributes("data-shownavigation", Model.Android.ShowNavigation.ToString().ToLower());

                if (Model.Android.NavigationImageUrl != null)
                    mainDiv.Attributes("data-navigationimage", Model.Android.NavigationImageUrl.ToString());
            }

            if (!string.IsNullOrEmpty((Model.Position).ToString()))
                mainDiv.Attributes("data-header-position", (Model.Position).ToString().ToLower());

            // The iOS path reads its buttons from Model.IOS, not from the shared Model.LeftButton
            // and Model.RightButton, so settings made through HeaderBuilder.LeftButton and
            // RightButton do not reach this output.
            if (Model.RenderMode == RenderMode.IOS)
            {
                mainDiv.Attributes("data-ios-mode", Model.IOS.Mode.ToString().ToLower());
                mainDiv.Attributes("data-showleftbutton", Model.IOS.LeftButton.ShowButton.ToString().ToLower());
                if (Model.IOS.LeftButton.ShowButton)
                {
                    // data-bindback carries the left button's HistoryNavigation flag, lowercased.
                    // The URL key here is data-leftbuttonurl, while server mode uses
                    // data-leftbuttonnavurl.
                    mainDiv.Attributes("data-bindback", Model.IOS.LeftButton.HistoryNavigation.ToString().ToLower());
                    mainDiv.Attributes("data-leftbuttoncaption", Model.IOS.LeftButton.Caption);
                    mainDiv.Attributes("data-leftbuttonstyle", Model.IOS.LeftButton.ButtonStyle.ToString().ToLower());

                    // Empty strings are skipped here, unlike the null-only checks in
                    // setAttributes.
                    if (!string.IsNullOrEmpty(Model.IOS.LeftButton.NavigateUrl))
                        mainDiv.Attributes("data-leftbuttonurl", Model.IOS.LeftButton.NavigateUrl.ToString());

                    if (!string.IsNullOrEmpty(Model.IOS.LeftButton.ClickActionMapper))
                        mainDiv.Attributes("data-onleftbuttonaction", Model.IOS.LeftButton.ClickActionMapper.ToString());

                    if (!string.IsNullOrEmpty(Model.IOS.LeftButton.ClientSideOnClick))
                        mainDiv.Attributes("data-onleftbuttonclick", Model.IOS.LeftButton.ClientSideOnClick.ToString());
                }

                mainDiv.Attributes("data-showrightbutton", Model.IOS.RightButton.ShowButton.ToString().ToLower());
                if (Model.IOS.RightButton.ShowButton)
                {
                    mainDiv.Attributes("data-rightbuttoncaption", Model.IOS.RightButton.Caption);
                    mainDiv.Attributes("data-rightbuttonstyle", Model.IOS.RightButton.ButtonStyle.ToString().ToLower());

                    if (!string.IsNullOrEmpty(Model.IOS.RightButton.NavigateUrl))
                        mainDiv.Attributes("data-rightbuttonurl", Model.IOS.RightButton.NavigateUrl.ToString());

                    if (!string.IsNullOrEmpty(Model.IOS.RightButton.ClickActionMapper))
                        mainDiv.Attributes("data-onrightbuttonaction", Model.IOS.RightButton.ClickActionMapper.ToString());

                    if (!string.IsNullOrEmpty(Model.IOS.RightButton.ClientSideOnClick))
                        mainDiv.Attributes("data-onrightbuttonclick", Model.IOS.RightButton.ClientSideOnClick.ToString());
                }
            }

            // Title and oncreate are handled as in setAttributes. ShowTitle may already be false
            // from the template step in RenderControl.
            if (!string.IsNullOrEmpty(Model.Title))
            {
                mainDiv.Attributes("data-showtitle", Model.ShowTitle.ToString().ToLower());
                mainDiv.Attributes("data-title", Model.Title);
            }

            if (!string.IsNullOrEmpty(Model.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", Model.ClientSideOnCreate);
            }

            return mainDiv;
        }

        #region Private methods

        /// <summary>
        /// Render Header content
        /// </summary>
        /// <returns>HtmlTag object</returns>
        private HtmlTag RenderHeader()
        {
            // All content sits in one sf-header-content div, which RenderControl adds to the outer
            // div.
            HtmlTag headerLayout = new HtmlTag("div").AddClass("sf-header-content");
            // A template builder replaces the whole default layout, so no title and no buttons are
            // rendered. The builder receives a null model and the content div to fill.
            if (Model.Template != null && Model.Template.builder != null)
            {
                // Render User system header templates.
                object c = null;
                Model.Template.builder(c, headerLayout);
            }
            else
            {
                // Render title in the common layer.
                if (Model.ShowTitle)
                {
                    // The title div carries a font class built from the render mode name, and the
                    // caption goes into an inner span.
                    HtmlTag title = new HtmlTag("div").AddClasses("sf-header-title", "sf-font-" + (Model.RenderMode).ToString().ToLower(), "sf-font-normal");
                    title.Add(new HtmlTag("span").Html(Model.Title));

                    headerLayout.Add(title);
                }

                // The header buttons are rendered here only in normal render mode.
                if (Model.RenderMode == RenderMode.Normal)
                {
                    // When a button has its own template builder, that builder receives the button
                    // model and the container div and replaces the default markup.
                    if (Model.LeftButton.ShowButton)
                    {
                        HtmlTag headerLeft = new HtmlTag("div").AddClasses("sf-header-left", "sf-m-btn");
                            if (Model.LeftButton.Template != null && Model.LeftButton.Template.builder != null)
                                Model.LeftButton.Template.builder(Model.LeftButton, headerLeft);
                            else
                            {
                                // Back style: the link sits in an sf-m-backpr div, followed by an
                                // sf-m-back-child div that wraps an sf-m-childsp div. href comes
                                // from NavigateUrl, else from ClickActionMapper, else it is left
                                // out.
                                if (Model.LeftButton.ButtonStyle == IOSButtonStyle.Back)
                                {
                                    HtmlTag headerLeftEmbededDiv = new HtmlTag("div").AddClasses("sf-m-backpr", "sf-header-button");
                                    HtmlTag backLink = new HtmlTag("a").Text(Model.LeftButton.Caption)
                                        .AddClasses("sf-btn", "sf-corner-all", "sf-action-link", "sf-shadow", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-halink");
                                    backLink.Attributes("data-role", "sf-m-actionlink");
                                    backLink.Attributes("data-mode", "server");
                                    if (!string.IsNullOrEmpty(Model.LeftButton.NavigateUrl))
                                        backLink.Attributes("href", Model.LeftButton.NavigateUrl);
                                    else if (!string.IsNullOrEmpty(Model.LeftButton.ClickActionMapper))
                                        backLink.Attributes("href", Model.LeftButton.ClickActionMapper);

                                    headerLeftEmbededDiv.Add(backLink);
                                    headerLeftEmbededDiv.Add(new HtmlTag("div").AddClass("sf-m-back-child").Add(new HtmlTag("div").AddClass("sf-m-childsp")));
                                    headerLeft.Add(headerLeftEmbededDiv);
                                }
                                else
                                {
                                    // Other styles: a span with id ID + "_LeftButton" shows the
                                    // caption and contains an action link with the same caption.
                                    // With ID "hdr" the span id is "hdr_LeftButton".
                                    HtmlTag leftButtonSpan = new HtmlTag("span")
                                        .Id(ID + "_LeftButton")
                                        .AddClasses("sf-corner-all", "sf-header-button", "sf-btn", "sf-span", "sf-font", "sf-m-ios")
                                        .Html(Model.LeftButton.Caption);

                                    headerLeft.AddClasses("sf-m-ios");

                                    if (Model.LeftButton.ButtonStyle == IOSButtonStyle.Back)
                                        headerLeft.AddClass("sf-m-back");

                                    headerLeft.Add(leftButtonSpan);

                                    // The link carries data-role sf-m-actionlink and data-mode
                                    // server, plus the skin class from AutoFormat. Its href is
                                    // chosen the same way as for the back link.
                                    HtmlTag leftLink = new HtmlTag("a").Text(Model.LeftButton.Caption)
                                        .AddClasses("sf-btn", "sf-corner-all", "sf-action-link", "sf-shadow", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-halink");
                                    leftLink.Attributes("data-role", "sf-m-actionlink");
                                    leftLink.Attributes("data-mode", "server");
                                    if (!string.IsNullOrEmpty(Model.LeftButton.NavigateUrl))
                                        leftLink.Attributes("href", Model.LeftButton.NavigateUrl);
                                    else if (!string.IsNullOrEmpty(Model.LeftButton.ClickActionMapper))
                                        leftLink.Attributes("href", Model.LeftButton.ClickActionMapper);

                                    leftButtonSpan.Add(leftLink);
                                }
                            }
                            headerLayout.Add(headerLeft);
                    }

                    if (Model.RightButton.ShowButton)
                    {
                        // The right button uses the same span-plus-link markup as the non-back
                        // left button, with id suffix _RightButton and no back-style variant.
                        HtmlTag headerRight = new HtmlTag("div").AddClass("sf-header-right");
                        if (Model.RightButton.Template != null && Model.RightButton.Template.builder != null)
                            Model.RightButton.Template.builder(Model.RightButton, headerRight);
                        else
                        {
                            HtmlTag rightButtonSpan = new HtmlTag("span").Id(ID + "_RightButton")
                                .AddClasses("sf-corner-all", "sf-header-button", "sf-btn", "sf-span", "sf-font", "sf-m-ios")
                                .Html(Model.RightButton.Caption);
                            headerRight.Add(rightButtonSpan);

                            HtmlTag rightLink = new HtmlTag("a").Text(Model.RightButton.Caption)
                                .AddClasses("sf-btn", "sf-corner-all", "sf-action-link", "sf-shadow", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-halink");
                            rightLink.Attributes("data-role", "sf-m-actionlink");
                            rightLink.Attributes("data-mode", "server");
                            if (!string.IsNullOrEmpty(Model.RightButton.NavigateUrl))
                                rightLink.Attributes("href", Model.RightButton.NavigateUrl);
                            else if (!string.IsNullOrEmpty(Model.RightButton.ClickActionMapper))
                                rightLink.Attributes("href", Model.RightButton.ClickActionMapper);

                            rightButtonSpan.Add(rightLink);
                        }

                        headerLayout.Add(headerRight);
                    }
                }
            }

            return headerLayout;
        }

        #endregion

        /// <summary>
        /// Gets or sets ID.
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets Model.
        /// </summary>
        public MobHeaderModel Model
        {
            get { return modelProeprty; }
            set { modelProeprty = value; }
        }

        /// <summary>
        /// Gets or sets HtmlHelper object.
        /// </summary>
        public HtmlHelper HtmlHelper
        {
            get
            {
                return this.htmlHelperProperty;
            }

            private set
            {
                this.htmlHelperProperty = value;
            }
        }

        #region Private methods

        /// <summary>
        /// Subtracts an offset from the model width and returns pixels: Width 320 with value 0
        /// gives "320px". A width of zero or less gives "100%", though RenderControl calls this
        /// only for positive widths.
        /// </summary>
        private string GetWidth(int value)
        {
            return Model.Width > 0 ? (Model.Width - value) + "px" : "100%";
        }

        /// <summary>
        /// Works the same way for height: Height 50 with value 0 gives "50px".
        /// </summary>
        private string GetHeight(int value)
        {
            return Model.Height > 0 ? (Model.Height - value) + "px" : "100%";
        }
        #endregion
    }
}
