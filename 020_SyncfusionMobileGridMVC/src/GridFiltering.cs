/*
 * Fluent builders that fill a grid's filter settings. GridFilterBuilder sets filtering and case
 * sensitivity and hands a GridFiltersBuilder the settings' descriptor list, which appends
 * FilterDescriptor objects. Adding a descriptor by expression returns a
 * GridFilterDescriptorBuilder that sets that descriptor's operator, value, predicate and case flag
 * in place. FilterDescriptor reduces a string-array value to a single string.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syncfusion.Linq;

namespace Syncfusion.Mobile.Grid.MVC
{
    public class GridFilterBuilder<T> where T : class
    {
        private MobGridFiltering filter;

        public GridFilterBuilder(MobGridFiltering filtering)
        {
            filter = filtering;
        }

        /// <summary>
        /// Enable or Disable filtering.
        /// </summary>
        /// <param name="enable">true to Enable filtering.False to disable filtering.</param>
        public virtual GridFilterBuilder<T> AllowFiltering(bool enable)
        {
            this.filter.AllowFiltering = enable;
            return this;
        }

        /// <summary>
        /// Apply Filter with respect to the filter text case.
        /// </summary>
        /// <param name="sensitive">true to enable case-sensitivity.False to Disable case-sensitivity.</param>
        public virtual GridFilterBuilder<T> IsCaseSensitive(bool sensitive)
        {
            filter.IsCaseSensitive = sensitive;
            return this;
        }

        /// <summary>
        /// Sets settings to Filter Columns based on Filter Criteria.
        /// </summary>
        /// <param name="descriptors">Specify the Name of the column to be filtered in Filter Scope.</param>
        public virtual GridFilterBuilder<T> FilterDescriptors(Action<GridFiltersBuilder<T>> descriptors)
        {
            // The builder appends to the list that filter.FilterDescriptors returns.
            var builder = new GridFiltersBuilder<T>(filter.FilterDescriptors);
            // Configuring descriptors turns filtering on even after an earlier
            // AllowFiltering(false); a later AllowFiltering(false) call still turns it off.
            filter.AllowFiltering = true;
            // A null callback is accepted and only leaves filtering enabled.
            if (descriptors != null)
                descriptors(builder);
            return this;
        }
    }

    public class GridFiltersBuilder<T> where T : class
    {
        private IList<FilterDescriptor> filterDescriptors;

        public GridFiltersBuilder(IList<FilterDescriptor> descriptor)
        {
            this.filterDescriptors = descriptor;
        }

        /// <summary>
        /// Sets the Filter Properties.
        /// </summary>
        /// <param name="descriptor">Specify the FilterType, FilterValue and Predicate.</param>

        public virtual GridFiltersBuilder<T> Add(FilterDescriptor descriptor)
        {
            // No duplicate check is made, so one column can get several descriptors.
            filterDescriptors.Add(descriptor);
            return this;
        }

        public virtual GridFiltersBuilder<T> Add(IEnumerable<FilterDescriptor> descriptors)
        {
            // A null sequence throws NullReferenceException in the foreach.
            foreach (var descriptor in descriptors)
                filterDescriptors.Add(descriptor);

            return this;
        }

        public virtual GridFilterDescriptorBuilder<T> Add<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            // The column name is the dotted member path below the lambda parameter, so x =>
            // x.Customer.Name gives "Customer.Name".
            var name = ExpressionExtension<T>.ExpressionToMember<TProperty>(expression);
            var descriptor = new FilterDescriptor(name);
            filterDescriptors.Add(descriptor);
            // The returned builder holds the same descriptor object that was just added to the
            // list, so its setters change that entry in place.
            return new GridFilterDescriptorBuilder<T>(descriptor);
        }
    }

    public class GridFilterDescriptorBuilder<T> where T : class
    {
        private FilterDescriptor _filterDescriptor;

        public GridFilterDescriptorBuilder(FilterDescriptor descriptor)
        {
            _filterDescriptor = descriptor;
        }

        /// <summary>
        /// Sets the Predicate.
        /// </summary>      
        public virtual GridFilterDescriptorBuilder<T> Predicate(PredicateType predicate)
        {
            _filterDescriptor.Predicate = predicate;

            return this;
        }

        /// <summary>
        /// Sets the FilterType.
        /// </summary>
        public virtual GridFilterDescriptorBuilder<T> FilterBy(FilterType filterType)
        {
            _filterDescriptor.Operator = filterType;
            return this;
        }

        /// <summary>
        /// Sets the Filter value.
        /// </summary>
        public virtual GridFilterDescriptorBuilder<T> FilterValue(object value)
        {
            _filterDescriptor.Value = value;
            return this;
        }

        public virtual GridFilterDescriptorBuilder<T> MatchCase(bool enable)
        {
            _filterDescriptor.IsCaseSensitive = enable;
            return this;
        }
    }

    public class FilterDescriptor
    {
        private object _val;
        public string ColumnName { get; set; }

        public FilterType Operator { get; set; }

        public object Value
        {
            get { return _val; }
            set
            {
                // Only a string array is matched by this type-name check; other arrays and scalar
                // values are stored as given.
                if (value != null && value.GetType().ToString() == "System.String[]")
                    this._val = FromStringArray(value);
                else
                    this._val = value;
            }
        }

        private object FromStringArray(object value)
        {
            object _value = null;
            string[] values = (string[])value;

            // Keeps the last non-empty element: {"a", "", "b", ""} gives "b", and an array with no
            // non-empty entries gives null.
            foreach (string val in values)
            {
                if (!string.IsNullOrEmpty(val))
                    _value = val;
            }

            return _value;
        }

        public PredicateType Predicate { get; set; }

        public bool IsCaseSensitive { get; set; }

        public FilterDescriptor()
        {
        }

        /// <summary>
        /// Operator, Value and Predicate keep their default values until set, for example through
        /// the descriptor builder.
        /// </summary>
        public FilterDescriptor(string columnName)
        {
            ColumnName = columnName;
        }
    }
}
