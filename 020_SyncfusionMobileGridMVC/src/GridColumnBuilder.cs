using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Grid.MVC
{    
    /// <summary>
    /// Provides helper methods for creating columns.
    /// </summary>
    /// <typeparam name="T">The model type.</typeparam>
    public class GridColumnBuilder<T> : IEnumerable<MobGridColumn<T>> where T : class
    {
        /// <summary>
        /// The grid whose model also receives each added column, so every column appears both here
        /// and in the grid's column list.
        /// </summary>
        MobGrid<T> model;
        /// <summary>
        /// The column changed by Format, HeaderText, Width and the other setters. It is null until
        /// the first Add, so those setters must be called after an Add.
        /// </summary>
        MobGridColumn<T> currentColumn;
        /// <summary>
        /// Keeps columns in the order they were added, for enumeration and indexing.
        /// </summary>
        private readonly List<MobGridColumn<T>> columns = new List<MobGridColumn<T>>();

        /// <summary>
        /// Provides methods to Configure Columns in the Grid.
        /// </summary>
        /// <param name="container">Binds the Grid.</param>
        public GridColumnBuilder(MobGrid<T> container)
        {
            model = container;
        }


        /// <summary>
        /// Sets the format of the Column.
        /// </summary>
        /// <param name="format">The format text.</param>
        public GridColumnBuilder<T> Format(string format)
        {
            currentColumn.Format = format;
            return this;
        }

        /// <summary>
        /// Sets the Header Text of the Column.
        /// </summary>
        /// <param name="headerName">The headerName that will be displayed in Column Header.</param>
        public GridColumnBuilder<T> HeaderText(string headerName)
        {
            currentColumn.HeaderText = headerName;
            return this;
        }

        /// <summary>
        /// Sets the Mapping Name of the Column.
        /// </summary>
        /// <param name="mappingname">Set the DataBase Column name.</param>
        public GridColumnBuilder<T> MappingName(string mappingname)
        {
            currentColumn.MappingName = mappingname;
            return this;
        }

        /// <summary>
        /// Sets the Css Class for the columns.
        /// </summary>
        /// <param name="css">Css Class Name</param>
        public GridColumnBuilder<T> CssClass(string css)
        {
            currentColumn.CssClass = css;
            return this;
        }

        /// <summary>
        /// Sets the Width of the Column.
        /// </summary>
        /// <param name="width">Column Width</param>
        public GridColumnBuilder<T> Width(int width)
        {
            currentColumn.Width = width;
            return this;
        }

        /// <summary>
        /// Sets whether to enable or disable sorting for a column.
        /// </summary>
        /// <param name="enable">true if sorting can be perform , else false.</param>
        public GridColumnBuilder<T> AllowSorting(bool enable)
        {
            currentColumn.AllowSorting = enable;
            return this;
        }

        /// <summary>
        /// Adds a column for the given property to the List of Items.
        /// </summary>
        /// <typeparam name="TProperty">The default type.</typeparam>
        /// <param name="expression">The Expression which contains the name of the Properties.</param>
        public GridColumnBuilder<T> Add<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            // The name comes from the last member only. So x => x.Customer.Name maps to "Name",
            // while Member keeps "Customer.Name".
            var name = ExpressionToName(expression);
            currentColumn = new MobGridColumn<T> { MappingName = name, Member = ExpressionToMemeber(expression), HeaderText = name };

            var type = typeof(TProperty);
            currentColumn.ColumnType = type;
            // SetFormat runs after the header is set from the name, so a display name from
            // metadata replaces it.
            SetFormat(currentColumn);
            columns.Add(currentColumn);
            model.MobGridModel.Columns.Add(currentColumn);
            return this;
        }

        /// <summary>
        /// Sets Formatting.
        /// </summary>
        /// <param name="currentColumn">The column whose format and header are taken from the model metadata.</param>
        private void SetFormat(MobGridColumn<T> currentColumn)
        {
            // Reads metadata for T from the current provider, so format and display-name
            // attributes on the model supply the format and header. The match is on top-level
            // property names, so a nested Member such as "Customer.Name" finds nothing and keeps
            // its defaults.
            var provider = (ModelMetadataProviders.Current);
            var metadata = provider.GetMetadataForType(() => null, typeof(T));
            var modelMetadata = metadata.Properties.FirstOrDefault(e => e.PropertyName == currentColumn.Member);
            if (modelMetadata != null)
            {
                // The format is replaced even when the metadata has none, which leaves it null.
                currentColumn.Format = modelMetadata.DisplayFormatString;
                // An empty or missing display name keeps the property name as the header.
                if (!string.IsNullOrEmpty(modelMetadata.DisplayName))
                {
                    currentColumn.HeaderText = modelMetadata.DisplayName;
                }
            }
        }

        /// <summary>
        /// Add the column with the mapping name to the List of Items. 
        /// </summary>
        /// <param name="mappingName">The Column Name which is to be added.</param>
        public GridColumnBuilder<T> Add(string mappingName)
        {
            // String columns skip the metadata lookup and leave ColumnType null. Header, mapping
            // and member all take the given name.
            currentColumn = new MobGridColumn<T> { HeaderText = mappingName, MappingName = mappingName, Member = mappingName };
            columns.Add(currentColumn);
            model.MobGridModel.Columns.Add(currentColumn);
            return this;
        }

        private static string ExpressionToName<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            var member = RemoveUnary(expression.Body) as MemberExpression;
            return member == null ? string.Empty : member.Member.Name;
        }

        private static string ExpressionToMemeber<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            var member = RemoveUnary(expression.Body) as MemberExpression;
            var info = member.Member;
            if (member.Expression.NodeType == ExpressionType.MemberAccess)
            {
                var text = member.ToString().Split('.')[0];
                return member.ToString().Substring(text.Length + 1);
            }

            return member == null ? string.Empty : member.Member.Name;
        }

        /// <summary>
        /// Walks a dotted path such as "Customer.Address.City" through each property type and
        /// returns the type of the last one. Every segment must name a public property of the type
        /// reached so far.
        /// </summary>
        static System.Type GetPropertyType<TValue>(string property)
        {
            var levels = property.Split('.');

            var currentType = typeof(TValue);
            foreach (var level in levels.Take(levels.Length - 1))
            {
                var propInfo = currentType.GetProperty(level);
                currentType = propInfo.PropertyType;
            }

            var lastInfo = currentType.GetProperty(levels.Last());
            return lastInfo.PropertyType;
        }

        /// <summary>
        /// With no expression it falls back to TValue. The member must be a property, because the
        /// cast to PropertyInfo throws for a field.
        /// </summary>
        static System.Type GetPropertyType<TValue>(MemberExpression exp)
        {
            if (exp != null)
            {
                var propInfo = exp.Member;
                return ((PropertyInfo)propInfo).PropertyType;
            }
            return typeof(TValue);
        }

        private static Expression RemoveUnary(Expression body)
        {
            var unaryExpression = body as UnaryExpression;

            if (unaryExpression != null)
            {
                return unaryExpression.Operand;
            }

            return body;
        }

        public IEnumerator<MobGridColumn<T>> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        /// <summary>
        /// Gets the column at the specified index.
        /// </summary>
        public MobGridColumn<T> this[int index]
        {
            // Indexes follow the order of the Add calls. An index out of range throws
            // ArgumentOutOfRangeException.
            get { return columns[index]; }
        }
    }

}
