/*
 * Renders the masked textbox as a div holding a visible text input and a hidden input, with data-*
 * attributes describing mask, value, mode and styling. The constructor resolves the value once,
 * preferring ModelState, then a model stored in ViewData under the control name, then the passed
 * model's own Value, and writes the result back into the model. RenderControl first calls
 * setAttributes to fill the shared attribute dictionary, then branches on RenderMode. Normal mode
 * styles the outer div; other modes move sizing into data attributes on the input. A field that
 * fails validation gets its first error message appended as a span.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MobMaskEditTextbox
    {
        /// <summary>
        /// Filled and overwritten during each render. It may be the caller's own dictionary, and it
        /// ends up as the visible input's attribute set.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        #region properties

        /// <summary>
        /// Gets or sets the BindingMode of MaskEditTextbox
        /// </summary>
        public enum BindingModes
        {
            /// <summary>
            /// Makes the value to be stripped of mask characters before binding to the model when submitting the form
            /// </summary>
            StrippedValue,
            /// <summary>
            /// Makes the value to be unstripped for mask characters value to be bounded to the model when submitting the form
            /// </summary>
            UnstrippedValue,
        }

        /// <summary>
        /// Gets or sets the MaskEditTextboxModel
        /// </summary>
        public MobMaskEditTextboxModel Model { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public string ID { get; set; }


        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the MobMaskEditTextbox class
        /// </summary>
        ///<param name="name">The name of the control</param>
        ///<param name="models">Represents the MaskEditTextbox model</param>
        ///<param name="htmlAttributes">Represents the htmlAttribute values</param>
        ///<param name="htmlHelper">The HtmlHelper</param>
        public MobMaskEditTextbox(string name, MobMaskEditTextboxModel models, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // A null or empty name throws here, before the model is touched.
            if (!string.IsNullOrEmpty(name))
                ID = name;
            else
                throw new ArgumentNullException("Control name can't be null or empty.");
            Model = models;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // The value is resolved up front so that data-value, the input value and the hidden
            // value all agree.
            Model.Value = GetValue();
        }

        #endregion

        #region Public Implementation
        /// <summary>
        /// Writes straight to a text writer; the builder uses this path.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Returns markup as a string; the extension methods use this path.
        /// </summary>
        public string Render()
        {
            return RenderControl().ToString();
        }

        /// <summary>
        /// render method used to render the control into view file
        /// </summary>
        /// <returns>Returns renders script to the control</returns>
        public HtmlTag RenderControl()
        {
            // These are floors, compared by numeric value only. A 10px height becomes 15px, a
            // 200px width stays, and 5em (value 5) is raised to 15px. An empty Unit has value 0
            // and also takes the floor.
            Unit width = Unit.Pixel(45);
            Unit height = Unit.Pixel(15);
            // A null dictionary is replaced so that setAttributes and the indexer writes below can
            // run.
            if (htmlAttributes == null)
                htmlAttributes = new Dictionary<string, object>();
            Unit dataHeight, dataWidth;
            HtmlTag listboxTag = new HtmlTag("div");

            // Data attributes must be added before the mode branches below; each replaces the
            // same key in the dictionary passed in.
            setAttributes();
            dataHeight = Model.Height.Value > height.Value ? Model.Height : height;

            dataWidth = Model.Width.Value > width.Value ? Model.Width : width;

            // In Normal mode every entry already in the dictionary, including the data-* values
            // from setAttributes, is copied onto the outer div.
            if (Model.RenderMode == RenderMode.Normal)
            {
                if (htmlAttributes != null)
                {
                    foreach (KeyValuePair<string, object> pair in htmlAttributes)
                    {
                        var key = Convert.ToString(pair.Key, CultureInfo.InvariantCulture);
                        var value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                        listboxTag.Attributes(key, value);
                    }
                }

                listboxTag.Id(ID);
                listboxTag.Attributes("data-role", "sf-m-maskedit");
                // The last class is derived from the skin name, so an AutoFormat named Blue gives
                // "sf-m-blue".
                listboxTag.AddClasses("sfmaskedit", "sf-clearall", "sf-m-" + Model.AutoFormat.ToString().ToLower());
                if (!string.IsNullOrEmpty(Model.CustomCss))
                    listboxTag.AddClass(Model.CustomCss);

                // Added after the loop above has copied the caller's attributes onto the div, so
                // it reaches only the inner input. A caller-supplied data-role is replaced.
                htmlAttributes["data-role"] = "none";
                listboxTag.Attributes("data-mode", "server");
                // When both sizes are set, or only width, the style goes on the div only. When
                // only height is set, the style goes on both the div and the input.
                if (!Model.Height.IsEmpty && !Model.Width.IsEmpty)
                {
                    listboxTag.Attributes("style", "height:" + dataHeight + ";width:" + dataWidth);
                }
                else if (!Model.Height.IsEmpty)
                {
                    listboxTag.Attributes("style", "height:" + dataHeight);
                    htmlAttributes["style"] = "height:" + dataHeight;
                }
                else if (!Model.Width.IsEmpty)
                {
                    listboxTag.Attributes("style", "width:" + dataWidth);
                }
                // With no CssClass, the input's class is the skin name plus " maskeditinput".
                if(string.IsNullOrEmpty(Model.CssClass))
                {
                    htmlAttributes["class"] = Model.AutoFormat.ToString().Trim()+" maskeditinput";
                }
                else
                {
                    htmlAttributes["class"] = Model.CssClass + " maskeditinput";
                }
            }
            else
            {
                // Non-Normal modes do not copy attributes to the div. The input carries the
                // floored sizes and the control ID as data attributes, for example data-height
                // "15px".
                htmlAttributes["class"] = "sf-m-input";
                htmlAttributes["data-role"] = "sf-m-maskedit";
                htmlAttributes["data-height"] = dataHeight.ToString();
                htmlAttributes["data-width"] = dataWidth.ToString();
                htmlAttributes["data-id"] = ID;
            }
            // The id and name suffixes keep the input distinct from the outer div, which uses the
            // bare ID.
            htmlAttributes["id"] = ID + "_maskedittextbox";
            htmlAttributes["name"] = ID + "_maskedittextbox";
            htmlAttributes["value"] = Model.Value;
            // The hidden input holds the same resolved value and shares the visible input's name
            // attribute.
            IDictionary<string, object> htmlAttrHidden = new Dictionary<string, object>();
            htmlAttrHidden.Add("type", "hidden");
            htmlAttrHidden.Add("id", ID + "_maskedithiddenField");
            htmlAttrHidden.Add("name", ID + "_maskedittextbox");
            htmlAttrHidden.Add("value", Model.Value);
            MvcHtmlString txtHidden = System.Web.Mvc.Html.InputExtensions.TextBox(htmlHelper, ID, "", htmlAttrHidden);
            MvcHtmlString txtMaskedit = System.Web.Mvc.Html.InputExtensions.TextBox(htmlHelper, ID, "", htmlAttributes);
            // The visible input comes first, then the hidden one, as the div's inner markup.
            listboxTag.Html(txtMaskedit.ToString() + txtHidden.ToString());
            if (!htmlHelper.ViewData.ModelState.IsValidField(ID))
            {
                // A field can be invalid without an entry under this exact key; the null check
                // then skips the span.
                var errors = htmlHelper.ViewData.ModelState[ID]?.Errors;
                ModelError error = errors != null && errors.Count != 0 ? errors[0] : null;
                if (error != null && error.ErrorMessage != null)
                {
                    // The span reuses the input's attribute set, then sets class to "error", and
                    // shows only the first error.
                    HtmlTag span = new HtmlTag("span");
                    span.Attributes(htmlAttributes);
                    span.Attributes("class", "error");
                    span.Text(error.ErrorMessage);
                    Model.Error = true;
                    listboxTag.Add(span);
                }
            }
            return listboxTag;
        }

        /// <summary>
        /// Writes only into htmlAttributes and Model.Error; it must run before RenderControl copies
        /// the dictionary.
        /// </summary>
        internal void setAttributes()
        {
            // Called once per render, on the same dictionary as RenderControl.
            htmlAttributes["data-mask"] = Model.Mask;
            htmlAttributes["data-value"] = Model.Value;
            if (Model.RenderMode == RenderMode.Normal)
            {
                if (string.IsNullOrEmpty(Model.CssClass))
                    htmlAttributes["data-csscls"] = Model.AutoFormat.ToString().Trim();
                else
                    htmlAttributes["data-csscls"] = Model.CssClass;
                // The data-autoformat value is the lowercased skin name.
                if (!string.IsNullOrEmpty(Model.AutoFormat.ToString().ToLower()))
                    htmlAttributes["data-autoformat"] = Model.AutoFormat.ToString().ToLower();
                htmlAttributes["data-mode"] = "server";
            }
            else
            {
                htmlAttributes["data-mode"] = "client";
                // The Android theme is written only in Android mode; other client modes get
                // data-mode "client" without a theme.
                if (Model.RenderMode == RenderMode.Android)
                    htmlAttributes["data-android-theme"] = Model.Android.Theme.ToString().ToLower();
            }
            // Error is forced true before data-error is written, so an invalid field renders
            // data-error "true" even when the builder set Error(false).
            if (!htmlHelper.ViewData.ModelState.IsValidField(ID))
                Model.Error = true;
            // A bool always gives "true" or "false", so data-error is always written.
            if (!string.IsNullOrEmpty(Model.Error.ToString().ToLower()))
                htmlAttributes["data-error"] = Model.Error.ToString().ToLower();
            if (!string.IsNullOrEmpty(Model.WaterMarkText.ToString().ToLower()))
                htmlAttributes["data-watermarktext"] = Model.WaterMarkText;
            // BindingModes is an enum, so this always writes "strippedvalue" or "unstrippedvalue".
            if (!string.IsNullOrEmpty(Model.BindingMode.ToString().ToLower()))
                htmlAttributes["data-bindingmode"] = Model.BindingMode.ToString().ToLower();

            // Written in every mode, for example RenderMode.Android gives "android".
            htmlAttributes["data-rendermode"] = Model.RenderMode.ToString().ToLower();

        }
        #endregion
        #region Internal Implementation

        /// <summary>
        /// Gets the HtmlHelper used to render the control
        /// </summary>
        public System.Web.Mvc.HtmlHelper htmlHelper { get; private set; }

        /// <summary>
        /// Method to get ModelState value or Value
        /// </summary>
        /// <returns>Returns the resolved value</returns>
        internal string GetValue()
        {
            string modelStateValue = (string)GetModelStateValue(ID, typeof(string));
            string viewDataValue = GetViewData(ID);
            string modelList = Model.Value;

            // The first non-null value wins. A posted "12-34" in ModelState overrides a model
            // Value of "00-00", even when a ViewData model also holds a value.
            string result = modelStateValue ?? viewDataValue ?? modelList;
            Model.Value = result;
            return result;
        }

        internal string GetViewData(string key)
        {
            String expressionValue = null;
            // Looks up by ID rather than the key argument. Any object that is not a
            // MobMaskEditTextboxModel gives null.
            if (htmlHelper.ViewData.Eval(ID) is MobMaskEditTextboxModel)
            {
                return ((MobMaskEditTextboxModel)htmlHelper.ViewData.Eval(ID)).Value;
            }
            return expressionValue;
        }


        internal object GetModelStateValue(string key, Type destinationType)
        {
            System.Web.Mvc.ModelState modelState;
            if (htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
            {
                if (modelState.Value != null)
                {
                    // The posted raw value is converted to the requested type using the value
                    // provider's own culture, then turned into a string.
                    return modelState.Value.ConvertTo(destinationType, null).ToString();
                }
            }
            return null;
        }

        #endregion
    }
}
