namespace Syncfusion.Mobile.Tools.Mvc
{
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Contains the Menu model.
    /// </summary>
    public class MobMenuModel : BaseModel
    {
        /// <summary>
        /// Storing the collection of menu items.
        /// </summary>
        private List<MenuItem> menuItems;

        /// <summary>
        /// Initializes a new instance of the MobMenuModel class.
        /// </summary>
        public MobMenuModel()
            : base("Menu")
        {
            // A header height of 40 applies unless HeaderHeight is called on the builder; the
            // property is internal, so only the builder can change it.
            this.headerHeight = 40;
            this.CssClass = "sfmenu";
            this.ClientSideEvents = new MenuEvents();
            // All three platform objects are created up front so the sub-builders can set their
            // fields without null checks.
            IOS = new IOSMenu();
            Android = new AndroidMenu();
            Windows = new WindowsMenu();
        }

        /// <summary>
        /// Gets or sets Height for Menu model.
        /// <seealso cref="Unit"/>
        /// </summary>
        public Unit Height { get; set; }

        /// <summary>
        /// Gets or sets IOSMenu property for Menu.
        /// <seealso cref="IOSMenu"/>
        /// </summary>
        public IOSMenu IOS { get; set; }
        
        /// <summary>
        /// Gets or sets AndroidMenu property for Menu.
        /// <seealso cref="AndroidMenu"/>
        /// </summary>
        public AndroidMenu Android { get; set; }

        /// <summary>
        /// Gets or sets Windows Menu property for Menu.
        /// <seealso cref="WindowsMenu"/>
        /// </summary>
        public WindowsMenu Windows { get; set; }

        /// <summary>
        /// Gets or sets Width for Menu model.
        /// <seealso cref="Unit"/>
        /// </summary>
        public Unit Width { get; set; }

        /// <summary>
        /// Gets or sets type of the Show.
        /// <seealso cref="OpenMenuType"/>
        /// </summary>
        public OpenMenuType ShowMenu { get; set; }
        
        /// <summary>
        /// Gets or sets the css class of the Menu.
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        /// Gets or sets MenuItems for Menu.
        /// </summary>
        public List<MenuItem> Items
        {
            get
            {
                return this.menuItems;
            }

            set
            {
                // The equality check compares references only, so assigning the same list again
                // leaves the field unchanged.
                if (this.menuItems != value)
                {
                    this.menuItems = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets type of the dataSource.
        /// </summary>
        public IEnumerable<MenuItem> DataSource { get; set; }

        /// <summary>
        /// Gets or sets type of the ShowAt.
        /// </summary>
        public MenuPosition ShowAt { get; set; }
        
        /// <summary>
        /// Storing the value type of the headerHeight.
        /// </summary>
        private int headerHeight;

        /// <summary>
        /// Gets or sets headerheight for Menu model.
        /// </summary>
        internal int HeaderHeight
        {
            get
            {
                return this.headerHeight;
            }

            set
            {
                // The comparison has no effect on the result; the field always ends up holding the
                // assigned value.
                if (value != this.headerHeight)
                    this.headerHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the instance of the Sfmenu Client Side Events.
        /// </summary>
        public MenuEvents ClientSideEvents { get; set; }
    }
}
