using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Routing;


namespace Syncfusion.Mobile.Shared.MVC
{
    #region Button Extension Class
    /// <summary>
    /// Provides extensions for Button controls.
    /// </summary>
    public static class ButtonExtensions
    {
        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <returns>returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId)
        {
            // The control id also serves as the ViewData key; a missing key gives a null model and
            // falls through to a builder with a default model.
            MobButtonModel model = (MobButtonModel)Factory.htmlHelper.ViewData[controlId];
            if (model != null)
                return Factory.Button(controlId, new RouteValueDictionary(), model);
            return Factory.Button(controlId, new RouteValueDictionary());
        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="htmlAttributes">Gets the HTML attributes for button</param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, object htmlAttributes)
        {
            // RouteValueDictionary turns an anonymous object's properties into attribute pairs; a
            // null object gives an empty dictionary.
            return Factory.Button(controlId, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="htmlAttributes">Gets the HTML attributes for button</param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, IDictionary<string, object> htmlAttributes)
        {
            ButtonBuilder builder = new ButtonBuilder(Factory.htmlHelper, controlId, htmlAttributes);
            return builder;
        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="viewdatakey">Gets the viewdatakey for button</param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, string viewdatakey)
        {
            // A missing key gives a null model, which the builder replaces with a default model
            // when it is first read.
            MobButtonModel model = (MobButtonModel)Factory.htmlHelper.ViewData[viewdatakey];
            return Factory.Button(controlId, new RouteValueDictionary(), model);

        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="Model">Gets the model for the button. <see cref="MobButtonModel"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, MobButtonModel Model)
        {
            return Factory.Button(controlId, new RouteValueDictionary(), Model);
        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="htmlAttributes">Gets the HTML attributes for button</param>
        /// <param name="Model">Gets the model for the button. <see cref="MobButtonModel"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, object htmlAttributes, MobButtonModel Model)
        {
            return Factory.Button(controlId, new RouteValueDictionary(htmlAttributes), Model);
        }

        /// <summary>
        /// Creates an HTML button control.
        /// </summary>
        /// <param name="Factory"><see cref="ComponentFactory"/></param>
        /// <param name="controlId">Gets the control identifier for this control</param>
        /// <param name="htmlAttributes">Gets the HTML attributes for button</param>
        /// <param name="Model">Gets the model for the button. <see cref="MobButtonModel"/></param>
        /// <returns>Returns ButtonBuilder</returns>
        public static ButtonBuilder Button(this ComponentFactory Factory, string controlId, IDictionary<string, object> htmlAttributes, MobButtonModel Model)
        {
            ButtonBuilder builder = new ButtonBuilder(Factory.htmlHelper, controlId, htmlAttributes, Model);
            return builder;
        }
    }
    #endregion

    #region MobButtonModel
    /// <summary>
    /// Provides button functionality for Web Mobile applications.
    /// </summary>
    public class MobButtonModel : BaseModel
    {
        /// <summary>
        /// Initializes the <see cref="MobButtonModel"/> class.
        /// </summary>
        public MobButtonModel()
            : base("MobButton")
        {
            // Buttons default to Reset, so no default "Button" label is set in Normal mode unless
            // the type is changed.
            this.ButtonType = Mobile.Shared.MVC.ButtonType.Reset;
            this.Text = null;
            this.ImageUrl = null;
            IOS = new IOSButtonModel();
            Android = new AndroidButtonModel();
            Windows = new WindowsButtonModel();
            Inline = false;
        }

        /// <summary>
        /// Gets or sets the boolean value to make the button as inline element.
        /// </summary>
        public Boolean Inline { get; set; }

        /// <summary>
        /// Gets or sets the value to define button type
        /// </summary>
        public ButtonType ButtonType { get; set; }

        /// <summary>
        /// Gets the Android button model which used to render Android styles in Android mode.
        /// </summary>
        public AndroidButtonModel Android { get; set; }

        /// <summary>
        /// Gets the iOS button model which used to render iOS styles in iOS mode.
        /// </summary>
        public IOSButtonModel IOS { get; set; }

        /// <summary>
        /// Gets the Windows button model which used to render Windows styles in Windows mode.
        /// </summary>
        public WindowsButtonModel Windows { get; set; }

        /// <summary>
        /// Gets or sets the text for display on button element.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the URL path to the image to be displayed as background in a image.
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the script to be invoked when a touch on the button starts.
        /// </summary>
        public string OnTouchStart { get; set; }

        /// <summary>
        /// Gets or sets the script to be invoked when a touch on the button ends.
        /// </summary>
        public string OnTouchEnd { get; set; }

    }
    #endregion


}
