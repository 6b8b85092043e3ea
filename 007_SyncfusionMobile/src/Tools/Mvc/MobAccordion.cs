/*
 * Turns a MobAccordionModel into an HtmlTag tree for the accordion and writes it either to a text
 * writer or to a string. RenderControl builds the root div with its data attributes, then chooses
 * a layout by render mode. Normal mode emits server-built headers and content panels as children
 * of the div. Other modes emit a plain list whose entries carry each item's data. Helper methods
 * set the root attributes, copy user HTML attributes onto elements, and style each header and
 * panel by comparing its index with Model.Active and the item count.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
  #region NameSpace

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Routing;
#endregion

public class MobAccordion
{
    #region Fields

    private HtmlHelper htmlHelper;
    private IDictionary<string, object> htmlAttributes;

    private string id;
    private MobAccordionModel model;
    bool rFlag = false;
    #endregion

    #region Constructor and Destructors

    public MobAccordion(string name,MobAccordionModel model,IDictionary<string, object> htmlAttributes,HtmlHelper htmlHelper)
    {

        // A name is required because it becomes the id of the root div; a null or empty name
        // throws before any state is set.
        if (!string.IsNullOrEmpty(name))
        {
            this.ID = name;
        }
        else
        {
            throw new ArgumentNullException("Accordion name cannot be null or empty");
        }
        this.Model = model;
        this.htmlAttributes = htmlAttributes;
        this.htmlHelper = htmlHelper;

    }
    #endregion


    #region Properties
    public string ID
    {
        get { return id; }
        set { id = value; }
    }

    public MobAccordionModel Model
    {
        get { return model; }
        set { model = value; }
    }

    #endregion

    #region Methods
    /// <summary>
    /// render the accordion
    /// </summary>
    /// <param name="writer">HTML Text writer</param>
    internal void Render(HtmlTextWriter writer)
    {
        // Both Render overloads rebuild the whole tag tree from the current model on every call.
        RenderControl().Render(writer);

    }
    internal string Render()
    {
        rFlag = true;
        return RenderControl().ToString();

    }
    /// <summary>
    /// Initializes the accordion header and Accordion Fields.
    /// </summary>
    /// <returns></returns>
    public HtmlTag RenderControl()
    {
        HtmlTag Accordion = new HtmlTag("div");
        Accordion.Id(this.ID).Attributes("data-role", "sf-m-accordion");
        Accordion = setAttributes(Accordion);

        if (Model.RenderMode == RenderMode.Normal)
        {
            // Without custom CSS the div gets base, render-mode and skin classes, all lowercased;
            // in Normal mode the second one is "sf-m-normal". CustomCss replaces all four.
            if(string.IsNullOrEmpty(Model.CustomCss))
                Accordion.AddClasses("sf-m-acc", "sf-m-" + Model.RenderMode.ToString().ToLower(), "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-acc-" + Model.AutoFormat.ToString().ToLower());
            else
                Accordion.AddClass(Model.CustomCss);
            // User HTML attributes are copied after the generated data attributes and classes, so
            // they are written last.
            setHtmlAttributes(htmlAttributes,Accordion);
            if(Model.ItemsCollection!=null && Model.ItemsCollection.Count!=0)
            {
                // Each item adds its h3 header and then its content panel, so a panel sits right
                // after its header. An item with neither a template nor an Ajax URL adds only a
                // header.
                for (int i = 0; i < (Model.ItemsCollection.Count()); i++)
                {
                    Accordion.Add(RenderAccordionHeaders(i));
                    RenderAccordionItemContent(Accordion, i);
                }
            }
        }
        else
        {
            // Non-Normal modes carry data-renderengine "client" and emit only item data, with no
            // server-built headers.
            setHtmlAttributes(htmlAttributes, Accordion);
            if (Model.ItemsCollection != null && Model.ItemsCollection.Count != 0)
            {
                HtmlTag list = new HtmlTag("ul");
                foreach (AccordionItem item in Model.ItemsCollection)
                {
                    // The closure fills this item's li with data-text, data-ajaxurl when a URL is
                    // set, and any template content.
                    Action<HtmlTag> itemTemplate = (templateContent) =>
                    {
                        templateContent.Attributes("data-text", item.Text);
                        if (!string.IsNullOrEmpty(item.AjaxContentUrl))
                            templateContent.Attributes("data-ajaxurl", item.AjaxContentUrl);
                        if (item.Content.builder != null)
                        {
                            (item.Content.builder).Invoke(item, templateContent);
                        }

                    };

                    list.Add(new HtmlTag("li", itemTemplate));

                }

                Accordion.Add(list);

            }

        }

        return Accordion;
    }

    internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
    {
        // A null dictionary leaves the element unchanged.
        if (htmlAttributes != null)
        {
            string name;
            string value;
            foreach (KeyValuePair<string, object> iterator in htmlAttributes)
            {
                // Keys and values are converted with the invariant culture, so a value such as 1.5
                // is written as "1.5" whatever the server culture.
                name = Convert.ToString(iterator.Key, CultureInfo.InvariantCulture);

                value = Convert.ToString(iterator.Value, CultureInfo.InvariantCulture);
                element.Attributes(name, value);
            }
        }
    }

    /// <summary>
    /// Sets the attributes for an Accordion.
    /// </summary>
    /// <param name="accordionDiv"></param>
    /// <returns></returns>
    internal HtmlTag setAttributes(HtmlTag accordionDiv)
    {
        accordionDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
        // Starts as client and is overwritten with server just below in Normal mode, the only mode
        // whose item markup is built here.
        accordionDiv.Attributes("data-renderengine", "client");
        if (Model.RenderMode == RenderMode.Normal)
        {
            accordionDiv.Attributes("data-renderengine", "server");
            accordionDiv.Attributes("data-style",Model.IconStyles.ToString());
            accordionDiv.Attributes("data-autoformat", Model.AutoFormat.ToString());
            accordionDiv.Attributes("data-disabled", Model.Disabled.SerializeToJSON());
            accordionDiv.Attributes("data-headericon", Model.HeaderIcon);
            accordionDiv.Attributes("data-activeheadericon", Model.SelectedHeaderIcon);
            accordionDiv.Attributes("data-navigation", Model.Navigation.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.NavigationFilter))
                accordionDiv.Attributes("data-nav-filter", Model.NavigationFilter);
            if (!string.IsNullOrEmpty(Model.OnAccordionDisable)) accordionDiv.Attributes("data-ondisable", Model.OnAccordionDisable);
            if (!string.IsNullOrEmpty(Model.OnAccordionEnable)) accordionDiv.Attributes("data-onenable", Model.OnAccordionEnable);
        }
        else if (Model.RenderMode == RenderMode.Android)
            accordionDiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
        else if (Model.RenderMode == RenderMode.Windows)
        {
            accordionDiv.Attributes("data-showimage", Model.Windows.ShowImage.ToString().ToLower());
            // Image URLs are emitted only when ShowImage is true; otherwise only
            // data-showimage="false" is written.
            if (Model.Windows.ShowImage)
            {
                accordionDiv.Attributes("data-activeimage", Model.Windows.ActiveImageUrl);
                accordionDiv.Attributes("data-defaultimage", Model.Windows.ImageUrl);
            }
         }
        // These attributes are written in every render mode, with booleans lowercased to "true" or
        // "false".
        accordionDiv.Attributes("data-fillspace", Model.FillSpace.ToString().ToLower());
        accordionDiv.Attributes("data-autoheight", Model.AutoHeight.ToString().ToLower());
        accordionDiv.Attributes("data-collapsible", Model.Collapsible.ToString().ToLower());
        accordionDiv.Attributes("data-active", Model.Active.ToString());

        // data-active comes from Model.Active and data-activeindex from SelectedItemIndex; these
        // are separate model values.
        accordionDiv.Attributes("data-activeindex", Model.SelectedItemIndex.ToString());


        // Handler attributes are added only when a name is set, so an empty handler leaves no
        // attribute.
        if (!string.IsNullOrEmpty(Model.OnAccordionLoad)) accordionDiv.Attributes("data-onload", Model.OnAccordionLoad);
        if (!string.IsNullOrEmpty(Model.OnAccordionSelect)) accordionDiv.Attributes("data-onselect", Model.OnAccordionSelect);


        return accordionDiv;
    }
    internal void SetItemStyle(HtmlTag head, int indx, AccordionItem item)
    {
        head.AddClasses("sf-acc-item");
        // Example with three items and Active set to 1: item 1 gets sf-state-active, and items 0
        // and 2 get sf-state-default. Item 2, the last, also gets sf-acc-border-bottom. If Active
        // matches no position, every header gets the default state.
        if (indx == Model.Active)
            head.AddClasses("sf-state-active");
        else
            head.AddClasses("sf-state-default");
        if (Model.ItemsCollection.Count() - 1 == indx)
            head.AddClass("sf-acc-border-bottom");

    }
    internal HtmlTag RenderAccordionHeaders(int index)
    {
        var item = Model.ItemsCollection[index];
        // The request context is built from HttpContext.Current, so this needs a live HTTP
        // request; HttpContextWrapper rejects a null context.
        var httpContext = new HttpContextWrapper(HttpContext.Current);
        var requestContext = httpContext.GetRequestContext();
        UrlHelper url = new UrlHelper(requestContext);
        HtmlTag headerContent = new HtmlTag("h3");
        headerContent.AddClasses("sf-acc-header", "sf-clearall", "sf-rel");
        // The item's HtmlAttributes go on the h3 before its id, which is taken from item.Value,
        // and its tabIndex, which is set to the item's position.
        setHtmlAttributes((IDictionary<string, object>)item.HtmlAttributes, headerContent);
        headerContent.Id(item.Value);
        headerContent.Attributes("tabIndex", index.ToString());
        if (item.Disabled)
            headerContent.AddClass("sf-state-disabled");

        // SetItemStyle adds the active or default state and the last-item border after the
        // disabled class.
        SetItemStyle(headerContent, index, item);

        headerContent.Add("span", prop =>
        {
            prop.AddClasses("sf-icon-shadow", "sf-icon-" + Model.AutoFormat.ToString().ToLower(), "sf-corner-all",
                    "sf-m-acc-border", "sf-border", "sf-icons-" + Convert.ToString(Model.IconStyles).ToLower());
        });
        HtmlTag link = new HtmlTag("a");
        link.AddClass("sf-link")
            .Text(item.Text);
        var uRL="";
        // An Ajax item links to "#" plus its URL, so "/Home/Part" gives "#/Home/Part"; other items
        // link to "#".
        if (!string.IsNullOrEmpty(item.AjaxContentUrl))
            uRL = "#" + item.AjaxContentUrl;
        else
            uRL = "#";
        link.Attributes("href", uRL);
        // Link attributes are applied after the class, text and href, so they are the last
        // additions to the anchor.
        setHtmlAttributes((IDictionary<string, object>)item.LinkAttributes, link);
        headerContent.Add(link);
        return headerContent;
    }
    internal void RenderAccordionItemContent(HtmlTag Accordion, int index)
    {
        var accordionItem = Model.ItemsCollection[index];
        // A panel is emitted only when there is something to show: a template or an Ajax URL.
        if (accordionItem.Content.builder != null || !string.IsNullOrEmpty(accordionItem.AjaxContentUrl))
        {
            Accordion.Add("div", ContentDiv =>
            {
                // Panel ids are one-based: the item at index 0 gets header-content-1.
                ContentDiv.Id("header-content-" + (index + 1).ToString());
                ContentDiv.AddClasses("sf-acc-content", "sf-border", "sf-m-acc-border");
                // When an Ajax URL is set the template is skipped, so the panel is emitted without
                // content even if a template exists.
                if (string.IsNullOrEmpty(accordionItem.AjaxContentUrl) && accordionItem.Content.builder != null)
                {
                    (accordionItem.Content.builder).Invoke(accordionItem, ContentDiv);
                }
                
                
                if (Model.Active == index)
                    ContentDiv.AddClass("sf-acc-content-active");
                // The last panel gets the bottom-border class, matching the last header in
                // SetItemStyle.
                if (Model.ItemsCollection.Count() - 1 == index)
                    ContentDiv.AddClass("sf-last-content-border");

            });
        }
    }
    #endregion
}
}
