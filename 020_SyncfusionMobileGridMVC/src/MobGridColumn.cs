using System;
using System.Linq.Expressions;
using System.Web;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Represents the Column class in the Grid.
    /// </summary>
    /// <typeparam name="T">The model type.</typeparam>
    public class MobGridColumn<T> where T : class
    {
        private Type columnType;

        public Func<T, object> ColumnDelegate { get; set; }
       
        public Type ColumnType
        {
            get { return columnType; }
            set
            {
                        columnType = value;
                }
        }

        /// <summary>
        /// Gets or sets the dataBase table columnName.
        /// </summary>
        public string MappingName { get; set; }

        /// <summary>
        /// Gets or sets the format of the Column.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets the HeaderName of the Column.
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// Gets or sets the Css Class.
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        /// A width of -1 means no width has been set.
        /// </summary>
        public int Width { get { return _width; } set { _width = value; } }
        public bool Visible { get { return _visible; } set { _visible = value; } }

        internal string Member { get; set; }

        public bool AllowSorting { get { return _sortable; } set { _sortable = value; } }
        public bool AllowFilter { get { return _filterable; } set { _filterable = value; } }


        /// <summary>
        /// New columns are visible, sortable and filterable by default.
        /// </summary>
        bool _visible = true;
        bool _filterable = true;
        bool _sortable = true;
        int _width = -1;

        public MobGridColumn()
        {
            // MappingName starts as empty rather than null. The other strings start as null.
            this.MappingName = string.Empty;
        }
    }
}
