/*
 * Holds Android-specific time picker settings, which is only a theme. AndroidTimePickerBuilder
 * receives the shared model from TimePickerBuilder.Android and writes the theme into it, returning
 * itself for chaining.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;


namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidTimePicker
    {
        public Syncfusion.Mobile.Shared.MVC.AndroidTheme Theme
        {
            get;
            set;
        }

        public AndroidTimePicker()
        {

        }
    }

    public class AndroidTimePickerBuilder
    {

        private MobTimePickerModel Model;

        private HtmlHelper htmlHelper
        {
            get;
            set;
        }

        public AndroidTimePickerBuilder(MobTimePickerModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
        }

        public virtual AndroidTimePickerBuilder Theme(AndroidTheme theme)
        {
            // Model.Android is created in the MobTimePickerModel constructor, so it exists unless
            // it has been replaced.
            Model.Android.Theme = theme;

            return this;
        }
    }
}
