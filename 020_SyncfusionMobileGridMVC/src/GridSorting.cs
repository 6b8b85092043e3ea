using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Syncfusion.Mobile.Grid.MVC
{
    public class SortingBuilder<T> where T : class
    {
        private MobGridSortSettings _gridSorting;

        /// <summary>
        /// Creates an instant of the sorting for the Grid Control.
        /// </summary>
        /// <param name="sorting">Binds the Grid Control object.</param>
        public SortingBuilder(MobGridSortSettings sorting)
        {
            this._gridSorting = sorting;
        }

        /// <summary>
        /// Enable Sorting for the Grid Control.
        /// </summary>
        /// <param name="allowSorting">true if sorting must be enabled, false if sorting must be disabled.</param>
        public SortingBuilder<T> AllowSorting(bool allowSorting)
        {
            _gridSorting.AllowSorting = allowSorting;
            return this;
        }

        /// <summary>
        /// Enable Local or Remote Sorting.
        /// </summary>
        /// <param name="sType">SortType.ServerSide  sorts server side and SortType.ClientSide sorts client side.</param>
        public SortingBuilder<T> SortType(SortType sType)
        {
            _gridSorting.SortType = sType;
            return this;
        }

        /// <summary>
        /// Enable or Disable sorting for list of fields.
        /// </summary>
        /// <param name="allowMultiSorting">true if multi sorting has to be allowed, false if multi-sorting must be disabled</param>
        public SortingBuilder<T> AllowMultiSorting(bool allowMultiSorting)
        {
            _gridSorting.AllowMultiSorting = allowMultiSorting;
            return this;
        }

        /// <summary>
        /// Sorts the columns based on settings of the sorting criteria.
        /// </summary>
        /// <param name="sortDescriptors">Specify the name of the column and Sort Direction.</param>
        public SortingBuilder<T> SortDescriptors(Action<IGridSortingColumnBuilder<T>> sortDescriptors)
        {
            // The builder writes into the settings' own list, so descriptors added through it stay
            // on the grid.
            var builder = new GridSortingColumnBuilder<T>(_gridSorting.SortDescriptors);

            // A null action leaves the list unchanged.
            if (sortDescriptors != null)
                sortDescriptors(builder);

            return this;
        }
    }

    /// <summary>
    /// Configures the sorting settings for columns in the Grid.
    /// </summary>
    /// <typeparam name="T">The Type of model.</typeparam>
    public class GridSortingColumnBuilder<T> : IGridSortingColumnBuilder<T> where T : class
    {
        IList<MobSortDescriptor> SortDescriptors;

        /// <summary>
        /// Configures the Sorting Settings of the Grid.
        /// </summary>
        /// <param name="sortCols">Refers the list of fields that has to be sorted.</param>
        public GridSortingColumnBuilder(IList<MobSortDescriptor> sortCols)
        {
            SortDescriptors = sortCols;
        }

        public IGridSortingColumnBuilder<T> Add(Expression<Func<T, object>> expression)
        {
            var name = ExpressionExtension<T>.ExpressionToMember<object>(expression);
            
            // A column already in the list keeps its direction. A new column defaults to
            // ascending.
            if (!SortDescriptors.Any(c => c.ColumnName == name))
                SortDescriptors.Add(new MobSortDescriptor { ColumnName = name, SortDirection = SortDirection.Ascending });
            return this;
        }

        public IGridSortingColumnBuilder<T> Add(Expression<Func<T, object>> expression, SortDirection sorDirection)
        {
            var name = ExpressionExtension<T>.ExpressionToMember<object>(expression);
            
            // An existing entry is updated in place, so this overload lists each column only once.
            // If the list already holds the name twice, SingleOrDefault throws
            // InvalidOperationException.
            if (SortDescriptors.Any(c => c.ColumnName == name))
                SortDescriptors.SingleOrDefault(c => c.ColumnName == name).SortDirection = sorDirection;
            else
                SortDescriptors.Add(new MobSortDescriptor { ColumnName = name, SortDirection = sorDirection });
            return this;
        }

        public IGridSortingColumnBuilder<T> Add(MobSortDescriptor descriptor)
        {
            // Adds with no duplicate check. Unlike the expression overloads, this can list a
            // column twice.
            SortDescriptors.Add(descriptor);
            return this;
        }

        public IGridSortingColumnBuilder<T> Add(IEnumerable<MobSortDescriptor> descriptors)
        {
            foreach (var descriptor in descriptors)
                SortDescriptors.Add(descriptor);

            return this;
        }
    }

    public class MobSortDescriptor
    {
        /// <summary>
        /// Gets or sets the ColumnName.
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Gets or sets the type of sorting.
        /// </summary>
        public SortDirection SortDirection { get; set; }
    }

}
