namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Web.Routing;
    
    
    /// <summary>
    /// Declaration for Accordion widget Windows builder
    /// </summary>
    public class WindowsAccordionBuilder
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the WindowsAccordionBuilder class
        /// </summary>
        public WindowsAccordionBuilder(MobAccordionModel model)
        {
            // The builder writes into the caller's model. Model.Windows must already exist on it.
            this.Model = model;
        }
        #endregion


        private MobAccordionModel model;
        private MobAccordionModel Model
        {
            get { return model; }
            set { model = value; }
        }
        #region Properties

        /// <summary>
        /// Set whether to show the image accordion or not
        /// </summary>
        public virtual WindowsAccordionBuilder ShowImage(bool image)
        {
            // When this is false, the image URLs below are never rendered.
            Model.Windows.ShowImage = image;
            return this;
        }
        public virtual WindowsAccordionBuilder ActiveImageUrl(string active)
        {
            Model.Windows.ActiveImageUrl = active;
            return this;
        }
        public virtual WindowsAccordionBuilder ImageUrl(string normal)
        {
            Model.Windows.ImageUrl = normal;
            return this;
        }

        #endregion
    }
}
