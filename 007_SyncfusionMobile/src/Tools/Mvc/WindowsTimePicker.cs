/*
 * Windows-specific settings holder for a time picker, and a builder that TimePickerBuilder.Windows
 * gives the shared model and helper; neither class exposes any setting.
 */
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    #region WindowsTimePicker

    public class WindowsTimePicker
    {

        public WindowsTimePicker()
        {

        }
    }

    public class WindowsTimePickerBuilder
    {

        private MobTimePickerModel Model;

        private HtmlHelper htmlHelper
        {
            get;
            set;
        }

        public WindowsTimePickerBuilder(MobTimePickerModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
        }
    }

    #endregion

}
