/*
 * A fluent helper handed to the Android callback of either TextBoxBuilder. It edits that builder's
 * MobTextBoxModel in place, so the setting applies when Render is called later.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidTextBoxBuilder
    {
        /// <param name="model"></param>
        public AndroidTextBoxBuilder(MobTextBoxModel model)
        {
            this.Model = model;
        }

        #region Properties
        MobTextBoxModel Model { get; set; }

        HtmlHelper htmlHelper { get; set; }

        #endregion

        #region Methods
        /// <param name="theme"></param>
        /// <returns></returns>
        public virtual AndroidTextBoxBuilder Theme(AndroidTheme theme)
        {
            // This value is written out only when RenderMode is Android at render time.
            this.Model.Android.Theme = theme;
            return this;
        }
        #endregion
    }
}
