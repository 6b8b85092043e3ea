using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// A single tab. It holds a header with optional image and active image, inline template
    /// content or an Ajax URL, a disabled flag, and per-item animation settings.
    /// </summary>
    public class TabItem : BaseItem<TabItem>
    {
        #region internal members

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        private MvcTemplate<TabItem> _content;

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        public MvcTemplate<TabItem> Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// The animation effect.
        /// </summary>
        private TabAnimation _animate = new TabAnimation();

        /// <summary>
        /// Gets or sets the animation effect.
        /// </summary>
        internal TabAnimation Animate
        {
            get { return _animate; }
            set { _animate = value; }
        }

        /// <summary>
        /// The URL of the content loaded via Ajax.
        /// </summary>
        private string _url = "";

        /// <summary>
        /// Gets or sets the URL of the content loaded via Ajax.
        /// </summary>
        /// <value>The Ajax content URL.</value>
        public string AjaxContentUrl
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is disabled.
        /// </summary>
        private bool _disabled;

        /// <summary>
        /// Gets or sets a value indicating whether the item is disabled.
        /// </summary>
        /// <value><c>true</c> if disabled.</value>
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        /// <summary>
        /// Whether the Ajax content is cached.
        /// </summary>
        private bool acache = true;

        /// <summary>
        /// Gets or sets a value indicating whether the Ajax content is cached.
        /// </summary>
        /// <value><c>true</c> if cached; otherwise, <c>false</c>.</value>
        public bool AllowCache
        {
            get { return acache; }
            set { acache = value; }
        }

        /// <summary>
        /// Gets or sets the path to the image shown in tab header when it is active
        /// </summary>
        private string _activeImageUrl;

        /// <summary>
        /// Gets or sets the path to the image shown in tab header when it is active
        /// </summary>
        /// <value>The active image URL.</value>
        public string ActiveImageUrl
        {
            get { return _activeImageUrl; }
            set { _activeImageUrl = value; }
        }

        /// <summary>
        /// Gets or sets the items collection.
        /// </summary>
        private List<TabItem> _itemsCollection;

        /// <summary>
        /// Gets or sets the items collection.
        /// </summary>
        /// <value>The items collection.</value>
        public List<TabItem> ItemsCollection
        {
            get { return _itemsCollection; }
            set { _itemsCollection = value; }
        }

        #endregion

        #region Constructor
         /// <summary>
        /// Initializes a new instance of the <see cref="TabItem"/> class.
        /// </summary>
        public TabItem()
        {
            // The template is created up front so builders can set its WebForm or Razor delegate
            // without a null check.
            Content = new MvcTemplate<TabItem>();
        }

        #endregion
    }
}
