using System.Linq.Expressions;
using System.Linq;
using System.Data.Common;
using Syncfusion.Linq;

namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Linq;
    /// <summary>
    /// Specifies the sorting operations.
    /// </summary>
    public static class IQueryableExtentions
    {
        /// <summary>
        /// Used to sort the data
        /// </summary>
        /// <param name="dataSource">Specifies the IQueryable</param>
        /// <param name="sortedColumn"> Specifies the column name to sort</param>
        /// <param name="sortedDirection"> Specifies the sort direction</param>
        internal static IQueryable DoSort(this IQueryable dataSource, string sortedColumn, string sortedDirection)
        {
            // Only the exact, case-sensitive strings "Ascending" and "Descending" sort. Any other
            // direction, null included, returns the source unchanged. The column is resolved by
            // name in the string-based OrderBy extension.
            if (sortedDirection == "Ascending")
            {
                dataSource = dataSource.OrderBy(sortedColumn);
            }
            else if (sortedDirection == "Descending")
            {
                dataSource = dataSource.OrderByDescending(sortedColumn);
            }
            return dataSource;
        }
    }
}
