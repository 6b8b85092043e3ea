namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// AndroidHeader class.
    /// </summary>
    public class AndroidHeader
    {
        private AndroidTheme theme;
        private bool showNavigation;
        private string navigationImageUrl;
        /// <summary>
        /// The fields keep their defaults: the enum's default theme, navigation off, and a null
        /// image URL, so data-navigationimage is omitted.
        /// </summary>
        public AndroidHeader()
        {
        }

        /// <summary>
        /// Gets or sets the theme.
        /// </summary>
        public AndroidTheme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the navigation is shown.
        /// </summary>
        public bool ShowNavigation
        {
            get { return showNavigation; }
            set { showNavigation = value; }
        }

        /// <summary>
        /// Gets or sets the NavigationImageUrl.
        /// </summary>
        public string NavigationImageUrl
        {
            get { return navigationImageUrl; }
            set { navigationImageUrl = value; }
        }
    }
}
