/*
 * Answers an autocomplete control's request: it fills AutoCompleteItem objects from a data source
 * through a caller-supplied mapping, filters them by the client's query, and writes them to the
 * response as JSON or HTML. ExecuteResult parses the posted ClientObject form field into
 * clientObject, which the HTML renderers read afterwards, so ExecuteResult must run before them.
 * Items go from AutoCompleteMapper.BindTo into items, then into the parallel datasourceText and
 * datasourceImage lists, and finally to JSONResult, HtmlRenderAtServer or HtmlResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Tools.Mvc;

#pragma warning disable 612

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// ActionResult Class returning the data when the action triggerd in AutocompleteTextBox Control
    /// </summary>

    public class AutoCompleteActionResult : ActionResult
    {
        /// <summary>
        /// A fresh model per result. Only RightToLeft is copied from the client settings; its
        /// ActionMode and RenderMode come from the model itself.
        /// </summary>
        MobAutoCompleteTextBoxModel Model = new MobAutoCompleteTextBoxModel();

        /// <summary>
        /// Filled together with datasourceText using the same filter and sort, so entry i of each
        /// list belongs to the same suggestion.
        /// </summary>
        List<string> datasourceImage;
        List<string> datasourceText;

        #region Private Fields

        private IEnumerable DataSource = null;

        private Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> Data;

        /// <summary>
        /// When false, every item is returned unfiltered in source order, whatever query the client
        /// sent.
        /// </summary>
        private bool FilterData = true;

        List<AutoCompleteItem> items;

        /// <summary>
        /// Client settings parsed from the request. A missing key makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<string, object> clientObject;

        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// The mapping action is stored and only run later in ExecuteResult through
        /// AutoCompleteMapper.BindTo.
        /// </summary>
        public AutoCompleteActionResult(IEnumerable dataSource, Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> data, bool filterData)
        {

            Data = data;

            DataSource = dataSource;

            FilterData = filterData;

        }

        #endregion Constructor

        #region  Public methods

        /// <summary>
        /// A null source throws before any request data is read. DataFetch 0 filters by
        /// QueryString, and DataFetch 1 returns every item. Any other value, or a filter with no
        /// matches, writes nothing.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
        {
            int suggestionCount;
            string filterType;
            IEnumerable selectedItems = null;
            if (DataSource != null)
            {
                try
                {
                    selectedItems = DataSource as IEnumerable;
                }
                catch
                {
                    throw new Exception("The Data Source set not a valid IEnumerable DataSource");
                }
            }
            else
                throw new Exception("The Data Source cannot be null");

            Model.ItemDataBound = Data;

            AutoCompleteDataItemContainer<AutoCompleteItem> destComponent = new AutoCompleteDataItemContainer<AutoCompleteItem>();

            // BindTo creates one item per source element and calls the first registered mapping
            // whose type accepts that element. First throws if no mapping matches.
            if (Model.ActionMode == AutoCompleteActionMode.Server)
                AutoCompleteMapper.BindTo<AutoCompleteItem>(destComponent, DataSource, Data, Model);

            // The container's constructor creates a List, so this cast keeps the bound items.
            Model.ItemsCollection = destComponent.Items as List<AutoCompleteItem>;

            items = Model.ItemsCollection;

            // JavaScriptSerializer turns a JSON object into a Dictionary, and whole numbers into
            // int, which the casts below rely on.
            clientObject = (Dictionary<string, object>)(new JavaScriptSerializer().DeserializeObject(context.HttpContext.Request.Form["ClientObject"]));

            suggestionCount = (int)clientObject["ListSize"];

            Model.RightToLeft = (bool)clientObject["RightToLeft"];

            filterType = clientObject["FilterType"] as string;

            switch ((int)clientObject["DataFetch"])
            {

                case 0:
                   
                    {
                        if (this.FilterData)
                        {
                            // Any FilterType other than StartsWith falls through to substring
                            // matching.
                            if (filterType.ToString() == "StartsWith")
                            {
                                // CaseSensitive true passes ignoreCase false. A null culture makes
                                // StartsWith compare with the current culture.
                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    datasourceText = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), false, null))
                                    .OrderBy(suggestion => suggestion.Text)
                                      .Select(suggestion => suggestion.Text).ToList();

                                    // The predicate and ordering repeat those of datasourceText.
                                    // OrderBy is stable, so items with equal text keep the same
                                    // relative order in both lists and the indices line up.
                                    datasourceImage = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), false, null))
                                    .OrderBy(suggestion => suggestion.Text)
                                       .Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                                else
                                {
                                    datasourceText = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), true, null))
                                    .OrderBy(suggestion => suggestion.Text)
                                      .Select(suggestion => suggestion.Text).ToList();

                                    datasourceImage = items.Where(suggestion => suggestion.Text.StartsWith(clientObject["QueryString"].ToString(), true, null))
                                    .OrderBy(suggestion => suggestion.Text)
                                   .Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                            }
                            else
                            {

                                if ((bool)clientObject["CaseSensitive"])
                                {
                                    datasourceText = items.Where(suggestion => suggestion.Text.Contains(clientObject["QueryString"].ToString()))
                                    .OrderBy(suggestion => suggestion.Text)
                                     .Select(suggestion => suggestion.Text).ToList();

                                    datasourceImage = items.Where(suggestion => suggestion.Text.Contains(clientObject["QueryString"].ToString()))
                                    .OrderBy(suggestion => suggestion.Text)
                                    .Select(suggestion => suggestion.ImageUrl).ToList();

                                }
                                else
                                {
                                    // Both sides are lowercased invariantly. For example, query
                                    // "AN" matches "Banana" and "Mango", sorted as Banana, Mango.
                                    datasourceText = items.Where(suggestion => suggestion.Text.ToLowerInvariant().Contains(clientObject["QueryString"].ToString().ToLowerInvariant()))
                                    .OrderBy(suggestion => suggestion.Text)
                                     .Select(suggestion => suggestion.Text).ToList();
                                    datasourceImage = items.Where(suggestion => suggestion.Text.ToLowerInvariant().Contains(clientObject["QueryString"].ToString().ToLowerInvariant()))
                                    .OrderBy(suggestion => suggestion.Text)
                                     .Select(suggestion => suggestion.ImageUrl).ToList();
                                }
                            }
                        }
                        else
                        {
                            datasourceText = items.Select(suggestion => suggestion.Text).ToList();
                            datasourceImage = items.Select(suggestion => suggestion.ImageUrl).ToList();
                        }
                        // The JSON branch sends the matching items in their original source order,
                        // not the sorted order, and includes every item whose text equals a match.
                        if (datasourceText.Count() > 0)
                            if ((string)clientObject["ActionMode"] == "JSON")
                                this.JSONResult(context, items.Where(suggestion => datasourceText.Contains(suggestion.Text)).ToList());
                            else
                                this.HtmlRenderAtServer(context, items, datasourceText, datasourceImage);
                        break;

                    }

                // Sends all bound items, ignoring QueryString and FilterData.
                case 1:
                    
                    {
                        if ((string)clientObject["ActionMode"] == "JSON")
                            this.JSONResult(context, items);
                        else
                            this.HtmlResult(context, items);
                        break;
                    }
            }

        }

        /// <summary>
        /// Builds one div holding a ul with one li per suggestion. The loop reads the
        /// datasourceText field, and count indexes the image list alongside it.
        /// </summary>
        private void HtmlRenderAtServer(ControllerContext context, List<AutoCompleteItem> dataSource, List<string> text,List<string> image)
        {
            int count = 0;
            HtmlTag teaxtElement;
            HtmlTag result;
            // The id combines the client's control ID with "_suggestion", and the height is fixed
            // at 101px.
            HtmlTag htmlElement = new HtmlTag("div")
                               .Id(clientObject["ID"] + "_suggestion")
                               .Style("height", "101px");
            htmlElement.AddClasses("sf-state-default", "ac_sl");
            // Only one theme class is added, picked by the client's RenderMode: AutoFormat for
            // normal, AndroidMode for android, or Windows for windows.
            if (clientObject["RenderMode"].ToString().ToLower() == "normal")
                htmlElement.AddClass(clientObject["AutoFormat"].ToString().ToLower());
            if (clientObject["RenderMode"].ToString().ToLower() == "android")
                htmlElement.AddClass("sf-m-" + clientObject["AndroidMode"].ToString().ToLower());
            if (clientObject["RenderMode"].ToString().ToLower() == "windows")
                htmlElement.AddClass("sf-m-" + clientObject["Windows"].ToString().ToLower());

            HtmlTag listElement = new HtmlTag("ul", ulElement =>
            {
                    foreach (var Text in datasourceText)
                    {
                        // This layout choice follows Model.RenderMode, not the client's RenderMode
                        // string used for the classes.
                        if (Model.RenderMode == RenderMode.Windows)
                        {
                            teaxtElement = new HtmlTag("div").AddClass("suggestion_text");
                        }
                        else
                        {
                            teaxtElement = new HtmlTag("div").AddClasses("suggestion_div", "suggestion_text");
                        }

                        HtmlTag valueSpan = new HtmlTag("span").AddClasses("suggestion_text", "sf-font-" + clientObject["RenderMode"].ToString().ToLower(), "sf-font-normal")
                        .Html(Text);
                        // The first image URL decides for every row whether image spans are
                        // emitted.
                        if (datasourceImage[0] != "")
                        {
                            HtmlTag imageSpan = new HtmlTag("span");

                            var imageElement = new HtmlTag("img").AddClass("suggestion_image").Attributes("src", image[count]);
                            imageSpan.Add(imageElement);
                            teaxtElement.Add(valueSpan).Add(imageSpan);
                            // The text is shifted 45px from the side the image sits on, so
                            // right-to-left layouts shift it from the right.
                            if (Model.RightToLeft)
                                valueSpan.Style("right", "45px");
                            else
                                valueSpan.Style("left", "45px");
                        }
                        else
                            teaxtElement.Add(valueSpan);

                        result = new HtmlTag("li");
                        count++;

                        // Each li takes the suggestion text as its id, so duplicate texts give
                        // duplicate ids.
                        ulElement.Add(result.Id(Text).Add(teaxtElement));

                    }
                });

            htmlElement.Add(listElement);
            context.HttpContext.Response.Output.Write(htmlElement.ToString());
        }

        /// <summary>
        /// Writes all items as one string in which each entry is preceded by "|". Two items give
        /// the form "|a|b".
        /// </summary>
        private void HtmlResult(ControllerContext context, List<AutoCompleteItem> dataSource)
        {
            context.HttpContext.Response.ContentType = "application/html";

            string serializedJson = "";
            foreach (var suggestion in dataSource)
            {
                serializedJson = serializedJson + "|" + suggestion;

            }

            context.HttpContext.Response.Write(serializedJson);
        }

        /// <summary>
        /// Serializes the list as a JSON array of objects with Text and ImageUrl properties and
        /// writes it to the response output.
        /// </summary>
        private void JSONResult(ControllerContext context, List<AutoCompleteItem> dataSource)
        {
            context.HttpContext.Response.ContentType = "application/json";
            string serializedJson = new JavaScriptSerializer().Serialize(dataSource);
            context.HttpContext.Response.Output.Write(serializedJson);

        }
        #endregion Public methods
    }
}
