namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Class defintion for the auto completetextbox item of type specific EJAutoCompleteTextBoxx
    /// </summary>
    public class AutoCompleteItem
    {
        #region properties

        /// <summary>
        /// Text to be displayed in the suggestion list
        /// </summary>
        private string text;

        /// <summary>
        /// Image URL to be displayed in the suggestion list
        /// </summary>
        private string imageUrl;

        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteItem"/> class.
        /// </summary>
        public AutoCompleteItem()
        {
            // Both start empty, not null, so the filters can call Text methods on unset items, and
            // the renderer reads an empty ImageUrl as no image.
            Text= string.Empty;
            ImageUrl = string.Empty;
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get => text; set => text = value; }
        /// <summary>
        /// Gets or sets the image URL.
        /// </summary>
        public string ImageUrl { get => imageUrl; set => imageUrl = value; }

 
    }
}
