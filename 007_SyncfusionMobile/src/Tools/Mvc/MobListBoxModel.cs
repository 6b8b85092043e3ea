using System;
using System.Collections.Generic;
using System.Web.Mvc.Ajax;
using System.Collections;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Script.Serialization;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Renders Response for the serialized model.
    /// </summary>
    /// <seealso cref="Syncfusion.Mobile.Tools.Mvc.BaseModel" />
    /// <seealso cref="Syncfusion.Mobile.Tools.Mvc.ListBoxGroup" />
    /// <seealso cref="Syncfusion.Mobile.Tools.Mvc.ListBoxItem" />
    /// <seealso cref="Syncfusion.Mobile.Shared.MVC.MvcTemplate"/>
    public class MobListBoxModel : BaseModel
    {
        /// <summary>
        /// Every collection and platform options object is created here, so a new model never hands
        /// out null for them and builders can write into Model.IOS, Model.Android or Model.Windows
        /// straight away.
        /// </summary>
        public MobListBoxModel()
            : base("ListBox")
        {
            // Items and groups start empty; a list rendered without calling Items or
            // BindDataSource has no items rather than failing on null.
            ItemsCollection = new List<ListBoxItem>();
            IOS = new IOSList();
            Android = new AndroidList();
            // The WindowsList constructor turns the check mark on at the top right, so Windows
            // lists show it unless switched off.
            Windows = new WindowsList();
            GroupCollection = new List<ListBoxGroup>();
            // This replaces the list already set by the field initializer on _oName, so both give
            // an empty list and the constructor's one is what callers get.
            RelationKeyCollection = new List<string>();
        }
        /// <summary>
        /// The action invoked for binding the data into the list items.
        /// </summary>
        internal Action<DataBindingFactory<ListBoxItem>> idBound=null;
        /// <summary>
        /// Gets or sets the id bound.
        /// </summary>
        /// <value>
        /// The id bound.
        /// </value>
        public Action<DataBindingFactory<ListBoxItem>> ItemDataBound
        {
            // Both this property and the internal field hold the same delegate; code in the
            // assembly may read idBound directly, so the two must stay one storage.
            get { return idBound; }
            set { idBound = value; }
        }
        ListStyle _style = ListStyle.Normal;
        /// <summary>
        /// Specifies how to display the list items.
        /// </summary>
        /// <remarks>
        /// By default value of this property is ListStyle.Normal. The supported values are :<br/>
        /// Normal : List will be rendered with style for highlighting the current list item selected. <br />
        /// Inset : List will be rendered with proper spacing and background color to each list item. <br />
        /// Grouped : List items will be grouped as chunks based on the starting text. <br />
        /// Checkmark : In normal style show a checkmark for all selected items.
        /// </remarks>
        public ListStyle ListStyle
        {
            get { return _style; }
            set { _style = value; }
        }
        ListItemStyle _itemStyle = ListItemStyle.Normal;
        /// <summary>
        /// Sets the style for the items in the control.
        /// </summary>
        /// <remarks>
        /// By default value of this property is ListItemStyle.Normal. The supported values are :<br />
        /// Normal : Renders the list item similar to other items in the control. <br />
        /// Descriptive : List item can be divided in Header and Footer text. <br />
        /// Badge : Additonal information can be displayed as  the badge in list item. <br />
        /// NavigationSegments : In badge section where we can write the header. <br />
        /// </remarks>
        public ListItemStyle ListItemStyle
        {
            get { return _itemStyle; }
            set { _itemStyle = value; }
        }
        /// <summary>
        /// Gets or sets the group collection.
        /// </summary>
        /// <value>
        /// The group collection.
        /// </value>
        private List<ListBoxGroup> _groupCollection;
        public List<ListBoxGroup> GroupCollection
        {
            get => _groupCollection;
            set => _groupCollection = value;
        }
        Transition _trans = Transition.Slide;
        /// <summary>
        /// Sets the transition applied to page when user clicks on any item.
        /// </summary>
        /// <remarks>By default value is set to be Slide. The supported values are :<br />
        /// None : Apply No transition to page. <br />
        /// Fade : Apply fade transition to page. <br />
        /// Flow : Apply Flow transition to page. <br />
        /// Flip : Apply Flip transition to page. <br />
        /// Slide : Apply slide transition to page. <br />
        /// Pop : Apply Pop transition to page. <br />
        /// </remarks>
        public Transition Animation
        {
            get { return _trans; }
            set { _trans = value; }
        }
        /// <summary>
        /// Server is the default, and BindDataSource only fills items on the server in this mode;
        /// other modes keep the data source and leave the items to the client.
        /// </summary>
        ActionMode _mode = ActionMode.Server;
        /// <summary>
        /// Gets or sets the action mode.
        /// </summary>
        /// <value>
        /// The action mode.
        /// </value>
        public ActionMode ActionMode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// One item per request by default; a value of zero or below is stored as given, with no
        /// check here.
        /// </summary>
        int _count = 1;
        /// <summary>
        /// Gets or sets the number of items to be display in a list per transaction.
        /// </summary>
        /// <value>
        /// The number of items to be display in a list per transaction.
        /// </value>
        public int CollectionCount
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Gets or sets the collection size.
        /// </summary>
        /// <value>
        /// The collection size.
        /// </value>
        private int _collectionSize;
        /// <summary>
        /// No default is set, so this stays zero until CollectionSize is called.
        /// </summary>
        public int CollectionSize
        {
            get => _collectionSize;
            set => _collectionSize = value;
        }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        private string _title;
        public string Title
        {
            get => _title;
            set => _title = value;
        }
        /// <summary>
        /// Gets or sets a value indicating whether [user select].
        /// </summary>
        /// <value>
        /// <c>true</c> if [user select]; otherwise, <c>false</c>.
        /// </value>
        private bool _userSelect;
        public bool UserSelect
        {
            get => _userSelect;
            set => _userSelect = value;
        }
        /// <summary>
        /// Gets or sets the request mapper.
        /// </summary>
        /// <value>
        /// The request mapper.
        /// </value>
        private string _requestMapper;
        public string RequestMapper
        {
            get => _requestMapper;
            set => _requestMapper = value;
        }
        /// <summary>
        /// Gets or sets the items collection.
        /// </summary>
        /// <value>
        /// The items collection.
        /// </value>
        private List<ListBoxItem> _itemsCollection;
        public List<ListBoxItem> ItemsCollection
        {
            get => _itemsCollection;
            set => _itemsCollection = value;
        }
        /// <summary>
        /// Gets or sets a value indicating whether [sub page].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sub page]; otherwise, <c>false</c>.
        /// </value>
        private bool _subPage;
        public bool SubPage
        {
            get => _subPage;
            set => _subPage = value;
        }
        /// <summary>
        /// Gets or sets the android.
        /// </summary>
        /// <value>
        /// The android.
        /// </value>
        private AndroidList _android;
        public AndroidList Android
        {
            get => _android;
            set => _android = value;
        }
        /// <summary>
        /// Gets or sets the windows.
        /// </summary>
        /// <value>
        /// The windows.
        /// </value>
        private WindowsList _windows;
        public WindowsList Windows
        {
            get => _windows;
            set => _windows = value;
        }
        /// <summary>
        /// Gets or sets the io statements.
        /// </summary>
        /// <value>
        /// The io statements.
        /// </value>
        private IOSList _ios;
        public IOSList IOS
        {
            get => _ios;
            set => _ios = value;
        }
        /// <summary>
        /// Gets or sets a value indicating whether [enable filtering].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable filtering]; otherwise, <c>false</c>.
        /// </value>
        private bool _enableFiltering;
        public bool EnableFiltering
        {
            get => _enableFiltering;
            set => _enableFiltering = value;
        }
        /// <summary>
        /// Gets or sets a value indicating whether [enable sorting].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable sorting]; otherwise, <c>false</c>.
        /// </value>
        private bool _enableSorting;
        public bool EnableSorting
        {
            get => _enableSorting;
            set => _enableSorting = value;
        }
        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>
        /// The data source.
        /// </value>
        private System.Collections.IEnumerable _dataSource;
        public System.Collections.IEnumerable DataSource
        {
            get => _dataSource;
            set => _dataSource = value;
        }
        /// <summary>
        /// Gets or sets the web service URL.
        /// </summary>
        /// <value>
        /// The web service URL.
        /// </value>
        private string _webServiceUrl;
        public string WebServiceUrl
        {
            get => _webServiceUrl;
            set => _webServiceUrl = value;
        }
        /// <summary>
        /// Gets or sets the relation collection.
        /// </summary>
        /// <value>
        /// The relation collection.
        /// </value>
        private List<string> _oName = new List<string>();
        /// <summary>
        /// Setting this to null is not guarded; whatever reads the relation keys later then gets
        /// null instead of an empty list.
        /// </summary>
        public List<string> RelationKeyCollection
        {
            get { return _oName; }
            set { _oName = value; }
        }
        /// <summary>
        /// Gets or sets the on load handler.
        /// </summary>
        /// <value>
        /// The on load handler.
        /// </value>
        private string _onListLoad;
        /// <summary>
        /// The handler properties hold JavaScript function names as plain strings; null means no
        /// handler is set.
        /// </summary>
        public string OnListLoad { get => _onListLoad; set => _onListLoad = value; }
        /// <summary>
        /// Gets or sets the on item select handler.
        /// </summary>
        /// <value>
        /// The on item select handler.
        /// </value>
        private string _onItemSelect;
        public string OnItemSelect { get => _onItemSelect; set => _onItemSelect = value; }
        /// <summary>
        /// Gets or sets the on item UN select handler.
        /// </summary>
        /// <value>
        /// The on item UN select handler.
        /// </value>
        private string _onItemUnSelect;
        public string OnItemUnSelect { get => _onItemUnSelect; set => _onItemUnSelect = value; }
        /// <summary>
        /// Gets or sets the on item hold handler.
        /// </summary>
        /// <value>
        /// The on item hold handler.
        /// </value>
        private string _onItemTapHold;
        public string OnItemTapHold { get => _onItemTapHold; set => _onItemTapHold = value; }
        /// <summary>
        /// Gets or sets the on back click handler.
        /// </summary>
        /// <value>
        /// The on back click handler.
        /// </value>
        private string _onBackClick;
        public string OnBackClick { get => _onBackClick; set => _onBackClick = value; }
    }
}
