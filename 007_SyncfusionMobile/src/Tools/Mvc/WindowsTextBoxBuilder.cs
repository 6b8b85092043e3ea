/*
 * A fluent helper handed to the Windows callback of either TextBoxBuilder. It edits that builder's
 * MobTextBoxModel in place, and the change appears when the text box renders.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class WindowsTextBoxBuilder
    {
        /// <param name="model"></param>
        /// <param name="helper"></param>
        public WindowsTextBoxBuilder(MobTextBoxModel model, HtmlHelper helper)
        {
            this.Model = model;
        }

        #region Methods
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual WindowsTextBoxBuilder ShowReset(bool value)
        {
            // This is emitted as data-showreset in every render mode, and WindowsTextBox defaults
            // it to true.
            this.Model.Windows.ShowReset = value;
            return this;
        }
        #endregion

        #region Properties
        MobTextBoxModel Model { get; set; }

        HtmlHelper htmlHelper { get; set; }

        #endregion
      


    }
}
