/*
 * Adds items to an accordion's item list one at a time and returns a builder for each new item.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Collections.Generic;

    using Syncfusion.Mobile.Shared.MVC;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System.Web.UI;
    using System.Web.Mvc;
    
    
    

    /// <summary>Declaration for the <see cref="AccordionItemAdder"/> class.</summary>
    public class AccordionItemAdder
    {


        #region  Public  Methods
        private List<AccordionItem> accordionItems;
        private System.Web.Mvc.HtmlHelper htmlHelper1;
        /// <summary>
        /// The list is shared, not copied, so every Add writes into the list the caller holds, such
        /// as the model's ItemsCollection.
        /// </summary>
        public AccordionItemAdder(List<AccordionItem> item, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            AccordionItemCollection = item;
            this.htmlHelper = htmlHelper;
        }
        /// <summary>
        /// Without a helper, htmlHelper stays null and each item builder receives null.
        /// </summary>
        public AccordionItemAdder(List<AccordionItem> item)
        {
            AccordionItemCollection = item;
        }

        public List<AccordionItem> AccordionItemCollection
        {
            get { return accordionItems; }
            set { accordionItems = value; }
        }
        public System.Web.Mvc.HtmlHelper htmlHelper
        {
            get { return htmlHelper1; }
            set { htmlHelper1 = value; }
        }

        public AccordionItemBuilder Add()
        {
            var item = new AccordionItem();
            // Items are appended before they are configured, so call order sets position: the
            // first Add becomes index 0.
            AccordionItemCollection.Add(item);
            return new AccordionItemBuilder(item, htmlHelper);
        }
        #endregion
    }
}
