using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent builder for the mobile time picker. Each setter writes straight into Model and
    /// returns the same builder, so calls can be chained in any order before Render or ToString.
    /// </summary>
    public class TimePickerBuilder
    {
        private HtmlHelper htmlHelper
        {
            get;
            set;
        }

        private IDictionary<string, object> htmlAttributes
        {
            get;
            set;
        }

        private string Id
        {
            get;
            set;
        }

        public MobTimePickerModel Model
        {
            get;
            set;
        }

        #region Constructor

        /// <summary>
        /// The model is looked up in ViewData under the same name as the control id. Only a
        /// MobTimePickerModel found there is reused; any other value, or none, gives a fresh model
        /// with default settings.
        /// </summary>
        public TimePickerBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;

            //Form the Model from ViewData

            object value = htmlHelper.ViewData.Eval(name);

            // The "is" test already rejects null, so a non-model value under this key is silently
            // ignored rather than cast.
            if (value != null && value is MobTimePickerModel)
                this.Model = value as MobTimePickerModel;
            else
                this.Model = new MobTimePickerModel();
        }

        #endregion

        #region Methods

        
        public virtual TimePickerBuilder AutoFormat(Syncfusion.Mobile.Shared.MVC.MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        public virtual TimePickerBuilder TimeMode(Syncfusion.Mobile.Shared.MVC.TimeMode timeMode)
        {
            Model.TimeMode = timeMode;
            return this;
        }

        public virtual TimePickerBuilder HourMode(Syncfusion.Mobile.Shared.MVC.HourMode hourMode)
        {
            Model.HourMode = hourMode;
            return this;
        }

        public virtual TimePickerBuilder RenderMode(Syncfusion.Mobile.Shared.MVC.RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        public virtual TimePickerBuilder ShowButton(bool showBtn)
        {
            Model.ShowButton = showBtn;
            return this;
        }

        /// <summary>
        /// A null format is not stored as null; the model setter swaps it for the default pattern
        /// of the current HourMode.
        /// </summary>
        public virtual TimePickerBuilder TimeFormat(string Format)
        {
            Model.TimeFormat = Format;
            return this;
        }

        /// <summary>
        /// Zero is treated as "unset" by the model and replaced by 12 or 23 depending on HourMode,
        /// so set HourMode first if the default matters.
        /// </summary>
        public virtual TimePickerBuilder MaxTime(int maxTime)
        {
            Model.MaxTime = maxTime;
            return this;
        }

        public virtual TimePickerBuilder Enable(bool enable)
        {
            Model.Enable = enable;
            return this;
        }

        public virtual TimePickerBuilder MinTime(int minTime)
        {
            Model.MinTime = minTime;
            return this;
        }

        public virtual TimePickerBuilder DisplayDefaultTime(bool dispDefaultTime)
        {
            Model.DisplayDefaultTime = dispDefaultTime;
            return this;
        }

        public virtual TimePickerBuilder DisableManualInput(bool disableManualInput)
        {
            Model.DisableManualInput = disableManualInput;
            return this;
        }

        /// <summary>
        /// The model strips the value through its short-time string, so only the time of day
        /// survives and the date part becomes the parse date.
        /// </summary>
        public virtual TimePickerBuilder Value(System.DateTime value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onLoad">The script to call onload of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTimePickerLoad(string onLoad)
        {
            Model.OnTimePickerLoad = onLoad;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onSelect">The script to call on select of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTimeSelected(string onSelect)
        {
            Model.OnTimeSelected = onSelect;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onChanged">The script to call the onchanged event of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTimeChanged(string onChanged)
        {
            Model.OnTimeChanged = onChanged;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onStart">The script to call the start of touch event of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTouchStart(string onStart)
        {
            Model.OnTouchStart = onStart;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onEnd">The script to call the end of touch event of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTouchEnd(string onEnd)
        {
            Model.OnTouchEnd = onEnd;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onMove">The script to call the moving touch event of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTouchMove(string onMove)
        {
            Model.OnTouchMove = onMove;
            return this;
        }

        /// <summary>
        /// Specify the script to the timepicker control.
        /// </summary>
        /// <param name="onTransition">The script to call the ened of transition event of the timepicker.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder OnTransitionEnd(string onTransition)
        {
            Model.OnTransitionEnd = onTransition;
            return this;
        }

        #region mode

        /// <summary>
        /// The platform builders share this builder's Model, so anything they set lands on the same
        /// instance that Render uses.
        /// </summary>
        public virtual TimePickerBuilder IOS(System.Action<IOSTimePickerBuilder> iosBuilder)
        {
            IOSTimePickerBuilder control = new IOSTimePickerBuilder(Model, this.htmlHelper);
            iosBuilder.Invoke(control);

            return this;
        }

        public virtual TimePickerBuilder Windows(System.Action<WindowsTimePickerBuilder> winBuilder)
        {
            WindowsTimePickerBuilder control = new WindowsTimePickerBuilder(Model, this.htmlHelper);
            winBuilder.Invoke(control);

            return this;
        }

        /// <summary>
        /// Android is the only platform builder with a setting; it writes Model.Android.Theme.
        /// </summary>
        public virtual TimePickerBuilder Android(System.Action<AndroidTimePickerBuilder> androidBuilder)
        {
            AndroidTimePickerBuilder control = new AndroidTimePickerBuilder(Model, this.htmlHelper);
            androidBuilder.Invoke(control);
            return this;
        }

        #endregion

        #region Enhanced Localization

        /// <summary>
        /// Specify the Culture name for the TimePicker localization
        /// </summary>
        /// <param name="cultureName">The name of the culture to be used for localize the TimePicker control's displaying text.</param>
        /// <returns></returns>
        public virtual TimePickerBuilder Localize(string cultureName)
        {
            // A null culture name is ignored and the previous value, "en-US" by default, stays in
            // place.
            if (cultureName != null)
            {
                Model.Localize = cultureName;
            }
            return this;
        }

        /// <summary>
        /// Specify the LocalizationPath path which contains the resource file(.resx)
        /// </summary>
        /// <param name="resourcePath">The Path where the .resx is found.</param>
        /// <returns>Returns LocalizationPath, resourcePath</returns>
        public virtual TimePickerBuilder LocalizationPath(string resourcePath)
        {
            // A null path is ignored, so the resource path, once set, cannot be cleared through
            // the builder.
            if (resourcePath != null)
                Model.LocalizationPath = resourcePath;
            return this;
        }

        #endregion Enhanced Localization


        #endregion Methods

        /// <summary>
        /// Writes the markup straight to the view's output writer instead of returning it. On an
        /// AJAX request the script manager output follows the control, because no full page layout
        /// emits it in that case.
        /// </summary>
        public void Render()
        {
            MobTimePicker control = new MobTimePicker(Id, Model, htmlAttributes, htmlHelper);

            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    control.Render(writer);
                    writer.Write(htmlHelper.MobSyncfusion().ScriptManager());
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    control.Render(writer);
                }
            }

        }

        /// <summary>
        /// Rendering happens as a side effect so that the builder can sit at the end of a Razor
        /// expression; the null return adds nothing more to the output.
        /// </summary>
        public override string ToString()
        {

            Render();
            return null;
        }
    }

    /// <summary>
    /// Has no members yet; it exists so the model can carry an IOS slot beside Android and Windows.
    /// </summary>
    public class IOSTimePicker
    {
        public IOSTimePicker()
        {

        }
    }


    /// <summary>
    /// Keeps the shared model and helper but exposes no settings, so the IOS(...) callback
    /// currently has no effect on the output.
    /// </summary>
    public class IOSTimePickerBuilder
    {

        private MobTimePickerModel Model;

        private HtmlHelper htmlHelper
        {
            get;
            set;
        }

        public IOSTimePickerBuilder(MobTimePickerModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
        }
    }
}
