namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;

    #region Builder Class

    /// <summary>
    /// This API is used to create a DatePicker with the specified properties and attribute name.
    /// </summary>
    public class DatePickerBuilder
    {
        private HtmlHelper htmlHelper { get; set; }

        private IDictionary<string, object> htmlAttributes { get; set; }

        private string Id { get; set; }

        public MobDatePickerModel Model { get; set; }

        /// <summary>
        /// Reads the name from ViewData first, so a MobDatePickerModel stored under the same key
        /// becomes the starting model and the fluent calls below change it in place. A missing key
        /// or a value of another type yields a fresh model with default settings.
        /// </summary>
        public DatePickerBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            object Model1 = htmlHelper.ViewData.Eval(name);
            // The null test is already covered by the type test, which is false for null.
            if (Model1 != null && Model1 is MobDatePickerModel)
                this.Model = Model1 as MobDatePickerModel;
            else
                this.Model = new MobDatePickerModel();


        }

        /// <summary>
        /// Specifies the Single or Range modes.
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder Mode(Mode Mode)
        {
            Model.Mode = Mode;
            return this;
        }

        /// <summary>
        /// Specifies the Id of the first day of the week under the week day displayed in calendar
        /// </summary>
        /// <param name="calStartDay"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder CalStartDay(int calStartDay)
        {
            Model.CalStartDay = calStartDay;
            return this;
        }

        /// <summary>
        /// Specifies Andorid specific properties
        /// </summary>
        /// <param name="AndroidBuilder"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder Android(Action<AndroidDatePickerBuilder> AndroidBuilder)
        {
            // The Android builder gets this builder's model, so its settings land on the same
            // Model.Android instance that Render later reads.
            AndroidDatePickerBuilder Builder = new AndroidDatePickerBuilder(Model, htmlHelper);
            AndroidBuilder.Invoke(Builder);
            return this;
        }

        /// <summary>
        /// Sets the number of months to move when clicking the Next/Previous links or swipe left/right.
        /// </summary>
        /// <param name="stepMonths"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder StepMonths(int stepMonths)
        {
            Model.StepMonths = stepMonths;
            return this;
        }

        /// <summary>
        /// Shows dates in next/previous months before and after the displayed month.
        /// </summary>
        /// <param name="showOtherMonths"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder ShowOtherMonths(bool showOtherMonths)
        {
            Model.ShowOtherMonths = showOtherMonths;
            return this;
        }

        /// <summary>
        /// Disable textbox typing.
        /// </summary>
        /// <param name="disableManualInput"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder DisableManualInput(bool disableManualInput)
        {
            Model.DisableManualInput = disableManualInput;
            return this;
        }

        /// <summary>
        /// Determines whether date picker contrains standard css classes based on the parent page and child skin applied in that page.
        /// </summary>
        /// <param name="autoFormat"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        /// <summary>
        /// Shows the button in Input control and also shows the Apply and Cancel buttons in the popup.
        /// </summary>
        /// <param name="showBtn"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder ShowButton(bool showBtn)
        {
            Model.ShowButton = showBtn;
            return this;
        }

        /// <summary>
        /// Sets the minimum selectable date.
        /// </summary>
        /// <param name="startDate"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder MinDate(DateTime startDate)
        {
            // Writes the backing field directly, so the MinDate setter's check against MaxDate is
            // not run on this path.
            Model.minDate = startDate;
            return this;
        }

        /// <summary>
        /// Sets the maximum selectable date.
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder MaxDate(DateTime endDate)
        {
            // Writes the backing field directly, so the MaxDate setter's check against MinDate is
            // not run on this path.
            Model.maxDate = endDate;
            return this;
        }

        /// <summary>
        /// Sets the format for parsing, formatting, and displaying dates.
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder DateFormat(string format)
        {
            Model.DateFormat = format;
            return this;
        }

        /// <summary>
        /// Displays the default date in the Input control
        /// </summary>
        /// <param name="dispDefaultDate"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder DisplayDefaultDate(bool dispDefaultDate)
        {
            Model.DisplayDefaultDate = dispDefaultDate;
            return this;
        }

        /// <summary>
        /// Sets the default date on initialization.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder DefaultDate(DateTime dt)
        {
            // Goes through the DefaultDate setter, so the time part is cut to midnight here.
            Model.DefaultDate = dt;
            return this;
        }

        /// <summary>
        /// Set the calendar header.
        /// </summary>
        /// <param name="showHeader"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder ShowHeader(bool showHeader)
        {
            Model.ShowHeader = showHeader;
            return this;
        }

        /// <summary>
        /// Sets the render mode of the model, whether to emit Client/Server/Auto based controls.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder RenderMode(RenderMode value)
        {
            Model.RenderMode = value;
            return this;
        }

        /// <summary>
        /// Fires when the DatePicker control is initialized.
        /// </summary>
        /// <param name="onload"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder OnDatePickerLoad(string onload)
        {
            Model.OnDatePickerLoad = onload;
            return this;
        }

        /// <summary>
        /// Fires when the date is selected.
        /// </summary>
        /// <param name="onSelect"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder OnDateSelected(string onSelect)
        {
            Model.OnDateSelected = onSelect;
            return this;
        }

        /// <summary>
        /// Fires when the month is changed in DatePicker.
        /// </summary>
        /// <param name="onChange"></param>
        /// <returns></returns>
        public virtual DatePickerBuilder OnMonthChanged(string onChange)
        {
            Model.OnMonthChanged = onChange;
            return this;
        }

        /// <summary>
        /// Enables the control to be localized.
        /// </summary>
        ///  <param name="cultureName"></param>
        ///  <returns></returns>  
        public virtual DatePickerBuilder Localize(string cultureName)
        {
            // A null culture keeps the model's current value, which defaults to en-US.
            if (cultureName != null)
            {
                Model.Localize = cultureName;
            }

            return this;
        }

        /// <summary>
        ///  Used to specify the optional localization file path for getting the control specific text.
        /// </summary>
        /// <param name="resourcePath"></param>
        public virtual DatePickerBuilder LocalizationPath(string resourcePath)
        {
            // A null path keeps the previous path; with no path set, localization is built from
            // the culture alone.
            if (resourcePath != null) Model.LocalizationPath = resourcePath;
            return this;
        }




        /// <summary>
        /// Writes the markup straight to the view's writer instead of returning a string. Ajax
        /// requests also get the script manager output appended, because a partial response has no
        /// page-level script block to supply it.
        /// </summary>
        public void Render()
        {
            MobDatePicker Render = new MobDatePicker(this.Id, this.Model, this.htmlAttributes, htmlHelper);
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    Render.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    Render.Render(writer);
                }
            }
        }

        /// <summary>
        /// Rendering is a side effect of ToString so that a Razor expression on the builder writes
        /// the control. Returning null keeps Razor from emitting anything after the markup already
        /// written.
        /// </summary>
        public override string ToString()
        {
            this.Render();
            return null;
        }
    }

    /// <summary>
    /// This API is used to create a Android DatePicker with the specified properties and attribute name.
    /// </summary>
    public class AndroidDatePickerBuilder
    {
        private MobDatePickerModel Model { get; set; }

        private HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// Shares the caller's model rather than copying it, so Theme changes show up on the parent
        /// DatePicker.
        /// </summary>
        public AndroidDatePickerBuilder(MobDatePickerModel model, HtmlHelper helper)
        {
            this.Model = model;
        }

        /// <summary>
        /// Used to sets the theme like dark or light for the android picker.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual AndroidDatePickerBuilder Theme(AndroidTheme value)
        {
            Model.Android.Theme = value;
            return this;
        }
    }

    #endregion
}
