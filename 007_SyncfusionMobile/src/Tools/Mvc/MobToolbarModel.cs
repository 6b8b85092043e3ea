using Syncfusion.Mobile.Shared.MVC;
using System.Web;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// IOSToolbar settings
    /// </summary>   
    public class IOSToolbar
    {
        /// <summary>
        /// Specifies the toolbar theme
        /// </summary>
        public IOSToolbarTheme ToolbarTheme
        {
            get;
            set;
        }

        /// <summary>
        /// Specifies the iOS positions
        /// </summary>
        public IOSToolbarPosition Position
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A Builder used for setting the IOS toolbar settings
    /// </summary>
    public class ToolbarIOSBuilder
    {
        /// <summary>
        /// Creates an instance of ToolbarIOSBuilder with the toolbar model.
        /// </summary>        
        /// <param name="model">The toolbar model</param>        
        public ToolbarIOSBuilder(MobToolbarModel model)
	    {
            Model = model;
        }


        internal MobToolbarModel Model
        {
            get;
            set;
        }

        /// <summary>
        /// Specifies the toolbar theme.
        /// </summary>
        /// <param name="theme">The toolbar theme</param>
        /// <returns>The Toolbar IOS builder</returns>
        public virtual ToolbarIOSBuilder ToolbarTheme(IOSToolbarTheme theme)
        {
            // This throws if Model.IOS is null, so the builder is only usable after IOS has been
            // created.
            this.Model.IOS.ToolbarTheme = theme;
            return this;
        }

        /// <summary>
        /// Specifies the position
        /// </summary>
        /// <param name="pos">The toolbar position</param>
        /// <returns>The Toolbar IOS builder</returns>
        public virtual ToolbarIOSBuilder Position(IOSToolbarPosition pos)
        {
            this.Model.IOS.Position = pos;
            return this;
        }   
    
    }
}
