namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Tag helper class for dialog.
    /// </summary>
    public class DialogPosition
    {
        /// <summary>
        /// X position of the dialog.
        /// </summary>
        public int X { get; set; }
        /// <summary>
        ///  Y position of the dialog.
        /// </summary>
        public int Y { get; set; }
    }

    /// <summary>
    /// dialog builder method in MVC
    /// </summary>
    public class DialogBuilder
    {
        /// <summary>
        /// An unique id for the dialog.
        /// </summary>
        public string Id;

        /// <summary>
        /// An object for the HTML helper class.
        /// </summary>
        public HtmlHelper htmlHelper;
        /// <summary>
        /// Other HTML attributes collection.
        /// </summary>
        public IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// DialogBuilder constructor
        /// </summary>
        /// <param name="name">Dialog's name</param>
        /// <param name="htmlAttributes">Other HTML attributes</param>
        /// <param name="htmlHelper">HTML helper class object.</param>
        public DialogBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // A MobDialogModel in ViewData under the dialog's name is used as the starting model.
            // Any other value there, or none, starts from defaults.
            object model = htmlHelper.ViewData.Eval(name);
            if (model != null && model is MobDialogModel)
                Model = model as MobDialogModel;
            else
                Model = new MobDialogModel();

            // Always replaced, so a template on a model from ViewData never reaches the output.
            // Only templates set through this builder are rendered.
            Model.Template = new MvcTemplate();
        }


        /// <summary>
        /// Dialog current model.
        /// </summary>
        public MobDialogModel Model { get; set; }

        /// <summary>
        /// Sets a value indicating whether the dialog should automatically open or not.
        /// </summary>
        /// <param name="autoOpen">AutoOpen value</param>
        /// <returns>Returns the dialog.</returns>
        public virtual DialogBuilder AutoOpen(bool autoOpen)
        {
            Model.AutoOpen = autoOpen;
            return this;
        }

        /// <summary>
        /// Gets or sets the dialog height.
        /// </summary>
        /// <param name="height">Height</param>
        /// <returns>Returns the DialogBuilder.</returns>
        public virtual DialogBuilder Height(int height)
        {
            Model.Height = height;
            return this;
        }

        /// <summary>
        /// Gets or sets the minimum height of the dialog.
        /// </summary>
        /// <param name="minHeight">MinHeight</param>
        public virtual DialogBuilder MinHeight(int minHeight)
        {
            Model.MinHeight = minHeight;
            return this;
        }

        /// <summary>
        /// Gets or sets the maxmimum height of the Dialog
        /// </summary>
        /// <param name="maxHeight">MaxHeight</param>
        public virtual DialogBuilder MaxHeight(int maxHeight)
        {
            Model.MaxHeight = maxHeight;
            return this;
        }

        /// <summary>
        /// Gets or sets the header height of the dialog.
        /// </summary>
        /// <param name="headerHeight">Header height</param>
        public virtual DialogBuilder HeaderHeight(int headerHeight)
        {
            Model.HeaderHeight = headerHeight;
            return this;
        }

        /// <summary>
        /// Gets or sets the width of the dialog.
        /// </summary>
        /// <param name="width">Width</param>
        public virtual DialogBuilder Width(int width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Gets or sets the minimum width of the dialog.
        /// </summary>
        /// <param name="minWidth">MinWidth</param>
        public virtual DialogBuilder MinWidth(int minWidth)
        {
            Model.MinWidth = minWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the maximum width of the dialog.
        /// </summary>
        /// <param name="maxWidth">MaxWidth</param>
        public virtual DialogBuilder MaxWidth(int maxWidth)
        {
            Model.MaxWidth = maxWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the dialog title.
        /// </summary>
        /// <param name="title">Dialog's title.</param>
        public virtual DialogBuilder Title(string title)
        {
            Model.Title = title;
            return this;
        }

        /// <summary>
        /// Sets the dialog icon url.
        /// </summary>
        /// <param name="iconUrl">Icon url</param>
        public virtual DialogBuilder DialogIconUrl(string iconUrl)
        {
            Model.DialogIconUrl = iconUrl;
            return this;
        }

        /// <summary>
        /// Gets or sets the custom CSS class for the dialog.
        /// </summary>
        /// <param name="customCss">Custom CSS class for the dialog.</param>
        public virtual DialogBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }

        /// <summary>
        /// Sets the dialog's look and feel.
        /// </summary>
        public virtual DialogBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Sets the render mode for the dialog.
        /// </summary>
        public virtual DialogBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the modal state for the dialog.
        /// </summary>
        public virtual DialogBuilder Modal(bool modal)
        {
            Model.Modal = modal;
            return this;
        }

        /// <summary>
        /// Sets the value to display the header for the dialog.
        /// </summary>
        public virtual DialogBuilder ShowHeader(bool showHeader)
        {
            Model.ShowHeader = showHeader;
            return this;
        }

        /// <summary>
        /// Sets the value to display close button on the dialog.
        /// </summary>
        public virtual DialogBuilder EnableCloseButton(bool enableCloseButton)
        {
            Model.EnableCloseButton = enableCloseButton;
            return this;
        }

        /// <summary>
        /// Gets or sets the position for the dialog.
        /// </summary>
        public virtual DialogBuilder ShowAt(DialogPosition showAt)
        {
            Model.ShowAt = showAt;
            return this;
        }

        /// <summary>
        /// Sets the content.
        /// </summary>
        /// <param name="template">.NET delegate that writes the content markup.</param>
        public virtual DialogBuilder Template(Action template)
        {
            Model.Template.WebFormContentTemplate = template;
            return this;
        }

        /// <summary>
        /// Sets the Razor content
        /// </summary>
        public virtual DialogBuilder Template(Func<object, object> template)
        {
            Model.Template.RazorViewDataTemplate = template;
            return this;
        }

        /// <summary>
        /// Client events for the dialog.
        /// </summary>
        /// <param name="events">Action events.</param>
        public virtual DialogBuilder ClientSideEvents(Action<DialogEventsBuilder> events)
        {
            // Each call starts from a fresh events object, so handlers from an earlier
            // ClientSideEvents call are discarded.
            this.Model.ClientSideEvents = new DialogEvents();

            DialogEventsBuilder eventsbuilder = new DialogEventsBuilder(this.Model.ClientSideEvents, this.htmlHelper);

            events(eventsbuilder);
            return this;
        }

        /// <summary>
        /// Dialog's  IOS model.
        /// </summary>
        /// <param name="events">Action events.</param>
        public virtual DialogBuilder IOS(Action<DialogIOSBuilder> events)
        {
            // The iOS model must exist before the sub-builder runs, because its setters write
            // straight into Model.IOS. A second IOS(...) call resets all earlier iOS settings.
            this.Model.IOS = new IOSDialog();

            DialogIOSBuilder eventsbuilder = new DialogIOSBuilder(this.Model);

            events(eventsbuilder);
            return this;
        }
        /// <summary>
        /// Dialog's android model.
        /// </summary>
        /// <param name="events">Action events.</param>
        public virtual DialogBuilder Android(Action<DialogAndroidBuilder> events)
        {
            // Created before the callback, since DialogAndroidBuilder writes into Model.Android.
            // Calling this again discards earlier Android settings.
            this.Model.Android = new AndroidDialog();

            DialogAndroidBuilder eventsbuilder = new DialogAndroidBuilder(this.Model);

            events(eventsbuilder);
            return this;
        }

        /// <summary>
        /// Dialog's windows model.
        /// </summary>
        /// <param name="events">Action events.</param>
        public virtual DialogBuilder Windows(Action<DialogWindowsBuilder> events)
        {
            // Created before the callback, since DialogWindowsBuilder writes into Model.Windows.
            // Calling this again discards earlier Windows settings.
            this.Model.Windows = new WindowsDialog();

            DialogWindowsBuilder eventsbuilder = new DialogWindowsBuilder(this.Model);

            events(eventsbuilder);
            return this;
        }

        /// <summary>
        /// Method to write current dialog.
        /// </summary>
        public void Render()
        {
            MobDialog dialog = new MobDialog(this.Id, this.Model, this.htmlAttributes, this.htmlHelper);
            // For AJAX requests, the script manager output is written after the dialog, so the
            // partial markup carries the script it needs to initialise. Full page loads rely on
            // the page-level script.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // Disposing the HtmlTextWriter disposes the view writer it wraps.
                using (HtmlTextWriter textWriter = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    dialog.Render(textWriter);
                    textWriter.Write(htmlHelper.MobSyncfusion().ScriptManager());
                }
            }
            else
            {

                using (HtmlTextWriter textWriter = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    dialog.Render(textWriter);
                }
            }
        }

        /// <summary>
        /// To render the dialog control.
        /// </summary>
        public override string ToString()
        {
            // Writes directly to the view writer and returns null. Using the builder in Razor
            // output therefore renders the dialog once and adds no further text.
            this.Render();
            return null;
        }
    }
}
