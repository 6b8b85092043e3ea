/*
 * A helper handed to the IOS callback of either TextBoxBuilder. It keeps the shared
 * MobTextBoxModel but has no public setters, so the callback can change nothing through it.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class IOSTextBoxBuilder
    {
        /// <param name="model"></param>
        /// <param name="helper"></param>
        public IOSTextBoxBuilder(MobTextBoxModel model, HtmlHelper helper)
        {
            this.Model = model;
        }

        #region Properties
        MobTextBoxModel Model { get; set; }

        HtmlHelper htmlHelper { get; set; }

        #endregion

      
    }
}
