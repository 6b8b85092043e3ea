using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Collections;
using System.ComponentModel;
using System.Linq.Expressions;
using Syncfusion.Linq;
using Syncfusion.Mobile.Shared.MVC;


namespace Syncfusion.Mobile.Grid.MVC
{
   /// <summary>
   ///  This class defines the properties contained in the grid.
   /// </summary>

    public class MobGridPropertiesModel<T> where T : class
    {
        #region Fields

        GridEvents _events;       
        /// <summary>
        /// The default is ios13, so a model that never sets RenderMode renders in that mode.
        /// </summary>
        private RenderMode _renderMode= RenderMode.ios13;
        private IEnumerable _datasource = null;
        private string queryParam = string.Empty;

        private List<string> disableSorting;
       
        /// <summary>
        /// Format with {0} the caption and {1} the record count, e.g. caption "Orders" and 25 rows
        /// give "Orders: 25 Items".
        /// </summary>
        private string captionText = "{0}: {1} Items";
        private string emptyText = "No records to display";
        private bool allowSelection = true; 
        private bool allowScrolling = true;
        private bool showCaption = true;
        private PageSettings _gridPageSetings=null;
        private MobScrollSettings _gridScollSetings = null;
        private bool _allowColumnSelection = true;
        private MobGridSortSettings _gridSortSettings = null;
        private MobGridFiltering _filtering=null; 

        #endregion

        #region Constructor

        public MobGridPropertiesModel()
        {
            Columns = new List<MobGridColumn<T>>();
            this.Android = new AndroidGridModel();

        }

        #endregion
        #region Properties

      
        /// <summary>
        /// Sets whether the grid is displayed as desktop,android or ios applications. 
        /// </summary>
        public RenderMode RenderMode
        {
            get
            {
                return _renderMode;
            }
            set
            {
                // auto is resolved from the current request's user agent and never stored; an
                // agent matching none of the checks keeps the previous mode. This needs
                // HttpContext.Current, so it fails outside a request.
                if (value == RenderMode.auto)
                {
                    string userAgent = System.Web.HttpContext.Current.Request.UserAgent.ToString().ToLower();
                    // Order matters: Android agents also contain applewebkit, so android is
                    // checked first.
                    if (userAgent.Contains("android"))
                        _renderMode = RenderMode.android13;
                    else if (userAgent.Contains("applewebkit") || userAgent.Contains("safari"))
                        _renderMode = RenderMode.ios13;
                    else if (userAgent.Contains("windows phone") || userAgent.Contains("trident"))
                        _renderMode = RenderMode.windowsphone;
                }
                else
                {
                    _renderMode = value;
                }

            }
        }
        /// <summary>
        /// Sets the settings of the grid for the android render mode
        /// </summary>
        public AndroidGridModel Android { get; set; }
        /// <summary>
        /// Represents the columnSelection enabled or disabled.
        /// </summary>
        /// <value>
        ///<c>True</c><br></br>enables the column selection.
        /// <c>False</c><br></br>Disables the column selection.
        /// </value>
        /// <remarks>
        /// It returns the state of grid column selection.
        /// </remarks>
        public bool AllowColumnSelection
        {
            get
            {
                return _allowColumnSelection;
            }
            set
            {
                _allowColumnSelection = value;
            }
        } 
        /// <summary>
        /// Returns the initial Refresh request.
        /// </summary>
        internal bool InitialRefreshRequest { get; set; }
        /// <summary>
        /// Represents the grid query action name
        /// </summary>
        internal string ActionName { get; set; }
        /// <summary>
        /// Represents the grid request controller name
        /// </summary>
        internal string ControllerName { get; set; }
        /// <summary>
        /// Represents the grid request route values
        /// </summary>
        internal object RouteValues { get; set; }
      
        /// <summary>
        /// Represents the query parameters that will be added to 
        /// the query string of the generated URL for the <see cref="DataSource"/>.
        /// </summary>
        public string QueryParam
        {
            get
            {
                // Returns the value with a single leading question mark, e.g. "a=1" gives "?a=1"
                // and "?a=1" stays as is; empty or null gives an empty string.
                if (!string.IsNullOrEmpty(queryParam) && queryParam.Trim().StartsWith("?"))
                    return queryParam;
                else
                    return string.IsNullOrEmpty(queryParam) ? string.Empty : "?" + queryParam;
            }
            set
            {
                queryParam = value;
            }
        }

        /// <summary>
        /// Container for grid event. 
        /// </summary>        
        public GridEvents Events {
            get
            {
                if (_events == null)
                    _events = new GridEvents();
                return _events;
            }
            set
            {
                _events = value;
            }
        }

        /// <summary>
        /// Represents the IEnumerable Datasource.
        /// </summary>
        public IEnumerable DataSource
        {
            get
            {
                return this._datasource;
            }
            set
            {
                // Null is ignored, so the previous source stays in place.
                if (value != null)
                {
                    this._datasource = value;
                    // The count is taken only while TotalRecordsCount is zero, so a count set
                    // earlier is kept and a later source does not recount; AsQueryable enumerates
                    // the whole source to count it.
                    if (TotalRecordsCount == 0)
                        TotalRecordsCount = _datasource.AsQueryable().Count();
                }
            }
        }
        /// <summary>
        /// Gets or sets the Sort Descriptors for the grid
        /// </summary>
        /// <remarks>
        /// It contains information of grid sorting preferences based on type of sorting.
        /// </remarks>
        public IList<MobSortDescriptor> SortDescriptors
        {
            get
            {
                return SortSettings.SortDescriptors;
            }
            set
            {
                SortSettings.SortDescriptors = value;
            }
        }
        /// <summary>
        /// Represents the State of the AllowSelection.
        /// </summary>
        /// <value>
        ///<c>True</c><br></br>enables the grid record selection.
        /// <c>False</c><br></br>Disables the grid RecordSelection.
        /// </value>
        /// <remarks>
        /// It returns the state of grid selection.
        /// </remarks>
        public bool AllowSelection
        {
            get { return allowSelection; }
            set { allowSelection = value; }
        }
        /// <summary>
        /// Represents the State of the AllowScrolling.
        /// </summary>
        /// <value>
        ///<c>True</c><br></br>enables the grid scrolling.
        /// <c>False</c><br></br>Disables the grid Scrolling.
        /// </value>
        /// <remarks>
        /// It returns the state of grid scrolling.
        /// </remarks>
        public bool AllowScrolling
        {
            get { return allowScrolling; }
            set { allowScrolling = value; }
        }

        /// <summary>
        /// Represents the grid caption
        /// </summary>
        /// <value>A string value that represents the caption.</value>
        public string Caption { get; set; }

        /// <summary>
        /// Represents the url where external xml/json file is located.
        /// </summary>

        public string DataUrl { get; set; }
        /// <summary>
        /// Represents the format to display the Caption 
        /// </summary>
        /// <value>A string value that represents the captionText. props {0} represents Caption and {1}
        /// represents TotalRecordsCount</value>
        public string CaptionText
        {
            get
            {
                // An empty or null Caption formats as an empty string, e.g. "{0}: {1} Items" with
                // 3 rows gives ": 3 Items".
                string gridCaptionText = string.Format(
                    captionText,
                    string.IsNullOrEmpty(Caption) ? string.Empty : Caption,
                    TotalRecordsCount);
                return gridCaptionText;
            }
            set
            {
                captionText = value;
            }
        }

        /// <summary>
        /// Represents the text when grid shows empty records.
        /// </summary>
        /// <value>
        /// A string value that represents the emptyText
        /// </value>
        /// <remarks>
        /// This allows to have a custom message when grid shows without records.
        /// </remarks>
        public string EmptyText
        {
            get { return emptyText; }
            set { emptyText = value; }
        }

        /// <summary>
        /// Represents the customCss names that must be attached with the grid target element.
        /// </summary>
        /// <value>A string value that represents the customCss.</value>
        public string CustomCss { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether it is possible to sort columns.
        /// </summary>
        public bool AllowSorting {
            // Stored on SortSettings, so AllowSorting and SortSettings.AllowSorting are one value.
            get { return SortSettings.AllowSorting;  }
            set { SortSettings.AllowSorting = value; }
        }
        /// <summary>
        /// Gets or sets the sortSettings for arranging the records.
        /// </summary>
        /// <remarks>
        /// It can allow sorting of records in Ascending or Descending orders.
        /// </remarks>
        public MobGridSortSettings SortSettings
        {
            get
            {
                if (_gridSortSettings == null)
                    _gridSortSettings = new MobGridSortSettings();
                return _gridSortSettings;
            }
            set
            {
                _gridSortSettings = value;
            }
        }
        /// <summary>
        /// Returns whether its possible to sort multiple columns.
        /// </summary>
        /// <value>
        /// <c>True</c><br></br>enables Multiple SortColumn.
        /// <c>False</c><br></br>Disables Multiple SortColumn.
        /// </value>
        /// <remarks>
        /// It returns the state of multiple sorting of records.
        /// </remarks>
        public bool AllowMultiSorting
        {
            get { return SortSettings.AllowMultiSorting; }
            set { SortSettings.AllowMultiSorting = value; }
        }
        /// <summary>
        /// Represents grid for to make the grid column as unsortable
        /// </summary>
        /// <remarks>
        /// Collection may contain the columns that are made unsortable like column name listed using DisableSorting method 
        /// </remarks>
        public List<string> DisableSortedColumns {
            get
            {
                if (disableSorting == null)
                {
                    disableSorting=new List<string>();
                }
                return disableSorting;
            }
            set
            {
                disableSorting=value;
            }
        }

        /// <summary>
        /// Represents the state of showCaption
        /// </summary>
        public bool ShowCaption 
        {
            get
            {
                return showCaption;
            }
            set
            {
                showCaption = value;
            }
        }
      

        /// <summary>
        /// Represents the page size of each page.
        /// </summary>
        /// <value>It returns the page size to be displayed in one page.</value>
        public int PageSize
        {
            get
            {
                // PageSetting is null until paging is enabled or page settings are set, so reading
                // or writing this before that throws.
                return PageSetting.PageSize;
            }
            set
            {
                PageSetting.PageSize = value;
            }
        }

        /// <summary>
        /// Represents whether  Paging is enabled or not.
        /// </summary>
        /// <value>
        /// <c>True</c><br></br>enables Paging of records.
        /// <c>False</c><br></br>Disables Paging of records.
        /// </value>
        /// <remarks>
        /// It returns the state of paging of columns.
        /// </remarks>
        public bool AllowPaging
        {
            get { if (PageSetting == null) return false;  return PageSetting.AllowPaging; }
            // Enabling replaces PageSetting with fresh defaults, discarding earlier page size and
            // current page; disabling keeps the object but clears its flag.
            set {if (value ) PageSetting = new PageSettings(); if (PageSetting != null) PageSetting.AllowPaging = value; }
        }

        /// <summary>
        /// Represents the current page of the grid.
        /// </summary>
        public int CurrentPage { get { return PageSetting.CurrentPage; } set { PageSetting.CurrentPage = value; } }

        /// <summary>
        /// Represents the underlying scroller and current page.
        /// </summary>
        public MobScrollSettings ScrollSettings
        {
            get
            {
                if(_gridScollSetings==null)
                _gridScollSetings = new MobScrollSettings();
                return _gridScollSetings;
            }
            set
            {
                _gridScollSetings = value;
            }
        }
        /// <summary>
        /// Represents the underlying pager and current page.
        /// </summary>
        public PageSettings PageSetting { get { return _gridPageSetings; } set { _gridPageSetings = value; } }
        /// <summary>
        /// Gets or sets a value indicating the grid to allowing filtering of records.
        /// </summary>
        /// <remarks>
        /// <c>True</c><br></br>enables filtering of records.
        /// <c>False</c><br></br>Disables filtering of records.
        /// </remarks>
        public bool AllowFiltering
        {
            get {  return Filters.AllowFiltering; }
            set {  Filters.AllowFiltering = value; }
        }
        /// <summary>
        /// Gets or sets the filter settings the grid.
        /// </summary>
        /// <remarks>
        /// It allows to view the grid with records which meets specific requirement rest of records are hidden
        /// FilterCondition-Contains, StartWith, EndWith,
        /// FilterType-Inclusive,Exclusive,
        /// FilterOperator-OR Or AND,
        /// </remarks>
        public MobGridFiltering Filters
        {
            get
            {
                if (_filtering == null)
                    _filtering = new MobGridFiltering();
                return _filtering;
            }
            set
            {
                _filtering = value;
            }
        }

        /// <summary>
        /// Represents the total number of records
        /// </summary>
        public long TotalRecordsCount { get; set; }
        /// <summary>
        /// Represents the underlying columns.
        /// </summary>

        public IList<MobGridColumn<T>> Columns { get; set; }
        /// <summary>
        /// Returns visible columns
        /// </summary>
        public IList<MobGridColumn<T>> VisibleColumns
        {
            get
            {
                // Returns a new list on each read, so adding to it does not change Columns.
                return Columns.Where(c => c.Visible == true).ToList();
            }
        }

        #endregion
       
    }
}
