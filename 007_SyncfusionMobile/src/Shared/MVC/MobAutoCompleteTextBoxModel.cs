using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Syncfusion.Mobile.Tools.Mvc;
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Settings model for the autocomplete text box, passed to the base model under the name
    /// "AutoCompleteTextBox". The constructor sets the defaults and Validate checks them before
    /// they are used.
    /// </summary>
    public class MobAutoCompleteTextBoxModel : BaseModel
    {
        /// <summary>
        /// enum DataFetchList
        /// </summary>
        public enum DataFetchList
        {
            Server, Client
        }
        /// <summary>
        /// enum ModeType
        /// </summary>
        public enum ModeType
        {
            Post, Get
        }
        /// <summary>
        /// Delegate call to ItemDataBound method
        /// </summary>
        internal System.Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> idBound = null;

        /// <summary>
        /// Backing value for CollectionCount, which starts at 1.
        /// </summary>
        int _count = 1;
        /// <summary>
        /// Backing value for CollectionSize, which starts at 10.
        /// </summary>
        int _size = 10;
        /// <summary>
        /// Delegate call to ItemDataBound method
        /// </summary>
        /// <returns></returns>
        public System.Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> ItemDataBound
        {
            get
            {
                return idBound;
            }
            set
            {
                idBound = value;
            }
        }
        /// <summary>
        /// Count
        /// </summary>
        /// <returns></returns>
        public int CollectionCount
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        /// <summary>
        /// Android
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public AndroidAutocompleteModel Android { get; set; }
        /// <summary>
        /// Size
        /// </summary>
        /// <returns></returns>
        public int CollectionSize
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        internal List<string> Suggestion { get; set; }
        /// <summary>
        /// Items List 
        /// </summary>
        /// <returns></returns>
        public List<AutoCompleteItem> ItemsCollection { get; set; }

        /// <summary>
        /// Enables occurs when the autocomplete text box gets focus
        /// </summary>
        public string FocusIn { get; set; }
        /// <summary>
        /// Enables occurs when the autocomplete text box loses focus
        /// </summary>
        public string FocusOut { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the value changed
        /// </summary>
        public string ValueChange { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger to select the value
        /// </summary>
        public string OnSelect { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the load event
        /// </summary>
        public string OnLoad { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the item rendering event
        /// </summary>
        public string OnItemRendering { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the server request
        /// </summary>
        public string OnFiltering { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the change in the autocomplete.
        /// </summary>
        public string OnBeforeRequest { get; set; }
        /// <summary>
        /// Client Side Event
        /// Enables to trigger the success in the autocomplete.
        /// </summary>
        public string OnSuccess { get; set; }
        /// <summary>
        /// Gets or Sets the script to execute at Autocomplete textbox failure.
        /// </summary>
        public string OnFailure { get; set; }
        /// <summary>
        /// Gets or Sets the script to execute at Autocomplete textbox complete.
        /// </summary>
        public string OnComplete { get; set; }
        /// <summary>
        /// Gets or sets the value of the AutoComplete TextBox
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Gets or Sets the permissions to load the web service
        /// </summary>
        public bool Error { get; set; }
        /// <summary>
        /// Gets or sets the minimum character to initiate the autocomplete textbox.
        /// </summary>
        public int MinCharacter { get; set; }
        /// <summary>
        /// Gets or Sets the time interval to initiate the ajax call
        /// </summary>
        public int Delay { get; set; }
        /// <summary>
        /// Gets or Sets the case sensitive filtering to show the list.
        /// </summary>
        public bool CaseSensitive { get; set; }
        /// <summary>
        /// Gets or Sets the delimiter to differentiate the list item`s 
        /// </summary>
        public char Delimiter { get; set; }
        /// <summary>
        /// Gets or Sets the data fetch mode to initiate the list.
        /// </summary>
        public DataFetchList DataFetch { get; set; }
        /// <summary>
        /// Gets or Sets the Action mode to initiate the list.
        /// </summary>
        public AutoCompleteActionMode ActionMode { get; set; }
        /// <summary>
        /// Gets or Sets the filtyer mode to initiate the list.
        /// </summary>
        public MobFilterOption FilterType { get; set; }
        /// <summary>
        /// Gets or Sets the CSS class to the autocomplete textbox
        /// </summary>
        public string CssClass { get; set; }
        /// <summary>
        /// Gets or Sets the value to set the maximum number of list item`s display.
        /// </summary>
        public int ListSize { get; set; }
        /// <summary>
        /// Gets or Sets the proprty to set the height of the textbox
        /// </summary>
        Unit Height { get; set; }
        /// <summary>
        /// Gets or Sets the value to set the width of the textbox.
        /// </summary>
        public Unit Width { get; set; }
        /// <summary>
        /// Gets or Sets the value to customize the request to server.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public string RequestMapper { get; set; }
        /// <summary>
        /// Gets or Sets the value to set the width of the list Itemp.
        /// </summary>
        public Unit ListWidth { get; set; }
        /// <summary>
        /// Gets or Sets the value to cache the items collection.
        /// </summary>
        public bool AllowCache { get; set; }
        /// <summary>
        /// Gets or Sets the value to set the height of the list items.
        /// </summary>
        public Unit ListHeight { get; set; }
        /// <summary>
        /// Gets or Sets the value to bind the item List.
        /// </summary>
        public System.Collections.IEnumerable DataSource { get; set; }
        /// <summary>
        /// Gets or Sets the value to highlight the particular item in the list.
        /// </summary>
        public int HighlightItemIndex { get; set; }
        /// <summary>
        /// Gets or Sets the List Position in the page.
        /// </summary>
        public System.Drawing.Point ListPosition
        {
            get
            {
                // The point is built fresh from the two stored coordinates on each read, so
                // changing a field of the returned point does not move the list. Assign a whole
                // new point to change the position.
                return new System.Drawing.Point(ListXPosition, ListYPosition);
            }
            set
            {
                // X and Y are stored separately so they can be read on their own. Both start at
                // -1, which is the value a point gets while no position has been set.
                ListXPosition = value.X;
                ListYPosition = value.Y;
            }
        }
        /// <summary>
        /// Gets or Sets the List Position in the page.
        /// </summary>
        internal int ListXPosition { get; set; }
        /// <summary>
        /// Gets or Sets the List Position in the page.
        /// </summary>
        internal int ListYPosition { get; set; }
        /// <summary>
        /// Gets or Sets the right to left to set the direction of the autocomplete control
        /// </summary>
        public bool RightToLeft { get; set; }
        /// <summary>
        /// Gets or Sets the value to autofill the edit element.
        /// </summary>
        public bool AutoFill { get; set; }
        /// <summary>
        /// Gets or Sets the Disable to disabling the edit element.
        /// </summary>
        public bool Disable { get; set; }
        /// <summary>
        /// Gets or Sets the vaue to Hide to hide the edit element.
        /// </summary>
        public bool Hide { get; set; }

        /// <summary>
        /// Every string event and text property that is set here starts as empty rather than null.
        /// OnSelect, OnItemRendering, OnBeforeRequest, OnSuccess, OnFailure and OnComplete are not
        /// set, so they stay null.
        /// </summary>
        public MobAutoCompleteTextBoxModel()
            : base("AutoCompleteTextBox")
        {
            Suggestion = new List<string>();
            ItemsCollection = new List<AutoCompleteItem>();
            // One character is the smallest value that Validate accepts.
            MinCharacter = 1;
            DataFetch = DataFetchList.Server;
            // The default delay is 500, and Validate only rejects values below zero.
            Delay = 500;
            // A list size of zero passes Validate, and zero is the default.
            ListSize = 0;
            // RequestMapper starts as empty because Validate throws on null.
            RequestMapper = string.Empty;
            CaseSensitive = false;
            ActionMode = AutoCompleteActionMode.Server;
            AllowCache = true;
            AutoFormat = MobSkins.DarkNight;
            FocusIn = string.Empty;
            FocusOut = string.Empty;
            ValueChange = string.Empty;
            OnLoad = string.Empty;
            OnFiltering = string.Empty;
            Value = string.Empty;
            CssClass = string.Empty;
            Error = false;
            // Width is given an explicit zero unit, while Height, ListWidth and ListHeight keep
            // their default values.
            Width = 0;
            // Both list coordinates start at -1, which gives ListPosition the point (-1, -1) until
            // a position is assigned.
            ListXPosition = -1;
            AutoFill = false;
            ListYPosition = -1;
            HighlightItemIndex = 0;
            // The Android settings are created here so they are never null after construction.
            Android = new AndroidAutocompleteModel();
        }


        /// <summary>
        /// Call to validate the properties before assigning to the server object.
        /// </summary>
        internal void Validate()
        {

            // The checks run in this order and stop at the first failure. Zero or a negative
            // MinCharacter fails, so the lowest allowed value is 1.
            if (MinCharacter <= 0)
                throw new Exception("Minimum Character cannot be Zero or Negative");
            // A delay of zero is allowed.
            if (Delay < 0)
                throw new Exception("Delay value cannot be Negative");
            if (ListSize < 0)
                throw new Exception("List Size cannot be Negative");
            // An empty RequestMapper is allowed, but null is not.
            if (RequestMapper == null)
                throw new Exception("RequestMapper cannot be null");
        }
    }

}
