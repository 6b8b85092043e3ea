namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// iOS-specific settings for the tab control, held by MobTabModel.IOS. Content scrolling is off
    /// unless it is enabled here.
    /// </summary>
    public class IOSTabModel
    {
        #region Internal Members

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
