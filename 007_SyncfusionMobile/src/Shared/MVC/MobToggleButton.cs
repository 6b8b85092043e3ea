using Syncfusion.Mobile.Shared.MVC.Html;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Mvc.Html;

namespace Syncfusion.Mobile.Shared.MVC
{
    ///<summary>
    /// Togglebutton control renders with 2 types of states, ON and OFF. It’s implemented in two types,
    /// one with a ‘HTML Div element’ which is a normal implementation for any HTML creation here you need
    /// to have two input elements out of which the input is set as disabled, so it does not effect the
    /// output, and the other input is the one which triggers the events.
    /// </summary>

    public class MobToggleButton
    {
        IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// Gets or sets the HtmlHelper
        /// </summary>
        HtmlHelper htmlHelper;
        /// <summary>
        ///  Gets or sets the id of the Togglebutton
        /// </summary>
        string ID;
        /// <summary>
        /// Gets or sets the model of the Togglebutton
        /// </summary>
        MobToggleButtonModel togButtonModel;
        
        /// <summary>
        /// Constructor used to handle MobToggleButton events ClientProcessing and RenderControl using htmlHelper class
        /// </summary>
        /// <param name="htmlHelper">htmlHelper value</param>
        /// <param name="id">toggle button id</param>
        /// <param name="model">ToggleButtonModel value</param>
        public MobToggleButton(HtmlHelper htmlHelper, string id, MobToggleButtonModel model, IDictionary<string, object> htmlAttributes)
        {
            // A null model is replaced on first read of Model by a fresh default model.
            this.htmlHelper = htmlHelper;
            this.Model = model;
            ID = id;
            this.htmlAttributes = htmlAttributes;
        }
        
        /// <summary>
        /// Gets or sets the values from MobToggleButtonModel
        /// </summary>
        public MobToggleButtonModel Model
        {
            get
            {
                if (this.togButtonModel == null)
                    this.togButtonModel = new MobToggleButtonModel();
                return togButtonModel;
            }
            set
            {
                if (this.togButtonModel != value)
                    this.togButtonModel = value;
            }
        }
        
        /// <summary>
        /// To Render the toggle button
        /// </summary>
        /// <param name="writer">HtmlTextWriter value</param>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// Gets the string value of the Render Control
        /// </summary>
        internal string Render()
        {
            return this.RenderControl().ToString();
        }

        /// <summary>
        ///  It handles the process while using native render mode
        /// </summary>
        public HtmlTag ClientProcessing()
        {   
            HtmlTag tag = new HtmlTag("div");

            tag.Id(ID);

            this.setClientAttributes(tag);
            return tag;
        }

        /// <summary>
        ///  Sets the attributes to ContainerDiv accroding to the values of Model
        /// </summary>
        public HtmlTag setClientAttributes(HtmlTag tag)
        {
            // Through this method the render mode and skin are always written. Text, image and
            // touch attributes are written only when set.
            tag.Attributes("data-role", "sf-m-togglebutton");
            tag.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            tag.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());

            // Enum ToString is never empty, so data-animate is always written.
            if (!string.IsNullOrEmpty(Model.Animate.ToString()))
                tag.Attributes("data-animate", Model.Animate.ToString().ToLower());
            // The toggle state keeps ToString's own casing, unlike the other lowercased values.
            tag.Attributes("data-togglestate", Model.ToggleState.ToString());
            tag.Attributes("data-selectable", Model.Selectable.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.OffText))
                tag.Attributes("data-offstatetext", Model.OffText);
            if (!string.IsNullOrEmpty(Model.OnText))
                tag.Attributes("data-onstatetext", Model.OnText);
            // Images are written only as a pair. With just one URL set, neither is sent.
            if (!string.IsNullOrEmpty(Model.OnStateImageUrl) && !string.IsNullOrEmpty(Model.OffStateImageUrl))
            {
                tag.Attributes("data-onstateimageurl", Model.OnStateImageUrl);
                tag.Attributes("data-offstateimageurl", Model.OffStateImageUrl);
            }

            if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                tag.Attributes("data-ontouchend", Model.OnTouchEnd);
            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                tag.Attributes("data-ontouchstart", Model.OnTouchStart);
            return tag;
        }
        
        /// <summary>
        /// To Render MobileToggleButton in different render modes
        /// </summary>
        public HtmlTag RenderControl()
        {
            // Normal, Android, iOS and Windows all take the client path. Only other modes build
            // server markup.
            if (Model.RenderMode == RenderMode.Normal || Model.RenderMode == RenderMode.Android
                || Model.RenderMode == RenderMode.IOS || Model.RenderMode == RenderMode.Windows)
            {
                return ClientProcessing();
            }
            else
            {
                // The markup starts hidden, and the caller's attributes are applied before the
                // fixed data-role.
                HtmlTag div = new HtmlTag("div").Id(ID).AddClasses("sf-syncmtbtn", "sf-tbutton", "sf-state-default").Attributes(htmlAttributes).Attributes("style", "visibility:hidden").Attributes("data-role", "sf-m-togglebutton");


                if (Model.RenderMode == RenderMode.Normal)
                {
                    div.AddClasses("sf-corner-all", "sf-m-" + Model.AutoFormat.ToString().ToLower());
                    HtmlTag ul = new HtmlTag("div").AddClass("sf-innerdiv");
                    HtmlTag foreLi = new HtmlTag("a").AddClasses("sf-tbutton", "sf-fatbutton", "sf-remove-shadow");
                    HtmlTag foreSpan = new HtmlTag("span").AddClasses("sf-onstate", "sf-text", "sf-corner-left", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-active").Html(Model.OnText);
                    HtmlTag backLi = new HtmlTag("a").AddClasses("sf-tbutton", "sf-fabutton", "sf-remove-shadow");
                    HtmlTag backA = new HtmlTag("a").AddClasses("sf-tbutton", "sf-satbutton", "sf-remove-shadow");
                    HtmlTag backSpan = new HtmlTag("span").AddClasses("sf-offstate", "sf-text", "sf-corner-right", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-state-active").Html(Model.OffText);

                    // With both images set, each state text sits in a span with its image. The
                    // relative position on the anchors supports the image spans inside.
                    if (!string.IsNullOrEmpty(Model.OnStateImageUrl) && !string.IsNullOrEmpty(Model.OffStateImageUrl))
                    {
                        foreLi.Attributes("style", "position:relative");
                        backA.Attributes("style", "position:relative");
                        HtmlTag foreA = new HtmlTag("span").AddClass("sf-tspan");
                        // The URL is placed inside quotes in a style value as given, so a quote in
                        // it ends the value early.
                        HtmlTag foregroundA = new HtmlTag("span").AddClass("sf-fimage").Attributes("style", "background-image:url('" + Model.OnStateImageUrl + "')");
                        HtmlTag backA1 = new HtmlTag("span").AddClass("sf-tspan");
                        HtmlTag backgroundA = new HtmlTag("span").AddClasses("sf-simage").Attributes("style", "background-image:url('" + Model.OffStateImageUrl + "')");
                        foreA.Add(foreSpan).Add(foregroundA);
                        backA1.Add(backSpan).Add(backgroundA);
               
                        foreLi.Add(foreA);
                        backA.Add(backA1);
                    }
                    else
                    {
                        foreLi.Add(foreSpan);
                        backA.Add(backSpan);
                    }
                    ul.Add(foreLi).Add(backA);
                    div.Add(ul);
                    // setAttributes changes the same tag and returns it.
                    div = setAttributes(div);

                }

                return div;

            }
        }
            /// <summary>
            /// To Set the Attribute values in outerdiv
            /// </summary>
            /// <param name="div"></param>
            /// <returns></returns>
            internal HtmlTag setAttributes(HtmlTag div)
            {
                // Unlike setClientAttributes, this also marks the tag with data-mode "server".
                div.Attributes("data-animate", Model.Animate.ToString().ToLower()).Attributes("data-togglestate", Model.ToggleState.ToString());
                div.Attributes("data-mode", "server");

                if (!string.IsNullOrEmpty(Model.OffText))
                    div.Attributes("data-offstatetext", Model.OffText);
                if (!string.IsNullOrEmpty(Model.OnText))
                    div.Attributes("data-onstatetext", Model.OnText);

                div.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());

                if (!string.IsNullOrEmpty(Model.OnStateImageUrl) && !string.IsNullOrEmpty(Model.OffStateImageUrl))
                {
                    div.Attributes("data-onstateimageurl", Model.OnStateImageUrl);
                    div.Attributes("data-offstateimageurl", Model.OffStateImageUrl);
                }

                if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                    div.Attributes("data-ontouchend", Model.OnTouchEnd);
                if (!string.IsNullOrEmpty(Model.OnTouchStart))
                    div.Attributes("data-ontouchstart", Model.OnTouchStart);
                return div;
            }
        }
    }
