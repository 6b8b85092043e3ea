/*
 * A fluent helper handed to the callback of TextAreaBuilder.Android. It edits that builder's own
 * MobTextAreaModel in place, so the chosen theme takes effect when the text area renders later.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class AndroidTextAreaBuilder
    {
        /// <param name="model"></param>
        public AndroidTextAreaBuilder(MobTextAreaModel model)
        {
            this.Model = model;
        }

        #region Properties
        MobTextAreaModel Model { get; set; }

        HtmlHelper htmlHelper { get; set; }

        #endregion

        #region Methods
        /// <param name="theme"></param>
        /// <returns></returns>
        public virtual AndroidTextAreaBuilder Theme(AndroidTheme theme)
        {
            // MobTextAreaModel's constructor creates Android, and rendering lowercases this theme
            // into data-android-theme.
            this.Model.Android.Theme = theme;
            return this;
        }
        #endregion
    }
}
