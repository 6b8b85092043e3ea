/*
 * Builds the HTML tree for a mobile list box in ASP.NET MVC out of HtmlTag nodes, and can also
 * re-render a sorted list on request. RenderControl is the entry point. It creates the root
 * wrapper div and renders either the flat item tree or the grouped list. The flat tree goes
 * through RenderListBox, which recurses into child lists. RenderControl then optionally adds
 * hidden item templates and finally writes the model settings as data- attributes through
 * setAttributes. Item markup comes from RenderListItem or from the client-side item renderers,
 * depending on render mode and action mode. The instance keeps mutable counters across these calls
 * (the nesting count lCount, the item position index with curCollection, and the checkbox suffix
 * cbInc), so state left by one render carries into the next call on the same instance.
 * GenerateSortedList rebinds items from the data source, reorders them along a clicked path and
 * returns the list markup as a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Collections;

namespace Syncfusion.Mobile.Tools.Mvc
{
    using Shared.MVC;
    using Shared.MVC.Html;
    using System.Collections;
    using System.Data;
    using System.Web.Caching;
    using System.Web.Routing;

    /// <summary>
    /// This class handles the rendering of the ListBox control for Mvc.
    /// </summary>
    public class MobListBox
    {
        #region Private Members

        /// <summary>
        /// Supplies the view context for route data and URL building, and is passed to the child
        /// header and checkbox controls; GenerateSortedList replaces it with the helper it
        /// receives.
        /// </summary>
        private HtmlHelper htmlHelper;

        /// <summary>
        /// Caller-supplied attributes, copied onto the root wrapper and onto every list container
        /// div, root or child.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// The list container currently being filled; RenderListBox replaces it with a fresh div
        /// for each nested child list.
        /// </summary>
        private HtmlTag ListBoxDiv;

        /// <summary>
        /// Root element returned by RenderControl; every list container, template div and data
        /// attribute ends up on it.
        /// </summary>
        private HtmlTag ListBoxWrapper;

        private HtmlTag CListBoxWrapper;

        private bool isChild;

        /// <summary>
        /// Result of EnsureDatasource's sort; RenderSortBar chooses its toggle icon by whether this
        /// has been set.
        /// </summary>
        private IEnumerable SortedData;

        /// <summary>
        /// Nesting counter that starts at 1 for the root list and rises by one for every child list
        /// or child template rendered; it is never reset, is written as data-level by setAttributes
        /// and forms the level suffix in CreateJSONTemplate.
        /// </summary>
        private int lCount = 1;

        /// <summary>
        /// Position of the item being rendered within curCollection; RenderList resets it to 0 and
        /// advances it after each item so RenderListItem can spot the last one.
        /// </summary>
        private int index = 0;

        /// <summary>
        /// One-shot guard: once EnsureDatasource has run, later calls on this instance return
        /// immediately.
        /// </summary>
        private bool isEnsureDatasource = false;

        /// <summary>
        /// Suffix that gives each rendered checkbox a distinct id; starts at 1 and rises by one per
        /// checkbox across the whole render.
        /// </summary>
        private int cbInc = 1;

        private IEnumerable _datasource;

        /// <summary>
        /// Collection the current item belongs to; RenderList sets it so RenderListItem can compare
        /// index with its count.
        /// </summary>
        private IList<ListBoxItem> curCollection;
        /// <summary>
        /// Navigation image URL and child page title of the parent item, captured just before its
        /// child list renders so the child header can use the title.
        /// </summary>
        private string curUrl;
        private string curTitle;

        private IList<ListBoxGroupItem> curGroupCollection;

        /// <summary>
        /// Backing field for SortDirection, created lazily on first read.
        /// </summary>
        private Shared.MVC.ListBox.SortDescriptor sortDir;

        #endregion

        #region Constructor
        /// <summary>
        /// The constructor class for Listbox which accepts Name, ListboxModel, HtmlAttributes and HTMLHelper.
        /// </summary>
        /// <param name="name">Name of the control.</param>
        /// <param name="model">MobListBoxModel.</param>
        /// <param name="htmlAttributes">HtmlAttributes.</param>
        /// <param name="htmlHelper">HtmlHelper.</param>
        public MobListBox(string name, MobListBoxModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // A null or empty name is rejected because the name becomes the root element id and
            // the prefix for derived ids such as ID_parent, ID_JSONTemplate_LevelN, ID_cBoxN and
            // ID_btnSort.
            if (!string.IsNullOrEmpty(name))
            {
                ID = name;
            }
            else
            {
                throw new ArgumentNullException("ListBox name cannot be null or empty");
            }
            // Model and attributes are stored as given; nothing is rendered until RenderControl is
            // called.
            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }



        /// <summary>
        /// ListBox constructor.
        /// </summary>
        /// <param name="htmlHelper">Instance of HTML Helper.</param>
        public MobListBox(HtmlHelper htmlHelper)
        {
            // Starts from a default model; ID stays unset unless assigned afterwards, and it is
            // used as the root id and id prefix when rendering.
            Model = new MobListBoxModel();
            this.htmlHelper = htmlHelper;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ID of the control.
        /// </summary>
        /// <value>The ID of the control.</value>
        /// <example> The following code example demonstrates how to set an ID for MobListBox control
        ///  using <see cref="MobListBox.ID"/> property in code behind:
        /// C#
        /// <code lang="C#">
        /// MobListBox("LB_One", ListBoxModel,null, helper);
        /// </code>
        /// ASP.NET
        /// <code lang="">
        /// <%: Html.MobListBox("LB_One", ListBoxModel, null, helper)%>
        /// </code>
        /// </example>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the MobListBoxModel for setting the control properties.
        /// </summary>
        /// <value>The Model for the ListBox. </value>
        /// <example> The following code example demonstrates how to set an model for the MobListBox control
        /// using <see cref="MobListBox.Model"/> property in code behind:
        /// C#
        /// <code lang="C#">
        /// MobListBox("LB_One", ListBoxModel,null, helper);
        /// </code>
        /// ASP.NET
        /// <code lang="">
        /// <%: Html.MobListBox("LB_One", ListBoxModel, null, helper)%>
        /// </code>
        /// </example>
        public MobListBoxModel Model { get; set; }

        /// <summary>
        /// Reads go straight to the model's DataSource, which GenerateSortedList and
        /// EnsureDatasource both bind and sort from.
        /// </summary>
        internal IEnumerable Datasource
        {
            get
            {
                return Model.DataSource;
            }
            set
            {
                _datasource = value;
            }
        }

        /// <summary>
        /// Gets or sets SortDirection for setting the control properties.
        /// </summary>
        /// <value>The SortDirection for the ListBox. </value>
        /// <example> The following code example demonstrates how to set an SortOrder for the MobListBox control
        /// using <see cref="MobListBox.SortDirection"/> property in code behind:
        /// C#
        /// <code lang="C#">
        /// MobListBox("LB_One", ListBoxModel,null, helper);
        /// </code>
        /// ASP.NET
        /// <code lang="">
        /// <%: Html.MobListBox("LB_One", ListBoxModel, null, helper)%>
        /// </code>
        /// </example>
        public Shared.MVC.ListBox.SortDescriptor SortDirection
        {
            get
            {
                // Created on first read so callers never get null; its SortDirection value drives
                // the ordering in EnsureDatasource, GenerateSortedList and sortList and the icon
                // in RenderSortBar.
                if (sortDir == null)
                {
                    sortDir = new Shared.MVC.ListBox.SortDescriptor();
                }
                return sortDir;
            }
            internal set { sortDir = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Renders the MobListBox control to the specified HtmlTextWriter.
        /// </summary>
        /// <param name="writer">The HTML writer.</param>
        internal void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // Builds the whole tree through RenderControl and writes it to the writer.
            RenderControl().Render(writer);
        }


        /// <summary>
        /// Renders the MobListBox control to a string.
        /// </summary>
        internal string Render()
        {
            // Builds the tree anew on each call; because lCount and cbInc are instance fields, a
            // second call continues counting from where the first stopped.
            return RenderControl().ToString();
        }

        /// <summary>
        /// Render ListBox's HTML.
        /// </summary>
        public HtmlTag RenderControl()
        {
            // A fresh root and container are made on each call; the root carries the control id.
            ListBoxWrapper = new HtmlTag("div").Id(ID);
            ListBoxDiv = new HtmlTag("div");
            // Caller attributes go on first, and the classes and data attributes set afterwards
            // are added on top of them.
            setHtmlAttributes(htmlAttributes, ListBoxWrapper);
            // Only Normal mode gets base classes at this level, for example sf-m-normal from the
            // lowercased mode name; other modes get none here.
            if (Model.RenderMode == RenderMode.Normal)
                ListBoxWrapper.AddClasses("sf-m-lb", "sf-select-none", "sf-m-" + Model.RenderMode.ToString().ToLower()).Id(ID).Attributes("data-role", "sf-m-listbox");
            // Flat items take precedence: the group collection renders only when ItemsCollection
            // is empty, and with neither the wrapper holds no list at all.
            if (Model.ItemsCollection.Count > 0)
                RenderListBox(Model.ItemsCollection, ID + "_parent");
            else if (Model.GroupCollection.Count > 0)
            {
                RenderGroupListBoxClient(Model.GroupCollection, ListBoxWrapper);
            }
            // In Normal mode with any action mode other than Server, hidden template divs for the
            // item tree are appended after the list.
            if (Model.ActionMode != ActionMode.Server && Model.RenderMode == RenderMode.Normal)
                CreateJSONTemplate(Model.ItemsCollection);

            // Set again here because the Normal-mode branch above is the only earlier place that
            // sets it.
            ListBoxWrapper.Attributes("data-role", "sf-m-listbox");
            // setAttributes runs last because data-level reads lCount, which only holds its final
            // value after all lists and templates have rendered.
            setAttributes();
            return ListBoxWrapper;
        }

        /// <summary>
        /// Render ListBox's parent header.
        /// </summary>
        public void RenderParentHeader(HtmlTag tag, string title, string id, bool isChild, string caption, RenderMode mode, MobListBoxModel model)
        {
            // The passed model replaces this instance's model for every later render step.
            this.Model = model;
            MobHeaderModel headerModel = new MobHeaderModel();
            headerModel.RenderMode = mode;

            headerModel.Title = title;
            headerModel.ShowTitle = true;

            // Each mode gets its own back control: Normal uses a plain Back button, IOS a
            // back-style button without history navigation, and Android shows navigation only when
            // the model enables subpage navigation.
            if (mode == Shared.MVC.RenderMode.Normal)
            {
                headerModel.LeftButton = new LeftButton();
                headerModel.LeftButton.Caption = "Back";
                headerModel.LeftButton.ShowButton = true;
            }
            if (mode == Shared.MVC.RenderMode.IOS)
            {
                headerModel.IOS.LeftButton = new LeftButton();
                headerModel.IOS.LeftButton.ButtonStyle = Shared.MVC.IOSButtonStyle.Back;
                headerModel.IOS.LeftButton.HistoryNavigation = false;
                headerModel.IOS.LeftButton.ShowButton = true;
                headerModel.IOS.LeftButton.Caption = "Back";
            }
            if (mode == Shared.MVC.RenderMode.Android)
            {
                if (model.Android.SubPageNavigation)
                    headerModel.Android.ShowNavigation = true;
            }
            // The header uses the id given here and this control's html attributes, and is
            // appended to the supplied tag.
            MobHeader header = new MobHeader(id, headerModel, this.htmlAttributes, htmlHelper);
            tag.Add(header.RenderControl());
        }

        /// <summary>
        /// Sets the data attributes to the ListBox wrapper.
        /// </summary>
        internal void setAttributes()
        {
            // Normal mode is flagged as server-rendered whatever the ActionMode is.
            if (Model.RenderMode == RenderMode.Normal)
            {
                ListBoxWrapper.Attributes("data-mode", "server");
            }
            // Marks the wrapper as a group list whenever groups exist, even though groups render
            // only when there are no flat items.
            if (Model.GroupCollection.Count > 0)
                ListBoxWrapper.Attributes("data-listtype", "grouplist");
            // Scrolling defaults to the IOS setting and is replaced by the Windows or Android
            // setting when that mode is active and its settings object is present.
            string scrolling = Model.IOS.AllowScrolling.ToString().ToLower();

            if (Model.RenderMode == RenderMode.Windows && Model.Windows != null)
                scrolling = Model.Windows.AllowScrolling.ToString().ToLower();

            if (Model.RenderMode == RenderMode.Android && Model.Android != null)
            {
                // Android also exposes whether subpage navigation is on.
                ListBoxWrapper.Attributes("data-subpagenavigation", Model.Android.SubPageNavigation.ToString().ToLower());
                scrolling = Model.Android.AllowScrolling.ToString().ToLower();
            }

            // Enum and boolean values are lowercased, so EnableFiltering true becomes
            // data-filtering="true" and a ListStyle of Numbered becomes "numbered".
            ListBoxWrapper.Attributes("data-itemstyle", Model.ListItemStyle.ToString().ToLower());
            // Checkmark settings and the Windows theme are written in every render mode, not only
            // Windows.
            ListBoxWrapper.Attributes("data-showcheckmark", Model.Windows.ShowCheckMark.ToString().ToLower());
            ListBoxWrapper.Attributes("data-checkmarkposition", Model.Windows.CheckMarkPosition.ToString().ToLower());
            ListBoxWrapper.Attributes("data-liststyle", Model.ListStyle.ToString().ToLower());
            ListBoxWrapper.Attributes("data-filtering", (Model.EnableFiltering).ToString().ToLower());
            ListBoxWrapper.Attributes("data-sorting", (Model.EnableSorting).ToString().ToLower());
            ListBoxWrapper.Attributes("data-collectionsize", Model.CollectionSize.ToString());
            ListBoxWrapper.Attributes("data-collectioncount", Model.CollectionCount.ToString());
            if (!string.IsNullOrEmpty(Model.Title))
                ListBoxWrapper.Attributes("data-title", Model.Title.ToString());
            ListBoxWrapper.Attributes("data-scrolling", scrolling);
            ListBoxWrapper.Attributes("data-userselect", Model.UserSelect.ToString().ToLower());
            ListBoxWrapper.Attributes("data-actionmode", Model.ActionMode.ToString().ToLower());
            ListBoxWrapper.Attributes("data-transition", Model.Animation.ToString().ToLower());
            ListBoxWrapper.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());
            // Written after rendering, so a Server-mode root list whose two items both have
            // children reports 3.
            ListBoxWrapper.Attributes("data-level", lCount.ToString());
            ListBoxWrapper.Attributes("data-loadondemand", Model.IOS.LoadOnDemand.ToString().ToLower());

            ListBoxWrapper.Attributes("data-customcss", Model.CustomCss);
            ListBoxWrapper.Attributes("data-windows-theme", Model.Windows.WindowsTheme.ToString().ToLower());

            // A request mapper name is passed through only when one is set.
            if (!string.IsNullOrEmpty(Model.RequestMapper))
                ListBoxWrapper.Attributes("data-request", Model.RequestMapper);
            // WebService mode points the client at the configured service URL; every other mode
            // gets the URL of the current route's action instead.
            if (Model.ActionMode == ActionMode.WebService)
                ListBoxWrapper.Attributes("data-webserviceurl", Model.WebServiceUrl);
            else
            {
                // Without an action route value no data-url is written.
                if (htmlHelper.ViewContext.RequestContext.RouteData.Values["action"] != null)
                {
                    string actionName = htmlHelper.ViewContext.RequestContext.RouteData.Values["action"].ToString();
                    // Built from the current request context and route table, so
                    // Action(actionName) resolves the action under the current route's controller.
                    UrlHelper helper = new UrlHelper(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection);
                    var urlPathName = helper.Action(actionName);
                    ListBoxWrapper.Attributes("data-url", urlPathName);
                }
            }
            // Relation keys are serialized to JSON only when at least one exists.
            if (Model.RelationKeyCollection.Count != 0)
                ListBoxWrapper.Attributes("data-relationkey", Model.RelationKeyCollection.SerializeToJSON());
            // Client event handler names are written only when set, so an unset handler produces
            // no attribute.
            if (!string.IsNullOrEmpty(Model.OnListLoad))
                ListBoxWrapper.Attributes("data-onload", Model.OnListLoad);
            if (!string.IsNullOrEmpty(Model.OnItemSelect))
                ListBoxWrapper.Attributes("data-onitemselect", Model.OnItemSelect);
            if (!string.IsNullOrEmpty(Model.OnItemTapHold))
                ListBoxWrapper.Attributes("data-onitemtaphold", Model.OnItemTapHold);
            if (!string.IsNullOrEmpty(Model.OnItemUnSelect))
                ListBoxWrapper.Attributes("data-onitemunselect", Model.OnItemUnSelect);
            if (!string.IsNullOrEmpty(Model.OnBackClick))
                ListBoxWrapper.Attributes("data-onbackclick", Model.OnBackClick);
            // Corner display is written only in IOS mode.
            if (!string.IsNullOrEmpty(Model.IOS.ShowCorners.ToString()) && Model.RenderMode == Shared.MVC.RenderMode.IOS)
                ListBoxWrapper.Attributes("data-showcorners", Model.IOS.ShowCorners.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.Selectable.ToString()))
                ListBoxWrapper.Attributes("data-selectable", Model.Selectable.ToString().ToLower());
            if (!string.IsNullOrEmpty(Model.RenderMode.ToString()))
                ListBoxWrapper.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            // The Android theme is written only in Android mode.
            if (!string.IsNullOrEmpty(Model.Android.Theme.ToString()) && Model.RenderMode == Shared.MVC.RenderMode.Android)
                ListBoxWrapper.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
        }

        /// <summary>
        /// Create JSON template for JSON binding. 
        /// </summary>
        /// <example>
        /// The following code example demonstrates how to render the HTML for MobListBox for ActionMode Json type and enable JSON binding used for client side.
        /// <code lang="">
        /// <%: Html.MobListBox("LB_One", ListBoxModel, null, helper)%>
        /// </code>
        /// </example>
        public void CreateJSONTemplate(IList<ListBoxItem> items)
        {
            // One hidden div holds the templates for one nesting level; for ID LB_One at level 1
            // its id is LB_One_JSONTemplate_Level1.
            HtmlTag itemStringNode = new HtmlTag("div");
            // The level is captured before the loop, so every item of this call gets the same
            // level even though the recursion below raises lCount.
            string level = lCount.ToString();
            itemStringNode.Id(ID + "_JSONTemplate_Level" + level).Style("display", "none");
            foreach (ListBoxItem item in items)
            {
                // When called from RenderControl this runs only outside Server mode, so
                // RenderListItem skips its last-item check and emits the placeholder markers.
                itemStringNode.Add(RenderListItem(item).Attributes("data-level", "Level" + level));
                if (item.Items.Count > 0)
                {
                    // Each item with children raises the level and recurses. The child's template
                    // div is added to the wrapper before this level's div, which is added only
                    // after the loop: one top item with children yields the Level2 div first, then
                    // the Level1 div.
                    lCount++;
                    CreateJSONTemplate(item.Items);
                }
            }
            ListBoxWrapper.Add(itemStringNode);
        }

        private MobHeaderModel HeaderModel(string id, string url, string title)
        {
            // Header for a child list page: it copies AutoFormat and render mode from the list
            // model, fixes the position to Normal, uses the given title and adds a Back button in
            // Normal mode.
            MobHeaderModel headerModel = new MobHeaderModel();
            headerModel.AutoFormat = Model.AutoFormat;
            headerModel.Position = Shared.MVC.MobPosition.Normal;
            headerModel.RenderMode = Model.RenderMode;

            if (Model.RenderMode == Shared.MVC.RenderMode.Normal)
            {
                headerModel.LeftButton = new LeftButton();
                headerModel.LeftButton.Caption = "Back";
                headerModel.LeftButton.ShowButton = true;
            }

            headerModel.Title = title;
            return headerModel;
        }

        /// <summary>
        /// Renders ListBox
        /// </summary>
        public void RenderListBox(IList<ListBoxItem> items, string id)
        {
            // Only Normal mode builds the styled markup below; every other render mode goes to
            // RenderClientSideWrapper instead.
            if(Model.RenderMode == Shared.MVC.RenderMode.Normal)
            {
            // Nested calls (lCount above 1) start a new container with its own header and a
            // data-url made of the current path and query plus "&" and the list id.
            if (lCount > 1)
            {
                ListBoxDiv = new HtmlTag("div");
                ListBoxDiv.AddClass("sf-lb-child").Id(id).Attributes("data-url", HttpContext.Current.Request.Url.PathAndQuery + "&" + id);
                // The header id is "sf" plus the list id, for example sfchild_5, and its title is
                // the parent item's ChildPageTitle.
                MobHeader header = new MobHeader("sf" + id, HeaderModel(id, curUrl, curTitle), null, htmlHelper);
                ListBoxDiv.Add(header.RenderControl());
            }
            ListBoxDiv.AddClass("sf-m-" + Model.RenderMode.ToString().ToLower());
            // Custom CSS is lowercased and placed between the base classes and sf-m-lb-rPar.
            if (!string.IsNullOrEmpty(Model.CustomCss))
                ListBoxDiv.AddClasses("sf-m-core", "sf-m-lb", Model.CustomCss.ToString().ToLower(), "sf-m-lb-rPar");
            else
                ListBoxDiv.AddClasses("sf-m-core", "sf-m-lb", "sf-m-lb-rPar");
            if (Model.RenderMode == Shared.MVC.RenderMode.Android)
                ListBoxDiv.AddClass("sf-m-" + Model.Android.Theme.ToString().ToLower());
            if (Model.RenderMode == Shared.MVC.RenderMode.Normal)
                ListBoxDiv.AddClasses("sf-m-lb-" + Model.AutoFormat.ToString().ToLower(), "sf-m-" + Model.AutoFormat.ToString().ToLower());

            // Filter and sort bars go into the container ahead of the list markup.
            if (Model.EnableFiltering)
                RenderFilterBar(ListBoxDiv);

            if (Model.EnableSorting)
                RenderSortBar(ListBoxDiv);

            // Caller attributes are applied to each container, the root one and every child one.
            setHtmlAttributes(htmlAttributes, ListBoxDiv);

            if (Model.ListStyle == ListStyle.Normal)
            {
                // Only Server mode renders the items at this point; other action modes get an
                // empty list element carrying the list classes.
                if (Model.ActionMode == ActionMode.Server)
                {
                    // Child lists wrap their ul in a div whose id is the list id plus
                    // _scrollwrapper; the root list has no such wrapper.
                    if (lCount > 1)
                    {
                        HtmlTag scrollWrapper = new HtmlTag("div").Id(id + "_scrollwrapper");
                        scrollWrapper.Add(RenderList("ul", items));
                        ListBoxDiv.Add(scrollWrapper);
                    }
                    else
                        ListBoxDiv.Add(RenderList("ul", items));
                }
                else
                {
                    ListBoxDiv.Add(new HtmlTag("ul").AddClasses("sf-lb", "sf-state-default"));
                }
            }

            // Numbered style uses an ordered list and never adds a scroll wrapper.
            if (Model.ListStyle == ListStyle.Numbered)
            {
                if (Model.ActionMode == ActionMode.Server)
                    ListBoxDiv.Add(RenderList("ol", items));
                else
                {
                    ListBoxDiv.Add(new HtmlTag("ol").AddClasses("sf-lb", "sf-state-default"));
                }
            }

            // Each container, root or child, is added directly to the root wrapper, so nested
            // lists end up as siblings rather than inside their parent items.
            ListBoxWrapper.Add(ListBoxDiv);

            if (Model.ActionMode == ActionMode.Server)
            {
                // Depth-first walk: an item with children stores its URL and title, raises lCount
                // and renders its child list with id child_ plus its primary key, for example
                // child_5, or just child_ when the key is null.
                foreach (ListBoxItem item in items)
                {
                    // Set for every item here; RenderList sets it again while the child list
                    // renders.
                    curCollection = item.Items;
                    if (item.Items.Count > 0)
                    {
                        curUrl = item.NavigationImageUrl;
                        curTitle = item.ChildPageTitle;
                        lCount++;
                        var primaryKey = item.PrimaryKeyValue != null ? item.PrimaryKeyValue.ToString() : "";
                        RenderListBox(item.Items, "child_" + primaryKey);
                    }
                }
            }
                }
                  else
                {
                    // Non-Normal modes render through the client-side path, which nests child
                    // lists inside their parent items.
                    RenderClientSideWrapper(items, false, null);
                }
                
        }

        /// <summary>
        /// To render GroupListBox
        /// </summary>
        /// <param name="groups"></param>
        /// <param name="ListBoxWrapper"></param>
        public void RenderGroupListBoxClient(IList<ListBoxGroup> groups, HtmlTag ListBoxWrapper)
        {
            // Produces one ul in which each group contributes a title li, its item lis and a
            // footer li, all as siblings.
            HtmlTag list = new HtmlTag("ul");
            foreach (ListBoxGroup item in groups)
            {
                HtmlTag li = new HtmlTag("li");
                li.Attributes("data-role", "data-group-title");
                li.Html(item.HeaderText);
                list.Add(li);
                if (item.ListBoxGroupItemCollection.Count > 0)
                {
                    // The group's items are appended to this same ul.
                    RenderGroupListClientWrapper(item.ListBoxGroupItemCollection, false, list);
                }
                HtmlTag footer = new HtmlTag("li");
                footer.Attributes("data-role", "data-group-footer");
                footer.Html(item.FooterText);
                list.Add(footer);
            }
            ListBoxWrapper.Add(list);
        }

        /// <summary>
        /// To render GroupListClientWrapper
        /// </summary>
        /// <param name="items"></param>
        /// <param name="isChild"></param>
        /// <param name="Wrapper"></param>
        public void RenderGroupListClientWrapper(IList<ListBoxGroupItem> items, bool isChild, HtmlTag Wrapper)
        {
            // Nested child groups render as a new ul inside the item's li through
            // RenderGroupListBoxClient, so groups can nest to any depth.
            foreach (ListBoxGroupItem itemObj in items)
            {
                HtmlTag li = new HtmlTag("li");
                RenderClientGroupListItem(itemObj, Wrapper, li, false);
                if (itemObj.ChildItems.Count > 0)
                {
                    RenderGroupListBoxClient(itemObj.ChildItems, li);
                }
            }
        }

        /// <summary>
        /// Client-side markup for non-Normal render modes. Outside Json mode it builds one ul per
        /// level; in Json mode it builds a single data-bound entry.
        /// </summary>
        private void RenderClientSideWrapper(IList<ListBoxItem> items, bool childList, HtmlTag list)
        {
            HtmlTag ulTag = new HtmlTag("ul");

            if (Model.ActionMode != ActionMode.Json)
            {
                foreach (ListBoxItem item in items)
                {
                    ListBoxItem itemObj = item;
                    HtmlTag li = new HtmlTag("li");
                    RenderClientListItem(itemObj, ulTag, li, false);
                    // The child id uses the same child_ plus key form as server-rendered child
                    // list ids.
                    if (itemObj.PrimaryKeyValue != null)
                        li.Attributes("data-child-id", "child_" + itemObj.PrimaryKeyValue.ToString());
                    // With IOS LoadOnDemand on, children are left out; otherwise each child list
                    // becomes a ul inside its parent li.
                    if (!Model.IOS.LoadOnDemand)
                    {
                        if (itemObj.Items.Count > 0)
                        {
                            RenderClientSideWrapper(itemObj.Items, true, li);
                        }
                    }
                }
                // The top-level ul goes on the root wrapper, and nested ones go on the parent li
                // passed in.
                if (childList)
                    list.Add(ulTag);
                else
                    ListBoxWrapper.Add(ulTag);
            }
            else
            {

                // Json mode marks the wrapper as bound to a data source.
                ListBoxWrapper.Attributes("data-bindingmode", "datasource");
                HtmlTag li = new HtmlTag("li");

                HtmlTag anchor = new HtmlTag("a");
                foreach (ListBoxItem item in items)
                {
                    ListBoxItem itemObj = item;

                    setHtmlAttributes(itemObj.HtmlAttributes, li);

                    if (!string.IsNullOrEmpty(itemObj.NavigateUrl))
                        anchor.Attributes("href", itemObj.NavigateUrl);
                    setHtmlAttributes(itemObj.LinkAttributes, anchor);

                    if (!string.IsNullOrEmpty(itemObj.ImageUrl))
                    {
                        HtmlTag img = new HtmlTag("img");
                        img.Attributes("src", itemObj.ImageUrl);
                        setHtmlAttributes(itemObj.ImageAttributes, img);
                        li.Add(img);
                    }
                    anchor.Text(itemObj.Text);

                }
                li.Add(anchor);
                ulTag.Add(li);
                ListBoxWrapper.Add(ulTag);

            }

        }

        /// <summary>
        /// Content priority: raw Html first, then the item template builder, then a default anchor
        /// with the item text; the li is appended to ul in every case.
        /// </summary>
        private void RenderClientListItem(ListBoxItem item, HtmlTag ul, HtmlTag li, bool isChild)
        {
            if (!string.IsNullOrEmpty(item.ImageUrl))
            {
                HtmlTag img = new HtmlTag("img");
                img.Attributes("src", item.ImageUrl);
                setHtmlAttributes(item.ImageAttributes, img);
                li.Add(img);
            }

            if (item.PrimaryKeyValue != null)
                li.Attributes("data-primarykey", item.PrimaryKeyValue.ToString());
            // Value becomes the element id and SpriteCSS the class attribute, and the item's
            // HtmlAttributes are applied after both.
            if (!string.IsNullOrEmpty(item.Value))
                li.Attributes("id",item.Value);
            if (!string.IsNullOrEmpty(item.SpriteCSS))
                li.Attributes("class", item.SpriteCSS);
            setHtmlAttributes(item.HtmlAttributes, li);

            if (item.Html != null)
            {
                // Concatenating with an empty string turns the Html object into its string form.
                li.Html(item.Html + "");
            }
            else if (item.ItemTemplate.builder != null)
            {
                item.ItemTemplate.builder(item, li);
            }
            else
            {
                HtmlTag anchor = new HtmlTag("a");
                if (!string.IsNullOrEmpty(item.NavigateUrl))
                    anchor.Attributes("href", item.NavigateUrl);
                setHtmlAttributes(item.LinkAttributes, anchor);
                anchor.Text(item.Text);
                li.Add(anchor);
            }
            ul.Add(li);
        }

        /// <summary>
        /// Same priority as RenderClientListItem, but it sets no id or sprite class, and the anchor
        /// gets an href even when NavigateUrl is empty.
        /// </summary>
        private void RenderClientGroupListItem(ListBoxGroupItem item, HtmlTag ul, HtmlTag li, bool isChild)
        {
            if (!string.IsNullOrEmpty(item.ImageUrl))
            {
                HtmlTag img = new HtmlTag("img");
                img.Attributes("src", item.ImageUrl);
                setHtmlAttributes(item.ImageAttributes, img);
                li.Add(img);
            }

            if (item.PrimaryKeyValue != null)
                li.Attributes("data-primarykey", item.PrimaryKeyValue.ToString());

            setHtmlAttributes(item.HtmlAttributes, li);

            if (item.Html != null)
            {
                li.Html(item.Html + "");
            }
            else if (item.ItemTemplate.builder != null)
            {
                item.ItemTemplate.builder(item, li);
            }
            else
            {
                HtmlTag anchor = new HtmlTag("a");
                anchor.Attributes("href", item.NavigateUrl);
                setHtmlAttributes(item.LinkAttributes, anchor);
                anchor.Text(item.Text);
                li.Add(anchor);
            }
            ul.Add(li);
        }

        /// <summary>
        /// Keys and values are converted with the invariant culture so numbers and dates render the
        /// same under any server culture; a null dictionary adds nothing.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            if (htmlAttributes != null)
            {
                foreach (var attribute in htmlAttributes)
                {
                    var key = Convert.ToString(attribute.Key, CultureInfo.InvariantCulture);
                    var value = Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }

        internal HtmlTag RenderList(string tag, IList<ListBoxItem> itemCollection)
        {
            // Builds a ul or ol, as named by tag, carrying the list classes.
            HtmlTag itemList = new HtmlTag(tag).AddClasses("sf-lb", "sf-state-default");

            try
            {
                // The index restarts at 0 for each list so the last-item check counts within this
                // collection; divider items advance it too.
                index = 0;
                foreach (ListBoxItem item in itemCollection)
                {

                    curCollection = itemCollection;
                    // Only Default and Divider items are rendered; any other ItemType is skipped
                    // but still advances index.
                    if (item.ItemType == ItemType.Default)
                        itemList.Add(RenderListItem(item));
                    else if (item.ItemType == ItemType.Divider)
                        itemList.Add(RenderListDivider(item));
                    index++;
                }
            }
            catch (NullReferenceException)
            {
                // A null collection or item surfaces as a general exception with this message, and
                // the original exception is not attached.
                throw new Exception("Item Collection cannot be null");
            }
            return itemList;
        }

        internal HtmlTag RenderListItem(ListBoxItem itemObj)
        {
            HtmlTag li = new HtmlTag("li");

            // Server mode marks the last item of the collection: with three items, the one at
            // index 2 gets sf-lb-last-child.
            if (Model.ActionMode == ActionMode.Server)
            {
                bool isLast = index == curCollection.Count() - 1;
                li.AddClass("sf-lb-cor-none");
                if (isLast)
                    li.AddClass("sf-lb-last-child");
            }
            setHtmlAttributes(itemObj.HtmlAttributes, li);

            // The URL helper built from the current HTTP context resolves ImageUrl values with
            // Content, so an app-relative path such as ~/images/a.png becomes a site path.
            var httpContext = new HttpContextWrapper(HttpContext.Current);
            var requestContext = httpContext.GetRequestContext();
            var urlHelper = new UrlHelper(requestContext);


            if (!(string.IsNullOrEmpty(itemObj.Value)))
            {
                // Server mode uses Value as a plain id; Json and WebService wrap it in {{if Value
                // != null}} ... {{/if}} markers for client templating.
                if (Model.ActionMode == ActionMode.Server)
                    li.Id(itemObj.Value);
                else if (Model.ActionMode == ActionMode.Json || Model.ActionMode == ActionMode.WebService)
                    li.Id("{{if Value  != null}}" + itemObj.Value + "{{/if}}");
            }
            li.AddClasses("sf-lb-item", "sf-state-default");

            HtmlTag itemDiv = new HtmlTag("div");
            // Option and Checkbox styles place a selector element before the item content inside
            // the inner div.
            if (Model.ListItemStyle == ListItemStyle.Option)
                itemDiv.Add(RenderOptionTag());
            else if (Model.ListItemStyle == ListItemStyle.Checkbox)
                itemDiv.Add(RendercheckBox());

            itemDiv.AddClass("sf-item-inner");

            // A template builder replaces all of the default content below and receives the item
            // and the inner div.
            if (itemObj.ItemTemplate.builder == null)
            {
                HtmlTag itemTag = new HtmlTag("div");
                itemTag.AddClass("sf-item-text");

                if (Model.ListItemStyle == ListItemStyle.Option)
                    itemTag.AddClass("sf-item-hasOpt");
                if (Model.ListItemStyle == ListItemStyle.Checkbox)
                    itemTag.AddClass("sf-item-hasOpt");

                HtmlTag anchor = new HtmlTag("a");

                // Link attributes are applied before the fixed link and font classes are added.
                setHtmlAttributes(itemObj.LinkAttributes, anchor);

                anchor.AddClasses("sf-lb-link", "sf-font-" + Model.RenderMode.ToString().ToLower(), "sf-font-normal");

                if (!string.IsNullOrEmpty(itemObj.NavigateUrl))
                {
                    if (Model.ActionMode == ActionMode.Server)
                        anchor.Attributes("href", itemObj.NavigateUrl);
                    else if (Model.ActionMode == ActionMode.Json || Model.ActionMode == ActionMode.WebService)
                        anchor.Attributes("href", "{{if Url  != null}}" + itemObj.NavigateUrl + "{{/if}}");
                }

                //rendering the image in the listitem
                if (!String.IsNullOrEmpty(itemObj.ImageUrl) || itemObj.ImageAttributes.Count != 0)
                {
                    HtmlTag img = new HtmlTag("img");
                    if (!string.IsNullOrEmpty(itemObj.ImageUrl))
                        img.Attributes("src", urlHelper.Content(itemObj.ImageUrl));
                    img.AddClass("sf-image");

                    setHtmlAttributes(itemObj.ImageAttributes, img);

                    // In template modes, the image markup wrapped in an ImageUrl marker is placed
                    // ahead of the anchor's existing inner HTML rather than added as a child node.
                    if (Model.ActionMode == ActionMode.Server)
                        anchor.Add(img);
                    else if (Model.ActionMode == ActionMode.Json || Model.ActionMode == ActionMode.WebService)
                        anchor.Html("{{if ImageUrl  != null}}" + img.ToString() + "{{/if}}" + anchor.GetInnerHtml());
                }

                // The sprite is a child div carrying sf-sprite plus the item's sprite class.
                if (!string.IsNullOrEmpty(itemObj.SpriteCSS))
                {
                    anchor.Add("div", spirteDiv =>
                    {
                        spirteDiv.AddClasses("sf-sprite", itemObj.SpriteCSS);
                    });
                }

                //rendering the text in the listitem
                if (!string.IsNullOrEmpty(itemObj.Text))
                {
                    // Server mode adds the text as a span; template modes append the
                    // marker-wrapped text, HTML-encoded as a whole, to the anchor's inner HTML.
                    if (Model.ActionMode == ActionMode.Server)
                    {
                        HtmlTag text = new HtmlTag("span");
                        text.Text(itemObj.Text).AddClass("sf-lb-text");
                        anchor.Add(text);
                    }
                    else if (Model.ActionMode == ActionMode.Json || Model.ActionMode == ActionMode.WebService)
                        anchor.Html(anchor.GetInnerHtml() + HttpUtility.HtmlEncode("{{if Text  != null}}" + itemObj.Text + "{{/if}}"));
                }
                itemTag.Add(anchor);
                //appending inner html to the list item
                if (itemObj.Html != null)
                {
                    // Server mode inserts the raw Html string; template modes wrap it in a Text
                    // marker.
                    if (Model.ActionMode == ActionMode.Server)
                        itemTag.Html(itemObj.Html.ToString());
                    else if (Model.ActionMode == ActionMode.Json || Model.ActionMode == ActionMode.WebService)
                        itemTag.Html("{{if Text  != null}}" + itemObj.Html + "{{/if}}");
                }
                itemDiv.Add(itemTag);

            }
            else
            {
                itemObj.ItemTemplate.builder(itemObj, itemDiv);
            }

            li.Add(itemDiv);

            //Child list check
            if (itemObj.Items.Count != 0)
            {
                // The count shows direct children only: an item with four child items displays 4.
                if (itemObj.ShowChildCount)
                {
                    HtmlTag childSpan = new HtmlTag("span");
                    childSpan.Text(itemObj.Items.Count.ToString());
                    childSpan.AddClasses("sf-item-count", "sf-state-default");
                    itemDiv.Add(childSpan);
                }

                // Server and Json modes link the item to its child list by child_ plus the primary
                // key; WebService mode and items without a key get no link.
                if (Model.ActionMode == ActionMode.Server && itemObj.PrimaryKeyValue != null)
                {
                    if (itemObj.PrimaryKeyValue != null)
                        li.Attributes("data-child-id", "child_" + itemObj.PrimaryKeyValue.ToString());
                }
                else if (Model.ActionMode == ActionMode.Json && itemObj.PrimaryKeyValue != null)
                    li.Attributes("data-child-id", "child_" + itemObj.PrimaryKeyValue.ToString());

                // Non-Android modes add an arrow icon styled by AutoFormat; outside Server mode it
                // is wrapped in a Children marker, so the template shows it only for items that
                // have children.
                if (Model.RenderMode != Shared.MVC.RenderMode.Android)
                {
                    HtmlTag arrowDiv = new HtmlTag("div");
                    arrowDiv.AddClasses("sf-item-arrow", "sf-state-default");
                    HtmlTag arrowspan = new HtmlTag("span");
                    arrowspan.AddClasses("sf-item-hasChild", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                    arrowDiv.Add(arrowspan);
                    if (Model.ActionMode == ActionMode.Server)
                        li.Add(arrowDiv);
                    else
                    {
                        HtmlTag li1 = new HtmlTag("div");
                        li1.Html("{{if Children  != null}}" + arrowDiv.ToString() + "{{/if}}" + li1.GetInnerHtml());
                        li.Add(li1);
                    }

                }
                // Android shows a plain arrow div instead of the icon.
                if (Model.RenderMode == Shared.MVC.RenderMode.Android)
                {
                    HtmlTag arrowDiv = new HtmlTag("div").AddClass("sf-lb-arrow");
                    li.Add(arrowDiv);
                }
            }
            return li;
        }

        internal HtmlTag RenderListDivider(ListBoxItem itemObj)
        {
            // A divider li uses Value as its id and Text as its content, with no link.
            HtmlTag buttonNode = new HtmlTag("li");
            buttonNode.AddClass("sf-lb-divider").Id(itemObj.Value);

            setHtmlAttributes(itemObj.HtmlAttributes, buttonNode);

            buttonNode.Text(itemObj.Text);
            var httpContext = new HttpContextWrapper(HttpContext.Current);
            var requestContext = httpContext.GetRequestContext();
            // Divider image URLs resolve through the view's request context.
            var urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);

            if (!String.IsNullOrEmpty(itemObj.ImageUrl) || itemObj.ImageAttributes.Count != 0)
            {
                HtmlTag img = new HtmlTag("img");
                if (!string.IsNullOrEmpty(itemObj.ImageUrl))
                    img.Attributes("src", urlHelper.Content(itemObj.ImageUrl));
                img.AddClass("sf-image");

                setHtmlAttributes(itemObj.ImageAttributes, img);

                // The image markup is prepended as a string, so it appears before the divider
                // text.
                buttonNode.Prepend(img.ToString());
            }

            return buttonNode;
        }

        internal HtmlTag RenderOptionTag()
        {
            // The option selector is an outer and an inner div, styled only through classes.
            HtmlTag itemDiv = new HtmlTag("div").AddClasses("sf-lb-optdiv", "sf-state-default");
            HtmlTag optDiv = new HtmlTag("div").AddClasses("sf-lb-optdiv-inner", "sf-state-default");
            itemDiv.Add(optDiv);
            return itemDiv;
        }

        internal HtmlTag RendercheckBox()
        {

            HtmlTag itemDiv = new HtmlTag("div");
            itemDiv.AddClasses("sf-lb-cBoxdiv", "sf-state-default");


            // Each checkbox takes the list's AutoFormat at medium size, gets id ID_cBoxN and
            // shares the name ID_cBox, for example LB_One_cBox1 and then LB_One_cBox2.
            Shared.MVC.MobCheckBoxModel _checkBoxModel = new Shared.MVC.MobCheckBoxModel();
            _checkBoxModel.AutoFormat = Model.AutoFormat;
            _checkBoxModel.Size = Shared.MVC.ButtonSize.Medium;
            Shared.MVC.MobCheckBox checkBox = new Shared.MVC.MobCheckBox(htmlHelper, ID + "_cBox" + cbInc, ID + "_cBox", false, new RouteValueDictionary(), _checkBoxModel);

            itemDiv.Add(checkBox.RenderControl());
            cbInc++;
            return itemDiv;
        }

        internal
            void RenderFilterBar(HtmlTag lDiv)
        {

            // The filter bar holds a search input followed by a hidden clear link that contains a
            // button span.
            HtmlTag filterNode = new HtmlTag("div").AddClasses("sf-lb-filter", "sf-state-default", "sf-btn-corner-all", "sf-shadow");

            HtmlTag inputTag = new HtmlTag("input").AddClass("sf-input-search");

            HtmlTag anchor = new HtmlTag("a").AddClasses("sf-input-clear", "sf-lb-hide").Attributes("Title", "Clear text").Attributes("data-role", "none");

            HtmlTag span = new HtmlTag("Span");
            span.AddClass("sf-input-btn");
            anchor.Add(span);

            filterNode.Add(inputTag);

            filterNode.Add(anchor);

            lDiv.Add(filterNode);

        }

        /// <summary>
        /// The sort bar holds a clear button and a sort toggle with ids ID_btnClear and ID_btnSort.
        /// </summary>
        internal void RenderSortBar(HtmlTag lDiv)
        {
            HtmlTag divNode = new HtmlTag("div");

            HtmlTag spanClear = new HtmlTag("div");

            HtmlTag spanSort = new HtmlTag("div");

            divNode.AddClass("sf-btn-corner-all");

            spanSort.Attributes("id", ID + "_btnSort");
            spanClear.Attributes("id", ID + "_btnClear");

            spanClear.AddClasses("sf-sort-Clear", "sf-icon");
            // Once sorted data exists, the toggle shows the opposite of the current direction
            // (Ascending shows the descending icon and Descending the ascending one); before any
            // sort it shows ascending.
            if (SortedData != null)
            {
                if (SortDirection.SortDirection.ToString() == "Ascending")
                {
                    spanSort.AddClasses("sf-sort-linkDesc", "sf-icon");
                }
                if (SortDirection.SortDirection.ToString() == "Descending")
                {
                    spanSort.AddClasses("sf-sort-linkAsc", "sf-icon");
                }
            }
            else
            {
                spanSort.AddClasses("sf-sort-linkAsc", "sf-icon");
            }

            divNode.Attributes("style", "height:30px;").AddClasses("sf-state-default", "sf-lb-bk-btnPr").Add(spanClear).Add(spanSort);

            lDiv.Add(divNode);
            // A br element follows the bar inside the container.
            lDiv.Add("br");

        }

        /// <summary>
        /// Rebuilds the list for a sort request and returns its markup. ClickedItem "1" sorts the
        /// whole data source; any other value is read as a path of item positions for sortList.
        /// </summary>
        public string GenerateSortedList(HtmlHelper helper, string ClickedItem, string sortDir, string sListIStyle, string sortDetails)
        {
            // The given helper replaces the stored one, so rendering uses the context of this
            // request.
            htmlHelper = helper;
            // Binds the unsorted data first; with sortDir "clear" and ClickedItem "1", this
            // unsorted list is what gets rendered.
            getItemsCollection(Datasource);

            if (sortDir != "clear")
            {
                if (ClickedItem == "1")
                {
                    // EnsureDatasource sorts only on its first call on this instance, so later
                    // calls reuse the stored SortedData and its direction.
                    EnsureDatasource(SortDirection.SortDirection.ToString());
                    getItemsCollection(SortedData);
                }
                else
                {
                    var query = Datasource.AsQueryable();
                    // sortDetails holds one direction per level, joined by underscores, with a
                    // trailing separator. For "Ascending_Descending_" the last character is
                    // dropped, the rest splits into Ascending and Descending, and the first entry
                    // orders the top level.
                    if (sortDetails.Contains('_'))
                        getItemsCollection(query.DoSort("Text", sortDetails.Substring(0, sortDetails.Length - 1).Split('_')[0]));
                    else
                        getItemsCollection(query.DoSort("Text", SortDirection.SortDirection.ToString()));
                    // sortList then walks into the clicked item and replaces ItemsCollection with
                    // the children it reaches.
                    sortList(sortDir, Model.ItemsCollection, ClickedItem, sortDetails);
                }
            }
            else
            {
                // Clearing a nested list still restores the top-level order from sortDetails and
                // walks the clicked path, but sortList then skips its final sort.
                if (ClickedItem != "1")
                {
                    var query = Datasource.AsQueryable();
                    getItemsCollection(query.DoSort("Text", sortDetails.Substring(0, sortDetails.Length - 1).Split('_')[0]));
                    sortList(sortDir, Model.ItemsCollection, ClickedItem, sortDetails);
                }
            }
            // Option and Checkbox keep their style; any other style falls back to StaticIcon.
            Model.ListItemStyle = sListIStyle == "Option" ? ListItemStyle.Option : sListIStyle == "Checkbox" ? ListItemStyle.Checkbox : ListItemStyle.StaticIcon;

            // Normal list style renders a ul; any other style renders an ol.
            return Model.ListStyle == ListStyle.Normal ? RenderList("ul", Model.ItemsCollection).ToString() : RenderList("ol", Model.ItemsCollection).ToString();
        }

        /// <summary>
        /// Walks down a clicked path and leaves the child collection it reaches in ItemsCollection.
        /// ClickedItem and sortDetails both end with a separator that is dropped before splitting.
        /// </summary>
        public void sortList(string sortDir, IList<ListBoxItem> items, string ClickedItem, string sortDetails)
        {
            if (sortDetails.Contains('_'))
            {
                // Example: ClickedItem "0_2_" with sortDetails "Ascending_Descending_". The
                // children of items[0] are sorted descending, the item at position 2 of that
                // sorted list is taken, and its children become the result; unless sortDir is
                // "clear", they are then sorted by SortDirection.
                string[] cIndex = ClickedItem.Substring(0, ClickedItem.Length - 1).Split('_');
                string[] cSort = sortDetails.Substring(0, sortDetails.Length - 1).Split('_');

                // sortDetails needs at least as many entries as the path has positions, since
                // entry i+1 orders the children reached at step i.
                for (int i = 0; i < cIndex.Length; i++)
                {
                    ListBoxItem selected = items[int.Parse(cIndex[i])];
                    items = selected.Items;
                    if (i != cIndex.Length - 1)
                    {
                        // Entries are compared with the ListSortDirection names, so only Ascending
                        // or Descending reorder a level; any other text leaves it in data order.
                        if (cSort[i + 1] == ListSortDirection.Ascending.ToString())
                            items = items.OrderBy(li => li.Text).ToList();
                        else if (cSort[i + 1] == ListSortDirection.Descending.ToString())
                            items = items.OrderByDescending(li => li.Text).ToList();
                    }
                }
                // The reached level follows the stored SortDirection rather than an entry of
                // sortDetails.
                if (sortDir != "clear")
                    items = SortDirection.SortDirection == ListSortDirection.Ascending ? items.OrderBy(li => li.Text).ToList() : items.OrderByDescending(li => li.Text).ToList();
            }
            // Without an underscore in sortDetails, the items passed in are stored unchanged, so
            // they must already be a List<ListBoxItem> for this cast.
            Model.ItemsCollection = (List<ListBoxItem>)items;
        }

        public void getItemsCollection(IEnumerable dataSource)
        {
            // Builds the item tree from any enumerable data source through Mapper.BindTo with the
            // model's ItemDataBound handler.
            DataItemContainer<ListBoxItem> dataItemContainer = new DataItemContainer<ListBoxItem>();
            // Only Server mode binds; other modes store the container's Items without binding.
            if (Model.ActionMode == ActionMode.Server)
                Mapper.BindTo<ListBoxItem>(dataItemContainer, dataSource, Model.ItemDataBound, Model);
            // The cast requires the container's Items to be a List<ListBoxItem>.
            Model.ItemsCollection = (List<ListBoxItem>)dataItemContainer.Items;
        }

        public void EnsureDatasource(string sortDir)
        {
            if (isEnsureDatasource)
                return;

            // A null data source still sets the guard, so SortedData stays null and RenderSortBar
            // keeps showing the ascending icon.
            if (Datasource == null)
            {
                isEnsureDatasource = true;
            }
            else
            {
                var query = Datasource.AsQueryable();
                // Ordered by the Text property in the requested direction, and the query is stored
                // as it is.
                query = query.DoSort("Text", sortDir);

                SortedData = query;
                isEnsureDatasource = true;
            }
        }
        #endregion
    }
}
