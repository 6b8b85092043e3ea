using System.Web.Mvc;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Provides methods to Configure Paging in the Grid.
    /// </summary>
    public class PageBuilder
    {
        /// <summary>
        /// Setters write through to this object. Page size and page index are stored as given, with
        /// no range check.
        /// </summary>
        private PageSettings gridPager;

        /// <summary>
        /// Creates an instant of the pager for the Grid Control.
        /// </summary>
        /// <param name="pageSetting">Binds the Grid Control object.</param>
        public PageBuilder(PageSettings pageSetting)
        {
            gridPager = pageSetting;
        }

        /// <summary>
        /// The Grid control will raise the Paging events when the user navigates to other pages.
        /// </summary>
        /// <param name="allowPaging">true if Paging has to be enabled, false is Paging should be disabled.</param>
        public PageBuilder AllowPaging(bool allowPaging)
        {
            gridPager.AllowPaging = allowPaging;

            return this;
        }
        /// <summary>
        /// Sets whether to show or hide the pager.
        /// </summary>
        /// <param name="show">true to visible the pager, false to invisible the pager</param>
        public PageBuilder ShowPager(bool show)
        {
            gridPager.ShowPager = show;

            return this;
        }

        /// <summary>
        /// Sets the PageSize.
        /// </summary>
        /// <param name="pageSize">The number of records to be visible in the Grid control.</param>
        public PageBuilder PageSize(int pageSize)
        {
            gridPager.PageSize = pageSize;
            return this;
        }

        /// <summary>
        /// Sets the CurrentPage.
        /// </summary>
        /// <param name="currentPage">The index of the Page to be displayed in the grid.</param>
        public PageBuilder CurrentPage(int currentPage)
        {
            gridPager.CurrentPage = currentPage;
            return this;
        }
    }
}
