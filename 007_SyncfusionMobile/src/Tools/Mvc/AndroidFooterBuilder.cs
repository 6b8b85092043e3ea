using System.Web.UI;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Configures the properties of the Andriod footer.
    /// </summary>
    public class AndroidFooterBuilder
    {
        MobFooterModel footerModel;

        /// <summary>
        /// Initializes new instance of <see cref="AndroidFooterBuilder"/> 
        /// </summary>
        /// <param name="model"> Accepts the parameter as <see cref="MobFooterModel"/> </param>
        public AndroidFooterBuilder(MobFooterModel model)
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
        /// Specifies the theme of the Andriod footer.
        /// </summary>
        /// <param name="theme">Specifies the theme of the Andriod footer.</param>
        /// <returns>AndroidFooterBuilder</returns>
        public virtual AndroidFooterBuilder Theme(AndroidTheme theme)
        {
            // Model.Android is created by the MobFooterModel constructor; a model whose Android
            // was set to null would throw here.
            Model.Android.Theme = theme;
            return this;
        }

}
}
