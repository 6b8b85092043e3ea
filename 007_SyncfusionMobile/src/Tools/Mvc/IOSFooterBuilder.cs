using System;
using System.Web.UI;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;


namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Configures the properties of the IOS footer.
    /// </summary>
    public class IOSFooterBuilder
    {
        MobFooterModel footerModel;
        HtmlHelper currentHelper;

        /// <summary>
        /// Initializes new instance of <see cref="IOSFooterBuilder"/> 
        /// </summary>
        /// <param name="model"> Accepts the parameter as <see cref="MobFooterModel"/> </param>
        /// <param name="helper"> Accepts the parameter as <see cref="HtmlHelper"/> </param>
        public IOSFooterBuilder(MobFooterModel model, HtmlHelper helper)
        {
            Model = model;
            htmlHelper = helper;
        }

        #region Properties
        private MobFooterModel Model
        {
            get { return footerModel; }
            set { footerModel = value; }
        }

        private HtmlHelper htmlHelper
        {
            get { return currentHelper; }
            set { currentHelper = value; }
        }
      
        #endregion

        /// <summary>
        /// Specifies the properties for left button of IOS footer.
        /// </summary>
        /// <param name="items">Specifies the left button of IOS footer.</param>
        /// <returns>IOSFooterBuilder</returns>

        public virtual IOSFooterBuilder LeftButton(Action<FooterLeftButtonBuilder> items)
        {

            // This creates the top-level Model.LeftButton, while the builder below edits
            // Model.IOS.LeftButton, which the IOSFooter constructor already created.
            if (Model.LeftButton == null)
                Model.LeftButton = new FooterButton(); 

            // The builder edits the button instance in place; it keeps no copy.
            FooterLeftButtonBuilder ItemBuilder = new FooterLeftButtonBuilder(Model.IOS.LeftButton, htmlHelper);
            items(ItemBuilder);
            return this;
             
        }

        /// <summary>
        /// Specifies the properties for right button of IOS footer.
        /// </summary>
        /// <param name="items">Specifies the right button of IOS footer.</param>
        /// <returns>IOSFooterBuilder</returns>

        public virtual IOSFooterBuilder RightButton(Action<FooterRightButtonBuilder> items)
        {

            // This creates the top-level Model.RightButton, while the builder below edits
            // Model.IOS.RightButton.
            if (Model.RightButton == null)
                Model.RightButton = new FooterButton(); 

            // Edits Model.IOS.RightButton in place.
            FooterRightButtonBuilder ItemBuilder = new FooterRightButtonBuilder(Model.IOS.RightButton, htmlHelper);
            items(ItemBuilder);
            return this;
        }
    }
}
