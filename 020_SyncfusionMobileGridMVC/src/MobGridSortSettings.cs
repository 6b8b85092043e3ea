using System.Collections.Generic;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Holds the sort options for a grid. It starts with an empty descriptor list and Normal sort
    /// type.
    /// </summary>
    public class MobGridSortSettings
    {
        private bool allowMultiSorting;
        private SortType sortType;
        private bool allowSorting;
        private IList<MobSortDescriptor> sortDescriptors = null;

        public MobGridSortSettings()
        {
            // Creates the list up front so callers can add descriptors without a null check,
            // unless the setter later replaces it with null.
            sortDescriptors = new List<MobSortDescriptor>();
            // SortType has no member with value 0, so the field's default would not match a named
            // value. This line sets Normal (1) explicitly.
            this.SortType = SortType.Normal;
        }

        /// <summary>
        /// Gets or sets whether to sort multiple columns.
        /// </summary>
        public bool AllowMultiSorting
        {
            get { return this.allowMultiSorting; }
            set { this.allowMultiSorting = value; }
        }

        /// <summary>
        /// Gets or sets the sorting type for normal behavior
        /// </summary>
        public SortType SortType
        {
            get { return this.sortType; }
            set { this.sortType = value; }
        }

        /// <summary>
        ///  Gets or sets whether to allow sorting in the grid.
        /// </summary>
        public bool AllowSorting
        {
            get { return this.allowSorting; }
            set { this.allowSorting = value; }
        }

        /// <summary>
        /// Gets or sets the collection used to sort column. Based on the ‘AllowMultiSorting’ property default sorting will be either single column sorting or multiple column sorting.
        /// </summary>        
        public IList<MobSortDescriptor> SortDescriptors
        {
            get { return sortDescriptors; }
            // Takes the given list as is, including null, and does no copy or check.
            set { sortDescriptors = value; }
        }
    }
}
