/*
 * Turns a MobDialogModel into an HtmlTag tree for a dialog, and RenderControl decides which of two
 * outputs is built. In any RenderMode other than Normal it goes to ClientProcessing: a bare div
 * with data-* attributes from setClientAttributes, plus the template content. In Normal mode it
 * builds the full markup with CSS classes, inline sizes, an optional header and the content area,
 * then setAttributes adds data-* attributes and data-mode="server". Both Render overloads go
 * through RenderControl. Model.Template and Model.ClientSideEvents are read without null checks,
 * so both must be set before rendering.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    using System.Collections.Generic;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Web.UI;
    using System.Globalization;

    /// <summary>
    /// Represents the Syncfusion  Dialog that contain 
    /// html controls like text, images etc., in a form of overlay. 
    /// </summary>
    /// <example>
    /// ![Dialog](images/Dialog_img1.jpg)  
    /// </example> 
    public class MobDialog
    {
        /// <summary>
        /// Backing field for Model.
        /// </summary>
        private MobDialogModel _Dialog;

        /// <summary>
        /// Backing field for the HtmlHelper property, which is set only by the constructor through
        /// its private setter.
        /// </summary>
        private HtmlHelper _html;

        /// <summary>
        /// Gets or sets the ID for the Dialog.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the properties for the Dialog.
        /// </summary>
        public IDictionary<string, object> htmlAttributes;

        /// <summary>
        ///Gets or sets the models for the Dialog.
        /// </summary>
        public MobDialogModel Model
        {
            get { return _Dialog; }
            set { _Dialog = value; }
        }

        /// <summary>
        /// Constructor for the Dialog.
        /// </summary>
        /// <param name="name">Name of the Dialog</param>
        /// <param name="models">Gets the MobDialogModel.</param>
        public MobDialog(
            string name,
            MobDialogModel models,
            IDictionary<string, object> htmlAttributes,
            HtmlHelper htmlHelper)
        {
            // The name becomes the outer div's id and the prefix of child ids such as
            // "_DialogContainer" and "-header", so a null or empty name is rejected with
            // ArgumentNullException.
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");

            this.Model = models;

            this.htmlAttributes = htmlAttributes;

            this.HtmlHelper = htmlHelper;

        }

        /// <summary>
        /// Method for writing Dialog.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            // Builds a fresh tag tree on every call, so the template builder runs again each time.
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Method for writing Dialog.
        /// </summary>
        public string Render()
        {
            // Returns the same tree as RenderControl, turned into markup by HtmlTag.ToString.
            return RenderControl().ToString();
        }

        /// <summary>
        /// Builds the markup for a non-Normal render mode: id, data-role, data-* attributes and the
        /// template content in an inner div, with no CSS classes, sizes or header.
        /// </summary>
        public HtmlTag ClientProcessing()
        {
            HtmlTag contentDiv = new HtmlTag("div").Id(this.ID).Attributes("data-role", "sf-m-dialog");

            HtmlTag innerDiv = new HtmlTag("div");

            setClientAttributes(contentDiv);

            //Adding the template content.
            if (this.Model.Template.WebFormDataTemplate != null || this.Model.Template.RazorViewDataTemplate != null)
            {
                // The template builder runs only if WebFormDataTemplate or RazorViewDataTemplate
                // is set. It is called with null and the div that receives the content.
                this.Model.Template.builder(null, innerDiv);
            }

            contentDiv.Add(innerDiv);

            return contentDiv;
        }

        /// <summary>
        /// Writes every setting the client side needs as data-* attributes on the given div, and
        /// returns that same div.
        /// </summary>
        public HtmlTag setClientAttributes(HtmlTag mainDiv)
        {
            mainDiv.Attributes("data-role", "sf-m-dialog");

            // Enum names are lowercased, so RenderMode.IOS is written as "ios".
            mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            // The caller's attribute dictionary is passed as a whole here, unlike the Normal path,
            // which converts each key and value to a string with the invariant culture.
            mainDiv.Attributes<string, object>(this.htmlAttributes);

            // The position is serialized with SerializeToJSON here, while setAttributes writes
            // ShowAt.ToString() instead.
            if (this.Model.ShowAt != null)
                mainDiv.Attributes("data-showat", this.Model.ShowAt.SerializeToJSON());

            // Modal and AutoOpen are lowercased, so a bool gives "true" or "false".
            if (!string.IsNullOrEmpty(this.Model.Modal.ToString()))
                mainDiv.Attributes("data-modal", this.Model.Modal.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.AutoOpen.ToString()))
                mainDiv.Attributes("data-autoopen", this.Model.AutoOpen.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.Title))
                mainDiv.Attributes("data-title", this.Model.Title);

            // A platform block is written only if RenderMode matches that platform and its
            // sub-model exists. Settings made for the other platforms are left out.
            if (this.Model.RenderMode == RenderMode.Android
                  && this.Model.Android != null)
            {
                mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());
                // BaseDialog starts ShowButton as true, so an untouched Android model writes
                // "true".
                mainDiv.Attributes("data-android-showbutton", this.Model.Android.ShowButton.ToString().ToLower());
                mainDiv.Attributes("data-android-dialogmode", this.Model.Android.DialogMode.ToString().ToLower());
                // Button texts are written only when they are non-empty; otherwise the attribute
                // is left out.
                if (!string.IsNullOrEmpty(this.Model.Android.LeftButtonText))
                    mainDiv.Attributes("data-android-leftbuttontext", this.Model.Android.LeftButtonText);
                if (!string.IsNullOrEmpty(this.Model.Android.RightButtonText))
                    mainDiv.Attributes("data-android-rightbuttontext", this.Model.Android.RightButtonText);
            }
            if (Model.RenderMode == RenderMode.IOS
                  && Model.IOS != null)
            {
                mainDiv.Attributes("data-ios-dialogmode", this.Model.IOS.DialogMode.ToString().ToLower());
                mainDiv.Attributes("data-ios-showbutton", this.Model.IOS.ShowButton.ToString().ToLower());
                mainDiv.Attributes("data-ios-showheader", this.Model.IOS.ShowHeader.ToString().ToLower());
                if (!string.IsNullOrEmpty(this.Model.IOS.LeftButtonText))
                    mainDiv.Attributes("data-ios-leftbuttontext", this.Model.IOS.LeftButtonText);
                // Button types are always written. IOSDialog's constructor defaults them to
                // DialogOk and DialogCancel, which are lowercased to "dialogok" and
                // "dialogcancel".
                mainDiv.Attributes("data-ios-leftbuttontype", this.Model.IOS.LeftButtonType.ToString().ToLower());
                if (!string.IsNullOrEmpty(this.Model.IOS.RightButtonText))
                    mainDiv.Attributes("data-ios-rightbuttontext", this.Model.IOS.RightButtonText);
                mainDiv.Attributes("data-ios-rightbuttontype", this.Model.IOS.RightButtonType.ToString().ToLower());
            }
            if (Model.RenderMode == RenderMode.Windows
                   && this.Model.Windows != null)
            {
                mainDiv.Attributes("data-windows-dialogmode", this.Model.Windows.DialogMode.ToString().ToLower());
                mainDiv.Attributes("data-windows-showbutton", this.Model.Windows.ShowButton.ToString().ToLower());
                if (!string.IsNullOrEmpty(this.Model.Windows.LeftButtonText))
                    mainDiv.Attributes("data-windows-leftbuttontext", this.Model.Windows.LeftButtonText);
                if (!string.IsNullOrEmpty(this.Model.Windows.RightButtonText))
                    mainDiv.Attributes("data-windows-rightbuttontext", this.Model.Windows.RightButtonText);
                // As on iOS, the Windows button styles are always written, and WindowsDialog's
                // constructor defaults them to DialogOk and DialogCancel.
                mainDiv.Attributes("data-windows-leftbuttontype", this.Model.Windows.LeftButton.ToString().ToLower());
                mainDiv.Attributes("data-windows-rightbuttontype", this.Model.Windows.RightButton.ToString().ToLower());
            }

            // Written in every render mode, with no platform check.
            mainDiv.Attributes("data-enableclosebutton", this.Model.EnableCloseButton.ToString().ToLower());

            // Each event attribute is added only for a non-empty value. ClientSideEvents is
            // dereferenced directly, so a null events object throws here.
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnCreate))
            {
                mainDiv.Attributes(
                    "data-oncreate",
                    this.Model.ClientSideEvents.ClientSideOnCreate);
            }
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnBeforeClose))
            {
                mainDiv.Attributes(
                    "data-onbeforeclose",
                    this.Model.ClientSideEvents.ClientSideOnBeforeClose);
            }

            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnOpen))
            {
                mainDiv.Attributes(
                    "data-onopen",
                    this.Model.ClientSideEvents.ClientSideOnOpen);
            }
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnClose))
            {
                mainDiv.Attributes(
                    "data-onclose",
                    this.Model.ClientSideEvents.ClientSideOnClose);
            }
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.OnButtonTap))
            {
                mainDiv.Attributes(
                    "data-onbuttontap",
                    this.Model.ClientSideEvents.OnButtonTap);
            }
            return mainDiv;
        }

        /// <summary>
        /// Render a Dialog wrapper.
        /// </summary>
        public HtmlTag RenderControl()
        {
            // Any non-Normal mode returns early, so the htmlAttributes loop, the styling and
            // setAttributes below run only in Normal mode.
            if (this.Model.RenderMode != RenderMode.Normal)
            {
                return ClientProcessing();
            }
            HtmlTag mainDiv = new HtmlTag("div").Id(this.ID).Attributes("data-role", "sf-m-dialog");

            // Set all HTML attributes passed as an object d(name/value paires)
            if (this.htmlAttributes != null)
            {
                string name;
                string value;
                // Each key and value goes through Convert.ToString with InvariantCulture, so a
                // value of 1.5 is written as "1.5" whatever the thread culture is, and a null
                // value becomes an empty string.
                foreach (KeyValuePair<string, object> item in htmlAttributes)
                {
                    name = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    mainDiv.Attributes(name, value);
                }
            }

            HtmlTag contentAreaDiv;

            // This is always true here because of the early return above, and it is the only place
            // contentAreaDiv is assigned.
            if (this.Model.RenderMode == RenderMode.Normal)
            {
                // The dialog starts hidden unless AutoOpen is set.
                if (!this.Model.AutoOpen)
                    mainDiv.Attributes("style", "display:none");
                // The skin class is "sf-m-" plus the lowercased AutoFormat name.
                mainDiv.AddClasses(new string[]{ "sf-dlg", 
                                                    "sf-shadow", 
                                                    "sf-corner-all", 
                                                    "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), 
                                                    "sf-state-default" });

                //Custom css class for the dialog.
                if (!string.IsNullOrEmpty(this.Model.CustomCss))
                    mainDiv.AddClass(this.Model.CustomCss);

                // A position of X=10, Y=20 gives left:10px and top:20px.
                if (this.Model.ShowAt != null)
                {
                    mainDiv.Style("left", this.Model.ShowAt.X + "px");
                    mainDiv.Style("top", this.Model.ShowAt.Y + "px");
                }

                //Setting the height and width for the dialog
                if (this.Model.Height > 0)
                    mainDiv.Style("height", this.GetHeight(0));
                // Height and width are set only when positive. For example, Width 250 makes
                // GetWidth(0) return "250px".
                if (this.Model.Width > 0)
                    mainDiv.Style("width", this.GetWidth(0));

                //This will be the minimum height value for the dialog
                mainDiv.Style("min-height", this.Model.MinHeight + "px").Style("min-width", this.Model.MinWidth + "px");
                // Maximums are written only when positive, so 0 means no limit.
                if (this.Model.MaxHeight > 0)
                    mainDiv.Style("max-height", this.Model.MaxHeight + "px");
                if (this.Model.MaxWidth > 0)
                    mainDiv.Style("max-width", this.Model.MaxWidth + "px");

                //Includes header and content
                contentAreaDiv = new HtmlTag("div").Id(this.ID + "_DialogContainer").AddClass("sf-dialog-container");
                // The header is optional, but the content area is always added after it.
                if (this.Model.ShowHeader)
                    contentAreaDiv.Add(RenderDialogHeader());
                //Renders content.
                contentAreaDiv.Add(RenderDialogContent());
                mainDiv.Add(contentAreaDiv);
            }
            // Adds the data-* attributes after the classes and styles are set, and marks the
            // markup as rendered on the server.
            mainDiv = setAttributes(mainDiv);
            return mainDiv;
        }

        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            if (!string.IsNullOrEmpty(this.Model.RenderMode.ToString()))
                mainDiv.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            if (this.Model.ShowAt != null)
                mainDiv.Attributes("data-showat", this.Model.ShowAt.ToString());

            if (!string.IsNullOrEmpty(this.Model.Modal.ToString()))
                mainDiv.Attributes("data-modal", this.Model.Modal.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.AutoOpen.ToString()))
                mainDiv.Attributes("data-autoopen", this.Model.AutoOpen.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.Title))
                mainDiv.Attributes("data-title", this.Model.Title);

            if (this.Model.RenderMode == RenderMode.Android)
                mainDiv.Attributes("data-android-theme", this.Model.Android.Theme.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnCreate))
            {
                mainDiv.Attributes(
                    "data-oncreate",
                    this.Model.ClientSideEvents.ClientSideOnCreate);
            }

            // ClientProcessing never writes this attribute.
            mainDiv.Attributes("data-mode", "server");

            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnBeforeClose))
            {
                mainDiv.Attributes(
                    "data-onbeforeclose",
                    this.Model.ClientSideEvents.ClientSideOnBeforeClose);
            }

            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnOpen))
            {
                mainDiv.Attributes(
                    "data-onopen",
                    this.Model.ClientSideEvents.ClientSideOnOpen);
            }
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.ClientSideOnClose))
            {
                mainDiv.Attributes(
                    "data-onclose",
                    this.Model.ClientSideEvents.ClientSideOnClose);
            }
            if (!string.IsNullOrEmpty(this.Model.ClientSideEvents.OnButtonTap))
            {
                mainDiv.Attributes(
                    "data-onbuttontap",
                    this.Model.ClientSideEvents.OnButtonTap);
            }
            return mainDiv;
        }

        /// <summary>
        /// Renders dialog header.
        /// </summary>
        private HtmlTag RenderDialogHeader()
        {
            // Builds the header strip: a wrapper holding an optional icon, an optional title and
            // an optional close button.
            HtmlTag dialogHeader = new HtmlTag("div");

            //Header wrapper
            HtmlTag headerWrapper = dialogHeader.AddClasses(

                new string[]{ "sf-dialog-header-wrapper", 
                             "sf-corner-tl", 
                             "sf-corner-tr", 
                             "sf-state-normal" });
            // The wrapper and the inner header both use HeaderHeight. The inner header sets
            // line-height equal to its height, so one line of text sits vertically centred.
            headerWrapper.Style("height", this.Model.HeaderHeight + "px");

            //Header
            HtmlTag header = new HtmlTag("div").Id(this.ID + "-header");
            HtmlTag headerTag = header.AddClasses(new string[]{ "sf-dialog-header", 
                                                                "sf-corner-tl", 
                                                                "sf-corner-tr" });
            headerTag.Style("height", this.Model.HeaderHeight + "px").Style("line-height", this.Model.HeaderHeight + "px");

            // The icon URL is resolved with UrlHelper.Content, which maps an app-relative "~/"
            // path to a site path. This reads HttpContext.Current, so it needs a live request.
            if (Model.DialogIconUrl != null)
            {
                var context = new HttpContextWrapper(System.Web.HttpContext.Current);
                var requestContext = context.GetRequestContext();

                var url = new UrlHelper(requestContext);

                headerTag.Add(
                    new HtmlTag("div").AddClass("sf-dialog-title")
                    .Add(new HtmlTag("img").AddClass("sf-dialog-title-image").Attributes("src", url.Content(Model.DialogIconUrl))));
            }
            //Dialog title
            if (this.Model.Title != null)
            {
                // Only a null Title is skipped, so an empty title still adds an empty title div.
                headerTag.Add(new HtmlTag("div").AddClass("sf-dialog-title").Add(new HtmlTag("span").Html(this.Model.Title)));
            }

            // Adds only the markup of the close button: a wrapper div around two nested spans.
            if (this.Model.EnableCloseButton)
            {
                HtmlTag close = new HtmlTag("div")
                      .AddClass("sf-dialog-close-wrapper");

                close.Add(new HtmlTag("span")
                  .AddClasses(new[] { "sf-dialog-close", "sf-btn-corner-all", "sf-state-default" })
                  .Add(new HtmlTag("span")
                  .AddClasses(new[] { "sf-dialog-close-img", "sf-icon" })));

                headerTag.Add(close);
            }

            headerWrapper.Add(headerTag);

            return headerWrapper;
        }

        /// <summary>
        /// Renders dialog content.
        /// </summary>
        private HtmlTag RenderDialogContent()
        {
            // Wraps the template content in two divs whose height makes room for the header.
            HtmlTag headerWrapper = new HtmlTag("div").AddClass("dialogitem-container");
            HtmlTag dialog = new HtmlTag("div").AddClass("sf-dialogbar");
            // The header height plus 2 is subtracted from Height. For example, Height 300 with a
            // 40px header gives "258px", and with no header it gives "298px". If Height is 0 or
            // less, GetHeight returns "100%" or "80%" instead.
            dialog.Style("height", this.GetHeight((this.Model.ShowHeader ? this.Model.HeaderHeight : 0) + 2))
                  .Style("width", this.GetWidth(0));

            //Adding the template content.
            HtmlTag div = new HtmlTag("div");
            if (this.Model.Template.WebFormDataTemplate != null || this.Model.Template.RazorViewDataTemplate != null)
            {
                // Uses the same template check and builder call as ClientProcessing.
                this.Model.Template.builder(null, div);
            }

            dialog.Add(div);

            headerWrapper.Add(dialog);

            return headerWrapper;
        }

        /// <summary>
        /// The helper passed to the constructor; it can only be assigned there.
        /// </summary>
        public HtmlHelper HtmlHelper
        {
            get { return _html; }
            private set { _html = value; }
        }

        /// <summary>
        /// Subtracts value from Width when Width is positive, for example 250 minus 0 gives
        /// "250px". Otherwise it returns "100%" and ignores value.
        /// </summary>
        private string GetWidth(int value)
        {
            return this.Model.Width > 0 ? (this.Model.Width - value) + "px" : "100%";
        }

        /// <summary>
        /// To calculate the height.
        /// </summary>
        private string GetHeight(int value)
        {
            // Subtracts value from Height when Height is positive. Otherwise it returns "100%"
            // when the header is shown and "80%" when it is not, and ignores value.
            return this.Model.Height > 0 ? (this.Model.Height - value) + "px"
                        : this.Model.ShowHeader ? "100%" : "80%";
        }
    }
}
