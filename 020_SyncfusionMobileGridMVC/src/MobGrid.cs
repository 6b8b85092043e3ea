/*
 * Builds the server side of a mobile grid. Rendering produces an empty div carrying the grid ID
 * and, as a side effect, registers a script descriptor that the client side uses to build the grid
 * on that div. CreateGrid calls RegisterGridRenderingScript, which calls CreateScriptDescriptor to
 * turn the MobGridModel settings into descriptor properties. Several flags are sent only when they
 * differ from the defaults, while data source, column metadata and event handlers are sent as
 * configured. The ID must be set before rendering because it keys both the div and the descriptor
 * registration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using System.Web;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using Syncfusion.Linq;
using Syncfusion.Mobile.Shared.MVC.Html;
namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Represents a table that displays an editable data of every row
    /// within a data source on which they can be operated with a desired action such as editing, filtering, selecting, sorting.
    /// </summary>
    /// <typeparam name="T">
    /// T can be any entity object that class contains certain number of properties.
    /// </typeparam>

    public class MobGrid<T> : GridBase<T> where T : class
    {
        #region Fields

        protected string m_id;
        private MobGridPropertiesModel<T> gridModel;
        private IEnumerable _datasource;
        #endregion

        #region Properties

        /// <summary>
        /// Represents the grid control ID.
        /// </summary>

        public string ID 
        { 
            get
            {
               return m_id;
            }
            set
            {
               m_id=value;
            }
        }

        /// <summary>
        /// Represents the IEnumerable data source used for grid.
        /// </summary>
        /// <value> IEnumerable value object</value>

        internal IEnumerable Datasource
        {
            // The getter reads gridModel directly rather than through MobGridModel, so it returns
            // the model's DataSource and does not trigger lazy creation of the model.
            get
            {
                return gridModel.DataSource;
            }
            set
            {
                _datasource = value;
            }
        }
        /// <summary>
        /// Specifies the grid customization using Model.
        /// </summary>
        public MobGridPropertiesModel<T> MobGridModel
        {
            get
            {
                // Lazy creation means callers get a non-null model even if null was passed to the
                // constructor or assigned through the setter.
                if (gridModel == null)
                {
                    gridModel = new MobGridPropertiesModel<T>();
                }
                return gridModel;
            }
            set
            {
               
                gridModel = value;
            }
        }
        #endregion
        #region Methods

        #region GridBase overrides

        /// <summary>
        /// Constructor of the MobGrid class.
        /// </summary>
        public MobGrid(string name,MobGridPropertiesModel<T> gridPropertiesModel,HtmlHelper helper)
            : base(helper)
        {
            this.ID = name;
            // A null model here is tolerated; the MobGridModel getter creates a default one on
            // first read.
            this.MobGridModel = gridPropertiesModel;
        }
        /// <summary>
        /// Constructor of the MobGrid class.
        /// </summary>
        public MobGrid(HtmlHelper helper)
            : base(helper)
        {
            // This overload leaves ID null, so ID has to be assigned before rendering or the div
            // and the descriptor key are unset.
            MobGridModel = new MobGridPropertiesModel<T>();       
        }
        internal void Render(HtmlTextWriter writer)
        {
            // Both Render overloads go through CreateGrid, so script registration happens
            // whichever one is used.
            CreateGrid().Render(writer);
        }
        /// <summary>
        /// Returns the string value by rendering the HtmlTag object.
        /// </summary>
        /// <returns> Returns the string as HtmlTag.ToString() method. </returns>
        protected internal override string Render()
        {
              return this.CreateGrid().ToString();

        }
        /// <summary>
        /// Returns the HtmlTag object within which the grid is inserted.
        /// </summary>
        /// <returns>Returns the HtmlTag object. </returns>
        protected virtual HtmlTag CreateGrid()
        {
            // The div has no content of its own; the grid markup is produced on the client from
            // the registered descriptor.
            HtmlTag htmlTag = new HtmlTag("div")
                     .Id(this.ID);
            RegisterGridRenderingScript();
           
            return htmlTag;
        }
        /// <summary>
        /// Registers the script descriptor for the grid object in the static resource manager.
        /// </summary>

        protected virtual void RegisterGridRenderingScript()
        {
            var scriptDescriptor = CreateScriptDescriptor();
            // CreateScriptDescriptor already adds a lower-case "id", so the descriptor carries
            // both "id" and "ID" with the same value.
            scriptDescriptor.AddProperty("ID", ID);
            MvcStaticResourceManager staticResourceManager = MvcStaticResourceManager.GetStaticResourceManager(HtmlHelper);
            // The manager is obtained per HtmlHelper and the descriptor is stored under the grid
            // ID.
            staticResourceManager.AddScriptDescriptor(this.ID, scriptDescriptor);
        }
        /// <summary>
        /// Creates the instance of type MvcJQueryScriptDescriptor.
        /// </summary>
        /// <returns>
        /// MvcJQueryScriptDescriptor value provided by the script descriptor with the property values defined
        /// </returns>

        protected virtual MvcJQueryScriptDescriptor CreateScriptDescriptor()
        {
            MvcJQueryScriptDescriptor descriptor = new MvcJQueryScriptDescriptor("mGrid", this.ID);
            descriptor.AddProperty("id", ID);
            JsonCustomConverter resolver = new JsonCustomConverter();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The model's RenderMode setter replaces auto with a mode detected from the user
            // agent, so auto only reaches this check when none of its patterns matched, and then
            // no renderMode is sent.
            if (MobGridModel.RenderMode != RenderMode.auto)
                 descriptor.AddProperty("renderMode", MobGridModel.RenderMode.ToString());
            // Android settings are sent only for the android13 render mode combined with the
            // gingerbread13 theme.
            if (MobGridModel.RenderMode == RenderMode.android13 && MobGridModel.Android.Theme==AndroidTheme.gingerbread13)
            {
                 // Serializing to JSON, camel-casing the keys and deserializing to object hands
                 // the descriptor a dictionary graph instead of a raw JSON string.
                 string json = resolver.SerilaizeObject(MobGridModel.Android);
                 descriptor.AddProperty("android", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(json),typeof(object)));
             }
            // The AllowSelection, ShowCaption and AllowColumnSelection flags are emitted only when
            // false; the model defaults all three to true.
            if (!MobGridModel.AllowSelection)
                descriptor.AddProperty("allowSelection", MobGridModel.AllowSelection);
            if(!string.IsNullOrEmpty(MobGridModel.Caption))
                descriptor.AddProperty("caption", MobGridModel.Caption);
            if (!MobGridModel.ShowCaption)
                descriptor.AddProperty("showCaption", MobGridModel.ShowCaption);
         
            // AllowPaging returns false while PageSetting is null, and setting it to true assigns
            // a fresh PageSettings, so the null check below guards the case where paging was
            // enabled through PageSetting.AllowPaging alone.
            if (MobGridModel.AllowPaging)
            {
                descriptor.AddProperty("allowPaging", MobGridModel.AllowPaging);
                if (MobGridModel.PageSetting != null)
                {
                    string json = resolver.SerilaizeObject(MobGridModel.PageSetting);
                    descriptor.AddProperty("pageSettings", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(json),typeof(object)));
                }
           }
           // With no DataUrl, the in-memory data is wrapped as {JSONdata: ...}; otherwise the URL
           // string goes into the same "dataSource" key.
           if (string.IsNullOrEmpty(MobGridModel.DataUrl))
           {
                IDictionary<string, object> dataSource = new Dictionary<string, object>();
                dataSource.Add("JSONdata", MobGridModel.DataSource);
                descriptor.AddProperty("dataSource", dataSource);
            }
           else
              descriptor.AddProperty("dataSource", MobGridModel.DataUrl);

            // For a model of exact type MobGridPropertiesModel<Order>, the first generic argument
            // is Order, so tableName becomes "Order".
            Type columnType = MobGridModel.GetType().GetGenericArguments()[0];
            descriptor.AddProperty("tableName", columnType.Name);

              descriptor.AddProperty("mode","server");

           // ScrollSettings is created lazily by the model, so it is never null here.
           if (MobGridModel.ScrollSettings.AllowScrolling)
           {
                descriptor.AddProperty("allowScrolling", MobGridModel.ScrollSettings.AllowScrolling);
                string json = resolver.SerilaizeObject(MobGridModel.ScrollSettings);
                descriptor.AddProperty("scrollSettings", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(json),typeof(object)));
           }


           // Unlike the flags above, allowSorting is always emitted, whether true or false.
           descriptor.AddProperty("allowSorting", MobGridModel.AllowSorting);
            if (MobGridModel.AllowSorting)
            {

                // Each descriptor becomes {name, dir} with the enum name lower-cased, e.g. a
                // direction named Descending becomes "descending".
                var sortDescriptors = MobGridModel.SortSettings.SortDescriptors.Cast<MobSortDescriptor>().Select(f => new
                {
                    name = f.ColumnName,
                    dir = f.SortDirection.ToString().ToLower()
                });
                // Defaulting to "[]" keeps the hand-built JSON below valid when there are no sort
                // descriptors.
                string strSortDescriptors = "[]";
                if (sortDescriptors.Count() > 0)
                    strSortDescriptors = sortDescriptors.SerializeToJSON();
                // sortSettings is passed as a JSON string built by concatenation; bool and enum
                // values are lower-cased so that, for example, True becomes true.
                descriptor.AddProperty("sortSettings", "{\"sortType\" :\"" + MobGridModel.SortSettings.SortType.ToString().ToLower() + "\", \"sortDescriptors\" : " + strSortDescriptors + ", \"allowMultiSorting\" : " + MobGridModel.SortSettings.AllowMultiSorting.ToString().ToLower() + "}");
            }
            descriptor.AddProperty("allowFiltering", MobGridModel.AllowFiltering);
             if (MobGridModel.AllowFiltering)
            {

                // ignoreCase takes the negation of the descriptor's IsCaseSensitive value.
                var filterDescriptors = MobGridModel.Filters.FilterDescriptors.Cast<FilterDescriptor>().Select(f => new
                {
                    name = f.ColumnName,
                    @operator = f.Operator.ToString().ToLower(),
                    predicate = f.Predicate.ToString().ToLower(),
                    ignoreCase = !f.IsCaseSensitive,
                    value=f.Value
                });
                string strFilterDescriptors = "[]";
                if (filterDescriptors.Count() > 0)
                {
                    strFilterDescriptors = filterDescriptors.SerializeToJSON().Replace("Operator", "operator");
                }
                // The top-level isCaseSensitive comes from the filter settings, separate from each
                // descriptor's own ignoreCase.
                descriptor.AddProperty("filterSettings", "{\"isCaseSensitive\" :" + MobGridModel.Filters.IsCaseSensitive.ToString().ToLower() + ", \"filterDescriptors\" :" + strFilterDescriptors + "}");
            }

            // For a nullable column, FullName looks like "System.Nullable`1[[System.Int32,
            // mscorlib, ...]]". The start index skips the 9 characters of "[[System.", and the
            // length ends before ", mscorlib": (i+16) - i - 11 = 5, which gives "Int32". For other
            // types the plain Name is used. Header text and format have < and > replaced with HTML
            // entities.
            var attributeMetaData = MobGridModel.Columns.Cast<MobGridColumn<T>>().Select(v => new
            {

                id = (v.Member == null) ? string.Empty : v.Member,
                type = (v.ColumnType == null) ? string.Empty : (v.ColumnType.Name.ToString().Contains("Nullable"))
                           ? v.ColumnType.FullName.Substring(v.ColumnType.FullName.IndexOf("[[System") + 9, v.ColumnType.FullName.IndexOf("mscorlib") - v.ColumnType.FullName.IndexOf("[[System") - 11)
                           : v.ColumnType.Name.ToString(),
                headerText = (v.HeaderText != null) ? v.HeaderText.Replace("<", "&lt;").Replace(">", "&gt;") : string.Empty,
                format = (v.Format != null) ? v.Format.Replace("<", "&lt;").Replace(">", "&gt;") : string.Empty,
                width = v.Width
            });
            // Column metadata is sent as a single JSON string, not as an object graph.
            descriptor.AddProperty("columnMapper", DataExtensions.SerializeToJSON(attributeMetaData));
            if (!MobGridModel.AllowColumnSelection)
             descriptor.AddProperty("allowColumnSelection", MobGridModel.AllowColumnSelection);
            // Each handler is added only when set. Most client names copy the model property name,
            // except OnCreate→"create", OnBeforeCreate→"beforeCreate" and
            // QueryCellInfo→"onQueryCellInfo".
            if (MobGridModel.Events.OnRecordSelection != null)
                descriptor.AddScriptProperty("onRecordSelection", MobGridModel.Events.OnRecordSelection);

            if (MobGridModel.Events.OnRecordUnselection != null)
                descriptor.AddScriptProperty("onRecordUnselection", MobGridModel.Events.OnRecordUnselection);

            if (MobGridModel.Events.OnActionBegin != null)
                descriptor.AddScriptProperty("onActionBegin", MobGridModel.Events.OnActionBegin);

            if (MobGridModel.Events.OnActionComplete != null)
                descriptor.AddScriptProperty("onActionComplete", MobGridModel.Events.OnActionComplete);

            if (MobGridModel.Events.OnActionFailure != null)
                descriptor.AddScriptProperty("onActionFailure", MobGridModel.Events.OnActionFailure);

            if (MobGridModel.Events.OnActionSuccess != null)
                descriptor.AddScriptProperty("onActionSuccess", MobGridModel.Events.OnActionSuccess);

            if (MobGridModel.Events.OnCreate != null)
                descriptor.AddScriptProperty("create", MobGridModel.Events.OnCreate);

            if (MobGridModel.Events.OnBeforeCreate != null)
                descriptor.AddScriptProperty("beforeCreate", MobGridModel.Events.OnBeforeCreate);

            if (MobGridModel.Events.QueryCellInfo != null)
                descriptor.AddScriptProperty("onQueryCellInfo", MobGridModel.Events.QueryCellInfo);

            if (MobGridModel.Events.OnRowDataBound != null)
                descriptor.AddScriptProperty("onRowDataBound", MobGridModel.Events.OnRowDataBound);
            
            return descriptor;
        }
        #endregion

        #endregion

      

       
    }
   
}
