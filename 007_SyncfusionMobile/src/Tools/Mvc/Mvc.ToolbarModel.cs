#region NameSpace

using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;
using System.Collections;
#endregion



namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Root settings for one toolbar, shared by the builders and the renderer.
    /// </summary>
    public class MobToolbarModel : BaseModel
    {
        internal int borderWidth;
        internal int itemsPadding;
        /// <summary>
        /// Gets or sets the height value to get the Toolbar height.
        /// </summary>
        private int height;
        private int width;
        private IOSToolbar iOS;
        private AndroidToolbar android;
        private WindowsToolbar windows;
        private bool allowMultipleRows;
        private MobToolbarPosition position;
        private string cssClass;
        /// <summary>
        /// Starts as an empty list so items can be added without a null check; the Items setter can
        /// still replace it with null.
        /// </summary>
        private List<ToolbarItem> toolbarItems = new List<ToolbarItem>();
        private IEnumerable<ToolbarItem> dataSource;
        /// <summary>
        /// Left null unless set, so a missing position and a position of (0, 0) can be told apart.
        /// </summary>
        private ToolbarPosition showAt;
        private ToolbarEvents clientSideEvents;
        private bool allowDrag;

        public MobToolbarModel()
            : base("ToolBar")
        {
            ClientSideEvents = new ToolbarEvents();   
            // Defaults of 4 for the border width and 10 for item padding; both are internal, so
            // page authors cannot change them through this model.
            borderWidth = 4;
            itemsPadding = 10;
            CssClass = "sf-m-tb";
            // Every platform block is created here, so the builders can write into IOS, Android
            // and Windows without null checks.
            IOS = new IOSToolbar();                       
            Android = new AndroidToolbar();
            Windows = new WindowsToolbar();
        }

        public int Height
        {
            get { return this.height; }
            set { this.height = value; }
        }

        /// <summary>
        /// Gets or sets the width value to get the Toolbar width.
        /// </summary>
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        /// <summary>
        /// Represents the iOS Toolbar properties and methods.
        /// </summary>
        public IOSToolbar IOS
        {
            get { return this.iOS; }
            set { this.iOS = value; }
        }

        /// <summary>
        /// Represents the Android Toolbar properties and methods. 
        /// </summary>
        public AndroidToolbar Android
        {
            get { return this.android; }
            set { this.android = value; }
        }

        /// <summary>
        /// Represents the Windows Toolbar properties and methods.
        /// </summary>
        public WindowsToolbar Windows
        {
            get { return this.windows; }
            set { this.windows = value; }
        }

        /// <summary>
        /// Gets or sets whether to allow or avoid multiple rows in pallet items.
        /// </summary>
        public bool AllowMultipleRows
        {
            get { return this.allowMultipleRows; }
            set { this.allowMultipleRows = value; }
        }

        /// <summary>
        /// Gets or sets the position to show toolbar. The Toolbar position varies depending on the available modes.
        /// The available options are Top, Bottom, Left, and Right.
        /// </summary>
        public MobToolbarPosition Position
        {
            get { return position; }

            set { position = value; }
        }

        /// <summary>
        /// Gets or sets the css class for the Toolbar.
        /// </summary>
        internal string CssClass
        {
            get { return cssClass; }
            set { cssClass = value; }
        }

        /// <summary>
        /// Get or sets the Items List for the Toolbar Builder.
        /// </summary>
        public List<ToolbarItem> Items
        {
            set
            {
                // As with the Windows menu items, only the reference is compared, and null is
                // accepted.
                if (this.toolbarItems != value)
                {
                    this.toolbarItems = value;
                }
            }
            get
            {
                return toolbarItems;
            }
        }

        /// <summary>
        /// Gets or sets the datasource for Toolbar.
        /// </summary>
        public IEnumerable<ToolbarItem> DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// Gets or sets the X and Y co-ordinates where the Toolbar should be shown.
        /// </summary>
        public ToolbarPosition ShowAt
        {
            get { return this.showAt; }
            set { this.showAt = value; }
        }

        /// <summary>
        /// Represents the client side events for the Toolbar.
        /// </summary>
        public ToolbarEvents ClientSideEvents
        {
            get { return clientSideEvents; }
            set { clientSideEvents = value; }
        }

        public bool AllowDrag
        {
            get { return this.allowDrag; }
            set { this.allowDrag = value; }
        }
    }
}
