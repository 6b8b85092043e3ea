/*
 * Holds string constants only: dotted paths to the grid's script files, a skin prefix and key
 * strings. The class has no state and no methods. Because every member is const, each value is
 * copied into the code that uses it when that code is compiled. So renaming a member changes
 * nothing at run time, while editing a value changes every use at once.
 */
using System;

namespace Syncfusion.Mobile.Grid.MVC
{
    internal class GridUtils
    {
        /// <summary>
        /// Each script path is one literal made of the namespace, a Scripts segment and the file
        /// name, so moving or renaming a script file means editing the matching string here.
        /// </summary>
        internal const String GridScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfGrid.js";
        internal const String FilteringScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfGridFilter.js";
        internal const String GridTableScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfGridTable.js";
        internal const String PagerScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfGridPager.js";
        internal const String JMobExt = "Syncfusion.Mobile.Grid.MVC.Scripts.JqueryMobExt.js";
        internal const String GridJsonModeScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfJSONGrid.js";
        internal const string SelectionMgrScript = "Syncfusion.Mobile.Grid.MVC.Scripts.sfSelectionManager.js";
        /// <summary>
        /// The trailing hyphen separates this prefix from whatever text is appended after it.
        /// </summary>
        internal const String SkinPrefix = "sf-grid-";


        /// <summary>
        /// Key values mix camelCase (allowColumnSelection) and PascalCase (GridRequestParams), so
        /// each value has to stay exactly as written rather than follow its member name.
        /// </summary>
        internal const String AllowColumnSelection = "allowColumnSelection";
        internal const String RequestParams = "GridRequestParams";
        internal const String PageSize = "pageSize";
        internal const String PageCount = "pageCount";
        internal const String PagerStyle = "PagerStyle";
        /// <summary>
        /// The Const suffix is only in the member name; the value itself is TotalRecordsCount.
        /// </summary>
        internal const String TotalRecordsCountConst="TotalRecordsCount";
        internal const String ShowPager = "showPager";

        internal const String GridJSONActionMapper = "GridJSONActionMapper";
        internal const String ServerModeActionMapper = "GridServerActionMapper";
        internal const String ColumnsCollection = "Columns";
        internal const String VisibleColumnsCollection = "VisibleColumns";

        internal const String ActionMode = "ActionMode";
        internal const string EnableOnDemandMode = "EnableOnDemand";
        internal const String ItemTemplate = "ItemTemplate";
        internal const String AllowPaging = "allowPaging";
        internal const String AllowSelection = "allowSelection";
        internal const String AllowFiltering = "allowFiltering";
        internal const String FilterMode = "FilterMode";
        internal const String FilterConditions = "filterDescriptors";
        internal const String AllowSorting = "allowSorting";
        internal const String SortType = "sortType";
        internal const String AllowMultiSorting = "allowMultiSorting";
        internal const String ShowCaption = "showCaption";
        internal const String SkinName = "Skin";
        internal const String RenderMode = "renderMode";

        /// <summary>
        /// The member name and its value differ here: the string carried is HeaderText, not
        /// DisplayName.
        /// </summary>
        internal const String DisplayName = "HeaderText";
        internal const String Caption = "caption";
        internal const String SortDescriptors = "sortDescriptors";
        
        internal const String CurrentIndex = "CurrentIndex";
        internal const String CurrentPage = "currentPage";
        internal const String ClientObject = "ClientObject";
        internal const String RequestType = "RequestType";
        /// <summary>
        /// Likewise, SortedColumns holds the singular SortColumn.
        /// </summary>
        internal const String SortedColumns = "SortColumn";
        internal const String SortDirection = "SortDirection";
        internal const String StartIndex = "StartIndex";
        internal const String PrimaryKeyValues = "PrimaryKeyValues";
        internal const String ShowRecordsCountInCaptionRow = "ShowRecordsCountInCaptionRow";
        internal const String HttpRequestType = "HttpRequestType";
        internal const String DisableSortedColumns = "DisableSortedColumns";
        internal const String GridCommands = "GridCommands";
        internal const String AllowScrolling = "allowScrolling";
        internal const String AllowVirtualScrolling = "AllowVirtualScrolling";
        internal const String VirtualScrollMode = "VirtualScrollMode";
        internal const String GridWidth = "GridWidth";
        internal const String GridHeight = "GridHeight";
        internal const String TargetHtmlElementId = "TargetHtmlElementId";
        internal const String JQueryUIquicksearchScript = "Syncfusion.Mvc.Grid.Scripts.jquery-quicksearch.js";
        internal const String sfExtensionScript = "Syncfusion.Mvc.Grid.Scripts.sfExtensionScript.js";

        /// <summary>
        /// This member is declared with lowercase string and most others with String; both name the
        /// same System.String type, so the two spellings behave identically.
        /// </summary>
        internal const string Localization = "LocalizedStrings";

         internal const String Language = "Culture";
        internal const string LocalizationPath = "ResourcePath";
        internal const string ShowAlert = "showAlert";
        internal const String ClipContent = "ClipContent";
        internal const String TargetID = "TargerID";
    }
}
