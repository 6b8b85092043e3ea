using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Used for implementing the basic column builder operations.
    /// </summary>
    /// <typeparam name="T">The data_source type.</typeparam>
    public interface IGridSortingColumnBuilder<T> where T : class
    {
        /// <summary>
        /// Sets the sorting expression with the sorting order for the grid column.
        /// </summary>
        /// <param name="expression">The column name to be used for sorting can be specified in the Linq expression format.</param>
        /// <param name="sortDirection">The sorting order should be specified based on the sortDirection enumeration.</param>
        /// <returns>Grid Sorting Column Builder</returns>
        IGridSortingColumnBuilder<T> Add(Expression<Func<T, object>> expression, SortDirection sortDirection);

        /// <summary>
        /// Adds the sorting expression for the grid column.
        /// </summary>
        /// <param name="expression">Specify the column name with the Linq expression format.</param>
        /// <returns>Grid Sorting Column Builder</returns>
        IGridSortingColumnBuilder<T> Add(Expression<Func<T, object>> expression);

        /// <summary>
        /// Sets the sorting descriptor collection.
        /// </summary>
        /// <param name="descriptor">Sorting collection.</param>
        /// <returns>Grid Sorting Column Builder</returns>
        IGridSortingColumnBuilder<T> Add(MobSortDescriptor descriptor);

        /// <summary>
        /// Sets the sorting descriptor collection.
        /// </summary>
        /// <param name="descriptors">Sorting descriptor collection.</param>
        /// <returns>Grid Sorting Column Builder</returns>
        IGridSortingColumnBuilder<T> Add(IEnumerable<MobSortDescriptor> descriptors);
    }
}
