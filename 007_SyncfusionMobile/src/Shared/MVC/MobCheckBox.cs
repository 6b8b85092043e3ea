using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Shared.MVC
{
    #region CheckBox Render
    /// <summary>
    /// The CheckBox UI allows users to make a Yes/No or True/False decision to set an On/off state.
    /// </summary>
    /// <remarks>
    /// The Checkbox control supports Normal mode and the client-side Windows, Android and iOS modes.
    /// </remarks>
    public class MobCheckBox
    {
        private IDictionary<string, object> htmlAttributes;
        private HtmlHelper htmlHelper { get; set; }
        private string ID;
        private string name;
        private object value;
        private MvcHtmlString input;
        private bool isChecked;
        private bool viewData;
        private MobCheckBoxModel checkBoxModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="MobCheckBox"/> class.
        /// </summary>
        /// <param name="htmlHelper">Gets the htmlhelper for Normal/Windows.</param> 
        /// <param name="name">Gets the name of checkbox.</param>
        /// <param name="value">Gets the value of checkbox.</param>
        /// <param name="isChecked">Gets whether the checkbox 'checked' or not.</param>
        /// <param name="htmlAttributes">The Html attributes of control.</param>
        /// <param name="Model">Gets the model for rendering whether normal mode/Windows mode.</param>      
        public MobCheckBox(HtmlHelper htmlHelper, string name, object value, bool isChecked, IDictionary<string, object> htmlAttributes, MobCheckBoxModel Model)
        {
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            this.Model = Model;
            this.ID = name;
            this.name = name;
            this.value = value;
            this.isChecked = isChecked;
        }

        /// <summary>
        /// Gets the Model for MobCheckBox.
        /// </summary>
        public MobCheckBoxModel Model
        {
            get
            {
                if (checkBoxModel == null)
                    checkBoxModel = new MobCheckBoxModel();
                return checkBoxModel;
            }
            set
            {
                if (checkBoxModel != value)
                    checkBoxModel = value;
            }
        }

        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        internal string Render()
        {
            return RenderControl().ToString();
        }

        /// <summary>
        /// Renders the control and returns the <see cref="HtmlTag"/>.
        /// </summary>
        /// <returns>Returns the rendered HTML code of the MobCheckBox control as HTML tag format.</returns>
        public HtmlTag RenderControl()
        {
            HtmlTag div = new HtmlTag("div");
            if (Model.RenderMode == RenderMode.Normal)
            {
                // The "sf" prefix keeps the wrapper id from clashing with the inner input, which
                // takes the plain name as its id.
                div.Id("sf" + ID);

                HtmlTag divTag = new HtmlTag("div").AddClass("sf-div");
                HtmlTag divInput = new HtmlTag("div").Style("display", "none");

                HtmlTag htmBuilderSpan = new HtmlTag("span");
                HtmlTag checkspan = new HtmlTag("span").AddClasses(new string[] { "sf-check-image" });

                div.Attributes("data-role", "sf-m-checkbox");

                // These replace a "class" or "data-role" the caller gave; they also change the
                // caller's dictionary.
                htmlAttributes["class"] = "sf-input";
                htmlAttributes["data-role"] = "none";
                // HtmlHelper.CheckBox also emits a hidden input, so an unchecked box still posts a
                // value; both are kept inside a hidden div behind the styled spans.
                input = htmlHelper.CheckBox(name, isChecked, htmlAttributes);

                divInput.Html(input.ToString());
                div.Add(divInput);

                div.AddClasses(new string[] { "sf-checkbox", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-checkbox" + Model.Size.ToString().ToLower() });
                htmBuilderSpan.AddClasses(new string[] { "sf-spanicon", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-checkbox" + Model.Size.ToString().ToLower() });

                HtmlTag divSpan = new HtmlTag("span").AddClass("sf-spaninner");
                // The checked look is fixed at render time from isChecked; later changes are left
                // to the client scripts.
                if (isChecked)
                {
                    checkspan.AddClass("sf-icon");
                    divSpan.AddClasses(new string[] { "sf-state-active" });
                }
                else
                    divSpan.AddClass("sf-state-default");

                div.Add(divTag);
                divSpan.Add(checkspan);
                htmBuilderSpan.Add(divSpan);
                divTag.Add(htmBuilderSpan);

                div = setAttributes(div);
                return div;
            }

            //client-side modes
            else
            {
                // A caller attribute already named data-role, data-mode or any of these keys is
                // replaced.
                htmlAttributes["data-role"] = "sf-m-checkbox";
                if (!string.IsNullOrEmpty(Model.OnTouchStart))
                    htmlAttributes["data-ontouchstart"] = Model.OnTouchStart;
                if (!string.IsNullOrEmpty(Model.OnTouchStop))
                    htmlAttributes["data-ontouchend"] = Model.OnTouchStop;
                htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();
                if (Model.RenderMode == RenderMode.Android)
                    htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
                if (Model.RenderMode == RenderMode.Windows)
                {
                    htmlAttributes["data-windows-theme"] = Model.Windows.Theme.ToString().ToLower();
                    htmlAttributes["data-windows-disable"] = Model.Windows.Disable.ToString().ToLower();
                }
                htmlAttributes["data-mode"] = "client";

                input = htmlHelper.CheckBox(name, isChecked, htmlAttributes);
                // In client modes the wrapper div has no id or classes; the client script turns
                // the inner input into the control.
                div.Html(input.ToHtmlString());

                return div;
            }


        }
        internal HtmlTag setAttributes(HtmlTag div)
        {
            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                div.Attributes("data-ontouchstart", Model.OnTouchStart);
            if (!string.IsNullOrEmpty(Model.OnTouchStop))
                div.Attributes("data-ontouchend", Model.OnTouchStop);
            div.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            div.Attributes("data-mode", "server");
            return div;
        }
    }
}
#endregion
