using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Builder class for the Splitpane IOS options.
    /// </summary>
    public class SplitPaneIOSBuilder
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
        /// Constructor for SplitPaneIOSBuilder
        /// </summary>
        public SplitPaneIOSBuilder(SplitPaneModel model)
        {
            // The builder changes this model in place, and it relies on Model.IOS being set, which
            // the SplitPaneModel constructor does.
            this.Model = model;            
        }

         /// <summary>
        /// Show to set the Mode of Split pane, by default it is <b>Normal</b> Mode
        /// </summary>
        /// <param name="mode">
        /// Specifies the Mode
        /// </param> 
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder Mode(DeviceMode mode)
        {
            // The mode is stored on Model.IOS; the summary describes Normal as the default.
            Model.IOS.Mode = mode;
            return this;
        }

        /// <summary>
        /// Sets the title in the left pane header.
        /// </summary>
       /// <param name="title">
       /// Specifies to set the title
       /// </param>
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder LeftHeaderTitle(string title)
        {
            Model.IOS.LeftHeaderTitle = title;
            return this;
        }

        /// <summary>
        /// Sets to show the left pane header or not
        /// </summary>
       /// <param name="value">
       /// Specifies to show the header or not
       /// </param>
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder ShowLeftHeader(bool value)
        {
            Model.IOS.ShowLeftHeader = value;
            return this;
        }


              /// <summary>
        /// Sets to show the right pane header or not 
        /// </summary>
       /// <param name="value">
       /// Specifies to show the header or not
       /// </param>
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder ShowRightHeader(bool value)
        {
            Model.IOS.ShowRightHeader = value;
            return this;
        }

        /// <summary>
        /// Sets title in the right pane header
        /// </summary>
        /// <param name="title">
        /// Specifies to set the title
        /// </param>
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder RightHeaderTitle(string title)
        {
            Model.IOS.RightHeaderTitle = title;
            return this;
        }



        
        /// <summary>
        /// Sets the left pane header template
        /// </summary>
        /// <param name="template">
        /// Specifies to set the template
        /// </param>
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder LeftHeaderTemplate(Func<object, object> template)
        {
            // This replaces only the Razor delegate of the template already on Model.IOS, so that
            // template must not be null, and a later call overwrites an earlier one.
            Model.IOS.LeftHeaderTemplate.RazorViewDataTemplate = template;
            return this;
        }

        
        /// <summary>
        /// Sets the right  pane header template
        /// </summary>
        /// <param name="template">
        /// Specifies to set the template
        /// </param> 
        /// <returns>
        /// SplitPaneIOSBuilder
        /// </returns>
        public virtual SplitPaneIOSBuilder RightHeaderTemplate(Func<object, object> template)
        {
            Model.IOS.RightHeaderTemplate.RazorViewDataTemplate = template;
            return this;
        }


        
    
    }
}
