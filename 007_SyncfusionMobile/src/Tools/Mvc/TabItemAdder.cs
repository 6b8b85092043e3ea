using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Appends new items to a list owned by the caller, which is usually the model's
    /// ItemsCollection, and returns a builder for each one.
    /// </summary>
    public class TabItemAdder
    {
        #region Internal Members

        /// <summary> 
        /// Gets or sets the TabItemCollection.
        /// </summary>
        private List<TabItem> _tabItemCollection;

        /// <summary> 
        /// Gets or sets the TabItemCollection.
        /// </summary>
        public List<TabItem> TabItemCollection
        {
            get { return _tabItemCollection; }
            set { _tabItemCollection = value; }
        }

        /// <summary> 
        /// Gets or sets the HtmlHelper.
        /// </summary>
        private HtmlHelper _htmlHelper;

        /// <summary> 
        /// Gets or sets the HtmlHelper.
        /// </summary>
        public HtmlHelper htmlHelper
        {
            get { return _htmlHelper; }
            set { _htmlHelper = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.TabItemAdder"/> class.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="htmlHelper">Html helper.</param>
        public TabItemAdder(List<TabItem> item, HtmlHelper htmlHelper)
        {
            this.TabItemCollection = item;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.TabItemAdder"/> class.
        /// </summary>
        /// <param name="item">Item.</param>
        public TabItemAdder(List<TabItem> item)
        {
            this.TabItemCollection = item;
        }
        #endregion

        #region Add

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns></returns>
        public TabItemBuilder Add()
        {
            TabItem item = new TabItem();
            // The item is added to the list before it is configured, so the order of items follows
            // the order of Add calls.
            TabItemCollection.Add(item);
            return new TabItemBuilder(item, htmlHelper);
        }

        #endregion
    }
}
