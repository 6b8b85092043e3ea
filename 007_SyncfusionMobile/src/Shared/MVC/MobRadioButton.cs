/*
 * Builds the HTML for a radio button bound by name, from an MVC HtmlHelper and a
 * MobRadioButtonModel. The constructor stores the inputs, and RenderControl picks between themed
 * markup for Normal mode and a plain wrapper whose input carries data attributes. Both paths make
 * the native input with HtmlHelper.RadioButton, passing the caller's htmlAttributes dictionary
 * after writing keys into it. The caller's dictionary is therefore changed in place, and a later
 * call still sees the entries written earlier.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Represents the radio button widget bound by name, the counterpart of
    /// <see cref="MobRadioButton{TModel, TProperty}"/> that RadioButtonBuilder renders.
    /// </summary>
    public class MobRadioButton
    {
        /// <summary>
        /// Owned by the caller; RenderControl writes into it, so it must be non-null and writable.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        private HtmlHelper htmlHelper;
        private string ID;
        private string name;
        private object value;
        private bool isChecked;
        private MobRadioButtonModel buttonModel;

        public MobRadioButton(HtmlHelper htmlHelper, string name, object value, bool isChecked, IDictionary<string, object> htmlAttributes, MobRadioButtonModel Model)
        {
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            // A null Model leaves buttonModel null, and the getter then supplies a default model.
            this.Model = Model;
            this.name = name;
            this.value = value;
            this.isChecked = isChecked;
            // As in the bound widget, the wrapper div id is the name with an "sf" prefix.
            this.ID = "sf" + name;
        }

        /// <summary>
        /// Never returns null: the first read without a model creates a default MobRadioButtonModel
        /// and keeps that instance.
        /// </summary>
        public MobRadioButtonModel Model
        {
            get
            {
                if (buttonModel == null)
                    buttonModel = new MobRadioButtonModel();
                return buttonModel;
            }
            set
            {
                if (buttonModel != value)
                    buttonModel = value;
            }
        }

        internal void Render(HtmlTextWriter writer)
        {
            // A new tag tree is built on every call.
            this.RenderControl().Render(writer);
        }

        /// <summary>
        /// Normal mode builds the themed markup around a hidden native input, checked as given;
        /// every other mode emits the plain input with data attributes for the client script.
        /// </summary>
        public HtmlTag RenderControl()
        {
            if (Model.RenderMode == RenderMode.Normal)
            {
                HtmlTag div = new HtmlTag("div").Id(ID);
                div = div.AddClasses("sf-radbtn", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-rad" + this.Model.Size.ToString().ToLower());
                div.Attributes("data-role", "sf-m-radioButton");

                // The native input stays hidden, and the spans in visualrad show the state; the
                // inner span gets sf-state-active only from the initial isChecked.
                HtmlTag nativerad = new HtmlTag("div").Style("display", "none");
                HtmlTag visualrad = new HtmlTag("div").AddClass("sf-div");
                HtmlTag icon = new HtmlTag("span").AddClasses("sf-spanicon", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-state-default", "sf-rad" + this.Model.Size.ToString().ToLower());
                HtmlTag inner = new HtmlTag("span").AddClass("sf-spaninner");
                inner.AddClass(this.isChecked ? "sf-state-active" : "sf-state-default");
                icon.Add(inner);
                visualrad.Add(icon);

                // This replaces, rather than appends to, any class the caller gave the input.
                htmlAttributes["class"] = "sf-input";
                htmlAttributes["data-role"] = "none";
                nativerad.Html(this.htmlHelper.RadioButton(name, value, isChecked, htmlAttributes).ToHtmlString());
                // Add(HtmlTag) returns the parent div, so the chain appends the hidden input first
                // and then the visual part.
                div.Add(nativerad).Add(visualrad);
                // In Normal mode the touch handlers go on the wrapper div, but in the other modes
                // they go on the input.
                if (!string.IsNullOrEmpty(Model.OnTouchStop)) div.Attributes("data-touchstop", Model.OnTouchStop);
                if (!string.IsNullOrEmpty(Model.OnTouchStart)) div.Attributes("data-touchstart", Model.OnTouchStart);
                return div;
            }
            HtmlTag radbtn = new HtmlTag("div").AddClasses("sf-m-" + this.Model.RenderMode.ToString().ToLower(), "sf-m-radbtn");
            htmlAttributes["data-role"] = "sf-m-radiobutton";
            htmlAttributes["data-rendermode"] = this.Model.RenderMode.ToString().ToLower();
            // The Android theme is added only in Android mode, while the IOS render type and image
            // URL are added in every non-Normal mode, so Model.IOS must not be null.
            if (Model.RenderMode == RenderMode.Android)
                htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
            htmlAttributes["data-rendertype"] = Model.IOS.RenderType.ToString().ToLower();
            if (!string.IsNullOrEmpty(Model.IOS.ImageURL)) htmlAttributes["data-imageurl"] = Model.IOS.ImageURL;
            if (!string.IsNullOrEmpty(Model.OnTouchStop)) htmlAttributes["data-touchstop"] = Model.OnTouchStop;
            if (!string.IsNullOrEmpty(Model.OnTouchStart)) htmlAttributes["data-touchstart"] = Model.OnTouchStart;
            // All settings travel on the input element, which is the wrapper's only content.
            radbtn.Html(this.htmlHelper.RadioButton(name, value, isChecked, htmlAttributes).ToHtmlString());
            return radbtn;
        }
    }
}
