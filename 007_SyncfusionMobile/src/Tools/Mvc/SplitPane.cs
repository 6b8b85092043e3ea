/*
 * Builds the HTML for a split pane from a SplitPaneModel as a tree of HtmlTag objects: an outer
 * div marked as a split pane that holds a div per pane, optional header-template divs and, in
 * Android mode, a toolbar list. RenderControl builds the tree and then calls SetAttributes to add
 * mode-specific data attributes. The two internal Render overloads either write that tree to an
 * HtmlTextWriter or return it as a string. The model's RenderMode decides which of its IOS,
 * Windows or Android settings are read; the ID, model, helper and attributes set in the
 * constructor are only read later, during rendering.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// UI component which consists of pane container used to create a navigation between multiple panes.
    /// </summary>
    public class SplitPane
    {
        /// <summary>
        /// ID of the splitpane will be rendered.
        /// </summary>
        private string id;
        /// <summary>
        /// ControlParameters which are used to render the splitpane control.
        /// </summary>
        private SplitPaneModel model;
        /// <summary>
        /// htmlHelper instance of the current control.
        /// </summary>
        protected System.Web.Mvc.HtmlHelper htmlHelper;
        /// <summary>
        /// Dictionary of properties which are used to render.
        /// </summary>
        protected System.Collections.Generic.IDictionary<string, object> htmlAttributes;
        
        /// <summary>
        /// ID of the splitpane will be rendered.
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// ControlParameters which are used to render the splitpane control.
        /// </summary>
        public SplitPaneModel Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        ///  To instantiate all the properties of splitpane control.
        /// </summary>
        /// <param name="name">ID of the splitpane control.</param>
        /// <param name="model">SplitPaneModel of the current splitpane.</param>
        /// <param name="htmlAttributes">Dictionary of properties which are used to render.</param>
        /// <param name="htmlHelper">Instance of HtmlHelper class.</param>
        public SplitPane(string name, SplitPaneModel model, IDictionary<string, object> htmlAttributes, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            // Arguments are stored without checks; RenderControl dereferences Model on its first
            // line, so a null model only fails at render time.
            this.ID = name;
            this.Model = model;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
        }

        internal void Render(HtmlTextWriter writer)
        {           
            // Each Render call runs RenderControl again, so every call builds a new tag tree from
            // the model's current state.
            RenderControl().Render(writer);
        }

        internal string Render()
        {          
            return RenderControl().ToString();
        }
        
        /// <summary>
        /// Returns the Built splitpane control
        /// </summary>
        /// <returns></returns>
        public HtmlTag RenderControl()
        {
            // The list is created in every mode, but items are added to it only in Android mode,
            // and it reaches the output only when the Android toolbar is shown.
            HtmlTag tbcontainer = new HtmlTag("ul");
            if (Model.RenderMode == RenderMode.Android)
            {
                List<ToolbarItem> toolBarItems = Model.Android.ToolbarItems;
                foreach (ToolbarItem toolBarItem in toolBarItems)
                {
                    HtmlTag li = new HtmlTag("li");

                    // A template div is added to the item only when a WebForm or Razor data
                    // template exists; the template's builder writes its content into that div.
                    if (toolBarItem.Template != null && (toolBarItem.Template.WebFormDataTemplate != null || toolBarItem.Template.RazorViewDataTemplate != null))
                    {
                        HtmlTag div = new HtmlTag("div");
                        toolBarItem.Template.builder(null, div);
                        li.Add(div);
                    } 
                    // Each URL becomes an attribute only when it is non-empty, so an unset URL
                    // leaves no attribute at all rather than an empty one.
                    if (!string.IsNullOrEmpty(toolBarItem.ImageUrl))
                    {
                        li.Attributes("data-imgurl", toolBarItem.ImageUrl);
                    }

                    if (!string.IsNullOrEmpty(toolBarItem.ActiveImageUrl))
                    {
                        li.Attributes("data-activeimgurl", toolBarItem.ActiveImageUrl);
                    }
                    if (!string.IsNullOrEmpty(toolBarItem.NavigateUrl))
                    {
                        li.Attributes("sf-m-NavUrl", toolBarItem.NavigateUrl);
                    }
                    tbcontainer.Add(li);
                }
            }
            // The caller's html attributes are applied first, then the ID and the data-role marker
            // that identifies the element as a split pane.
            HtmlTag div1 = new HtmlTag("div").Attributes(htmlAttributes).Id(ID);
            div1.Attributes("data-role", "sf-m-splitpane");
            // The left pane and its header are emitted only when the left content has a builder.
            // The header also needs the active mode's visibility flag and a header template
            // builder; for example, in Android mode no left header is ever written.
            if (Model.LeftPaneContent.builder != null)
            {
                div1.Add(new HtmlTag("div", child => { child.Attributes("data-layout", "pane"); Model.LeftPaneContent.builder(null, child); }));
                if (((Model.RenderMode == RenderMode.IOS) && Model.IOS.ShowLeftHeader && Model.IOS.LeftHeaderTemplate.builder != null) ||
                     ((Model.RenderMode == RenderMode.Windows) && Model.Windows.ShowHeader && Model.Windows.LeftHeaderTemplate.builder != null))
                {
                    div1.Add(new HtmlTag("div", headerTemplate =>
                    {
                        headerTemplate.Attributes("data-leftheadertemplate", true.ToString());
                        if (Model.RenderMode == RenderMode.IOS)
                            Model.IOS.LeftHeaderTemplate.builder(null, headerTemplate);
                        if (Model.RenderMode == RenderMode.Windows)
                            Model.Windows.LeftHeaderTemplate.builder(null, headerTemplate);
                    }));
                }
            }
            // Children are added in order, so the markup reads: left pane, left header, toolbar,
            // right pane, right header, with any missing part skipped.
            if (Model.RenderMode == RenderMode.Android)
            {
                // showtoolbar is always written as lowercase "true" or "false", whereas
                // showoverflow is written only when it is true.
                div1.Attributes("data-android-showtoolbar", Model.Android.ShowToolbar.ToString().ToLower());

                if (Model.Android.ShowOverflow)
                    div1.Attributes("data-android-showoverflow", Model.Android.ShowOverflow.ToString().ToLower());

                if (!string.IsNullOrEmpty(Model.Android.IconUrl))
                    div1.Attributes("data-android-iconurl", Model.Android.IconUrl);

                if (!string.IsNullOrEmpty(Model.Android.Title))
                    div1.Attributes("data-android-title", Model.Android.Title);

                if (!string.IsNullOrEmpty(Model.Android.Theme.ToString().ToLower()))
                    div1.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
                if (Model.Android.ShowToolbar)
                {
                    // The toolbar items list is wrapped in a div flagged with data-toolbaritems,
                    // which lets the list be told apart from the pane divs.
                    div1.Add(new HtmlTag("div", toolbarItems =>
                        {
                            toolbarItems.Attributes("data-toolbaritems", true.ToString());

                            toolbarItems.Add(tbcontainer);
                        }));
                }
            }
            // The right side mirrors the left one; its header lambda checks the template builder
            // again before calling it.
            if (Model.RightPaneContent.builder != null)
            {
                div1.Add(new HtmlTag("div", child => { child.Attributes("data-layout", "pane"); Model.RightPaneContent.builder(null, child); }));

                if (((Model.RenderMode == RenderMode.IOS) && (Model.RenderMode == RenderMode.IOS) &&
                        Model.IOS.ShowRightHeader && Model.IOS.RightHeaderTemplate.builder != null) ||
                    ((Model.RenderMode == RenderMode.Windows) && Model.Windows.ShowHeader && Model.Windows.RightHeaderTemplate.builder != null))
                {
                    div1.Add(new HtmlTag("div", headerTemplate =>
                    {
                        headerTemplate.Attributes("data-rightheadertemplate", true.ToString());

                        if (Model.RenderMode == RenderMode.IOS && Model.IOS.RightHeaderTemplate.builder != null)
                            Model.IOS.RightHeaderTemplate.builder(null, headerTemplate);
                        if (Model.RenderMode == RenderMode.Windows && Model.Windows.RightHeaderTemplate.builder != null)
                            Model.Windows.RightHeaderTemplate.builder(null, headerTemplate);
                    }));
                }
            }
           
            // Mode-specific attributes are added last, after all child elements have been built.
            SetAttributes(div1);               
            return div1;
        }

        private void SetAttributes(HtmlTag outerDiv)
        {

            // Auto mode writes no data-rendermode attribute; other modes write their lowercased
            // name, so RenderMode.IOS becomes "ios".
            if (Model.RenderMode!=RenderMode.Auto)
                outerDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());

            if (Model.RenderMode == RenderMode.IOS)
            {
                // In IOS mode the device mode and each header flag are written as lowercase
                // strings, and both header titles are taken from the IOS settings.
                outerDiv.Attributes("data-ios-mode", Model.IOS.Mode.ToString().ToLower());
                outerDiv.Attributes("data-lefthdrtitle", Model.IOS.LeftHeaderTitle);
                outerDiv.Attributes("data-righthdrtitle", Model.IOS.RightHeaderTitle);
                outerDiv.Attributes("data-ios-showleftheader", Model.IOS.ShowLeftHeader.ToString().ToLower());
                outerDiv.Attributes("data-ios-showrightheader", Model.IOS.ShowRightHeader.ToString().ToLower());
            }
            // Windows mode has a single ShowHeader flag that covers both headers, so only one
            // visibility attribute is written next to the two titles.
            if (Model.RenderMode == RenderMode.Windows)
            {
                outerDiv.Attributes("data-lefthdrtitle", Model.Windows.LeftHeaderTitle);
                outerDiv.Attributes("data-righthdrtitle", Model.Windows.RightHeaderTitle);
                outerDiv.Attributes("data-windows-showheader", Model.Windows.ShowHeader.ToString().ToLower());
            }

        }
    }
}
