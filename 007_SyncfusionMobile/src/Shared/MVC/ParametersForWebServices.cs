/*
 * Simple property bags for web service autocomplete calls: client state and request parameters as
 * strings, plus item counts and a request type.
 */
using System.Web;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class WebServiceParams 
    {
        public string ClientObject { get; set; }
        public string AutoCompleteRequestParams { get; set; }
    }
    public class AutoCompleteParams
    {
        public int CollectionCount { get; set; }
        public int CollectionSize { get; set; }
        public int RequestType { get; set; }
    }
}
