using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Android-specific settings for the tab control, held by MobTabModel.Android. The theme and
    /// tab style keep their enum defaults until set, while content scrolling starts off.
    /// </summary>
    public class AndroidTabModel
    {
        #region Internal Members

        /// <summary> 
        /// Get or Set the theme for the Control.
        /// </summary>
        private AndroidTheme _theme;

        /// <summary> 
        /// Gets or sets the Theme of AndroidTabModel.
        /// </summary>
        public AndroidTheme Theme
        {
            get { return _theme; }
            set { _theme = value; }
        }
        
        /// <summary> 
        /// Get or Set the tab style.
        /// </summary>
        private AndroidTabStyle _tabStyle ;

        /// <summary> 
        /// Gets or sets the tab style.
        /// </summary>
        public AndroidTabStyle TabStyle
        {
            get { return _tabStyle; }
            set { _tabStyle = value; }
        }

        /// <summary> 
        /// Get or Set whether the content can be scrolled.
        /// </summary>
        private bool _allowContentScrolling = false;

        /// <summary> 
        /// Gets or sets a value indicating whether the content can be scrolled.
        /// </summary>
        /// <value> 
        ///   <c>true</c> if contents can be scrolled otherwise <c>false</c>.
        /// </value>
        public bool AllowContentScrolling
        {
            get { return _allowContentScrolling; }
            set { _allowContentScrolling = value; }
        }

        #endregion
    }
}
