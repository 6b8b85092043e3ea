/*
 * Holds the internal string constants the ListBox code uses: the script's resource path and the
 * names of request, sort and style values. The class has no state, and its public constructor is
 * empty.
 */
using System.Web.Mvc;
namespace Syncfusion.Mobile.Shared.MVC.ListBox
{
    /// <summary>
    /// ListBoxUtils for RequestObjects and constants
    /// </summary>
    class ListBoxUtils
    {
        //Private
        #region ListBoxUtilsFields
        // constants
        internal const string ListBoxScript = "Syncfusion.Mobile.Shared.MVC.ListBox.Scripts.sfListBox.js";
        internal const string ActionMode = "ActionMode";
        internal const string AllowSorting = "AllowSorting";
        internal const string SortColumn = "SortColumn";
        internal const string ClientObject = "ClientObject";
        internal const string RequestType = "RequestType";
        internal const string SortDirection = "SortDirection";
        internal const string HttpRequestType = "HttpRequestType";
        /// <summary>
        /// The constant's name differs from its text, so matching values must use
        /// "ListBoxRequestParams", not "RequestParams".
        /// </summary>
        internal const string RequestParams = "ListBoxRequestParams";
        internal const string ListItemStyle = "ListItemStyle";
        internal const string ClickedItem = "ClickedItem";
        /// <summary>
        /// Unlike the other names here, this one starts lower-case.
        /// </summary>
        internal const string sortDetails = "sortDetails";
        //Constructor
        #endregion
        public ListBoxUtils()
        {

        }
    }
}
