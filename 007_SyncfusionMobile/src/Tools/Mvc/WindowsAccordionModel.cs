/*
 * Holds the Windows-mode image settings that WindowsAccordionBuilder writes and that MobAccordion
 * emits as data attributes when the render mode is Windows.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Web;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;
    
    
    public class WindowsAccordion
    {
        #region Fields


        /// <summary>
        /// Gates the two URLs: MobAccordion always writes data-showimage in Windows mode but writes
        /// the URLs only when this is true.
        /// </summary>
        private bool showImage;

        /// <summary>
        /// Written as data-activeimage, while ImageUrl below is written as data-defaultimage.
        /// </summary>
        private string activeImageUrl;

        private string imageUrl;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets ShowImage.
        /// </summary>
        public bool ShowImage
        {
            get
            {
                return this.showImage;
            }

            set
            {
                this.showImage = value;
            }
        }

        /// <summary>
        /// Gets or sets ActiveImageUrl.
        /// </summary>
        public string ActiveImageUrl
        {
            get
            {
                return this.activeImageUrl;
            }

            set
            {
                this.activeImageUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets ImageUrl.
        /// </summary>
        public string ImageUrl
        {
            get
            {
                return this.imageUrl;
            }

            set
            {
                this.imageUrl = value;
            }
        }
        #endregion
    }
    public class WindowsAccordionModel : WindowsAccordion
    {
        public WindowsAccordionModel()
        { }
    }

}
