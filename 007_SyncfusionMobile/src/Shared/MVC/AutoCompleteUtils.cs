/*
 * Groups internal string constants for the autocomplete text box: the manifest resource path of
 * its script plus several key names. Being const and internal, they are fixed at compile time and
 * visible only inside this assembly.
 */
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Xml.Serialization;
using System.Resources;
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Constants used by the autocomplete text box.
    /// </summary>
    internal class AutoCompleteUtils
    {
        #region constants
        internal const string AutoCompleteScript = "Syncfusion.Mobile.Shared.MVC.AutoCompleteTextBox.Scripts.sfAutoCompleteTextBox.js";
        internal const string ActionMode = "ActionMode";
        internal const string ClientObject = "ClientObject";
        internal const string RequestType = "RequestType";
        internal const string HttpRequestType = "HttpRequestType";
        internal const string RequestParams = "AutoCompleteRequestParams";
        #endregion
    }
}
