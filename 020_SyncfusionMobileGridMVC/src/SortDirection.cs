namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Specifies type for the sorting direction.
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// Sorts the column in ascending order.
        /// </summary>
        Ascending,
        /// <summary>
        /// Sorts the column in descending order.
        /// </summary>
        Descending,
        /// <summary>
        /// Clears the sorting of the column.
        /// </summary>
        ClearSorting        
    }
}
