namespace Syncfusion.Mobile.Tools.Mvc
{
        /// <summary>
        /// Sets Android-only options directly on the list item passed in; there is no separate copy
        /// to commit afterwards.
        /// </summary>
        public class AndroidListBoxChildBuilder
        {
            private ListBoxItem Model{ get; set; }
            /// <summary>
            /// The AndroidListBoxChildBuilder constructor
            /// </summary>
            /// <param name="model">The Model</param>
            public AndroidListBoxChildBuilder(ListBoxItem model)
            {
                Model = model;
            }
            /// <summary>
            /// Sets the NavigationImageUrl of current ListBox Item
            /// </summary>
            /// <param name="url">The url of the image</param>
            /// <returns>Returns the builder <see cref="AndroidListBoxChildBuilder"/></returns>
            public virtual AndroidListBoxChildBuilder NavigationImageUrl(string url)
            {
                this.Model.NavigationImageUrl = url;
                return this;
            }

    }
}
