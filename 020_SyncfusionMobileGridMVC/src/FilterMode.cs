namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Specifies the filter mode for filtering
    /// </summary>
    public enum FilterMode
    {
        /// <summary>
        /// Immediate delegation of filtering occurs when the rows are filtered with filter-bar.
        /// </summary>
        FilterBar,
        /// <summary>
        /// Delayed delegation of filtering occurs when the rows are filtered with filter-footer. Filter is executed after Enter key is pressed.
        /// </summary>
        Footer
    }
}
