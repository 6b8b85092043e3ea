using System;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Builder class for the Splitpane Windows options.
    /// </summary>
    public class SplitPaneWindowsBuilder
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
        /// Constructor for SplitPaneWindowsBuilder
        /// </summary>
        public SplitPaneWindowsBuilder(SplitPaneModel model)
        {
            // The builder holds the model it was given, so each setter changes that same model;
            // Model.Windows must not be null, which the SplitPaneModel constructor ensures.
            this.Model = model;
        }

        
       /// <summary>
        /// Sets the title in the left pane header.
        /// </summary>
       /// <param name="title">
       /// Specifies to set the title
       /// </param>
        /// <returns>
        /// SplitPaneWindowsBuilder
        /// </returns>
        public virtual SplitPaneWindowsBuilder LeftHeaderTitle(string title)
        {
            Model.Windows.LeftHeaderTitle = title;
            return this;
        }

       
              /// <summary>
        /// Sets to show the header or not 
        /// </summary>
       /// <param name="value">
       /// Specifies to show the header or not
       /// </param>
        /// <returns>
        /// SplitPaneWindowsBuilder
        /// </returns>
        public virtual SplitPaneWindowsBuilder ShowHeader(bool value)
        {
            Model.Windows.ShowHeader = value;
            return this;
        }


        
        /// <summary>
        /// Sets title in the right pane header
        /// </summary>
        /// <param name="title">
        /// Specifies to set the title
        /// </param>
        /// <returns>
        /// SplitPaneWindowsBuilder
        /// </returns>
        public virtual SplitPaneWindowsBuilder RightHeaderTitle(string title)
        {
            Model.Windows.RightHeaderTitle = title;
            return this;
        }



        
        /// <summary>
        /// Sets the left pane header template
        /// </summary>
        /// <param name="template">
        /// Specifies to set the template
        /// </param>
        /// <returns>
        /// SplitPaneWindowsBuilder
        /// </returns>
        public virtual SplitPaneWindowsBuilder LeftHeaderTemplate(Func<object, object> template)
        {
            // Only the Razor delegate on the template Model.Windows already holds is set, so the
            // template object itself must exist beforehand. Calling this again replaces the
            // earlier delegate.
            Model.Windows.LeftHeaderTemplate.RazorViewDataTemplate = template;
            return this;
        }

       
        
        /// <summary>
        /// Sets the right  pane header template
        /// </summary>
        /// <param name="template">
        /// Specifies to set the template
        /// </param> 
        /// <returns>
        /// SplitPaneWindowsBuilder
        /// </returns>
        public virtual SplitPaneWindowsBuilder RightHeaderTemplate(Func<object, object> template)
        {
            // As with the left template, this sets the delegate on the existing right template,
            // and the last call wins.
            Model.Windows.RightHeaderTemplate.RazorViewDataTemplate = template;
            return this;
        }


    }
}
