using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides support to the AutoComplete widgets that returns the output in json format.
    /// This can be used to rendered the Autocomplete in json format.
    /// </summary>
    public class AutoCompleteJSONActionResult<T> : AutoCompleteActionResultBase<T> where T : class
    {
        /// <summary>
        /// MaximumValue for Data Length
        /// </summary>
        private const int MaxJsonDataLength = 2147483647;
        private IDictionary<string, object> editData = new Dictionary<string, object>();
        private JavaScriptSerializer JsonSerializer = new JavaScriptSerializer();
        /// <summary>
        /// This method is used to create JSON object to send it to client.
        /// </summary>
        /// <param name="context">The HttpContextBase object of the current Suggestions request</param>
        public override void ExecuteResult(ControllerContext context)
        {
            // Raised before any serialization so large suggestion lists are not rejected by the
            // default length cap.
            JsonSerializer.MaxJsonLength = MaxJsonDataLength;
            base.ExecuteResult(context);
            // The content type is set before any output is written.
            context.HttpContext.Response.ContentType = "application/json";
            
            // A new dictionary is created for each response. ExecuteAction fills it, and it is
            // serialized as a single JSON object.
            IDictionary<string, object> jsonData = new Dictionary<string, object>();
            ExecuteAction(ref context,jsonData);
            context.HttpContext.Response.Output.Write(JsonSerializer.Serialize(jsonData));
        }
    }
}
