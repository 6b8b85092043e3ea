using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Drawing;
using System.Web;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Defines the MobRating Helper root element.
    /// </summary>
    public class MobRating
    {
        //defines the HtmlHelper parameter
        protected HtmlHelper htmlHelper;
        //defines the htmAttribute parameter
        protected IDictionary<string, object> htmlAttributes;

        ///<summary>
        ///Initializes a new instance of the MobRating class.
        ///</summary>
        ///<param name="name"> to apply unique id</param>        
        ///<param name="model">for client side property settings</param>
        ///<param name="htmlAttributes">Defines the HTML attributes</param>
        ///<param name="htmlHelper">Defines the HtmlHelper</param>
        public MobRating(string name, MobRatingModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The name becomes the element id, the prefix for the child element ids, and the form
            // field name of the hidden input, so it must be non-empty.
            if (!string.IsNullOrEmpty(name))
            {
                ID = name;
            }
            else
            {                
                throw new ArgumentNullException(@"Rating Id cannot be null or empty");
            }

            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;

            // Validate runs in the constructor, so a null Model fails here. It may also rewrite
            // CurrentValue and AllowReset before any rendering happens.
            Validate();
        }

        /// <summary>
        /// Gets or sets the ID of Rating control.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the client side properties of Rating control.
        /// </summary>
        public MobRatingModel Model { get; set; }
        /// <summary>
        /// CurrentIndex is only set by roundOffCurrValue. On the ClientProcessing path it stays 0.
        /// </summary>
        private int CurrentIndex { get; set; }
        /// <summary>
        /// This is used when RenderMode is not Normal. It emits only the data attributes, with no
        /// canvas, no hidden field and no theme colours from ConfigureTheme, so the colours are
        /// whatever the model already holds.
        /// </summary>
        public string ClientProcessing()
        {
            //defines the TagBuilder for the Rating
            TagBuilder maindiv = new TagBuilder("div");
            maindiv.Attributes.Add("id", ID);
            maindiv.Attributes.Add("data-role", "sf-m-rating");
            // Attributes.Add throws on a key that already exists, so this must run once on a fresh
            // tag.
            setClientAttributes(maindiv);
            maindiv.MergeAttributes(htmlAttributes);
            return maindiv.ToString();
        }

        /// <summary>
        /// Value-type ToString never returns an empty string, so each of those attributes is always
        /// written. Only the string members and the Android glow colour are truly optional.
        /// </summary>
        public TagBuilder setClientAttributes(TagBuilder maindiv)
        {
            // Check whether the Orientation was assigned
            if (!string.IsNullOrEmpty(Model.Orientation.ToString())) maindiv.Attributes.Add("data-orientation", Model.Orientation.ToString().ToLower());

            // Check whether the Maximum value was assigned
            if (!string.IsNullOrEmpty(Model.MaximumValue.ToString())) maindiv.Attributes.Add("data-maxvalue", Model.MaximumValue.ToString());

            // Check whether the Minimum value was assigned
            if (!string.IsNullOrEmpty(Model.MinimumValue.ToString())) maindiv.Attributes.Add("data-minvalue", Model.MinimumValue.ToString());

            // Check whether the Current value was assigned
            if (!string.IsNullOrEmpty(Model.CurrentValue.ToString())) maindiv.Attributes.Add("data-currentvalue", Model.CurrentValue.ToString());

            // Check whether the Increment step was assigned
            if (!string.IsNullOrEmpty(Model.IncrementStep.ToString())) maindiv.Attributes.Add("data-incrementstep", Model.IncrementStep.ToString());

            // Check whether the Auto Post Back was assigned
            if (!string.IsNullOrEmpty(Model.AutoPostBack.ToString().ToLower())) maindiv.Attributes.Add("data-autopostback", Model.AutoPostBack.ToString().ToLower());

            // Check whether the Request mapper was assigned
            if (!string.IsNullOrEmpty(Model.RequestMapper)) maindiv.Attributes.Add("data-requestmapper", Model.RequestMapper);

            // Check whether the Precision was assigned
            if (!string.IsNullOrEmpty(Model.Precision.ToString())) maindiv.Attributes.Add("data-precision", Model.Precision.ToString().ToLower());

            // Check whether the Edit Mode was assigned
            if (!string.IsNullOrEmpty(Model.EditMode.ToString().ToLower())) maindiv.Attributes.Add("data-editmode", Model.EditMode.ToString().ToLower());

            // Check whether the Allow reset was assigned
            if (!string.IsNullOrEmpty(Model.AllowReset.ToString().ToLower())) maindiv.Attributes.Add("data-allowreset", Model.AllowReset.ToString().ToLower());

            // Check whether the Current index was assigned
            if (!string.IsNullOrEmpty(CurrentIndex.ToString())) maindiv.Attributes.Add("data-currentindex", CurrentIndex.ToString());

            // Check whether the Background color was assigned
            maindiv.Attributes.Add("data-backgroundcolor", Model.BackgroundColor.SerializeToJSON());

            // Check whether the Shape was assigned
            if (!string.IsNullOrEmpty(Model.Shape.ToString())) maindiv.Attributes.Add("data-shape", Model.Shape.ToString());

            // Check whether the Shape width was assigned
            if (!string.IsNullOrEmpty(Model.ShapeWidth.ToString())) maindiv.Attributes.Add("data-shapewidth", Model.ShapeWidth.ToString());

            // Check whether the Shape was Height assigned
            if (!string.IsNullOrEmpty(Model.ShapeHeight.ToString())) maindiv.Attributes.Add("data-shapeheight", Model.ShapeHeight.ToString());

            // Check whether the Space Between Shapes was assigned
            if (!string.IsNullOrEmpty(Model.SpaceBetweenShapes.ToString())) maindiv.Attributes.Add("data-spacebetweenshapes", Model.SpaceBetweenShapes.ToString());

            // Check whether the Shape Background Color was assigned
            maindiv.Attributes.Add("data-shapebackgroundcolor", Model.ShapeBackgroundColor.SerializeToJSON());

            // Check whether the Shape Selected Color was assigned
            maindiv.Attributes.Add("data-shapeselectedcolor", Model.ShapeSelectedColor.SerializeToJSON());

            // Check whether the Shape Hover Color was assigned
            maindiv.Attributes.Add("data-shapehovercolor", Model.ShapeHoverColor.SerializeToJSON());

            if (Model.CustomCSS != null && Model.CustomCSS != "")
                maindiv.Attributes.Add("data-customcss", Model.CustomCSS);
            // These run whenever ID is set, which the constructor already guarantees, so both
            // image sizes are always emitted.
            if (!string.IsNullOrEmpty(ID))
                maindiv.Attributes.Add("data-customimageheight", Model.CustomImageHeight.ToString());
            if (!string.IsNullOrEmpty(ID))
                maindiv.Attributes.Add("data-customimagewidth", Model.CustomImageWidth.ToString());
            // Check whether the Client Side Click Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideClick)) maindiv.Attributes.Add("data-onclick", Model.ClientSideClick);

            // Check whether the Client Side MouseOut Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideMouseOut)) maindiv.Attributes.Add("data-onmouseout", Model.ClientSideMouseOut);

            // Check whether the Client Side MouseOver Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideMouseOver)) maindiv.Attributes.Add("data-onmouseover", Model.ClientSideMouseOver);

            // Check whether the Client Side Value change Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideValueChange)) maindiv.Attributes.Add("data-onvaluechange", Model.ClientSideValueChange);

            // Check whether the Client Side Load Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideOnLoad)) maindiv.Attributes.Add("data-onload", Model.ClientSideOnLoad);

            // Check whether the Client Side Custom Shape Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideOnCustomShapeDrawing)) maindiv.Attributes.Add("data-oncustomshape", Model.ClientSideOnCustomShapeDrawing);

            // Check whether the AndroidProgressModel was assigned
            if (Model.Android.GlowColor != null && Model.RenderMode == RenderMode.Android) maindiv.Attributes.Add("data-glowcolor", Model.Android.GlowColor.SerializeToJSON());

            // Check whether the Render Mode was assigned
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString())) maindiv.Attributes.Add("data-rendermode", Model.RenderMode.ToString().ToLower());

            // Check whether the AutoFormat was assigned
            if (Model.RenderMode == RenderMode.Normal) maindiv.Attributes.Add("data-autoformat", Model.AutoFormat.ToString().ToLower());
            // Unlike setAttributes, this never adds data-mode, which tells the client the markup
            // was not built on the server.
            return maindiv;
        }
        /// <summary>
        /// Render the Rating control as a string.
        /// </summary>
        /// <returns>String representing the control markup.</returns>
        public String RenderControl()
        {
            // Only Normal mode is built on the server. Every other mode gets bare attributes for
            // client-side drawing.
            if (Model.RenderMode == RenderMode.Normal)
            {
                // The value must be snapped before the hidden field and the attributes are
                // written. This sets CurrentIndex and may change Model.CurrentValue.
                roundOffCurrValue();

                //defines the TagBuilder for the Rating
                TagBuilder maindiv = new TagBuilder("div");
                maindiv.Attributes.Add("id", ID);
                maindiv.Attributes.Add("data-role", "sf-m-rating");
                maindiv.AddCssClass("ratingwrpper");
     
                maindiv.InnerHtml += RenderRatingControlInHTML5();

                //Defines the TagBuilder for hidden field
                TagBuilder hiddenSelectedValue = new TagBuilder("input");
                hiddenSelectedValue.Attributes.Add("type", "hidden");
                hiddenSelectedValue.Attributes.Add("id", ID + "_HiddenField");
                // The hidden input posts the snapped value under the control's ID.
                hiddenSelectedValue.Attributes.Add("name", ID);
                hiddenSelectedValue.Attributes.Add("value", Model.CurrentValue.ToString());
                maindiv.InnerHtml += hiddenSelectedValue.ToString();
                // The theme must be applied before setAttributes, because that method serializes
                // the colours. This overwrites any colours set on the model for the four known
                // skins.
                ConfigureTheme();
                maindiv = setAttributes(maindiv);
                maindiv.MergeAttributes(htmlAttributes);
                return maindiv.ToString();
            }
            else
            {
                return ClientProcessing();
            }
        }

        /// <summary>
        /// This matches setClientAttributes except that it adds data-mode="server". Changes to one
        /// list usually need the same change in the other.
        /// </summary>
        internal TagBuilder setAttributes(TagBuilder maindiv)
        {
            // Check whether the Orientation was assigned
            if (!string.IsNullOrEmpty(Model.Orientation.ToString())) maindiv.Attributes.Add("data-orientation", Model.Orientation.ToString().ToLower());

            // Check whether the Maximum value was assigned
            if (!string.IsNullOrEmpty(Model.MaximumValue.ToString())) maindiv.Attributes.Add("data-maxvalue", Model.MaximumValue.ToString());

            // Check whether the Minimum value was assigned
            if (!string.IsNullOrEmpty(Model.MinimumValue.ToString())) maindiv.Attributes.Add("data-minvalue", Model.MinimumValue.ToString());

            // Check whether the Current value was assigned
            if (!string.IsNullOrEmpty(Model.CurrentValue.ToString())) maindiv.Attributes.Add("data-currentvalue", Model.CurrentValue.ToString());

            // Check whether the Increment step was assigned
            if (!string.IsNullOrEmpty(Model.IncrementStep.ToString())) maindiv.Attributes.Add("data-incrementstep", Model.IncrementStep.ToString());

            // Check whether the Auto Post Back was assigned
            if (!string.IsNullOrEmpty(Model.AutoPostBack.ToString().ToLower())) maindiv.Attributes.Add("data-autopostback", Model.AutoPostBack.ToString().ToLower());

            // Check whether the Request mapper was assigned
            if (!string.IsNullOrEmpty(Model.RequestMapper)) maindiv.Attributes.Add("data-requestmapper", Model.RequestMapper);

            // Check whether the Precision was assigned
            if (!string.IsNullOrEmpty(Model.Precision.ToString())) maindiv.Attributes.Add("data-precision", Model.Precision.ToString().ToLower());

            // Check whether the Edit Mode was assigned
            if (!string.IsNullOrEmpty(Model.EditMode.ToString().ToLower())) maindiv.Attributes.Add("data-editmode", Model.EditMode.ToString().ToLower());

            // Check whether the Allow reset was assigned
            if (!string.IsNullOrEmpty(Model.AllowReset.ToString().ToLower())) maindiv.Attributes.Add("data-allowreset", Model.AllowReset.ToString().ToLower());

            // Check whether the Current index was assigned
            if (!string.IsNullOrEmpty(CurrentIndex.ToString())) maindiv.Attributes.Add("data-currentindex", CurrentIndex.ToString());

            // Check whether the Background color was assigned
            maindiv.Attributes.Add("data-backgroundcolor", Model.BackgroundColor.SerializeToJSON());

            // Check whether the Shape was assigned
            if (!string.IsNullOrEmpty(Model.Shape.ToString())) maindiv.Attributes.Add("data-shape", Model.Shape.ToString());

            // Check whether the Shape width was assigned
            if (!string.IsNullOrEmpty(Model.ShapeWidth.ToString())) maindiv.Attributes.Add("data-shapewidth", Model.ShapeWidth.ToString());

            // Check whether the Shape was Height assigned
            if (!string.IsNullOrEmpty(Model.ShapeHeight.ToString())) maindiv.Attributes.Add("data-shapeheight", Model.ShapeHeight.ToString());

            // Check whether the Space Between Shapes was assigned
            if (!string.IsNullOrEmpty(Model.SpaceBetweenShapes.ToString())) maindiv.Attributes.Add("data-spacebetweenshapes", Model.SpaceBetweenShapes.ToString());

            // Check whether the Shape Background Color was assigned
            maindiv.Attributes.Add("data-shapebackgroundcolor", Model.ShapeBackgroundColor.SerializeToJSON());

            // Check whether the Shape Selected Color was assigned
            maindiv.Attributes.Add("data-shapeselectedcolor", Model.ShapeSelectedColor.SerializeToJSON());

            // Check whether the Shape Hover Color was assigned
            maindiv.Attributes.Add("data-shapehovercolor", Model.ShapeHoverColor.SerializeToJSON());

            if (Model.CustomCSS != null && Model.CustomCSS != "")
                maindiv.Attributes.Add("data-customcss", Model.CustomCSS);
            if (!string.IsNullOrEmpty(ID))
                maindiv.Attributes.Add("data-customimageheight", Model.CustomImageHeight.ToString());
            if (!string.IsNullOrEmpty(ID))
                maindiv.Attributes.Add("data-customimagewidth", Model.CustomImageWidth.ToString());
            // Check whether the Client Side Click Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideClick)) maindiv.Attributes.Add("data-onclick", Model.ClientSideClick);

            // Check whether the Client Side MouseOut Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideMouseOut)) maindiv.Attributes.Add("data-onmouseout", Model.ClientSideMouseOut);

            // Check whether the Client Side MouseOver Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideMouseOver)) maindiv.Attributes.Add("data-onmouseover", Model.ClientSideMouseOver);

            // Check whether the Client Side Value change Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideValueChange)) maindiv.Attributes.Add("data-onvaluechange", Model.ClientSideValueChange);

            // Check whether the Client Side Load Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideOnLoad)) maindiv.Attributes.Add("data-onload", Model.ClientSideOnLoad);

            // Check whether the Client Side Custom Shape Event was assigned
            if (!string.IsNullOrEmpty(Model.ClientSideOnCustomShapeDrawing)) maindiv.Attributes.Add("data-oncustomshape", Model.ClientSideOnCustomShapeDrawing);

            // Check whether the AndroidProgressModel was assigned
            if (Model.Android.GlowColor != null && Model.RenderMode == RenderMode.Android) maindiv.Attributes.Add("data-glowcolor", Model.Android.GlowColor.SerializeToJSON());

            // Check whether the Render Mode was assigned
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString())) maindiv.Attributes.Add("data-rendermode", Model.RenderMode.ToString().ToLower());

            // Check whether the Mode was assigned
            maindiv.Attributes.Add("data-mode", "server");

            // Check whether the AutoFormat was assigned
            if (Model.RenderMode == RenderMode.Normal) maindiv.Attributes.Add("data-autoformat", Model.AutoFormat.ToString().ToLower());
            return maindiv;
        }

        //Render the Rating control in HMTL5 as a string.
        private string RenderRatingControlInHTML5()
        {
            //Defines the HtmlTag to wraps the Rating canvas element
            HtmlTag canvasWrapper = new HtmlTag("div").Id(ID + "_CanvasWrapper").AddClass("canvaswrpper");
            // Inline-block keeps the wrapper only as wide as the canvas.
            canvasWrapper.Style("display", "inline-block");

            //Defines the HtmlTag to renders the Rating control
            HtmlTag canvasRender = new HtmlTag("canvas").Id(ID + "_Canvas");

            if (Model.RenderMode == RenderMode.Windows)
                canvasWrapper.Style("-ms-touch-action", "none");

            canvasWrapper.Add(canvasRender);

            //Gets the HtmlTag to string value
            return canvasWrapper.ToString();
        }

        /// <summary>
        /// This snaps CurrentValue to the precision and step and derives CurrentIndex. The caller
        /// ignores the return value.
        /// </summary>
        private double roundOffCurrValue()
        {
            // Snaps the selected value based on the precision and Increment value
            double currentvalue;
            //Snap the current value when the precision is full
            if (Model.Precision == MobRatingPrecision.Full)
            {
                // Math.Round uses banker's rounding, so 2.5 becomes 2. Example with step 2: 3.6
                // rounds to 4 and stays 4, index 2; 3.4 rounds to 3 and becomes 2, index 1.
                currentvalue = Math.Round(Model.CurrentValue);

                Model.CurrentValue = currentvalue - (currentvalue % Model.IncrementStep);
                CurrentIndex = Convert.ToInt32(Model.CurrentValue / Model.IncrementStep);
            }
            //Snap the current value when the precision is exact
            else if (Model.Precision == MobRatingPrecision.Exact)
            {
                // The index is based on the ceiling, while the stored value keeps one decimal.
                // Example with step 1: 3.42 is stored as 3.4; it is not a whole step, so the index
                // is 4.
                currentvalue = Math.Ceiling(Model.CurrentValue);
                Model.CurrentValue = Math.Round(Model.CurrentValue, 1);
                if ((Model.CurrentValue % Model.IncrementStep) != 0)
                {
                    currentvalue += (currentvalue % Model.IncrementStep);
                    CurrentIndex = Convert.ToInt32(currentvalue / Model.IncrementStep);
                }
                else
                {
                    currentvalue = Model.CurrentValue;
                    CurrentIndex = Convert.ToInt32(currentvalue / Model.IncrementStep);
                }
            }
            //Snap the current value when the precision is high
            else
            {
                currentvalue = Math.Ceiling(Model.CurrentValue);
                // This snaps down to a multiple of half a step. Example with step 1: 3.7 becomes
                // 3.5; that is not whole, so the index comes from the ceiling of 3.7, which is 4.
                // A value of 3.0 stays 3.0 with index 3.
                Model.CurrentValue = Model.CurrentValue - (Model.CurrentValue % (Convert.ToDouble(Model.IncrementStep) / 2));
                if ((Model.CurrentValue % Model.IncrementStep) != 0)
                {
                    currentvalue += (currentvalue % Model.IncrementStep);
                    CurrentIndex = Convert.ToInt32(currentvalue / Model.IncrementStep);
                }
                else
                {
                    currentvalue = Model.CurrentValue;
                    CurrentIndex = Convert.ToInt32(Model.CurrentValue / Model.IncrementStep);
                }
            }
            return currentvalue;
        }

        private void Validate()
        {
            // A zero step would make the modulo and division in roundOffCurrValue produce NaN, and
            // Convert.ToInt32 cannot convert that.
            if (Model.IncrementStep == 0)
                throw new ArgumentNullException(@"Increment Value cannot be zero");

            if (Model.MaximumValue == 0)
                throw new ArgumentNullException(@"Maximum Value cannot be zero");

            if (Model.IncrementStep > Model.MaximumValue)
                throw new ArgumentNullException(@"Increment Value out of range");

            // Only the range 0 to MaximumValue is enforced. MinimumValue is not checked here.
            if (Model.CurrentValue > Model.MaximumValue || Model.CurrentValue < 0)
                throw new ArgumentNullException(@"Current Value out of range");

            // Posting back needs a target, so AutoPostBack requires RequestMapper.
            if (Model.AutoPostBack == true && string.IsNullOrEmpty(Model.RequestMapper))
                throw new ArgumentNullException(@"Request Mapper cannot be null or empty with auto postback");

            //Set the current value to zero when the increment value greater than current value
            if (Model.CurrentValue < Model.IncrementStep && Model.Precision == MobRatingPrecision.Full)
                Model.CurrentValue = 0;

            //Reset is not allowed when editing is disabled
            if (Model.EditMode == false) Model.AllowReset = false;
        }

        #region Theme
        // sets the theme specific default values in the model
        protected internal void ConfigureTheme()
        {
            // A skin outside these four leaves the model's colours unchanged.
            switch (Model.AutoFormat)
            {
                case MobSkins.BlueLight:
                    Model.BackgroundColor = RBLight.BackgroundColor;
                    Model.ShapeBackgroundColor = RBLight.ShapeBackgroundColor;
                    Model.ShapeHoverColor = RBLight.ShapeHoverColor;
                    Model.ShapeSelectedColor = RBLight.ShapeSelectedColor;
                    break;
                case MobSkins.MetroBlue:
                    Model.BackgroundColor = RMBlue.BackgroundColor;
                    Model.ShapeBackgroundColor = RMBlue.ShapeBackgroundColor;
                    Model.ShapeHoverColor = RMBlue.ShapeHoverColor;
                    Model.ShapeSelectedColor = RMBlue.ShapeSelectedColor;
                    break;
                case MobSkins.DarkNight:
                    Model.BackgroundColor = RDNight.BackgroundColor;
                    Model.ShapeBackgroundColor = RDNight.ShapeBackgroundColor;
                    Model.ShapeHoverColor = RDNight.ShapeHoverColor;
                    Model.ShapeSelectedColor = RDNight.ShapeSelectedColor;
                    break;
                case MobSkins.Spinach:
                    Model.BackgroundColor = RSpinach.BackgroundColor;
                    Model.ShapeBackgroundColor = RSpinach.ShapeBackgroundColor;
                    Model.ShapeHoverColor = RSpinach.ShapeHoverColor;
                    Model.ShapeSelectedColor = RSpinach.ShapeSelectedColor;
                    break;
            }
        }
        #endregion  
    }

    /// <summary>
    /// class used for sending OnChange event parameters
    /// </summary>
    public class RatingParams
    {
        /// <summary>
        /// Get or set the Selected value in the Rating.
        /// </summary>
        public double CurrentValue { get; set; }

        private object _customData = null;
        /// <summary>
        /// Gets and sets any custom data associated with the root element.
        /// The DataContext for the applied data-bindings on the element.
        /// </summary>
        public object CustomData
        {
            get
            {
                return _customData;
            }
            set
            {
                // Converting the string collection to string
                if (value != null && value.GetType().ToString() == "System.String[]") _customData = FromStringArray(value);
                else _customData = value;
            }
        }

        /// <summary>
        /// The result is the last non-empty entry. An empty array, or one with only null or empty
        /// entries, yields null.
        /// </summary>
        private object FromStringArray(object value)
        {
            object customDataValue = null;
            string[] stringArrayValue = (string[])value;
            // string value is assigned for the input which does not have datasource
            foreach (string val in stringArrayValue)
                if (!string.IsNullOrEmpty(val)) customDataValue = val;
            return customDataValue;
        }
    }
}
