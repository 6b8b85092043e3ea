/*
 * Builds the server-side HTML for an autocomplete text box from a MobAutoCompleteTextBoxModel and
 * the current MVC view context. The constructor settles the control's value first, taking posted
 * model state over view data over the model's own value, and then validates the model. Rendering
 * always goes through RenderControl. Normal render mode builds nested wrapper markup around the
 * input, with an optional hidden suggestion template and a validation message. Any other mode
 * emits a bare input carrying data- attributes for client-side set-up. getItemsCollection binds a
 * data source into the model's items under the same JSON/client-fetch condition that adds the
 * suggestion template.
 */
#pragma warning disable 1591
namespace Syncfusion.Mobile.Shared.MVC
{
	using System;
	using System.Resources;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Syncfusion.Mobile.Shared.MVC;
	using Syncfusion.Mobile.Shared.MVC.Html;
	using System.Web.UI;
	using System.Globalization;
    using Syncfusion.Mobile.Tools.Mvc;
 
	/// <summary>
	/// This class provides a server-side wrapper for the MobAutoCompleteTextBox object.
	/// </summary>	
	
	public class MobAutoCompleteTextBox{ 
		
		/// <summary>
		/// Specifies the HTML helper  
		/// </summary>
		protected global::System.Web.Mvc.HtmlHelper htmlHelper;
		/// <summary>
		/// Caller-supplied extra attributes. They may be null, and every use checks for that before
		/// iterating. In Normal mode they land on the input and on the validation span; in client
		/// mode they land on the input before the data- attributes.
		/// </summary>
		private IDictionary<string, object> htmlAttributes;
		/// <summary>
		/// Set once by the constructor. It serves as the element id, the name attribute, and the
		/// key for ModelState and ViewData lookups.
		/// </summary>
		private string id;
		private MobAutoCompleteTextBoxModel model;
		public MobAutoCompleteTextBox(string name, MobAutoCompleteTextBoxModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
		{
			this.ID = name;
			this.Model = model;
			this.htmlHelper = htmlHelper;
			this.htmlAttributes = htmlAttributes;
            this.Model.Value = this.GetValue();
			// Validation runs only after the value has been resolved, so it sees the posted or
			// view-data value rather than the one the model came with.
			this.Model.Validate();
		}

		public string ID
		{
			get { return id; }
                    private set { id = value; }
		}
		
		/// <summary>
		/// The setter is public, but swapping the model after construction does not re-run GetValue
		/// or Validate.
		/// </summary>
		public MobAutoCompleteTextBoxModel Model
		{
			get{ return model; }
			set{ model = value; }
		}

		internal string GetValue()
		{
			// GetModelStateValue gives a string or null, and the null cases drive the fallback
			// chain below.
			string attemptedValue = (string)this.GetModelStateValue(this.ID, typeof(string));
			string viewDataValue = this.GetViewData(this.ID);
            string value = this.Model.Value;
			// Precedence runs model state, then view data, then the model's existing value. For
			// example, a posted "abc" beats a view-data "xyz". With nothing posted and view data
			// "xyz", "xyz" wins. With neither, Model.Value is kept, even if it is null.
			string result = attemptedValue ?? (viewDataValue ?? value);
            this.Model.Value = result;
            return result;
		
		}
		internal string GetViewData(string key)
		{
			string value = null;
			// The lookup evaluates ViewData at this.ID, and Eval is called twice: once for the
			// null test and once to fetch the data.
			if (this.htmlHelper.ViewData.Eval(ID) != null)
			{
				object data = this.htmlHelper.ViewData.Eval(ID);
				Syncfusion.Mobile.Shared.MVC.MobAutoCompleteTextBoxModel dataModel = data as Syncfusion.Mobile.Shared.MVC.MobAutoCompleteTextBoxModel;
				// If the entry is itself a model of this type, its Value is used. Any other object
				// is converted with the invariant culture, so the integer 42 yields "42" whatever
				// the request culture is.
				return dataModel != null ? dataModel.Value : Convert.ToString(data, CultureInfo.InvariantCulture);
			}
			return value;
		}
		
		internal object GetModelStateValue(string key, Type destinationType)
		{
			ModelState modelState;
			// A missing key or a null Value both return null, which lets GetValue fall through to
			// view data.
			if (this.htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
			{
				if (modelState.Value != null)
				{
					// The attempted value is converted to the requested type with a null culture
					// argument and then stringified. The constructor only ever asks for string.
					return modelState.Value.ConvertTo(destinationType, null).ToString();
				}
			}
			return null;
		}

        internal void Render(HtmlTextWriter writer)
        {
            // Each Render call rebuilds the whole tag tree through RenderControl. Its side
            // effects, such as setting Model.Error, happen again on every render.
            RenderControl().Render(writer);
        }

        internal string Render()
        {
            return RenderControl().ToString();
        }
		
		/// <summary>
		/// Used for every render mode except Normal. It emits a single input whose id and name both
		/// equal ID, with no wrapper markup.
		/// </summary>
		public HtmlTag ClientProcessing()
		{
                HtmlTag textBuilder = new HtmlTag("input")
                .Id(this.ID)
				.Attributes("name", this.ID);
                textBuilder = setClientAttributes(textBuilder);
                // data-role is set after setClientAttributes has run, so it is written after any
                // caller attribute with the same key.
                textBuilder.Attributes("data-role", "sf-m-autocomplete");
            return textBuilder;
		}
		
        /// <summary>
        /// Client-mode counterpart of setAttributes, fixing data-mode to "client". Most optional
        /// settings are written only when non-null or non-empty, so the client script falls back to
        /// its own defaults for missing keys. Caller attributes are copied first, and the data-
        /// attributes follow.
        /// </summary>
        public Syncfusion.Mobile.Shared.MVC.Html.HtmlTag setClientAttributes(Syncfusion.Mobile.Shared.MVC.Html.HtmlTag textBuilder)
        {
            if (htmlAttributes != null)
            {
                foreach (KeyValuePair<string, object> item in htmlAttributes)
                {
                    string htmlAttribute = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    string htmlValue = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    textBuilder.Attributes(htmlAttribute, htmlValue);
                }
            }
            textBuilder.Attributes("data-k", "sf-m-autocomplete");
            textBuilder.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            textBuilder.Attributes("data-androidmode", this.Model.Android.Theme.ToString().ToLower());
            textBuilder.Attributes("data-mode", "client");
            // Suggestions are serialized to JSON only when the list has entries. Suggestion itself
            // must be non-null, since Count is read without a check.
            if (this.Model.Suggestion.Count > 0)
                textBuilder.Attributes("data-suggestion", Syncfusion.Mobile.Shared.MVC.DataExtensions.SerializeToJSON(Model.Suggestion.ToList()));
            if (!string.IsNullOrEmpty(this.Model.Value))
                textBuilder.Attributes("data-val", this.Model.Value);
            if (this.Model.Delimiter != null)
                textBuilder.Attributes("data-delimiter", this.Model.Delimiter.ToString());
            if (this.Model.MinCharacter != null)
                textBuilder.Attributes("data-minchar", this.Model.MinCharacter.ToString());
            textBuilder.Attributes("data-casesensitve", this.Model.CaseSensitive.ToString().ToLower());
            if (this.Model.Delay != null)
                textBuilder.Attributes("data-delay", this.Model.Delay.ToString());
            if (this.Model.DataFetch != null)
                textBuilder.Attributes("data-datafetch", this.Model.DataFetch.ToString().ToLower());
            if (this.Model.ActionMode != null)
                textBuilder.Attributes("data-actionmode", this.Model.ActionMode.ToString().ToLower());
            if (this.Model.ListSize != null)
                textBuilder.Attributes("data-listsize", this.Model.ListSize.ToString());
            if (!string.IsNullOrEmpty(this.Model.RequestMapper))
                textBuilder.Attributes("data-requestmapper", this.Model.RequestMapper);
            if (this.Model.ListXPosition != null)
                textBuilder.Attributes("data-listXpos", this.Model.ListXPosition.ToString());
            if (this.Model.ListYPosition != null)
                textBuilder.Attributes("data-listYpos", this.Model.ListYPosition.ToString());
            textBuilder.Attributes("data-righttoleft", this.Model.RightToLeft.ToString().ToLower());
            textBuilder.Attributes("data-autofill", this.Model.AutoFill.ToString().ToLower());
            if (this.Model.FilterType != null)
                textBuilder.Attributes("data-filtertype", this.Model.FilterType.ToString().ToLower());
            textBuilder.Attributes("data-listheight", this.Model.ListHeight.Value.ToString());
            textBuilder.Attributes("data-allowcache", this.Model.AllowCache.ToString().ToLower());
            textBuilder.Attributes("data-disable", this.Model.Disable.ToString().ToLower());
            textBuilder.Attributes("data-hide", this.Model.Hide.ToString().ToLower());
            if (Model.ListWidth != null)
                textBuilder.Attributes("data-listwidth", this.Model.ListWidth.Value.ToString());
            // Invalid model state for this field forces Error to true, and nothing here resets it
            // to false. An Error already set on the model therefore survives into data-error.
            if (!this.htmlHelper.ViewData.ModelState.IsValidField(this.ID))
                this.Model.Error = true;
            textBuilder.Attributes("data-error", this.Model.Error.ToString().ToLower());
            if (!string.IsNullOrEmpty(this.Model.FocusIn))
                textBuilder.Attributes("data-focusin", this.Model.FocusIn);
            if (!string.IsNullOrEmpty(this.Model.FocusOut))
                textBuilder.Attributes("data-focusout", this.Model.FocusOut);
            if (!string.IsNullOrEmpty(this.Model.ValueChange))
                textBuilder.Attributes("data-valchange", this.Model.ValueChange);
            if (!string.IsNullOrEmpty(this.Model.OnSelect))
                textBuilder.Attributes("data-onselect", this.Model.OnSelect);
            if (!string.IsNullOrEmpty(this.Model.OnItemRendering))
                textBuilder.Attributes("data-itemrendering", this.Model.OnItemRendering);
            if (!string.IsNullOrEmpty(this.Model.OnLoad))
                textBuilder.Attributes("data-load", this.Model.OnLoad);
            if (!string.IsNullOrEmpty(this.Model.OnFiltering))
                textBuilder.Attributes("data-filtering", this.Model.OnFiltering);
            if (!string.IsNullOrEmpty(this.Model.OnBeforeRequest))
                textBuilder.Attributes("data-beforerequest", this.Model.OnBeforeRequest);
            if (!string.IsNullOrEmpty(this.Model.OnSuccess))
                textBuilder.Attributes("data-success", this.Model.OnSuccess);
            if (!string.IsNullOrEmpty(this.Model.OnFailure))
                textBuilder.Attributes("data-failure", this.Model.OnFailure);
            if (!string.IsNullOrEmpty(this.Model.OnComplete))
                textBuilder.Attributes("data-complete", this.Model.OnComplete);
            return textBuilder;
        }

		protected HtmlTag RenderControl() 
		{
			if(Model.RenderMode == RenderMode.Normal)
            {
                // The root div's id is ID plus "_actextbox", e.g. "city" becomes "city_actextbox",
                // so it stays distinct from the input, whose id is exactly ID.
                HtmlTag actextboxSpan = new HtmlTag("div")
                .Id(this.ID + "_actextbox");            
				HtmlTag rootTag = actextboxSpan.AddClasses( "ac", "ac_wrapper", "acbox", "sf-btn-corner-all", "sf-font-" + Model.RenderMode.ToString().ToLower() ,"sf-font-normal").Attributes("data-role", "sf-m-autocomplete");
                if (Model.RenderMode == RenderMode.Windows)
                {
                    rootTag.AddClass("sf-m-windows-font-ac");
                }
                rootTag.AddClass("sf-m-" + Model.RenderMode.ToString().ToLower());
                if ( Model.RenderMode == RenderMode.Normal)
                    rootTag.AddClass("sf-m-" + Model.AutoFormat.ToString().ToLower());
                if (Model.RenderMode == RenderMode.Android)
                    rootTag.AddClass("sf-m-" + Model.Android.Theme.ToString().ToLower());
                // A zero Width means no explicit size, so no inline width is written and the
                // stylesheet classes decide.
                if(Model.Width != (System.Web.UI.WebControls.Unit)0)
                {
                    rootTag.Style("width", Model.Width.Value.ToString() + "px");
                }
                // The left span holds the icon. Direction classes on it, on the icon and on the
                // root are chosen by RightToLeft so the stylesheet can mirror the layout.
                HtmlTag leftSpan = new HtmlTag("span").AddClass("imageleft");
				HtmlTag imgDivLT = new HtmlTag("span").AddClasses("sf-icon", "ac-icon");
                if (Model.RenderMode == RenderMode.Android)
                    imgDivLT.Text(!string.IsNullOrEmpty(Model.Value) ? Model.Value : "Search");   
                if (Model.RightToLeft)
                {
                    rootTag.AddClass("righttoleft");
                    leftSpan.AddClass("righttoleft");
                    imgDivLT.AddClass("righttoleft");
                }
                else
                {
                    leftSpan.AddClass("lefttoright");
                    imgDivLT.AddClass("lefttoright");
                }
                leftSpan.Add(imgDivLT);

				HtmlTag middleSpan = new HtmlTag("span").AddClass("sfactext");

                HtmlTag input = new HtmlTag("input")
				.Id(this.ID)
				.Attributes("name", this.ID)
                 .AddClasses("acinput", "sf-font-" + Model.RenderMode.ToString().ToLower() ,"sf-font-normal");
                if (Model.RenderMode == RenderMode.Windows)
                {
                    input.AddClass("sf-m-windows-font-ac");
                }

				// This compares against the empty string only, so a null Value enters the block.
				// In that case IsNullOrEmpty picks "Search": null becomes value="Search", ""
				// writes no value attribute, and "Paris" becomes value="Paris". textColor is added
				// whenever the block is entered.
				if(Model.Value != string.Empty)
				{
                    if(Model.RenderMode != RenderMode.Android)
                        input.Attributes("value", !string.IsNullOrEmpty(this.Model.Value) ? this.Model.Value : "Search");
					input.AddClass("textColor");
				}

                if (Model.RightToLeft)
                {
                    input.AddClass("ac_rtl");
                }

                if (Model.Width != (System.Web.UI.WebControls.Unit)0)
                {
                    // The input is made 2px narrower than the wrapper. For example, a Width of 200
                    // gives a wrapper of 200px and an input of 198px.
                    input.Style("width", (Model.Width.Value - 2).ToString() + "px");
                }
                // Server-mode data- attributes go onto the input itself, and the client script
                // reads them from there.
                input = setAttributes(input);
				// Turning off the browser's own autocompletion keeps its dropdown from showing
				// alongside the control's suggestion list.
				input.Attributes("AUTOCOMPLETE", "off");
				middleSpan.Add(input);

				// The right-hand icon span starts hidden through visibility rather than display,
				// so it still takes up its place in the layout.
				HtmlTag rightSpan = new HtmlTag("span").AddClass("imageright").Style("visibility", "hidden");
				HtmlTag imgDivRT = new HtmlTag("span").AddClasses("sf-icon", "ac-icon");
                if (Model.RightToLeft)
                {
                    rightSpan.AddClass("righttoleft");
                    imgDivRT.AddClass("righttoleft");
                }
                else
                {
                    rightSpan.AddClass("lefttoright");
                    imgDivRT.AddClass("lefttoright");
                }
                rightSpan.Add(imgDivRT);

                if (Model.RenderMode == RenderMode.Windows)
                {
                    rootTag.Add(middleSpan);
                }
                else
                {
                    rootTag.Add(leftSpan).Add(middleSpan).Add(rightSpan);
                }
                if (Model.RenderMode == RenderMode.Windows)
                {
                    HtmlTag backgroundDiv = new HtmlTag("div").AddClass("ac-blackBackground");
                    rootTag.Add(backgroundDiv);
                }
                // Caller attributes are applied to the input after setAttributes has written the
                // data- attributes, which is the reverse of the order in client mode.
                if (htmlAttributes != null)
                {
                    foreach (KeyValuePair<string, object> item in htmlAttributes)
                    {
                        string htmlAttribute = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                        string htmlValue = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                        input.Attributes(htmlAttribute, htmlValue);
                    }
                }
				// On a field-level model error, only the first error's message is shown. The
				// message span is appended, and the method returns early, which skips the
				// suggestion template.
				if(!htmlHelper.ViewData.ModelState.IsValidField(ID))
				{
					// The null-conditional operators cover a ModelState entry or Errors collection
					// that is null. An empty Errors list yields null and so no message span.
					var error = htmlHelper.ViewData.ModelState[ID]?.Errors?.Count > 0 ? htmlHelper.ViewData.ModelState[ID].Errors[0] : null; 
					if(error != null && error.ErrorMessage != null)
					{
                        HtmlTag validationTag = new HtmlTag("span").Attributes(htmlAttributes)
                        .AddClasses("ac_wrapper" , "error", "sf-clearall", "sf-border-none")
                        .Text(error.ErrorMessage);
                        Model.Error = true;
                        rootTag.Add(validationTag);
                        return rootTag;				
					}
				}
                // The hidden template is added under the same condition that getItemsCollection
                // uses to bind items, so the template exists whenever client-side items are
                // expected.
                if (Model.ActionMode == AutoCompleteActionMode.JSON || this.Model.DataFetch == MobAutoCompleteTextBoxModel.DataFetchList.Client)
                    RenderSuggestionTemplate(rootTag);
                if (Model.RenderMode == RenderMode.Android)
                {
                    HtmlTag line = new HtmlTag("div").AddClass("acborderlt");
                    rootTag.Add(line);
                }
                if (Model.RenderMode == RenderMode.Windows)
                {
                    HtmlTag Container = new HtmlTag("div").Id(this.ID + "_actextboxContainer");
                    Container.Add(rootTag);
                    return Container;
                }
                else
                    return rootTag;
			}
			else
			{
				return ClientProcessing();
			}
		}
		
        /// <summary>
        /// Server-mode attribute writer, fixing data-mode to "server". Unlike setClientAttributes,
        /// it writes most settings unconditionally and adds data-autoformat, data-csscls and
        /// data-highlightitem. The event-handler attributes are still written only when non-empty.
        /// </summary>
        internal Syncfusion.Mobile.Shared.MVC.Html.HtmlTag setAttributes(HtmlTag textBuilder)
        {
            textBuilder.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            textBuilder.Attributes("data-androidmode", this.Model.Android.Theme.ToString().ToLower());
            textBuilder.Attributes("data-mode", "server");
            if (this.Model.Suggestion.Count > 0)
                textBuilder.Attributes("data-suggestion", Syncfusion.Mobile.Shared.MVC.DataExtensions.SerializeToJSON(Model.Suggestion.ToList()));
            textBuilder.Attributes("data-val", this.Model.Value);
            textBuilder.Attributes("data-autoformat", this.Model.AutoFormat.ToString().ToLower());
            textBuilder.Attributes("data-delimiter", this.Model.Delimiter.ToString());
            textBuilder.Attributes("data-minchar", this.Model.MinCharacter.ToString());
            textBuilder.Attributes("data-casesensitve", this.Model.CaseSensitive.ToString().ToLower());
            textBuilder.Attributes("data-delay", this.Model.Delay.ToString());
            textBuilder.Attributes("data-datafetch", this.Model.DataFetch.ToString().ToLower());
            textBuilder.Attributes("data-actionmode", this.Model.ActionMode.ToString().ToLower());
            textBuilder.Attributes("data-listsize", this.Model.ListSize.ToString());
            // An empty CssClass falls back to "sf-m-" plus the lower-cased AutoFormat name, the
            // same class the root tag receives in Normal mode.
            if (string.IsNullOrEmpty(this.Model.CssClass))
                textBuilder.Attributes("data-csscls", "sf-m-" + this.Model.AutoFormat.ToString().ToLower());
            else
                textBuilder.Attributes("data-csscls", this.Model.CssClass);
            textBuilder.Attributes("data-highlightitem", this.Model.HighlightItemIndex.ToString());
            textBuilder.Attributes("data-listXpos", this.Model.ListXPosition.ToString());
            textBuilder.Attributes("data-listYpos", this.Model.ListYPosition.ToString());
            textBuilder.Attributes("data-righttoleft", this.Model.RightToLeft.ToString().ToLower());
            textBuilder.Attributes("data-autofill", this.Model.AutoFill.ToString().ToLower());
            textBuilder.Attributes("data-requestmapper", this.Model.RequestMapper);
            textBuilder.Attributes("data-filtertype", this.Model.FilterType.ToString().ToLower());
            textBuilder.Attributes("data-listheight", this.Model.ListHeight.Value.ToString());
            textBuilder.Attributes("data-allowcache", this.Model.AllowCache.ToString().ToLower());
            textBuilder.Attributes("data-disable", this.Model.Disable.ToString().ToLower());
            textBuilder.Attributes("data-hide", this.Model.Hide.ToString().ToLower());
            if (Model.ListWidth != null)
                textBuilder.Attributes("data-listwidth", this.Model.ListWidth.Value.ToString());
            if (!this.htmlHelper.ViewData.ModelState.IsValidField(this.ID))
                this.Model.Error = true;
            textBuilder.Attributes("data-error", this.Model.Error.ToString().ToLower());
            if (!string.IsNullOrEmpty(this.Model.FocusIn))
                textBuilder.Attributes("data-focusin", this.Model.FocusIn);
            if (!string.IsNullOrEmpty(this.Model.FocusOut))
                textBuilder.Attributes("data-focusout", this.Model.FocusOut);
            if (!string.IsNullOrEmpty(this.Model.ValueChange))
                textBuilder.Attributes("data-valchange", this.Model.ValueChange);
            if (!string.IsNullOrEmpty(this.Model.OnSelect))
                textBuilder.Attributes("data-onselect", this.Model.OnSelect);
            if (!string.IsNullOrEmpty(this.Model.OnItemRendering))
                textBuilder.Attributes("data-itemrendering", this.Model.OnItemRendering);
            if (!string.IsNullOrEmpty(this.Model.OnLoad))
                textBuilder.Attributes("data-load", this.Model.OnLoad);
            if (!string.IsNullOrEmpty(this.Model.OnFiltering))
                textBuilder.Attributes("data-filtering", this.Model.OnFiltering);
            if (!string.IsNullOrEmpty(this.Model.OnBeforeRequest))
                textBuilder.Attributes("data-beforerequest", this.Model.OnBeforeRequest);
            if (!string.IsNullOrEmpty(this.Model.OnSuccess))
                textBuilder.Attributes("data-success", this.Model.OnSuccess);
            if (!string.IsNullOrEmpty(this.Model.OnFailure))
                textBuilder.Attributes("data-failure", this.Model.OnFailure);
            if (!string.IsNullOrEmpty(this.Model.OnComplete))
                textBuilder.Attributes("data-complete", this.Model.OnComplete);
            
            return textBuilder;
        }
        /// <summary>
        /// Appends a hidden div with id ID plus "_suggestion_template" that holds one li pattern.
        /// The ${Text} and ${ImageUrl} tokens are left literal for substitution on the client.
        /// </summary>
        private void RenderSuggestionTemplate(HtmlTag tag)
        {
            HtmlTag action = new HtmlTag("div");
            action.Id(this.ID + "_suggestion_template").Style("display", "none");
            string suggestion = "";
            string windows = "";
            // Outside Windows mode, both extra class names stay empty strings, so the AddClass
            // calls below add nothing meaningful.
            if (Model.RenderMode == RenderMode.Windows)
            {
                suggestion = "sf_ac_sl";
                windows = "sf-m-windows-font-ac";
            }
            action.Add("li").Id("${Text}")
            .AddClass(suggestion)
            .AddClass(windows)
            .Add("div", div1 =>
            {
                div1.AddClass("imgspan");
                // The image markup is injected as raw HTML so that the ${ImageUrl} token survives
                // inside the src attribute.
                string html = "<img class='suggestion_image' src='${ImageUrl}'></img>";
                div1.Html(html);
            }).Add("div", div1 =>
            {
                div1.AddClasses("suggestion_text", "sf-font-" + Model.RenderMode.ToString().ToLower(), "sf-font-normal");
                string html = " ${Text}";
                div1.Html(html);
            });
            tag.Add(action);
        }

		/// <summary>
		/// Defines the MobAutoCompleteTextBox items collection.
		/// </summary>
		/// <param name="dataSource" >The data source </param>

		public void getItemsCollection(System.Collections.IEnumerable dataSource)
		{
			// A new container is created on every call, so ItemsCollection is replaced rather than
			// appended to.
			AutoCompleteDataItemContainer<AutoCompleteItem> itemsContainer = new AutoCompleteDataItemContainer<AutoCompleteItem>();
            // Items are bound only in JSON action mode or with client-side data fetch, passing the
            // model's ItemDataBound handler through to the mapper.
            if(Model.ActionMode == AutoCompleteActionMode.JSON || this.Model.DataFetch == MobAutoCompleteTextBoxModel.DataFetchList.Client)
			      AutoCompleteMapper.BindTo(itemsContainer, dataSource, Model.ItemDataBound, Model);
            // The cast requires the container's Items to actually be a List of AutoCompleteItem.
            // When no binding happened, the unbound container's Items are still assigned.
            Model.ItemsCollection = (List<AutoCompleteItem>)itemsContainer.Items;
		}
		
	}
}
#pragma warning restore 1591
