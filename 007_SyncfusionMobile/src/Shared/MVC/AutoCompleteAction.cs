using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Collections;
using Syncfusion.Linq;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Tools.Mvc;
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Holds one autocomplete request. ExecuteAutoCompleteResult(context, data) reads the posted
    /// ClientObject and binds the items. ExecuteAction then filters those items and either writes
    /// HTML or fills the JSON dictionary.
    /// </summary>
    public class AutoCompleteAction<T> where T : class {
        /// <summary>
        /// MaximumValue for Data Length
        /// </summary>
        private const int MaxJsonDataLength = 2147483647;

        private List<AutoCompleteItem> items = null;
        /// <summary>
        /// Static fields of a generic class are shared per closed type, so every AutoCompleteAction
        /// with the same T sees this one list.
        /// </summary>
        public static List<AutoCompleteItem> ItemCollection; 
        /// <summary>
        /// Store about the filtered item texts
        /// </summary>
        private List<string> datasourceText;
        /// <summary>
        /// Store about the filtered item image urls
        /// </summary>
        private List<string> datasourceImage;
        /// <summary>
        /// Store dom element information about the suggestion list
        /// </summary>
        private HtmlTag suggestionList;
        private MobAutoCompleteTextBoxModel _model;
        /// <summary>
        /// Stores the caller's list reference as the shared collection for this T and replaces
        /// whatever was there.
        /// </summary>
        public static void set_ItemsValue(List<AutoCompleteItem> items)
        {
            ItemCollection = items;
        }
        /// <summary>
        /// Serializer used for the JSON output
        /// </summary>
        private JavaScriptSerializer JsonSerializer = new JavaScriptSerializer();
        /// <summary>
        /// Provides access to the result event of the dataManager
        /// </summary>
        private AutoCompleteActionResultBase<T> actionResultBase;

        /// <summary>
        /// Stays null until ExecuteAutoCompleteResult(context, data) deserializes the posted
        /// ClientObject. ExecuteAction and the render helpers index it directly, so that call must
        /// come first.
        /// </summary>
        internal Dictionary<string, object> clientObject = null;

        private MobAutoCompleteTextBox autocompleteobject;

        /// <summary>
        /// Stores the request parameters of SfDataManager's request
        /// </summary>

        private Dictionary<string, object> cb;

        /// <summary>
        /// Stores the WebService Parameters
        /// </summary>
        private WebServiceParams cc;

        /// <summary>
        /// Stores the Assigned DataSource
        /// </summary>
        private System.Collections.IEnumerable cd;

        /// <summary>
        /// Stores the Processed DataSource
        /// </summary>

        private IEnumerable ce;

        /// <summary>
        /// Stores the TotalRecordCount
        /// </summary>
        private long cf;
        /// <summary>
        /// Default constructor which is used to create the instance of AutoCompleteAction class.
        /// </summary>
        public AutoCompleteAction() {
        }

        /// <summary>
        /// This is used to initialize the AutoCompleteAction with the specified DataSource.
        /// </summary>
        /// <param name="DataSource"> The specified DataSource </param>
        public AutoCompleteAction(IEnumerable DataSource)
        {
            this.DataSource = DataSource;
        }

        /// <summary>
        /// The RequestArgs get and set the current Request Arguments.
        /// </summary>
        internal Dictionary<string, object> RequestArgs
        {
            get { return cb; }

            set { cb = value; }
        }

        /// <summary>
        /// This is used to initialize the AutoCompleteAction with the specified DataSource,model,RecordCount and ActionResultBase.
        /// </summary>
        /// <param name="DataSource"> The specified DataSource </param>
        /// <param name="model"> The specified Model </param>
        /// <param name="_recordCount"> TotalRecordCount that has to be assigned along with the DataSource.</param>
        /// <param name="actionResult">ActionResultBase</param>
        public AutoCompleteAction(AutoCompleteActionResultBase<T> actionResult, IEnumerable DataSource, MobAutoCompleteTextBoxModel model, long _recordCount)
        {
            AutoCompleteActionResultBase = actionResult;
            this.DataSource = DataSource;
            Model = model;
            TotalRecordCount = _recordCount;
        }

        /// <summary>
        /// Provides reference to the model
        /// </summary>
        public MobAutoCompleteTextBoxModel Model
        {
            // Created lazily so Model never returns null. Setting it to null just yields a fresh
            // default model on the next read.
            get {
                if (_model == null) {
                    _model = new MobAutoCompleteTextBoxModel();
                }
                return _model;
            }
            internal set {
                _model = value;
            }
        }

        /// <summary>
        /// Provides reference to AutoComplete
        /// </summary>
        public MobAutoCompleteTextBox AutoCompleteObject
        {
            get {return autocompleteobject; }
            set {
                autocompleteobject = value;
            }
        }

        /// <summary>
        /// Provides reference to the WebParams assigned to this DataManagerAction
        /// </summary>
        protected WebServiceParams WebParams { get { return cc; } set { cc = value; } }

        /// <summary>
        /// Provides access to the DataSource of the AutoComplete.
        /// </summary>
        internal IEnumerable DataSource { get { return cd; } set { cd = value; } }

        /// <summary>
        /// Provides access to the ProcessedData .
        /// </summary>
        internal IEnumerable ProcessedData { get { return ce; } set { ce = value; } }

        /// <summary>
        /// Provides access to the TotalRecordCount of this DataSource.
        /// </summary>
        internal long TotalRecordCount { get { return cf; } set {cf = value; } }

        /// <summary>
        /// Provides access to the result event of the AutoCompleteControl.
        /// </summary>
        public AutoCompleteActionResultBase<T> AutoCompleteActionResultBase
        {
            get { return actionResultBase; }
            set { actionResultBase = value; }
        }

        /// <summary>
        /// This method is to trigger the action result.
        /// </summary>
        /// <param name="context">The current context of the controller based on the current HTTP request.</param>
        public void ExecuteAutoCompleteResult(ControllerContext context)
        {
        }
        
        /// <summary>
        /// This method is to execute the autocomplete action result with server side bind using custome template as function
        /// </summary>
        /// <param name="context">The current context of the controller based on the current HTTP request.</param>
        /// <param name="data">The specified Model </param>
        public void ExecuteAutoCompleteResult(ControllerContext context, Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> data)
        {
            IEnumerable Data = null;
            // DataSource has to be assigned through a constructor before this call, otherwise an
            // exception is thrown.
            if (DataSource != null)
            {
                try { Data = DataSource; }
                catch { throw new Exception("The Data Source set not a valid IEnumerable DataSource"); }
            }
            else { throw new Exception("The Data Source cannot be null"); }
            // The ClientObject form field must be a JSON object. It comes back as a string-keyed
            // dictionary, and every key read later must be present or the lookup throws.
            clientObject = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(context.HttpContext.Request.Form["ClientObject"]);
            int suggestionListSize = (int)clientObject["ListSize"];
            // The JSON value has to be a literal true or false for this cast to succeed.
            Model.RightToLeft = (bool)clientObject["RightToLeft"];
            // Stored on the model before binding so the mapper and the model share the same item
            // callback.
            Model.ItemDataBound = data;
            AutoCompleteDataItemContainer<AutoCompleteItem> Items = new AutoCompleteDataItemContainer<AutoCompleteItem>();   //New container is created at server side for server side rendering                                                                                                              //Bind the List Items with Data and its corresponding container
            AutoCompleteMapper.BindTo(Items, DataSource, Model.ItemDataBound, Model);                                                      //All properties of autocompletes are passed to the AutoCompleteMapper
            // The container's Items must really be a List<AutoCompleteItem>, or this cast throws.
            // The model and the items field share that one list.
            Model.ItemsCollection = (List<AutoCompleteItem>)Items.Items;                                                                              //Item added to the collection and again initialized to the local item property
            items = Model.ItemsCollection;
        }
        /// <summary>
        /// This method is used to filter the items
        /// </summary>
        /// <param name="context">The current context of the controller based on the current HTTP request.</param>
        /// <param name="jsonData">The specified Model </param>
        public void ExecuteAction(ControllerContext context, IDictionary<string, object> jsonData)
        {
            // Any FilterType other than "startswith" is treated as a contains match.
            string filterType = (string)clientObject["FilterType"];
            // A DataFetch of 0 filters the items and 1 writes every item unfiltered. Any other
            // value produces no output.
            switch ((int)clientObject["DataFetch"])
            {
                case 0: 
                    // With no bound items nothing is written, and jsonData gets no "JSONdata"
                    // entry.
                    if (items.Count() > 0)
                    {
                        // In server mode the markup is written straight to the response; in any
                        // other mode the filtered items go into jsonData.
                        if ((string)clientObject["ActionMode"] == "server")                             //Action Mode Server Side Branch
                        {
                            if (filterType.ToString() == "startswith")
                            {
                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    // Text and image lists use the same filter and ordering, so
                                    // index i in one matches index i in the other. A null culture
                                    // means the current culture. For example, query "ap" over
                                    // Apple, apricot, Banana gives [apricot] here and [Apple,
                                    // apricot] in the case-insensitive branch.
                                    datasourceText = items.Where(suggestion => (suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), false, null))).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.Text).ToList();
                                    datasourceImage = items.Where(suggestion => (suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), false, null))).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                                else
                                {
                                    datasourceText = items.Where(suggestion => (suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), true, null))).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.Text).ToList();
                                    datasourceImage = items.Where(suggestion => (suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), true, null))).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                            }
                            else
                            {
                                //Filterktype set as "contains" case sensitive "true"
                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    // String.Contains compares ordinally, so this match is exact
                                    // and case-sensitive.
                                    datasourceText = items.Where(suggestion => suggestion.Text.Contains(clientObject["QueryString"].ToString())).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.Text).ToList();
                                    datasourceImage = items.Where(suggestion => suggestion.Text.Contains(clientObject["QueryString"].ToString())).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                                else
                                {
                                    // Both sides are lowered with the invariant culture, unlike
                                    // the startswith branches, which compare with the current
                                    // culture.
                                    datasourceText = items.Where(suggestion => suggestion.Text.ToLowerInvariant().Contains(clientObject["QueryString"].ToString().ToLowerInvariant())).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.Text).ToList();
                                    datasourceImage = items.Where(suggestion => suggestion.Text.ToLowerInvariant().Contains(clientObject["QueryString"].ToString().ToLowerInvariant())).OrderBy(suggestion => suggestion.Text).Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                            }
                            HtmlRenderAtServer(context, items, datasourceText, datasourceImage);
                        }
                        else                                //For Client DataBinding
                        {
                            if (filterType.ToString() == "startswith")
                            {
                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    // DataSource is replaced by the filtered list.
                                    // SetActionResultBaseProperties later copies whatever
                                    // DataSource holds at that point.
                                    DataSource = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), false, null)).OrderBy(suggestion => suggestion.Text).ToList();
                                }
                                else
                                {
                                    DataSource = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), true, null)).OrderBy(suggestion => suggestion.Text).ToList();
                                }
                            }
                            else
                            {
                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    DataSource = items.Where(suggestion => suggestion.Text.Contains(clientObject["QueryString"].ToString())).OrderBy(suggestion => suggestion.Text).ToList();
                                }
                                else
                                {
                                    DataSource = items.Where(suggestion => suggestion.Text.ToLowerInvariant().Contains(clientObject["QueryString"].ToString().ToLowerInvariant())).OrderBy(suggestion => suggestion.Text).ToList();
                                }
                            }
                            // Dictionary.Add throws if "JSONdata" is already present, so a fresh
                            // dictionary is expected for each call.
                            jsonData.Add("JSONdata", DataSource);
                        }
                    }
                    break;
                case 1:
                    HtmlResult(context,items);
                    break;
            }
        }
        /// <summary>
        /// This method is used to set the AutoCompleteActionResultBaseProperties based on the value.
        /// </summary>
        public void SetActionResultBaseProperties()
        {
            // Call this after the execute methods so the copied clientObject and DataSource
            // reflect this request. AutoCompleteActionResultBase must already be assigned.
            AutoCompleteActionResultBase.AutoCompleteModel = Model;
            AutoCompleteActionResultBase.RequestArgs = RequestArgs;
            AutoCompleteActionResultBase.clientObject = clientObject;
            AutoCompleteActionResultBase.AutoCompleteObject = AutoCompleteObject;
            AutoCompleteActionResultBase.DataSource = DataSource;
            AutoCompleteActionResultBase.TotalRecordCount = TotalRecordCount;
        }

        /// <summary>
        /// this method compleltelyRender the suggestion list item along its suggestion wrapper.
        /// </summary>
        private void HtmlRenderAtServer(ControllerContext context, List<AutoCompleteItem> dataSource, List<string> text, List<string> image)
        {
            // Sent back as the second element of the response array.
            Model.Suggestion = text;
            // Ids come from the client ID. For example, "city" gives "city_suggestion" and
            // "city_scroller".
            HtmlTag suggestionElement = new HtmlTag("div").Id(clientObject["ID"] + "_suggestion");
            HtmlTag scroller = new HtmlTag("div").AddClass("ac-scroll-wrapper").Id(clientObject["ID"] + "_scroller");
            suggestionElement.Add(scroller);
            suggestionElement.AddClasses("sf-state-default", "ac_sl");
            // Normal mode uses AutoFormat as the class; other modes use "sf-m-" plus the mode. For
            // example, Android with AndroidMode "Dark" gives "sf-m-android sf-m-dark".
            if (clientObject["RenderMode"].ToString().ToLower() == "normal") suggestionElement.AddClass(clientObject["AutoFormat"].ToString().ToLower());
            else suggestionElement.AddClass("sf-m-" + clientObject["RenderMode"].ToString().ToLower());
            if (clientObject["RenderMode"].ToString().ToLower() == "android")suggestionElement.AddClass("sf-m-" + clientObject["AndroidMode"].ToString().ToLower());
            // Both branches advance i once per suggestion, so it always indexes the image URL that
            // pairs with the current text.
            int i = 0;
            suggestionList = new HtmlTag("ul", ulElement => {
                foreach (string item in datasourceText)
                {
                    if (clientObject["RenderMode"].ToString().ToLower() != "normal") RenderListContents(ulElement, item, image, i++);
                    else
                    {
                        HtmlTag div = new HtmlTag("div");
                        HtmlTag listDiv = div.AddClasses("suggestion_div", "suggestion_text");
                        HtmlTag span = new HtmlTag("span").AddClasses("suggestion_text", "sf-font-" + clientObject["RenderMode"].ToString().ToLower(), "sf-font-normal").AddClass("sf-remove-shadow").Html(item);
                        // The first match's image URL decides for the whole list. When it is
                        // non-empty, every item gets an img using its own URL.
                        if(datasourceImage[0]!="")
                        {
                            HtmlTag imgSpan = new HtmlTag("span");
                            HtmlTag img = new HtmlTag("img").AddClass("suggestion_image").Attributes("src", image[i]);
                            imgSpan.Add(img).AddClass("imgspan");
                            listDiv.Add(span).Add(imgSpan);
                            // The image occupies the leading 45px, so the text is offset from
                            // whichever side the image sits on.
                            if (Model.RightToLeft) span.Style("right", "45px");
                            else span.Style("left", "45px");
                        }
                        else listDiv.Add(span);
                        HtmlTag li = new HtmlTag("li");
                        i++;
                        if (Model.RenderMode == RenderMode.Windows) li.AddClasses("sf_ac_sl", "sf-m-windows-font-ac");
                        ulElement.Add(li.Id(item).Add(listDiv));
                    }
                }
                ulElement.AddClasses("sf-clearall", "sf_ac_sl");
            });
            scroller.Add(suggestionList);
            // The output is a JSON array of two strings: the markup, and the suggestion array
            // already encoded as JSON. For example: ["<div
            // id=\"city_suggestion\"…>","[\"Paris\"]"].
            List<string> serializeObj = new List<string>();
            serializeObj.Add(suggestionElement.ToString());
            var suggestionText = new JavaScriptSerializer().Serialize(Model.Suggestion);
            serializeObj.Add(suggestionText);
            string html = new JavaScriptSerializer().Serialize(serializeObj);
            context.HttpContext.Response.Output.Write(html);
        }

        /// <summary>
        /// This method is used to build each suggestion items.
        /// </summary>
        private void RenderListContents(HtmlTag ulElement, string text, List<string> image, int index)
        {
            HtmlTag listDiv = new HtmlTag("div");
            HtmlTag div = listDiv.AddClasses("suggestion_text", "sf-font-" + clientObject["RenderMode"].ToString().ToLower(), "sf-font-normal").Html(text);
            HtmlTag li = new HtmlTag("li");
            // Same rule as the normal branch: the first image URL decides whether images are
            // rendered at all.
            if (datasourceImage[0] != "")
            {
                HtmlTag span = new HtmlTag("div");
                HtmlTag img = new HtmlTag("img").AddClass("suggestion_image").Attributes("src", image[index]);
                if (Model.RightToLeft)
                {
                    // Only right-to-left layout gets the mode-specific image class.
                    span.AddClass("sf-ac-" + clientObject["RenderMode"].ToString().ToLower() +"-image-rtl");
                }
                span.Add(img).AddClass("imgspan"); 
                li.Add(span);
            }
            if (clientObject["RenderMode"].ToString().ToLower() == "windows") ulElement.Add(li.Id(text).AddClasses("sf_ac_sl", "sf-m-windows-font-ac").Add(div));
            else
            {
                ulElement.Add(li.Id(text).Add(div));
            }
        }
        /// <summary>
        /// This method is used to add the list content to HTML.
        /// </summary>
        private void HtmlResult(ControllerContext context, List<AutoCompleteItem> dataSource)
        {
            // Each item's string form is prefixed with "|", so items A and B produce "|A|B" and an
            // empty list produces an empty body.
            context.HttpContext.Response.ContentType = "application/html";
            string item ="";
            foreach( AutoCompleteItem data in dataSource )
            {
                item += "|" + data;
               
            }
            context.HttpContext.Response.Write(item);
        }
        /// <summary>
        /// Executes Call Back to the WebService
        /// </summary>
        /// <param name="context">The current context of the controller based on the current HTTP request.</param>
        public void ExecuteWebServiceAction(ControllerContext context)
        {
            JsonSerializer.MaxJsonLength = MaxJsonDataLength;
            this.ExecuteAutoCompleteResult(context);

            HttpContext.Current.Response.ContentType = "application/json";
            IDictionary<string, object> jsonData = new Dictionary<string, object>();

        }

    }
}
