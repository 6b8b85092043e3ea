/*
 * Builds the HtmlTag markup for a waiting popup from a WaitingPopupModel and writes it either to
 * an HtmlTextWriter or to a string; both Render overloads go through RenderControl. For any
 * RenderMode other than Normal, RenderControl returns a bare div whose data- attributes come from
 * setClientAttributes, and client script builds the popup from them. For Normal it builds the
 * panel and the canvas or image on the server, then adds attributes through setAttributes,
 * including data-mode "server". RenderControl writes back into the shared model, filling
 * ShapeColor from the skin and clearing an empty ImageUrl, so those values carry over into later
 * renders.
 */
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobWaitingPopup
    {
        protected System.Web.Mvc.HtmlHelper htmlHelper;

        public MobWaitingPopup(System.Web.Mvc.HtmlHelper helper, string controlId, WaitingPopupModel model)
        {
            this.ID = controlId;
            this.htmlHelper = helper;
            this.Model = model;
        }

        private string id;
        private WaitingPopupModel popupModel;

        public string ID
        {
            get { return id; }
            private set { id = value; }
        }

        /// <summary>
        /// Creates a default WaitingPopupModel on first read if none was given, so a null model
        /// passed in by the builder still renders with defaults instead of failing.
        /// </summary>
        public WaitingPopupModel Model
        {
            get
            {
                if (popupModel == null)
                {
                    popupModel = new WaitingPopupModel();
                }

                return popupModel;
            }
            set
            {
                // This is a reference comparison. Storing null is allowed, and the getter then
                // replaces it with a fresh default model on the next read.
                if (popupModel != value)
                {
                    popupModel = value;
                }
            }
        }
        internal void Render(System.Web.UI.HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        internal string Render()
        {
            return RenderControl().ToString();
        }

        string createString = string.Empty;

        /// <summary>
        /// Client-side path: an empty div carrying the control id. Its children are left to client
        /// script, which is driven only by the data- attributes.
        /// </summary>
        public HtmlTag ClientProcessing()
        {
            HtmlTag hTag = new HtmlTag("div");
            hTag.Id(ID);
            setClientAttributes(hTag);
            return hTag;
        }

        public HtmlTag setClientAttributes(HtmlTag tag)
        {
            tag.Attributes("data-role", "sf-m-waitingpopup");
            tag.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            // ToString on a bool, enum or double never returns an empty string, so these guarded
            // attributes are written on every call. Only the string properties TargetId, Text,
            // ImageUrl and ShapeColor can actually be skipped.
            if (!string.IsNullOrEmpty(Model.AutoDisplay.ToString()))
                tag.Attributes("data-autodisplay", Model.AutoDisplay.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.TargetId))
                tag.Attributes("data-targetid", Model.TargetId);
            if (!string.IsNullOrEmpty(Model.Text))
                tag.Attributes("data-text", Model.Text);
            if (!string.IsNullOrEmpty(Model.ImageUrl))
                tag.Attributes("data-imageurl", Model.ImageUrl);
            if (!string.IsNullOrEmpty(Model.ShowImage.ToString()))
                tag.Attributes("data-showimage", Model.ShowImage.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.BackgroundColor.Name))
                tag.Attributes("data-backgroundcolor", Model.BackgroundColor.Name);
            if (!string.IsNullOrEmpty(Model.Transparency.ToString()))
                tag.Attributes("data-transparency", Model.Transparency.ToString());
            if (!string.IsNullOrEmpty(Model.Mode.ToString()))
                tag.Attributes("data-popupmode", Model.Mode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.ShapeColor))
                tag.Attributes("data-shapecolor", Model.ShapeColor);
            if (!string.IsNullOrEmpty(Model.Shape.ToString()))
                tag.Attributes("data-shape", Model.Shape.ToString());
            if (!string.IsNullOrEmpty(Model.ShapeWidth.ToString()))
                tag.Attributes("data-shapewidth", Model.ShapeWidth.ToString());
            if (!string.IsNullOrEmpty(Model.ShapeHeight.ToString()))
                tag.Attributes("data-shapeheight", Model.ShapeHeight.ToString());
            tag.Attributes("data-showpanel", Model.ShowPanel.ToString().ToLower());
            tag.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            // data-bgname repeats the color name already sent as data-backgroundcolor, and it is
            // written here without the emptiness check.
            tag.Attributes("data-bgname", Model.BackgroundColor.Name.ToString());
            tag.Attributes("data-position", Model.Position.ToString().ToLower());
            return tag;
        }

        /// <summary>
        /// Builds the canvas wrapper for Canvas mode: an optional text div, then the canvas element
        /// ID_Canvas. For IOS the text div is added even when Text is null; for Android only when
        /// Text is set. IOS text gets the sf-ios-font class and Android text gets sf-font.
        /// </summary>
        HtmlTag RenderWaitingPopupInHTML5()
        {
            HtmlTag canvasWrapper = new HtmlTag("div").Id(ID + "_CanvasWrapper").AddClass("canvaswrpper");

            if (Model.RenderMode == RenderMode.IOS || (Model.RenderMode == RenderMode.Android && Model.Text !=null))
            {
                HtmlTag text = new HtmlTag("div").AddClasses(ID + "_textwrapper", "sf-m-text").Html(Model.Text);
                if (Model.RenderMode == RenderMode.IOS)
                    text.AddClass("sf-ios-font");
                else
                    text.AddClass("sf-font");
                canvasWrapper.Add(text);
            }
            HtmlTag canvas = new HtmlTag("canvas").Id(ID + "_Canvas");
            canvasWrapper.Add(canvas);
            return canvasWrapper;
        }

        public HtmlTag RenderControl()
        {
            // Every non-Normal render mode returns the client markup here, so the code below
            // builds the server-rendered Normal markup.
            if (Model.RenderMode != RenderMode.Normal)
            {
                return ClientProcessing();
            }
            HtmlTag maindiv = new HtmlTag("div").Attributes("data-role", "sf-m-waitingpopup");
            maindiv.Attributes("id", ID);
            maindiv.AddClass("sf-m-popup");
            // The panel is a separate child div behind the popup content. How it is styled depends
            // on whether BackgroundColor still equals the model's default #7fb5e0.
            if (Model.ShowPanel)
            {
                const string hex = "#7fb5e0";
                string color = hex;
                HtmlTag divTag = new HtmlTag("div");
                divTag.Attributes("id", ID + "_WaitingPopup_Panel");
                // For a custom BackgroundColor, the else branch writes an inline opacity of
                // Transparency divided by 10 and an alpha filter of Transparency times 10. With
                // the default Transparency of 4 this gives "opacity : 0.4" and
                // "alpha(opacity=40)", followed by the color name.
                if (Model.RenderMode == RenderMode.Normal)
                {
                    // When the color is still the default, the skin chooses the panel color and
                    // the sf-opacity class supplies the transparency. DarkNight keeps #7fb5e0, and
                    // so does any skin other than the four listed.
                    if (Model.BackgroundColor == System.Drawing.ColorTranslator.FromHtml(hex))
                    {

                        if (Model.AutoFormat == MobSkins.BlueLight)
                            color = "#303b61";
                        else if (Model.AutoFormat == MobSkins.DarkNight)
                            color = "#7fb5e0";
                        else if (Model.AutoFormat == MobSkins.MetroBlue)
                            color = "#119eda";
                        else if (Model.AutoFormat == MobSkins.Spinach)
                            color = "#9db90e";
                        divTag.Attributes("style", "background-color: " + color + ";", false);
                        divTag.AddClass("sf-opacity");
                    }
                    else
                        divTag.Attributes("style", "opacity : " + Convert.ToString(Model.Transparency / 10) + "; filter: alpha(opacity=" + Convert.ToString(Model.Transparency * 10) + "); background-color:" + Model.BackgroundColor.Name + ";", false);
                }

                divTag.AddClass("popupdiv");
                maindiv.Add(divTag);
            }
            // In Canvas mode a null ShapeColor is filled from the skin and saved into Model, so
            // setAttributes emits data-shapecolor. Skins outside the four listed leave it null,
            // and the attribute is then omitted.
            if (Model.Mode == WaitingPopupMode.Canvas)
            {
                if (Model.ShapeColor == null)
                {
                    if (Model.AutoFormat == MobSkins.BlueLight)
                        Model.ShapeColor = "#303b61";
                    else if (Model.AutoFormat == MobSkins.DarkNight)
                        Model.ShapeColor = "#7fb5e0";
                    else if (Model.AutoFormat == MobSkins.MetroBlue)
                        Model.ShapeColor = "#119eda";
                    else if (Model.AutoFormat == MobSkins.Spinach)
                        Model.ShapeColor = "#9db90e";
                }
                maindiv.AddClass("popupwrapper");
                maindiv.Add(RenderWaitingPopupInHTML5());
            }
            else
            {
                // In Image mode without an ImageUrl, the skin's gif is used; for example,
                // MetroBlue gives "images/metroblue.gif". An empty ImageUrl is then reset to null,
                // so data-imageurl is not written.
                if (Model.ShowImage)
                {
                    HtmlTag imgTag = new HtmlTag("img");
                    imgTag.Attributes("id", ID + "_WaitingPopup_Image");
                    if (string.IsNullOrEmpty(Model.ImageUrl))
                    {
                        imgTag.Attributes("src", "images/" + (Model.AutoFormat.ToString().ToLower()) + ".gif");
                        Model.ImageUrl = null;
                    }
                    else
                    {
                        imgTag.Attributes("src", Model.ImageUrl);
                    }
                    maindiv.Add(imgTag);
                }
            }
            // Without a TargetId the popup gets the sf-fixed class; with one, data-targetid is
            // written instead.
            if(string.IsNullOrEmpty(Model.TargetId))
               maindiv.AddClass("sf-fixed");
            maindiv.AddClass("sf-m-" + Model.RenderMode.ToString().ToLower());
            // Attributes are added only after the children are built, so they reflect the
            // ShapeColor and ImageUrl values changed above.
            maindiv = setAttributes(maindiv);
            return maindiv;
        }

        /// <summary>
        /// The server-path counterpart of setClientAttributes. It passes the background color name
        /// through SerializeToJSON, writes data-showImage alongside data-showimage, and marks the
        /// element with data-mode "server".
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag maindiv)
        {
            if (!string.IsNullOrEmpty(Model.TargetId))
                maindiv.Attributes("data-targetid", Model.TargetId);
            if (!string.IsNullOrEmpty(Model.ImageUrl))
                maindiv.Attributes("data-imageurl", Model.ImageUrl);
            if (!string.IsNullOrEmpty(Model.ShowImage.ToString()))
                maindiv.Attributes("data-showimage", Model.ShowImage.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.AutoDisplay.ToString()))
                maindiv.Attributes("data-autodisplay", Model.AutoDisplay.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.BackgroundColor.Name))
                maindiv.Attributes("data-backgroundcolor", Model.BackgroundColor.Name.SerializeToJSON());
            if (!string.IsNullOrEmpty(Model.Transparency.ToString()))
                maindiv.Attributes("data-transparency", Model.Transparency.ToString());
            if (!string.IsNullOrEmpty(Model.Mode.ToString()))
                maindiv.Attributes("data-popupmode", Model.Mode.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.ShapeColor))
                maindiv.Attributes("data-shapecolor", Model.ShapeColor);
            if (!string.IsNullOrEmpty(Model.Shape.ToString()))
                maindiv.Attributes("data-shape", Model.Shape.ToString());
            if (!string.IsNullOrEmpty(Model.ShapeWidth.ToString()))
                maindiv.Attributes("data-shapewidth", Model.ShapeWidth.ToString());
            if (!string.IsNullOrEmpty(Model.ShapeHeight.ToString()))
                maindiv.Attributes("data-shapeheight", Model.ShapeHeight.ToString());
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString()))
                maindiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            maindiv.Attributes("data-showpanel", Model.ShowPanel.ToString().ToLower());
            maindiv.Attributes("data-showImage", Model.ShowImage.ToString().ToLower());
            maindiv.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            maindiv.Attributes("data-bgname", Model.BackgroundColor.Name.ToString());
            maindiv.Attributes("data-position", Model.Position.ToString().ToLower());
            maindiv.Attributes("data-mode", "server");
            return maindiv;

        }
    }
}
