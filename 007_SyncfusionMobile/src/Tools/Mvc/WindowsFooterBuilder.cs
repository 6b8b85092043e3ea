using System.Web.UI;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Specifies the properties for in windows platfrom.
    /// </summary>
    public class WindowsFooterBuilder
    {
        MobFooterModel footerModel;

        /// <summary>
        /// Initializes new instance of <see cref="WindowsFooterBuilder"/> 
        /// </summary>
        /// <param name="model"> Accepts the parameter as <see cref="MobFooterModel"/> </param>
        public WindowsFooterBuilder(MobFooterModel model)
        {
            Model = model;
        }

        #region Properties

        private MobFooterModel Model
        {
            get { return footerModel; }
            set { footerModel = value; }
        }
            
        #endregion

        /// <summary>
        /// Specifies whether to render the control as native control for windows.
        /// </summary>
        /// <param name="value">Specifies whether to render the control as native control for windows.</param>
        /// <returns>WindowsFooterBuilder</returns>
       
        public virtual WindowsFooterBuilder RenderNative(bool value)
        {
            // Model.Windows is created by the MobFooterModel constructor; a model whose Windows
            // was set to null would throw here.
            Model.Windows.RenderNative = value;
            return this;
        }
    }
}
