using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent builder that sets up a MobTabModel and writes the tab into the current view when
    /// Render or ToString is called.
    /// </summary>
    public class TabBuilder
    {
        private HtmlHelper htmlHelper { get; set; }

        private IDictionary<string, object> htmlAttributes { get; set; }

        private string Id { get; set; }

        public MobTabModel Model { get; set; }

        public TabBuilder(string name, IDictionary<string, object> htmlAttributes, System.Web.Mvc.HtmlHelper htmlHelper)
        {
            Id = name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
  
            // Takes an existing MobTabModel from ViewData under the same name when one is present,
            // so fluent calls change that model in place rather than a copy.
            object modelObj = htmlHelper.ViewData.Eval(name);
            if (modelObj != null && modelObj is MobTabModel)
                Model = modelObj as MobTabModel;
            else 
                Model = new MobTabModel();
        }

        /// <summary>
        /// Defines the data source for the Tab.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataSource"></param>
        /// <param name="itemDataBound"></param>
        /// <returns></returns>
        public virtual TabBuilder BindDataSource<T>(IEnumerable<T> dataSource, Action<TabItem, T> itemDataBound)
        {
            // Appends to any existing items. Each new item is added before itemDataBound runs, so
            // a throwing callback leaves an unfilled item in the list.
            if (Model.ItemsCollection == null)
                Model.ItemsCollection = new List<TabItem>();
            foreach (var item in dataSource)
            {
                TabItem tabitem = new TabItem();
                Model.ItemsCollection.Add(tabitem);
                itemDataBound(tabitem,item);
            }
            return this;
        }

        /// <summary>
        /// Defines whether collopsible option need to be enabled or not.
        /// </summary>
        /// <param name="collapsible"></param>
        /// <returns></returns>
        public virtual TabBuilder Collapsible(bool collapsible)
        {
           Model.Collapsible = collapsible;
           return this;
        }

        /// <summary>
        /// Sets the Selected Tab Item with TabBuilder Instance
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual TabBuilder SelectedItemIndex(int index)
        {
            Model.SelectedItemIndex = index;
            return this;
        }

        /// <summary>
        /// Defines the Tab items to be in disabled state.
        /// </summary>
        /// <param name="disabled"></param>
        /// <returns></returns>
        public virtual TabBuilder Disabled(int[] disabled)
        {
            // Kept as given; the server render calls ToList on it, so passing null makes
            // server-mode rendering throw.
            Model.Disabled = disabled;
            return this;
        }

        /// <summary>
        /// Sets whether tab position to be fixed/scrollable.
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public virtual TabBuilder TabPosition(TabPosition pos)
        {
            Model.TabPosition = pos;
            return this;
        }

        /// <summary>
        /// Specifies to whether content need to placed at top/bottom.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public virtual TabBuilder ContentPosition(Position position)
        {
            Model.ContentPosition = position;
            return this;
        }
 
        /// <summary>
        /// Sets the render mode for the control
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public virtual TabBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the Tab Text Position
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public virtual TabBuilder TextPosition(TabTextAlign position)
        {
            Model.TextPosition = position;
            return this;
        }

        /// <summary>
        /// Defines client side OnTabsSelect event
        /// </summary>
        /// <param name="onSelectHandler"></param>
        /// <returns></returns>
        public virtual TabBuilder OnTabsSelect(string onSelectHandler)
        {
            Model.OnTabsSelect = onSelectHandler;
            return this;
        }

        /// <summary>
        /// Defines client side OnTabsLoad event
        /// </summary>
        /// <param name="onLoadHandler"></param>
        /// <returns></returns>
        public virtual TabBuilder OnTabsLoad(string onLoadHandler)
        {
            Model.OnTabsLoad = onLoadHandler;
            return this;
        }

        public virtual TabBuilder OnLoadComplete(string onLoadHandler)
        {
            Model.OnLoadComplete = onLoadHandler;
            return this;
        }

        public virtual TabBuilder OnTabsEnable(string onEnableHandler)
        {
            Model.OnTabsEnable = onEnableHandler;
            return this;
        }

        public virtual TabBuilder OnTabsDisable(string onDisableHandler)
        {
            Model.OnTabsDisable = onDisableHandler;
            return this;
        }

        public virtual TabBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }

        public virtual TabBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }

        public virtual TabBuilder TabStyle(TabStyle style)
        {
            Model.TabStyle = style;
            return this;
        }

        /// <summary>
        /// Defines to render the contents as Tab items that are declared inside items method
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public virtual TabBuilder Items(Action<TabItemAdder> items)
        {
            // Replaces any previous items, including ones added by BindDataSource, so the order of
            // calls matters.
            Model.ItemsCollection = new List<TabItem>();
            var TabItemAdder = new TabItemAdder(Model.ItemsCollection, htmlHelper);
            items(TabItemAdder);
            return this;
        } 

        public virtual TabBuilder Android(Action<TabAndroidBuilder> events)
        {            
            // Resets the Android settings to defaults before the callback runs, so a second call
            // discards the first one's settings.
            Model.Android = new AndroidTabModel();
            TabAndroidBuilder androidBuilder = new TabAndroidBuilder(this.Model);
            events(androidBuilder);
            return this;
        }

        public virtual TabBuilder IOS(Action<TabIOSBuilder> events)
        {     
            // Resets the iOS settings the same way as Android does.
            Model.IOS = new IOSTabModel();
            TabIOSBuilder iosBuilder = new TabIOSBuilder(this.Model);
            events(iosBuilder);
            return this;
        }

        /// <summary>
        /// Renders te tab control based on properties added with TabBuilder instance.
        /// </summary>
        public void Render()
        {
            MobTab mvcTab = new MobTab(Id, Model, htmlAttributes,this.htmlHelper);

            // For AJAX requests, the script manager output is written after the markup so that a
            // partial response carries its own initialisation script.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
            // Disposing the HtmlTextWriter also disposes the view's writer it wraps.
            using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
            {
                mvcTab.Render(writer);
                writer.Write(htmlHelper.MobSyncfusion().ScriptManager());
            }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    mvcTab.Render(writer);
                }
            }
        }

        /// <summary>
        /// Writes the MobTab control to the view output and returns null.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes directly to the view output and returns null, so an expression like
            // "@Html...Tab(...)" emits the markup once and adds nothing further.
            Render();
            return null;
        }
    }
}
