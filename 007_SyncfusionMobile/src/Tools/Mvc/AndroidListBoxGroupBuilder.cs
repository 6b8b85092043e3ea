using System.Web;
using Syncfusion.Mobile.Shared.MVC.ListBox;
using System.Web.Mvc;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Represents the Builder class for the ListBox group.
    /// </summary>
    public class AndroidListBoxGroupBuilder
    {

        #region Constructor
        /// <summary>
        /// Initializes the new instance of the <see cref="AndroidListBoxGroupBuilder"/> class.
        /// </summary>

        public AndroidListBoxGroupBuilder(ListBoxGroupItem model)
        {
            // The builder keeps the given item and changes it in place, so every setter call
            // alters that same object.
            this.Model = model;

        }
        #endregion

        #region Fields

        #region Private Fields
        private ListBoxGroupItem listBoxGroup;
        #endregion

        #endregion

        #region Properties

        #region Private Properties 
       
        private ListBoxGroupItem Model
        {
            get { return listBoxGroup; }
            set { this.listBoxGroup = value; }
        }
        #endregion
       
        #endregion

        #region Method

        #region Public Methods
        /// <summary>
        /// Sets the URL for the navigation image.
        /// </summary>
        /// <param name="url">The URL which points to the navigation image.</param>
        public virtual AndroidListBoxGroupBuilder NavigationImageUrl(string url)
        {
            // Returning this lets calls be chained; a null model throws NullReferenceException
            // here.
            this.Model.NavigationImageUrl = url;

            return this;
        }
        #endregion
        #endregion
    }
}
