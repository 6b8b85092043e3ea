using System;
using System.ComponentModel;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// PageSettings class contains all the properties related to paging.
    /// </summary>
    public class PageSettings
    {
        private bool showPager;
        /// <summary>
        /// Gets or sets to show pager or not.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowPager
        {

            get
            {
                return this.showPager;
            }

            set
            {
                this.showPager = value;
            }
        }

        private bool allowPaging = false;
        /// <summary>
        /// Gets or sets to allow paging or not.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowPaging
        {
            get
            {
                return this.allowPaging;
            }

            set
            {
                this.allowPaging = value;
            }
        }


        private int pageSize = 12;
        /// <summary>
        /// Gets or sets page size of the grid.
        /// </summary>
        [DefaultValue(12)]
        public int PageSize
        {
            get
            {
                return this.pageSize;
            }
            
            set
            {
                this.pageSize = value;
            }
        }

        /// <summary>
        /// Gets or sets current page of the grid.
        /// </summary>
        [DefaultValue(1)]
        public int CurrentPage
        {
            
            // The page is derived from CurrentIndex with integer division. With PageSize 12, an
            // index of 24 gives page 3, and an index of 30 also gives page 3. A PageSize of 0
            // throws DivideByZeroException once CurrentIndex is above 0.
            get
            {
                // An index of 0 or below always reports page 1.
                if (this.CurrentIndex > 0)
                    return this.CurrentIndex / this.PageSize + 1;
                else
                    return 1;
            }
            
            // Stores only a start index computed with the PageSize in effect at that moment. Page
            // 3 with PageSize 12 stores 24. Changing PageSize afterwards keeps 24, so the reported
            // page shifts, for example to 24/10+1 = 3 and then to 24/5+1 = 5. Set PageSize first.
            // A value of 0 stores -12, which still reads back as page 1.
            set
            {
                this.CurrentIndex = (value - 1) * this.PageSize;
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
         [DefaultValue(0)]
        internal int CurrentIndex
        {
            get
            {
                return this.currentIndex;
            }

            set
            {
                this.currentIndex = value;
            }
        }

        private Int32 currentIndex;
    }
}
