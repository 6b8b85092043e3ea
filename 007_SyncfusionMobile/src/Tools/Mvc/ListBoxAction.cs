using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using System.Dynamic;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.IO;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC.ListBox;
using ChildListCollection = System.Collections.Generic.List<Syncfusion.Mobile.Tools.Mvc.ListBoxItem>;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Listbox result to initiate the process and provide the response for the Listbox.
    /// </summary>
    /// <typeparam name="T">Generic type parameter.</typeparam>
    public class ListBoxAction<T> where T : class
    {
        /// <summary>
        /// Holds the client object sent with the request.
        /// </summary>
        internal Dictionary<string, object> clientObject;
        MobListBox listobject;
        HtmlHelper htmlHelper;
        Dictionary<string, object> requestArgs;
        /// <summary>
        /// Shared state: GetChildList writes its match into this field and returns it, so it has to
        /// be reset before each search.
        /// </summary>
        IList<ListBoxItem> childList = new List<ListBoxItem>();
        JavaScriptSerializer JsonSerializer = new JavaScriptSerializer();
        MobListBoxModel _model;
        ListBoxActionResultBase<T> actionResultBase;
        WebServiceParams webParams;
        IEnumerable dataSource;
        IEnumerable processedData;
        long totalRecordCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxAction{T}" /> class.
        /// </summary>
        public ListBoxAction()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxAction{T}" /> class.
        /// </summary>
        /// <param name="datasource">Enumerable collection of values to be passed as data input to the listbox action. </param>
        public ListBoxAction(IEnumerable datasource)
        {
            DataSource = datasource;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxAction{T}" /> class.
        /// </summary>
        /// <param name="_recordCount">Total Number of records present in the ListBox's Datasource. </param>
        /// <param name="actionResult">Holds the object of either ListBoxHTMLActionResult or ListBoxJsonActionResult instance.</param>
        /// <param name="datasource">Enumerable collection of values to be passed as data input to the listbox action. </param>
        /// <param name="model">Properties and behaviour of the ListBox as <see cref="T:Syncfusion.Mobile.Tools.Mvc.MobListBoxModel"></see>.</param>
        public ListBoxAction(ListBoxActionResultBase<T> actionResult, IEnumerable datasource, MobListBoxModel model, long _recordCount)
        {
            ListBoxActionResultBase = actionResult;
            DataSource = datasource;
            ListBoxModel = model;
            TotalRecordCount = _recordCount;
        }

        internal Dictionary<string, object> RequestArgs
        {
            get { return requestArgs; }
            set { requestArgs = value; }
        }

        /// <summary>
        /// Gets or sets the Properties and Behaviour of the ListBox as <see cref="T:Syncfusion.Mobile.Tools.Mvc.MobListBoxModel"></see>.
        /// </summary>
        public MobListBoxModel ListBoxModel
        {
            get
            {
                // Created on first read, so any code that reads ListBoxModel before using _model
                // directly never sees null.
                if (_model == null)
                {
                    _model = new MobListBoxModel();
                }
                return _model;
            }
            internal set
            {
                _model = value;
            }
        }

        /// <summary>
        /// Gets or sets ListObject of MobileListBox
        /// </summary>
        public MobListBox ListObject
        {
            get
            {
                return listobject;
            }
            set
            {
                listobject = value;
            }
        }

        /// <summary>
        /// Gets or sets web params.
        /// </summary>
        protected WebServiceParams WebParams
        {
            get { return webParams; }
            set { webParams = value; }
        }

        /// <summary>
        /// Gets or sets the Datasource value for the listbox.
        /// </summary> 
        internal IEnumerable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// Gets or sets the ProcessedData.
        /// </summary> 
        internal IEnumerable ProcessedData
        {
            get { return processedData; }
            set { processedData = value; }
        }

        /// <summary>
        /// Gets or sets the TotalRecordCount value of the listbox.
        /// </summary> 
        internal long TotalRecordCount
        {
            get { return totalRecordCount; }
            set { totalRecordCount = value; }
        }

        /// <summary>
        /// Gets or sets the ListBoxActionResultBase.
        /// </summary> 
        public ListBoxActionResultBase<T> ListBoxActionResultBase
        {
            get
            {
                return actionResultBase;
            }
            set
            {
                actionResultBase = value;
            }
        }

        /// <summary>
        /// Executes the list box result.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        public void ExecuteListBoxResult(ControllerContext context)
        {
            // The web-service helpers give no controller context, so the list box's request is
            // read from the current request.
            ReadRequest(new HttpRequestWrapper(HttpContext.Current.Request));
        }

        /// <summary>
        /// Reads the list box's request parameters, and the client object that comes with them.
        /// </summary>
        private void ReadRequest(HttpRequestBase request)
        {
            // The verb comes from HttpContext.Current, not from the passed request. A GET carries
            // both values HTML-encoded in the query string, and the client object is always read.
            if (HttpContext.Current.Request.RequestType == "GET")
            {
                string array1 = HttpUtility.HtmlDecode(request.QueryString["ListBoxRequestParams"]);
                string array2 = HttpUtility.HtmlDecode(request.QueryString["ClientObject"]);
                RequestArgs = (Dictionary<string, object>)(new JavaScriptSerializer()).DeserializeObject(array1);
                clientObject = (Dictionary<string, object>)(new JavaScriptSerializer()).DeserializeObject(array2);
            }
            else
            {
                // On POST, ListBoxRequestParams must hold a JSON object; the cast to a dictionary
                // fails for an array or a plain value.
                RequestArgs = (Dictionary<string, object>)(new JavaScriptSerializer()).DeserializeObject(request.Form["ListBoxRequestParams"]);
                // The client object is read only for request type 1. For other POSTs clientObject
                // keeps its earlier value, which is null on a new instance, so the sorting setup
                // skips PersistEssentialsAtPost.
                if (Convert.ToInt32(RequestArgs["RequestType"]) == 1)
                    clientObject = (Dictionary<string, object>)(new JavaScriptSerializer()).DeserializeObject(request.Form["ClientObject"]);
            }
        }

        /// <summary>
        /// Equal to int.MaxValue; this lifts the serializer's default cap on JSON length.
        /// </summary>
        private const int MaxJsonDataLength = 2147483647;

        /// <summary>
        /// Executes the list box result.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        /// <param name="Data">DataBinding function for list box action.</param>
        public void ExecuteListBoxResult(ControllerContext context, Action<DataBindingFactory<ListBoxItem>> Data)
        {
            // Request arguments must be read first, because every branch below indexes
            // RequestArgs.
            ReadRequest(context.HttpContext.Request);
            string splStLBHeaderItem;
            DataItemContainer<ListBoxItem> container;
            // Request type 3 rebuilds the model from the settings posted by the client and then
            // rebinds the items.
            if (Convert.ToInt32(RequestArgs["RequestType"]) == 3)
            {
                ListBoxModel.RenderMode = (RenderMode)Enum.Parse(typeof(RenderMode), RequestArgs["RenderMode"].ToString());
                // This is a direct cast, so ShowCorners must arrive as a JSON boolean. The flags
                // read through ToString also accept the strings "true" and "True".
                ListBoxModel.IOS.ShowCorners = (bool)RequestArgs["ShowCorners"];
                ListBoxModel.IOS.LoadOnDemand = Convert.ToBoolean(RequestArgs["LoadOnDemand"].ToString());
                ListBoxModel.EnableFiltering = Convert.ToBoolean(RequestArgs["EnableFiltering"].ToString());
                ListBoxModel.EnableSorting = Convert.ToBoolean(RequestArgs["EnableSorting"].ToString());
                ListBoxModel.CustomCss = RequestArgs["CustomCss"].ToString();
                // Capitalises the first letter so Enum.Parse matches the member name, e.g. "abc"
                // becomes "Abc". An empty value throws on Substring.
                splStLBHeaderItem = RequestArgs["ListItemStyle"].ToString().Substring(0, 1).ToUpper() + (RequestArgs["ListItemStyle"].ToString()).Substring(1);
                ListBoxModel.ListItemStyle = (ListItemStyle)Enum.Parse(typeof(ListItemStyle), splStLBHeaderItem);
                ListBoxModel.Android.SubPageNavigation = (bool)RequestArgs["SubNavigation"];
                // _model is not null here, because the ListBoxModel reads above created it.
                this._model.ItemDataBound = Data;
                container = new DataItemContainer<ListBoxItem>();
                // Items are bound on the server only in Server action mode. Otherwise the
                // container stays empty, and so does ItemsCollection.
                if (this._model.ActionMode == Syncfusion.Mobile.Tools.Mvc.ActionMode.Server)
                    Mapper.BindTo<ListBoxItem>(container, DataSource, Data, _model);
                _model.ItemsCollection = (List<ListBoxItem>)container.Items;
            }

            // The key must exist, since the dictionary indexer throws on a missing key; only a
            // present null value skips the sorting setup. This block runs for every request type.
            if (RequestArgs["EnableSorting"] != null)
            {
                if (Convert.ToBoolean(RequestArgs["EnableSorting"].ToString()))
                {
                    ViewDataDictionary view = new ViewDataDictionary();
                    TextWriter writer = new StringWriter();
                    IViewDataContainer container1 = new Syncfusion.Mobile.Shared.MVC.ListBox.ListDataContainer() { ViewData = view };
                    ViewContext viewContext;
                    // Without a controller context an empty ViewContext is used, so the "action"
                    // route value is needed only when a context exists.
                    if (context != null)
                    {
                        viewContext = new ViewContext(context, new WebFormView(context, (context.RouteData.Values["action"].ToString())), view, new TempDataDictionary(), writer);
                    }
                    else
                        viewContext = new ViewContext();

                    HtmlHelper helper = new HtmlHelper<T>(viewContext, container1);
                    // listobject must be set before SetActionResultBaseProperties, which passes
                    // ListObject on.
                    listobject = new MobListBox(helper);

                    htmlHelper = helper;
                    // The list object shares the model instance, so later writes through
                    // listobject.Model also change ListBoxModel.
                    listobject.Model = ListBoxModel;
                    // Request type 14 leaves the list object's data source, ID and sort flag
                    // unset.
                    if (Convert.ToInt32(RequestArgs["RequestType"]) != 14)
                    {

                        listobject.Model.DataSource = DataSource;
                        listobject.Datasource = DataSource;
                        // Posted sort state is applied only when the client object was read: on
                        // GET, or on a POST with request type 1.
                        if (clientObject != null)
                            this.PersistEssentialsAtPost();
                        listobject.ID = (RequestArgs["ID"]).ToString();
                        listobject.Model.EnableSorting = Convert.ToBoolean(RequestArgs["EnableSorting"].ToString());
                    }
                    // The result object is optional; when it is present it receives this
                    // instance's state.
                    if (ListBoxActionResultBase != null)
                        this.SetActionResultBaseProperties();
                    this._model.ItemDataBound = Data;
                    container = new DataItemContainer<ListBoxItem>();
                    if (this._model.ActionMode == Syncfusion.Mobile.Tools.Mvc.ActionMode.Server)
                        Mapper.BindTo<ListBoxItem>(container, DataSource, Data, _model);
                    _model.ItemsCollection = (List<ListBoxItem>)container.Items;
                }
            }

        }

        /// <summary>
        /// Sets all ListBoxActionResultBase properties
        /// </summary>
        public void SetActionResultBaseProperties()
        {
            // Copies references, not data, so the result shares the model, arguments, client
            // object and data source with this instance.
            ListBoxActionResultBase.ListBoxModel = ListBoxModel;
            ListBoxActionResultBase.RequestArgs = RequestArgs;
            ListBoxActionResultBase.clientObject = clientObject;
            ListBoxActionResultBase.ListObject = ListObject;
            ListBoxActionResultBase.DataSource = DataSource;
            ListBoxActionResultBase.TotalRecordCount = TotalRecordCount;
        }

        /// <summary>
        /// Executes the list box action.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        /// <param name="jsonData">Json Object data for client side.</param>
        /// <param name="isJsonMode">boolean value for json.</param>
        public void ExecuteListBoxAction(ControllerContext context, IDictionary<string, object> jsonData, bool isJsonMode)
        {
            string result = string.Empty;
            // RequestArgs must already have been read by ExecuteListBoxResult. Request types other
            // than these three produce no output.
            switch ((RequestType)Convert.ToInt32(RequestArgs["RequestType"]))
            {
                case RequestType.Refresh:
                    // Data is returned inline only when no web-service parameters are set.
                    if (WebParams == null)
                    {
                        jsonData.Add("JSONdata", DataSource);
                    }
                    break;
                case RequestType.ChildItems:
                    if (DataSource != null)
                    {
                        // The key must parse as an int, because GetChildList compares it against
                        // boxed int key values.
                        int _primaryKey = Convert.ToInt32(RequestArgs["PrimaryKey"].ToString());
                        string _relationKey = string.Empty;
                        // With key 7 the outer div id is child_7, the header id is sfchild_7 and
                        // the list wrapper is child_7_wrapper.
                        HtmlTag hTag = new HtmlTag("div").Id("child_" + _primaryKey)
                            .AddClasses("sf-lb-child", "sf-m-core", "sf-m-lb", "sf-m-" + _model.RenderMode.ToString().ToLower());
                        // Reset so that an unmatched key yields an empty list rather than the
                        // result of an earlier search.
                        childList = new List<ListBoxItem>();
                        MobListBox _mLB = new MobListBox(htmlHelper);
                        childList = GetChildList(_model.ItemsCollection, _primaryKey);
                        _mLB.RenderParentHeader(hTag, _relationKey, "sfchild_" + _primaryKey, true, RequestArgs["Title"].ToString(), _model.RenderMode, _model);
                        HtmlTag _childWrap = new HtmlTag("div").AddClasses("sf-m-" + _model.RenderMode.ToString().ToLower(), "sf-m-core", "sf-m-lb", "sf-m-lb-rPar");
                        var innerTag = new HtmlTag("div").Id("child_" + _primaryKey + "_wrapper");
                        innerTag.Add(_mLB.RenderList("ul", childList));
                        hTag.Add(innerTag);
                        context.HttpContext.Response.Output.Write(hTag.ToString());
                    }
                    break;
                case RequestType.Sorting:
                    if (isJsonMode)
                    {
                        // JSON mode sorts the data source in the direction set by
                        // PersistEssentialsAtPost and returns data instead of markup.
                        listobject.EnsureDatasource(listobject.SortDirection.SortDirection.ToString());
                        if (WebParams == null)
                            jsonData.Add("JSONdata", listobject.Datasource);
                    }
                    else
                    {
                        // HTML mode indexes clientObject, so the client object must have been sent
                        // with the request.
                        string _clickedItem = Convert.ToString(clientObject["ClickedItem"]);
                        result = listobject.GenerateSortedList(htmlHelper, _clickedItem, Convert.ToString(clientObject["SortDirection"]), Convert.ToString(clientObject["ListItemStyle"]),
                        Convert.ToString(clientObject["sortDetails"]));
                        // Keeps only the list items by dropping everything before the first "<li"
                        // and the last five characters. For "<ul><li>a</li></ul>", start is 4 and
                        // the length is 19, leaving "<li>a</li>". Markup without "<li" gives -1,
                        // and Substring throws.
                        int start = result.IndexOf("<li");
                        result = result.Substring(start, result.Length - (5 + start));
                        context.HttpContext.Response.Output.Write(result.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Depth-first search for the item whose key matches. The recursive call's return value is
        /// not used, because the childList field carries the match. break ends only the current
        /// level, so a later item with the same key overwrites an earlier match.
        /// </summary>
        internal IList<ListBoxItem> GetChildList(IList<ListBoxItem> items, int primaryKey)
        {
            foreach (ListBoxItem each in items)
            {
                // Key values must be boxed ints; any other boxed type throws on the cast. Each
                // visited item's Items must not be null.
                if (each.PrimaryKeyValue != null && (int)each.PrimaryKeyValue == primaryKey)
                {
                    childList = each.Items;
                    break;
                }
                else if (each.Items.Count > 0)
                    GetChildList(each.Items, primaryKey);
            }
            return childList;
        }

        /// <summary>
        /// Executes the web service action.
        /// </summary>
        /// <param name="context">The context.</param>
        public void ExecuteWebServiceAction(ControllerContext context)
        {
            // Web-service calls run in JSON mode, so sorting fills the dictionary instead of
            // writing markup.
            JsonSerializer.MaxJsonLength = MaxJsonDataLength;
            this.ExecuteListBoxResult(context);
            HttpContext.Current.Response.ContentType = "application/json";
            IDictionary<string, object> dictionary = new Dictionary<string, object>();
            this.ExecuteListBoxAction(context, dictionary, true);
        }

        /// <summary>
        /// Applies the sorting state posted by the client to the list object.
        /// </summary>
        internal void PersistEssentialsAtPost()
        {
            // The AllowSorting, SortColumn and SortDirection keys must all exist. A null
            // AllowSorting converts to false.
            ListObject.Model.EnableSorting = Convert.ToBoolean(clientObject["AllowSorting"]);
            if (clientObject["SortColumn"] != null)
            {
                string column = Convert.ToString(clientObject["SortColumn"]);
                string sortdirection = Convert.ToString(clientObject["SortDirection"]);
                SortDescriptor desc = new SortDescriptor();
                desc.ColumnName = column;
                // Any other direction string leaves desc.SortDirection as the new descriptor set
                // it.
                switch (sortdirection)
                {
                    case "Ascending":
                        desc.SortDirection = ListSortDirection.Ascending;
                        break;
                    case "Descending":
                        desc.SortDirection = ListSortDirection.Descending;
                        break;
                }
                listobject.SortDirection.SortDirection = desc.SortDirection;
            }
        }
    }

    /// <summary>
    /// Renders Listbox result as Text/Html Format
    /// </summary>
    /// <typeparam name="T">Generic type parameter.</typeparam>
    /// <seealso cref="Syncfusion.Mobile.Tools.Mvc.ListBoxActionResultBase{T}" />
    public class ListBoxHTMLActionResult<T> : ListBoxActionResultBase<T>
        where T : class
    {
        /// <summary>
        /// Executes the ListBox result.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        public override void ExecuteResult(ControllerContext context)
        {
            // Base processing runs first. The null dictionary and false select HTML output, which
            // is written straight to the response.
            base.ExecuteResult(context);
            ExecutingAction(ref context, null, false);
        }
    }

    /// <summary>
    /// Renders the given items as a plain ul list, always in iOS mode, without reading any request
    /// arguments. The route data must contain an "action" value.
    /// </summary>
    public class IOSListBoxHTMLActionResult : ActionResult
    {
        /// <summary>
        /// Executes the ListBox result.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        public override void ExecuteResult(ControllerContext context)
        {
            ViewDataDictionary view = new ViewDataDictionary();
            ViewContext viewContext = new ViewContext(context, new WebFormView(context, (context.RouteData.Values["action"].ToString())), view, new TempDataDictionary(), new StringWriter());
            MobListBox listBox = new MobListBox(new HtmlHelper(viewContext, new Syncfusion.Mobile.Shared.MVC.ListBox.ListDataContainer() { ViewData = view }));
            listBox.Model.RenderMode = RenderMode.IOS;
            // ListBoxCollection must be assigned before the result executes.
            context.HttpContext.Response.Output.Write(listBox.RenderList("ul", ListBoxCollection).ToString());
        }

        private List<ListBoxItem> wr;

        /// <summary>
        /// Gets or sets the boxes.
        /// </summary>
        /// <value>
        /// The boxes.
        /// </value>
        public List<ListBoxItem> ListBoxCollection
        {
            get { return this.wr; }
            set { this.wr = value; }
        }
    }

    /// <summary>
    /// Listbox Result to serialize the renderable items and returns the data in terms of Json Array
    /// </summary>
    /// <typeparam name="T">Generic type parameter.</typeparam>
    /// <seealso cref="Syncfusion.Mobile.Tools.Mvc.ListBoxActionResultBase{T}" />
    public class ListBoxJsonActionResult<T> : ListBoxActionResultBase<T>
        where T : class
    {
        private const int MaxJsonDataLength = 2147483647;

        /// <summary>
        /// Executes the ListBox result.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        public override void ExecuteResult(ControllerContext context)
        {
            // The limit is raised before serializing, so large data sources are not rejected by
            // the default cap.
            JsonSerializer.MaxJsonLength = MaxJsonDataLength;
            base.ExecuteResult(context);
            context.HttpContext.Response.ContentType = "application/json";
            IDictionary<string, object> editData = new Dictionary<string, object>();
            this.ExecutingAction(ref context, editData, true);
            // ExecutingAction fills editData in JSON mode, and the whole dictionary is written as
            // one JSON object.
            context.HttpContext.Response.Output.Write(JsonSerializer.Serialize(editData));
        }

        private IDictionary<string, object> editData = new Dictionary<string, object>();
        private JavaScriptSerializer JsonSerializer = new JavaScriptSerializer();
    }
}
