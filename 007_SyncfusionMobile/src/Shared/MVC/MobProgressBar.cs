/*
 * Turns a progress-bar model into an HTML string for an MVC view. RenderControl first runs
 * ConfigureTheme, which overwrites the model's colour properties for the four listed skins. It
 * then runs RenderProgressBar, which builds the outer div and sizes it from orientation and render
 * mode, adding a canvas and a text span in Normal mode. Finally setAttributes copies the model's
 * settings into data- attributes for the client script. The model is shared by reference and
 * changed in place, so skin colours replace any colours the caller set before rendering.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using Syncfusion.Mobile.Shared.MVC.Html;

#endregion

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// ProgressBar used for showing progress status based on value for any long running operation.
    /// </summary>
    public class MobProgressBar 
    {
        #region Field
        /// <summary>
        /// Define the identification name of the selected control.
        /// </summary>
        private string controlId;
        /// <summary>
        /// Holds the Html attributes.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        /// <summary>
        /// Holds the instance of Html Helper.
        /// </summary>
        private HtmlHelper htmlHelper;
        /// <summary>
        /// Holds the value of the  progress bar properties.
        /// </summary>
        
        private MobProgressBarPropertiesModel progressModel;

        /// <summary>
        /// Initializes a new instance of the ProgressBar class.
        /// </summary>
        /// <param name="htmlHelper">The instance of the Html Helper.</param>
        public MobProgressBar(HtmlHelper htmlHelper)
        {
            // This constructor leaves controlId and htmlAttributes null, so the rendered div gets
            // its id from ID only if it is set afterwards.
            this.htmlHelper = htmlHelper;
            this.progressModel = new MobProgressBarPropertiesModel();
        }

        /// <summary>
        ///  Initializes a new instance of the ProgressBar  class. 
        /// </summary>
        /// <param name="name">Represents the selected control name.</param>
        /// <param name="model">Represents the model of ProgressBar</param>
        /// <param name="htmlAttributes">Represents the Html Attributes details.</param>
        /// <param name="htmlHelper">The instance of the Html Helper.</param>
        public MobProgressBar(string name, MobProgressBarPropertiesModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // The model is stored exactly as passed, including null. The render methods read the
            // field directly rather than ProgressModel, so the lazy creation in that getter only
            // applies if the property is read first.
            this.controlId = name;
            this.progressModel = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }

        #endregion

        /// <summary>
        /// Gets or sets the ID of the ProgressBar.
        /// </summary>
        public string ID
        {
            get
            {
                return this.controlId;
            }
            set
            {
                if (this.controlId != value)
                    this.controlId = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProgressModel of the ProgressBar.
        /// </summary>
        public MobProgressBarPropertiesModel ProgressModel
        {
            get
            {
                // Lazily supplies an empty model so callers of this property never receive null.
                if (this.progressModel == null)
                    this.progressModel = new MobProgressBarPropertiesModel();
                return this.progressModel;
            }
            set
            {
                if (this.progressModel != value)
                    this.progressModel = value;
            }
        }

        #region Internal Methods

        /// <summary>
        /// Method for rendering the ProgressBar control.
        /// </summary>
        protected internal string RenderControl()
        {
            // ConfigureTheme must run before RenderProgressBar, because setAttributes writes the
            // colour data- attributes from the model after the skin has replaced them.
            this.ConfigureTheme();
            string control;
            control = this.RenderProgressBar();

            return control;
        }

        /// <summary>
        /// Configure theme method.
        /// </summary>
        protected internal void ConfigureTheme()
        {
            // Only BlueLight, MetroBlue, DarkNight and Spinach are handled. Each replaces all five
            // colour properties with the values from its matching class. Any other AutoFormat
            // value leaves the model's colours as they were.
            switch (this.progressModel.AutoFormat)
            {
                case MobSkins.BlueLight:
                    {
                        this.progressModel.ProgressBarColor = PBLight.ProgressBarColor;
                        this.progressModel.ProgressBarBorderColor = PBLight.ProgressBarBorderColor;
                        this.progressModel.ProgressBarTextColor = PBLight.ProgressBarTextColor;
                        this.progressModel.BackgroundColor = PBLight.BackgroundColor;
                        this.progressModel.BorderColor = PBLight.BorderColor;
                        break;
                    }
                case MobSkins.MetroBlue:
                    {
                        this.progressModel.ProgressBarColor = PMBlue.ProgressBarColor;
                        this.progressModel.ProgressBarBorderColor = PMBlue.ProgressBarBorderColor;
                        this.progressModel.ProgressBarTextColor = PMBlue.ProgressBarTextColor;
                        this.progressModel.BackgroundColor = PMBlue.BackgroundColor;
                        this.progressModel.BorderColor = PMBlue.BorderColor;
                        break;
                    }
                case MobSkins.DarkNight:
                    {
                        this.progressModel.ProgressBarColor = PDNight.ProgressBarColor;
                        this.progressModel.ProgressBarBorderColor = PDNight.ProgressBarBorderColor;
                        this.progressModel.ProgressBarTextColor = PDNight.ProgressBarTextColor;
                        this.progressModel.BackgroundColor = PDNight.BackgroundColor;
                        this.progressModel.BorderColor = PDNight.BorderColor;
                        break;
                    }
                case MobSkins.Spinach:
                    {
                        this.progressModel.ProgressBarColor = PSpinach.ProgressBarColor;
                        this.progressModel.ProgressBarBorderColor = PSpinach.ProgressBarBorderColor;
                        this.progressModel.ProgressBarTextColor = PSpinach.ProgressBarTextColor;
                        this.progressModel.BackgroundColor = PSpinach.BackgroundColor;
                        this.progressModel.BorderColor = PSpinach.BorderColor;
                        break;
                    }
                    
            }                               
        }

        /// <summary>
        /// Method to render the progress bar.
        /// </summary>
        protected internal string RenderProgressBar()
        {
            // The render mode name is lowercased into a class, so RenderMode.Normal gives the
            // class "sf-m-normal" alongside "progresscore".
            HtmlTag mainDiv = new HtmlTag("div")
                .Id(this.ID)
                .AddClasses("progresscore", "sf-m-"+this.progressModel.RenderMode.ToString().ToLower())
                .Attributes("data-role", "sf-m-progressbar");

            // The caller's attributes are applied after the built-in id, class and data-role, so
            // whether they override those depends on how HtmlTag merges them.
            mainDiv.Attributes<string, object>(htmlAttributes);    
            
            int height;
            int width;

            //To set width and height of the ProgressBar based on orientation
            //ProgressBar width would be given as progressbar height and vice versa, if orientation is vertical.
            if (this.progressModel.Orientation.ToString().ToLower() == "vertical")
            {
                // Vertical bars swap axes: the model Width becomes the div height. In Normal mode,
                // Width 200 and Height 20 give a height of 220 and a width of 40. In other modes
                // the width is fixed at 15 and the height stays at 200 with no padding.
                height = this.progressModel.Width;
                if (this.progressModel.RenderMode == RenderMode.Normal)
                {
                    width = this.progressModel.Height + 20;
                    height += 20;
                }
                else
                {
                    width = 15;
                }
            }
            else
            {
                // For a horizontal Normal bar with Width 200 and Height 24, the div is 220 wide
                // and 44 high. In other modes it is 200 wide and fixed at 15 high.
                width = this.progressModel.Width;
                if (this.progressModel.RenderMode == RenderMode.Normal)
                {
                    height = this.progressModel.Height + 20;
                    width += 20;
                }
                else
                {
                    height = 15;
                }
            }
            // The padded sizes computed above are written as inline CSS pixel values, while the
            // unpadded Width and Height go out separately as data-width and data-height.
            mainDiv.Style("height", height.ToString() + "px");
            mainDiv.Style("width", width.ToString() + "px");

            //Adding MainOuterDiv to make ProgressBar beautiful but there is no significance given to this class.
            if (this.progressModel.RenderMode == RenderMode.Normal)
            {
                // Only Normal mode gets the mainOuterDiv class and the canvas and span children;
                // other modes render the bare div for the client script to fill.
                mainDiv.AddClass("mainOuterDiv");

                // The canvas is given the same pixel size as the div, as unitless attribute
                // values, and its id is derived from the control id plus "_Canvas".
                HtmlTag canvas = new HtmlTag("canvas")
                    .Id(this.ID + "_Canvas");
                canvas.Attributes("height", height.ToString());
                canvas.Attributes("Width", width.ToString());

                mainDiv.Add(canvas);

                // The span's id comes from the model's TextPositionId, the same value that is
                // written as data-tposid, linking the two.
                HtmlTag span = new HtmlTag("span").Id(this.progressModel.TextPositionId);

                mainDiv.Add(span);
            }

            // setAttributes adds attributes to the same tag and returns it, so this reassignment
            // keeps the same object.
            mainDiv = this.setAttributes(mainDiv);

            return mainDiv.ToString();
        }

        /// <summary>
        /// Method to set attributes for progressbar control.
        /// </summary>
        /// <param name="mainDiv"></param>
        /// <returns></returns>
        internal HtmlTag setAttributes(HtmlTag mainDiv)
        {
            // The render mode is always written. Each guarded attribute below is written only when
            // its string form is non-empty, and enum and bool values are lowercased.
            mainDiv.Attributes("data-rendermode", this.progressModel.RenderMode.ToString().ToLower());
            // The Android theme is read only in Android mode, which requires the model's Android
            // object to be non-null there.
            if (this.progressModel.RenderMode == RenderMode.Android)
                mainDiv.Attributes("data-android-theme", this.progressModel.Android.Theme.ToString().ToLower());
            if (!string.IsNullOrEmpty(this.progressModel.Value.ToString()))
                mainDiv.Attributes("data-value", this.progressModel.Value.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.Minimum.ToString()))
                mainDiv.Attributes("data-min", this.progressModel.Minimum.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.Maximum.ToString()))
                mainDiv.Attributes("data-max", this.progressModel.Maximum.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.StepValue.ToString()))
                mainDiv.Attributes("data-stepvalue", this.progressModel.StepValue.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.Width.ToString()))
                mainDiv.Attributes("data-width", this.progressModel.Width.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.Height.ToString()))
                mainDiv.Attributes("data-height", this.progressModel.Height.ToString());
            if (!string.IsNullOrEmpty(this.progressModel.Orientation.ToString()))
                mainDiv.Attributes("data-orientation", this.progressModel.Orientation.ToString().ToLower());
            if (!string.IsNullOrEmpty(this.progressModel.AllowCustomText.ToString()))
                mainDiv.Attributes("data-allowcustomtext", this.progressModel.AllowCustomText.ToString().ToLower());

            // Colour, font and text attributes are emitted only in Normal mode, tagged data-mode
            // "server". Every other mode gets data-mode "client" and none of those styling
            // attributes.
            if (this.progressModel.RenderMode == RenderMode.Normal)
            {
                if (!string.IsNullOrEmpty(this.progressModel.AutoFormat.ToString()))
                    mainDiv.Attributes("data-autoformat", this.progressModel.AutoFormat.ToString().ToLower());
                if (!string.IsNullOrEmpty(this.progressModel.Disabled.ToString()))
                    mainDiv.Attributes("data-disable", this.progressModel.Disabled.ToString().ToLower());
                // Background and bar colours go through SerializeToJSON, while the other colours
                // are written as plain strings.
                mainDiv.Attributes("data-backcolor", this.progressModel.BackgroundColor.SerializeToJSON());
                if (!string.IsNullOrEmpty(this.progressModel.BorderColor))
                    mainDiv.Attributes("data-bcolor", this.progressModel.BorderColor.ToString());
                // Unlike its neighbours, the bar border colour is written without an emptiness
                // check.
                mainDiv.Attributes("data-barbcolor", this.progressModel.ProgressBarBorderColor.ToString());
                if (this.progressModel.ProgressBarColor != null)
                    mainDiv.Attributes("data-barcolor", this.progressModel.ProgressBarColor.SerializeToJSON());
                if (!string.IsNullOrEmpty(this.progressModel.ProgressBarFontFamily))
                    mainDiv.Attributes("data-barfontfam", this.progressModel.ProgressBarFontFamily);
                if (!string.IsNullOrEmpty(this.progressModel.ProgressBarTextColor))
                    mainDiv.Attributes("data-bartcolor", this.progressModel.ProgressBarTextColor.ToString());
                if (!string.IsNullOrEmpty(this.progressModel.ProgressBarTextFontSize.ToString()))
                    mainDiv.Attributes("data-bartsize", this.progressModel.ProgressBarTextFontSize.ToString());
                if (!string.IsNullOrEmpty(this.progressModel.TextStyle))
                    mainDiv.Attributes("data-tstyle", this.progressModel.TextStyle);
                if (!string.IsNullOrEmpty(this.progressModel.TextPosition))
                    mainDiv.Attributes("data-tpos", this.progressModel.TextPosition);
                if (!string.IsNullOrEmpty(this.progressModel.TextPositionId))
                    mainDiv.Attributes("data-tposid", this.progressModel.TextPositionId);
                mainDiv.Attributes("data-mode", "server");
            }
            else
                mainDiv.Attributes("data-mode","client");
            // The client event handler names are written in every render mode, each only when it
            // is non-empty.
            if (!string.IsNullOrEmpty(this.progressModel.ClientSideOnCreate))
            {
                mainDiv.Attributes("data-oncreate", this.progressModel.ClientSideOnCreate);
            }


            if (!string.IsNullOrEmpty(this.progressModel.ClientSideOnChange))
            {
                mainDiv.Attributes("data-onchange", this.progressModel.ClientSideOnChange);
            }


            if (!string.IsNullOrEmpty(this.progressModel.ClientSideOnComplete))
            {
                mainDiv.Attributes("data-oncomplete", this.progressModel.ClientSideOnComplete);
            }

            if (!string.IsNullOrEmpty(this.progressModel.ClientSideOnCustomTextRendering))
            {
                mainDiv.Attributes("data-oncustomtext", this.progressModel.ClientSideOnCustomTextRendering);
            }


            return mainDiv;
        }

        #endregion
    }
}
