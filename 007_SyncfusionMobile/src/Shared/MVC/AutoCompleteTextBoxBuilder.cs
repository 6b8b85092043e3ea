using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Tools.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    #region Builder
    /// <summary>
    /// Represents the auto complete component builder that is used to configure auto complete properties in a razor view.
    /// </summary>
    public class AutoCompleteTextBoxBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteTextBoxBuilder"/> class.
        /// </summary>
        /// <param name="name">Specifies the name of the element.</param>
        /// <param name="htmlAttributes">htmlAttributes</param>
        /// <param name="htmlHelper">htmlHelper</param>
        public AutoCompleteTextBoxBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // Id keeps the name as given; it is passed to MobAutoCompleteTextBox at render time
            // and is also the key used to look up a model in ViewData.
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            // ViewData.Eval resolves the name as a ViewData key or a property path on the view
            // model. A model stored under this name becomes the starting state, and later fluent
            // calls overwrite its properties.
            var model = htmlHelper.ViewData.Eval(name);
            // Any value that is not a MobAutoCompleteTextBoxModel is ignored without error. In
            // that case the builder starts from a fresh model, so every setting has to come from
            // the fluent calls.
            if (model != null && model is MobAutoCompleteTextBoxModel)
                Model = model as MobAutoCompleteTextBoxModel;
            else
                Model = new MobAutoCompleteTextBoxModel();
        }
        #endregion

		#region Public Methods

        #region Override Methods

       
        /// <summary>
        /// Render
        /// </summary>
        public void Render()
        {
            // The control is built only here, from the model as it stands after every fluent call.
            // Settings applied after Render therefore have no effect on the markup already
            // written.
            var autocomplete = new MobAutoCompleteTextBox(Id, Model, htmlAttributes, htmlHelper);
            // For an AJAX request the page-level script manager output will not be part of the
            // response, so the scripts the control needs are written right after its markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                // Write the tid script
                using (HtmlTextWriter tw = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    // The control markup goes out before the script manager output, keeping the
                    // element and its scripts in the order shown.
                    autocomplete.Render(tw);
                    // This ScriptManager call is made only on the AJAX path; a full page request
                    // writes the control alone.
                    tw.Write(this.htmlHelper.MobSyncfusion().ScriptManager());
                }
            }
            else
            {
                // The HtmlTextWriter wraps the view's own writer, so output goes straight into the
                // response instead of being returned as a string.
                using (HtmlTextWriter tw = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                    autocomplete.Render(tw);
            }
        }

        /// <summary>
        /// To String.
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Calling ToString renders into the view writer as a side effect. This lets
            // "@(builder)" and "@(builder.Render())" style usage write the control.
            Render();
            // Null is returned so that Razor adds no extra text after what Render already wrote.
            return null;
        }

        #endregion
        
		#endregion

		#region Properties
        
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        public MobAutoCompleteTextBoxModel Model { get; set; }

        /// <summary>
        /// Gets or sets the html helper.
        /// </summary>
        private HtmlHelper htmlHelper { get; set; }

		/// <summary>
        /// Gets or sets the html attributes.
        /// </summary>
        private IDictionary<string, object> htmlAttributes { get; set; }
		
		/// <summary>
        /// Gets or sets the Id.
        /// </summary>
        private string Id { get; set; }

        #endregion
        
		#region Public Methods

        #region Items

        /// <summary>
        /// Adds the items of the autocomplete element.
        /// </summary>
        /// <param name="items">Specifies the action that adds the items.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Items(Action<AutoCompleteItemAdder> items)
        {
            // Each call starts a new list, so a second Items call drops the items added by the
            // first one and does not append to them.
            Model.ItemsCollection = new List<AutoCompleteItem>();
            // The adder gets the same list that the model now holds, and each Add writes straight
            // into the model's items.
            AutoCompleteItemAdder adder = new AutoCompleteItemAdder(Model.ItemsCollection, htmlHelper, Model);
            // The callback runs right away, so the items exist before any later builder call or
            // Render.
            items(adder);
            return this;
        }

        /// <summary>
        /// Sets the collection size of the autocomplete element.
        /// </summary>
        /// <param name="size">Specifies the collection size.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder CollectionSize(int size)
        {
            Model.CollectionSize = size;
            return this;
        }

        /// <summary>
        /// Binds the items of the autocomplete element to a data source when the action mode is server.
        /// </summary>
        /// <param name="dataSource">Specifies the data source.</param>
        /// <param name="itemDataBound">Specifies the mapping of the data source fields.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder BindDataSource(IEnumerable dataSource, Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> itemDataBound)
        {
            // The container is created empty. When the mode is not Server, nothing is bound and
            // ItemsCollection ends up as the container's empty list.
            AutoCompleteDataItemContainer<AutoCompleteItem> container = new AutoCompleteDataItemContainer<AutoCompleteItem>();
            // Binding depends on ActionMode at the time of this call. ActionMode(Server) has to
            // come before BindDataSource in the chain, otherwise the data source is skipped.
            if (Model.ActionMode == AutoCompleteActionMode.Server)
                AutoCompleteMapper.BindTo<AutoCompleteItem>(container, dataSource, itemDataBound, Model);
            // The cast assumes container.Items is a List of AutoCompleteItem; if it were another
            // IList type this line would throw InvalidCastException. Whatever Items or an earlier
            // bind set is replaced.
            Model.ItemsCollection = (List<AutoCompleteItem>)container.Items;
            return this;
        }

        #endregion

        #region Appearance

        /// <summary>
        /// Sets the skin of the autocomplete element.
        /// </summary>
        /// <param name="skin">Specifies the skin.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder AutoFormat(MobSkins skin)
        {
            Model.AutoFormat = skin;
            return this;
        }

        /// <summary>
        /// Sets the Android specific properties of the autocomplete element.
        /// </summary>
        /// <param name="builder">Specifies the action that configures the Android properties.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Android(Action<AndroidAutocompleteBuilder> builder)
        {
            // The Android builder writes into this builder's own model (through Model.Android), so
            // its settings take part in the same Render.
            AndroidAutocompleteBuilder androidBuilder = new AndroidAutocompleteBuilder(Model);
            builder(androidBuilder);
            return this;
        }

        /// <summary>
        /// Sets the render mode of the autocomplete element.
        /// </summary>
        /// <param name="mode">Specifies the render mode.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the filter type of the autocomplete element.
        /// </summary>
        /// <param name="filter">Specifies the filter type.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder FilterType(MobFilterOption filter)
        {
            Model.FilterType = filter;
            return this;
        }

        /// <summary>
        /// Sets the data source of the autocomplete element.
        /// </summary>
        /// <param name="data">Specifies the data source.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder DataSource(IEnumerable data)
        {
            Model.DataSource = data;
            return this;
        }

        /// <summary>
        /// Sets the right to left direction of the autocomplete element.
        /// </summary>
        /// <param name="rtl">Specifies whether the direction is right to left.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder RightToLeft(bool rtl)
        {
            Model.RightToLeft = rtl;
            return this;
        }

        /// <summary>
        /// Sets the auto fill of the autocomplete element.
        /// </summary>
        /// <param name="autoFill">Specifies whether the text is filled automatically.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder AutoFill(bool autoFill)
        {
            Model.AutoFill = autoFill;
            return this;
        }

        #endregion

        #region Data

        /// <summary>
        /// Sets the x and y position of dropdown list.
        /// </summary>
        /// <param name="xy">Specifies the XY coordinates of the dropdownlist object or control.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder ListPosition(Point xy)
        {
            // Only X and Y are copied from the Point; a Point has no other position data.
            Model.ListXPosition = xy.X;
            Model.ListYPosition = xy.Y;
            return this;
        }

        /// <summary>
        /// Sets whether the autocomplete element is disabled.
        /// </summary>
        /// <param name="disable">Specifies whether the element is disabled.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Disable(bool disable)
        {
            Model.Disable = disable;
            return this;
        }

        /// <summary>
        /// Sets whether the autocomplete element is hidden.
        /// </summary>
        /// <param name="hide">Specifies whether the element is hidden.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Hide(bool hide)
        {
            Model.Hide = hide;
            return this;
        }

        /// <summary>
        /// Sets the value of the autocomplete element.
        /// </summary>
        /// <param name="value">Specifies the value.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Value(string value)
        {
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Sets the error state of the autocomplete element.
        /// </summary>
        /// <param name="error">Specifies whether the element is in error state.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Error(bool error)
        {
            Model.Error = error;
            return this;
        }

        /// <summary>
        /// Sets the width of the autocomplete element.
        /// </summary>
        /// <param name="width">Specifies the width of the autocomplete element.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Sets the list size of the autocomplete element.
        /// </summary>
        /// <param name="listSize">Specifies the listsize of the autocomplete element.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder ListSize(int listSize)
        {
            Model.ListSize = listSize;
            return this;
        }

        /// <summary>
        /// Gets or sets the defalut class to use for the auto complete element.
        /// </summary>
        /// <param name="cssClass">Specifies the CSS class to be rendered for the auto complete element.</param>
        /// <returns></returns>
        /// <example>
        /// <code>
        /// @{
        ///    Html.MobileApplicationFactory("app").View("view").AutoCompleteTextBox("autoCompleteTextbox").CssClass("SfCustom").Render();
        ///}
        /// </code>
        ///</example>
        public AutoCompleteTextBoxBuilder CssClass(string cssClass)
        {
            Model.CssClass = cssClass;
            return this;
        }

        /// <summary>
        /// Sets the behaviour of the autocomplete object or control when it is in server-side action.
        /// </summary>
        /// <param name="actionMode">Specifies the action mode as client or server.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder ActionMode(AutoCompleteActionMode actionMode)
        {
            Model.ActionMode = actionMode;
            return this;
        }

        /// <summary>
        /// Sets the datafetch of the autocomplete. 
        /// </summary>
        /// <param name="dataFetch">Specifies the datafetch of the autocomplete.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder DataFetch(MobAutoCompleteTextBoxModel.DataFetchList dataFetch)
        {
            Model.DataFetch = dataFetch;
            return this;
        }

        /// <summary>
        /// Sets the number of characters typed after that the showbox is visible
        /// </summary>
        /// <param name="minCharacter">Specifies the minimum number of characters.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder MinCharacter(int minCharacter)
        {
            Model.MinCharacter = minCharacter;
            return this;
        }
		
        /// <summary>
        /// Sets the delay of the autocomplete
        /// </summary>
        public AutoCompleteTextBoxBuilder Delay(int delay)
        {
            Model.Delay = delay;
            return this;
        }

        /// <summary>
        /// CaseSensitive
        /// </summary>
        public AutoCompleteTextBoxBuilder CaseSensitive(bool caseSensitive)
        {
            Model.CaseSensitive = caseSensitive;
            return this;
        }

        /// <summary>
        /// Delimiter
        /// </summary>
        public AutoCompleteTextBoxBuilder Delimiter(char delimiter)
        {
            Model.Delimiter = delimiter;
            return this;
        }

        /// <summary>
        /// AllowCache
        /// </summary>
        public AutoCompleteTextBoxBuilder AllowCache(bool allowCache)
        {
            Model.AllowCache = allowCache;
            return this;
        }
		
		#endregion

		#region RequestMapper

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName)
        {
            // Every RequestMapper overload ends in the five-argument form. Null controller,
            // protocol and host name leave UrlHelper.Action to use the current controller and a
            // relative URL.
            return RequestMapper(actionName, (string)null, new RouteValueDictionary(), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, object routeValues)
        {
            // An anonymous object is turned into route values by reading its public properties.
            return RequestMapper(actionName, (string)null, new RouteValueDictionary(routeValues), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, RouteValueDictionary routeValues)
        {
            // The given dictionary is copied, so changes made to it after this call do not affect
            // the URL.
            return RequestMapper(actionName, (string)null, new RouteValueDictionary(routeValues), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, string controllerName)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, string controllerName, object routeValues)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(routeValues), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(routeValues), null, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, string controllerName, object routeValues, string protocol)
        {
            return RequestMapper(actionName, controllerName, new RouteValueDictionary(routeValues), protocol, null);
        }

        /// <summary>
        /// Request Mapper
        /// </summary>
        public AutoCompleteTextBoxBuilder RequestMapper(string actionName, string controllerName, RouteValueDictionary routeValues, string protocol, string hostName)
        {
            // The URL is resolved against the current request and route table when this call runs,
            // not at render time.
            var urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);
            // The resolved URL replaces any earlier RequestMapper value. If no route matches,
            // UrlHelper.Action returns null and RequestMapper is left null.
            Model.RequestMapper = urlHelper.Action(actionName, controllerName, routeValues, protocol, hostName);
            return this;
        }
		
		#endregion

        #region ListWidth



        /// <summary>
        /// Sets the ListWidth height of dropdown list.
        /// </summary>
        /// <param name="listWidth">Specifies the ListWidth of the autocomplete element.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder ListWidth(Unit listWidth)
        {
            Model.ListWidth = listWidth;
            return this;
        }

        #endregion

        #region ListHeight

        /// <summary>
        /// Sets the height of dropdown list.
        /// </summary>
        /// <param name="listHeight">Specifies the ListHeight of the autocomplete element.</param>
        /// <returns></returns>
        public AutoCompleteTextBoxBuilder ListHeight(Unit listHeight)
        {
            Model.ListHeight = listHeight;
            return this;
        }

        #endregion

        #region Events

        /// <summary>
        /// Gets and sets FocusIn event
        /// </summary>
        public AutoCompleteTextBoxBuilder FocusIn(string focusInHandler)
        {
            Model.FocusIn = focusInHandler;
            return this;
        }
		
        /// <summary>
        /// Gets and sets FocusOut event
        /// </summary>
        public AutoCompleteTextBoxBuilder FocusOut(string focusOutHandler)
        {
            Model.FocusOut = focusOutHandler;
            return this;
        }
		
        /// <summary>
        /// Gets and sets ValueChange event
        /// </summary>
        public AutoCompleteTextBoxBuilder ValueChange(string valueChangeHandler)
        {
            Model.ValueChange = valueChangeHandler;
            return this;
        }
		
        /// <summary>
        /// Gets and sets OnSelect event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnSelect(string onSelect)
        {
            Model.OnSelect = onSelect;
            return this;
        }
		
        /// <summary>
        /// Gets and sets OnLoad event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnLoad(string onLoad)
        {
            Model.OnLoad = onLoad;
            return this;
        }

        /// <summary>
        /// Gets and sets OnFiltering event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnFiltering(string onFiltering)
        {
            Model.OnFiltering = onFiltering;
            return this;
        }
        /// <summary>
        /// Gets and sets OnSuccess event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnSuccess(string onSuccess)
        {
            Model.OnSuccess = onSuccess;
            return this;
        }

        /// <summary>
        /// Gets and sets OnBeforeRequest event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnBeforeRequest(string onBeforeRequest)
        {
            Model.OnBeforeRequest = onBeforeRequest;
            return this;
        }
		
        /// <summary>
        /// Gets and sets OnFailure event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnFailure(string onFailure)
        {
            Model.OnFailure = onFailure;
            return this;
        }
		
        /// <summary>
        /// Gets and sets OnComplete event
        /// </summary>
        public AutoCompleteTextBoxBuilder OnComplete(string onComplete)
        {
            Model.OnComplete = onComplete;
            return this;
        }
		
        /// <summary>
        /// Gets and sets OnItemRendering Evnet 
        /// </summary>
        public AutoCompleteTextBoxBuilder OnItemRendering(string onItemRendering)
        {
            Model.OnItemRendering = onItemRendering;
            return this;
        }
		
        #endregion
		
        #endregion
    }

    /// <summary>
    /// Represents the item adder component builder that is used to configure item adder properties in a razor view.
    /// </summary>
    public class AutoCompleteItemAdder
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemAdder"/> class.
        /// </summary>
        /// <param name="iCollection">iCollection</param>
        /// <param name="htmlHelper">htmlHelper</param>
        public AutoCompleteItemAdder(IList<AutoCompleteItem> iCollection, HtmlHelper htmlHelper)
        {
            // With this constructor Model stays null, and every builder returned by Add also gets
            // a null Model.
            ItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemAdder"/> class.
        /// </summary>
        /// <param name="iCollection">iCollection</param>
        /// <param name="htmlHelper">htmlHelper</param>
        /// <param name="model">model</param>
        public AutoCompleteItemAdder(IList<AutoCompleteItem> iCollection, HtmlHelper htmlHelper, MobAutoCompleteTextBoxModel model)
        {
            // Model is handed on to each item builder made by Add, so item settings can refer to
            // the owning control.
            Model = model;
            ItemCollection = iCollection;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemAdder"/> class.
        /// </summary>
        /// <param name="item">item</param>
        public AutoCompleteItemAdder(List<AutoCompleteItem> item)
        {
            // htmlHelper and Model both stay null with this constructor; builders made by Add get
            // neither.
            this.ItemCollection = item;
        }

        #endregion
		
		#region Public Methods

        #region Items Add

        /// <summary>
        /// Add
        /// </summary>
        /// <returns></returns>
        public AutoCompleteItemBuilder Add()
        {
            // The item is added to the collection before it is configured. It stays in the list
            // even if the returned builder is never used, and because the builder edits the same
            // instance, later settings show up in the list.
            AutoCompleteItem autoCompleteItem = new AutoCompleteItem();
            ItemCollection.Add(autoCompleteItem);
            // The builder holds a reference to the item already in the list, so its setter calls
            // change that stored item.
            return new AutoCompleteItemBuilder(autoCompleteItem, htmlHelper, Model);
        }

        #endregion
		
		#endregion
		
		#region Properties

        #region IItemCollection

        /// <summary>
        /// Enable Item Add
        /// </summary>
        public IList<AutoCompleteItem> ItemCollection { get; set; }

        #endregion
        #region HtmlHelper

        /// <summary>
        /// Enable Item Add
        /// </summary>
        public HtmlHelper htmlHelper { get; set; }
        #endregion
        #region Model

        /// <summary>
        /// Enable Item Add
        /// </summary>
        public MobAutoCompleteTextBoxModel Model { get; set; }
        #endregion
		
		#endregion
    }

    /// <summary>
    /// AutoCompleteItemBuilder
    /// </summary>
    public class AutoCompleteItemBuilder : AutoCompleteItemBuilder<AutoCompleteItem, AutoCompleteItemBuilder>
    {
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemBuilder"/> class.
        /// </summary>
        /// <param name="item">item</param>
        /// <param name="htmlHelper">htmlHelper</param>
        public AutoCompleteItemBuilder(AutoCompleteItem item, HtmlHelper htmlHelper) : base(item) 
        { 
            // The item is stored here as well as being handed to the base builder; both refer to
            // the same instance.
            this.AutoCompleteItem = item; 
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItemBuilder"/> class.
        /// </summary>
        /// <param name="item">item</param>
        /// <param name="htmlHelper">htmlHelper</param>
        /// <param name="model">model</param>
        public AutoCompleteItemBuilder(AutoCompleteItem item, HtmlHelper htmlHelper, MobAutoCompleteTextBoxModel model)
            : base(item) 
        {
            this.AutoCompleteItem = item; 
            this.htmlHelper = htmlHelper;
            this.Model = model;
        }
		
		#endregion
		
		#region Public Methods

        /// <summary>
        /// Mapping of Autocomplete items from Server side
        /// </summary>
        /// <returns></returns>
        public AutoCompleteItemBuilder BindDataSource(Action<AutoCompleteItemBuilder> _action)
        {
            // The callback configures this builder's own item, so its settings apply to that
            // item. The builder returns itself for chaining.
            AutoCompleteItem autoCompleteItem = this.AutoCompleteItem;
            // This builder shares the item and the model of the current builder.
            AutoCompleteItemBuilder builder = new AutoCompleteItemBuilder(autoCompleteItem, htmlHelper, Model);
            _action(builder);
            return this;
        }

		#endregion
		
		#region Properties
        /// <summary>
        /// Gets or sets the Auto Complete Item.
        /// </summary>
        internal AutoCompleteItem AutoCompleteItem { get; set; }
        /// <summary>
        /// Gets or sets the html helper.
        /// <value>htmlHelper: The html helper.</value>
        /// </summary>
        internal HtmlHelper htmlHelper { get; set; }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        internal MobAutoCompleteTextBoxModel Model { get; set; }
		
		#endregion
    }

    #endregion

    #region Model Classes

	/// <summary>
    /// Represents Model class of Android
    /// </summary>
    public class AndroidAutocompleteModel
    {
		#region Constructor

        /// <summary>
        /// Initializes Android Autocomplete Model
        /// </summary>
        public AndroidAutocompleteModel()
        {

        }
		
		#endregion
        		
		#region Properties	

        /// <summary>
        /// Gets or sets the theme property.
        /// </summary>
        public AndroidTheme Theme{ get; set; }
		
        #endregion
    }
	
	/// <summary>
    /// Android Specific Properties of Autocomplete
    /// </summary>
    public class AndroidAutocompleteBuilder
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AndroidAutocompleteBuilder"/> class.
        /// </summary>
        /// <param name="model">model</param>
        public AndroidAutocompleteBuilder(MobAutoCompleteTextBoxModel model)
        {
            Model = model;
        }

        #endregion
		
		#region Public Methods

        #region Theme

        /// <summary>
        /// Sets Theme
        /// </summary>
        /// <example>
        /// <code>
        ///  @(Html.MobileApplicationFactory("app").View("view").AutoCompleteTextBox("autoCompleteTextbox").Android(l => l.Theme(AndroidTheme.Theme2)).Render(); 
        /// </code>
        /// </example>
        /// <param name="theme">Specifies Theme</param>
        /// <returns></returns>
        public AndroidAutocompleteBuilder Theme(AndroidTheme theme)
        {
            // This writes through Model.Android and assumes the model has already created that
            // object; if Model.Android is null, a NullReferenceException is thrown here.
            Model.Android.Theme = theme;
            return this;
        }
		
		#endregion

        #endregion
		
		#region Properties

        #region Model

        private MobAutoCompleteTextBoxModel Model { get; set; }
		
		#endregion

        #endregion
    }
	
    #endregion

    #region Extensions

    /// <summary>
    /// Entry points on ComponentFactory. The overloads that return string render at once from a
    /// finished model, while the ones that return AutoCompleteTextBoxBuilder defer rendering until
    /// Render or ToString. The static action helpers wrap a data source in a result that returns
    /// the matching suggestions as HTML or JSON.
    /// </summary>
    public static class AutoCompleteTextBoxExtensions
    {
        #region Factory

        /// <summary>
        /// Autocomplete Factory
        /// </summary>
        /// <param name="name">Specifies the Name of the autocomplete element.</param>
        /// <param name="viewdatakey">viewdatakey</param>
        /// <param name="factory">Specifies the ComponentFactory.</param>
        /// <example>
        /// <code>
        /// @{
        /// Html.MobileApplicationFactory("app").View("view").AutoCompleteTextBox("autoCompleteTextbox",viewDataKey).Render();
        ///}
        /// </code>
        ///</example>
        public static string AutoCompleteTextBox(this ComponentFactory factory, string name, string viewdatakey)
        {
            // A value of another type in ViewData makes the cast throw InvalidCastException. A
            // missing key yields null, which the four-argument overload rejects with
            // ArgumentNullException.
            var value = (MobAutoCompleteTextBoxModel)factory.htmlHelper.ViewData[viewdatakey];
            return AutoCompleteTextBox(factory, name, value);
        }

        /// <summary>
        /// Autocomplete Factory
        /// </summary>
        /// <param name="factory">Specifies the ComponentFactory.</param>
        /// <param name="name">Specifies the Name of the autocomplete element.</param>
        /// <param name="value">Specifies the MobAutoCompleteTextBoxModel object or control that contains autocomplete properties.</param>
        public static string AutoCompleteTextBox(this ComponentFactory factory, string name, MobAutoCompleteTextBoxModel value)
        {
            // An empty attribute dictionary is passed instead of null, so the control always gets
            // a dictionary on this path.
            return AutoCompleteTextBox(factory, name, value, new RouteValueDictionary());
        }

        /// <summary>
        /// Autocomplete Factory
        /// </summary>
        /// <param name="name">Specifies the Name of the autocomplete element.</param>
        /// <param name="value">Specifies the MobAutoCompleteTextBoxModel object or control that contains autocomplete properties.</param>
        /// <param name="factory">Specifies the ComponentFactory.</param>
        /// <param name="htmlAttributes">Defines the HTML attributes to be set on the rendered component.</param>
        public static string AutoCompleteTextBox(this ComponentFactory factory, string name,MobAutoCompleteTextBoxModel value, object htmlAttributes)
        {
            // Anonymous object properties become attribute names, for example new { style =
            // "float:left" } gives a "style" attribute.
            return AutoCompleteTextBox(factory, name, value, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Autocomplete Factory
        /// </summary>
        /// <param name="factory">Specifies the ComponentFactory.</param>
        /// <param name="name">Specifies the Name of the autocomplete element.</param>
        /// <param name="autocompleteModel">Specifies the MobAutoCompleteTextBoxModel object or control that contains autocompletion properties.</param>
        /// <param name="htmlAttributes">Defines the HTML attributes to be set on the rendered component.</param>
        public static string AutoCompleteTextBox(this ComponentFactory factory, string name, MobAutoCompleteTextBoxModel autocompleteModel, IDictionary<string, object> htmlAttributes)
        {
            // This string-returning path has no fallback model, unlike the builder constructor,
            // which creates an empty model when none is found.
            if (autocompleteModel == null)
                throw new ArgumentNullException("AutoCompleteTextBox Model cannot be null");
            MobAutoCompleteTextBox autocomplete = new MobAutoCompleteTextBox(name, autocompleteModel, htmlAttributes, factory.htmlHelper);
            // The markup is returned as a string for the caller to write, unlike the builder,
            // which writes straight to the view writer. The AJAX script manager step is also not
            // applied here.
            return autocomplete.Render();
        }
		
        /// <summary>
        /// AutoCompleteTextBox Factory.
        /// </summary>
        /// <param name="factory">Specifies the Name of the autocomplete element.</param>
        /// <param name="name">Specifies the MobAutoCompleteTextBox element.</param>
        /// <example>
        /// <code>
        /// @(Html.MobileApplicationFactory("app").View("view").AutoCompleteTextBox("autoCompleteTextbox").RequestMapper("Data","Home").Render());<br/>
        /// </code>
        /// </example>
        public static AutoCompleteTextBoxBuilder AutoCompleteTextBox(this ComponentFactory factory, string name)
        {
            // Null attributes are passed on to the builder as they are; there is no empty
            // dictionary in their place on this path.
            AutoCompleteTextBoxBuilder builder = new AutoCompleteTextBoxBuilder(name, null, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// AutoCompleteTextBox_ Factory.
        /// </summary>
        /// <param name="factory">Specifies the Name of the autocomplete element</param>
        /// <param name="name">Specifies the Name of the autocomplete element</param>
        /// <param name="htmlAttributes">builder</param>
        public static AutoCompleteTextBoxBuilder AutoCompleteTextBox(this ComponentFactory factory, string name, IDictionary<string, object> htmlAttributes)
        {
            AutoCompleteTextBoxBuilder builder = new AutoCompleteTextBoxBuilder(name, htmlAttributes, factory.htmlHelper);
            return builder;
        }

        /// <summary>
        /// AutoCompleteTextBox Factory.
        /// </summary>
        /// <param name="factory">Specifies the Name of the autocomplete element</param>
        /// <param name="name">Specifies the Name of the autocomplete element</param>
        /// <param name="htmlAttributes">builder</param>
        /// <example>
        /// <code>
        /// @(Html.MobileApplicationFactory("app").View("view").AutoCompleteTextBox("autoCompleteTextbox",new {@style="float:left;margin-left:100px"}).RequestMapper("Data","Home").Render();
        /// </code>
        /// </example>
        public static AutoCompleteTextBoxBuilder AutoCompleteTextBox(this ComponentFactory factory, string name, object htmlAttributes)
        {
            AutoCompleteTextBoxBuilder builder = new AutoCompleteTextBoxBuilder(name, new RouteValueDictionary(htmlAttributes), factory.htmlHelper);
            return builder;
        }

        #endregion

        #region Action Methods

        /// <summary>
        /// AutoCompleteHtmlAction
        /// </summary>
        public static ActionResult AutoCompleteHtmlAction<T>(this IEnumerable dataSource, Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> data) where T : class
        {
            // Nothing is filtered or serialized here; the data source and the mapping are only
            // stored, and the work happens when MVC executes the result. T is only a type argument
            // of the result class.
            return new AutoCompleteHTMLActionResult<T> { DataSource = dataSource, Data = data };
        }

        /// <summary>
        /// AutoCompleteJSONAction
        /// </summary>
        public static ActionResult AutoCompleteJSONAction<T>(this IEnumerable dataSource, Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> data) where T : class
        {
            // This matches the HTML version but returns a JSON result over the same data source
            // and mapping.
            return new AutoCompleteJSONActionResult<T> { DataSource = dataSource, Data = data };
        }
		
        #endregion
    }

    #endregion
}
