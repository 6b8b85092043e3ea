namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Specifies the sorting type in the view.
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// Sorting options within the view.
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Include multisort via generated link inside filter popup/menu in sortable headers’ container.
        /// </summary>
        Menu = 2
    }
}
