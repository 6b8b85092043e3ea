/*
 * Holds one accordion item: inherited text, value and attribute settings, plus a content template,
 * an Ajax content URL and a disabled flag that MobAccordion reads when building headers and
 * content panels.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Syncfusion.Mobile.Shared.MVC;
    using System.Web.Routing;
    
    
    /// <summary>
    /// Class for Accordion item content model
    /// </summary>
    public class AccordionItem : BaseItem<AccordionItem>
    {
        #region Fields


        private MvcTemplate<AccordionItem> content;

        private AccordionAnimation _animate = new AccordionAnimation();

        /// <summary>
        /// Empty by default. Once it is non-empty, MobAccordion points the header link at "#" plus
        /// this URL and skips the content template in Normal mode.
        /// </summary>
        private string _url = "";

        private bool disabled;

        private List<AccordionItem> itemsCollection;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the AccordionItem class.
        /// </summary>
        public AccordionItem()
        {
            // Content starts as an empty template, and MobAccordion invokes its builder only when
            // that builder is set.
            this.Content = new MvcTemplate<AccordionItem>();
        }
        #endregion

        #region Properties

        public MvcTemplate<AccordionItem> Content
        {
            get { return this.content; }
            set { this.content = value; }
        }

        internal AccordionAnimation Animate
        {
            get { return this._animate; }
            set { this._animate = value; }
        }

        public string AjaxContentUrl
        {
            get { return this._url; }
            set { this._url = value; }
        }

        public bool Disabled
        {
            get { return disabled; }
            set { disabled = value; }
        }

        public List<AccordionItem> ItemsCollection
        {
            get { return itemsCollection; }
            set { itemsCollection = value; }
        }
        #endregion
    }
}
