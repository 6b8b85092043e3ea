using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Specifies the options to configure Android Split panelwidget
    /// </summary>
   public class AndroidSplitPane
    {
       ///<summary>
       /// Specifies the collection of toolbar items to be added to the toolbar of Android Split panel widget.
       /// </summary>
       ///<value>
       /// List<ToolbarItem>
       ///</value>
       ///<returns>
       /// List<ToolbarItem>
       ///</returns>
       /// <remarks>
       /// The following example illustrates the usage of ToolbarItems collection to be added in Android Split panel widget.
       /// 
       /// #### Controller 
       /// 
       ///         SplitPaneModel model = new SplitPaneModel() { Style = SplitPaneStyle.Android };
       ///         model.Android.ToolbarItems.Add(new ToolbarItem() { Text = "Home", ImageUrl = "Images/action_home.png" });
       ///         model.Android.ToolbarItems.Add(new ToolbarItem() { Text = "Mail", ImageUrl = "Images/content_email.png" });
       ///      
       /// #### View 
       ///         
       ///         @Html.EJ().SplitPane("Split"))
       /// </remarks>
        public List<ToolbarItem> ToolbarItems { get; set; }

       ///<summary>
       /// Specifies to show the overflow icon when toolbar items are not fit into the toolbar.
       /// </summary>
       ///<value>
       /// bool.
       ///</value>
       ///<returns> 
       /// bool.
       ///</returns>
       /// <remarks>
       /// The following example illustrates the usage of ShowOverflow property. By default, this option is will be enabled.
       /// if you want to show toolbar items ignoring the width of theToolbar. or you don't want to convert toolbar items to numbers of grouped icons to fit the toolbar width
       /// then you set this property to false 
       /// 
       /// #### Controller 
       /// 
       ///         SplitPaneModel model = new SplitPaneModel() { Style = SplitPaneStyle.Android };
       ///         model.Android.ShowOverflow = false;
       ///      
       /// #### View 
       ///         
       ///         @Html.EJ().SplitPane("Split"))
       /// </remarks>
        public bool ShowOverflow { get; set; }

        /// <summary>
        /// Specifies whether the toolbar should visible or not
        /// </summary>
        ///<value>
        /// bool.
        ///</value>
        ///<returns> 
        /// bool.
        ///</returns>
        /// <remarks>
        /// The following example illustrates the usage of ShowToolbar property. By default, this option is will be true
        /// if you dont want show the toolbar then you set this property to false
        /// 
        /// #### Controller 
        /// 
        ///         SplitPaneModel model = new SplitPaneModel() { Style = SplitPaneStyle.Android };
        ///         model.Android.ShowToolbar = false;
        ///      
        /// #### View 
        ///         
        ///         @Html.EJ().SplitPane("Split"))
        /// </remarks>
        public bool ShowToolbar { get; set; }

        /// <summary>
        /// Specifies the url for the title icon of the toolbar in split pane
        /// </summary>
        ///<value>
        /// string.
        ///</value>
        ///<returns> 
        /// string.
        ///</returns>
        /// <remarks>
        /// The following example illustrates the usage of IconUrl property. which accepts the path for the title icon
        /// 
        /// #### Controller 
        /// 
        ///         SplitPaneModel model = new SplitPaneModel() { Style = SplitPaneStyle.Android };
        ///         model.Android.IconUrl = "images/icon.png";
        ///      
        /// #### View 
        ///         
        ///         @Html.EJ().SplitPane("Split"))
        /// </remarks>
        public string IconUrl { get; set; }

        /// <summary>
        /// Specifies the text to show in the toolbar instead of text in the second pane of split pane 
        /// </summary>
        ///<value>
        /// string.
        ///</value>
        ///<returns> 
        /// string.
        ///</returns>
        /// <remarks>
        /// The following example illustrates the usage of Title property. 
        ///         
        /// #### Controller 
        /// 
        ///         SplitPaneModel model = new SplitPaneModel() { Style = SplitPaneStyle.Android };
        ///         model.Android.Title = "Sample";
        ///      
        /// #### View 
        ///         
        ///         @Html.EJ().SplitPane("Split"))
        /// </remarks>
        public string Title { get; set; }

        /// <summary>
        /// Specifes the android theme for the Split Pane. You can choose anyone from HoloLight,HoloDark
        /// </summary>
        /// <value>
        /// AndroidTheme
        /// </value>
        /// <returns>
        /// AndroidTheme
        /// </returns>
        /// <remarks>
        /// The following code example illustrates how to add Split Pane widget in view and configure the <b> Theme </b> property
        /// 
        /// #### view
        /// 
        ///      @Html.EJ().SplitPane("Split", "splitpane", builder =>
        ///      {
        ///         builder.Android(and =>
        ///         {
        ///              and.Theme(AndroidTheme.Dark);
        ///         });
        ///      })
        /// </remarks>
        public AndroidTheme Theme {get; set;}

       /// <summary>
       /// A new instance starts with an empty toolbar list, no icon or title, the default
       /// value of Theme, and ShowOverflow and ShowToolbar set to true until they
       /// are set otherwise.
       /// </summary>
       public AndroidSplitPane()
       {
           // The list is created here so that callers can add items to model.Android.ToolbarItems
           // straight away without a null check.
           this.ToolbarItems = new List<ToolbarItem>();
           this.ShowOverflow = true;
           this.ShowToolbar = true;

       }

    }


    /// <summary>
    /// Builder class for the Splitpane Android options.
    /// </summary>
    public class SplitPaneAndroidBuilder
    {
        /// <summary>
        /// Provides the SplitPaneModel object.
        /// </summary>
        /// <value>
        /// SplitPaneModel
        /// </value>
        /// <returns>
        /// SplitPaneModel
        /// </returns>
        internal SplitPaneModel Model
        {
            set;
            get;
        }

        /// <summary>
        /// Provides the HtmlHelper object.
        /// </summary>
        /// <value>
        /// HtmlHelper
        /// </value>
        /// <returns>
        /// HtmlHelper
        /// </returns>
        internal HtmlHelper Helper
        {
            set;
            get;
        }


        /// <summary>
        /// Constructor for SplitPaneAndroidBuilder
        /// </summary>
        public SplitPaneAndroidBuilder(SplitPaneModel model, HtmlHelper helper)
        {
            // The builder keeps the model it was given rather than a copy, so every setter below
            // changes the model that is later rendered.
            this.Model = model;
            // The helper is kept only so that ToolbarItems can pass it on to the ToolbarItemAdder.
            this.Helper = helper;
        }

        
        /// <summary>
        /// Show or hide the Overflow 
        /// </summary>
        /// <returns>
        /// SplitPaneAndroidBuilder
        /// </returns>
        /// <param name="value">Specifies to show/hide the Overflow</param>
        public virtual SplitPaneAndroidBuilder ShowOverflow(bool value)
        {
            // This writes through Model.Android, so it needs a model whose Android settings are
            // not null, as the SplitPaneModel constructor provides.
            Model.Android.ShowOverflow = value;
            return this;
        }

        /// <summary>
        /// Show or Hide the toolbar
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual SplitPaneAndroidBuilder ShowToolbar(bool value)
        {
            Model.Android.ShowToolbar = value;
            return this;
        }


         /// <summary>
        /// Set the icon url for the Toolbar in the split pane
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public virtual SplitPaneAndroidBuilder IconUrl(string url)
        {
            Model.Android.IconUrl = url;
            return this;
        }


        /// <summary>
        /// Set the theme for the Split pane. By Default, Theme will be dark
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public virtual SplitPaneAndroidBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// Set title for the Android split pane. This title will be shown in Android split pane toolbar instaed of split pane text
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public virtual SplitPaneAndroidBuilder Title(string title)
        {
            Model.Android.Title = title;
            return this;
        }



         /// <summary>
        /// Fluent API to set The Toolbar items in the Splitpane control.
        /// </summary>
        /// <example>
        ///   @Html.EJ().SplitPane("Split1")
        ///   .Render()
        ///  
        /// </example>
        /// <param name="items">toolbaritem to be configured</param>
        /// <returns>SplitPaneAndroidBuilder</returns>
        public virtual SplitPaneAndroidBuilder ToolbarItems(Action<ToolbarItemAdder> items)
        {
            // The list is replaced, not appended to, so calling ToolbarItems twice keeps only the
            // items from the last call, and items added earlier through the model are dropped.
            Model.Android.ToolbarItems = new List<ToolbarItem>();
            // The adder is handed the new list itself, so each item it adds goes straight into
            // Model.Android.ToolbarItems.
            ToolbarItemAdder toolbarItems = new ToolbarItemAdder(Model.Android.ToolbarItems, this.Helper);
            // The callback runs right away, before this method returns, so the items are in place
            // before the chain goes on.
            items(toolbarItems);
            return this;
        }
    }
}
