using System.ComponentModel;
using System.Web;

using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// This class defines the android settings of the grid.
    /// </summary>
    public class AndroidGridModel
    {
        /// <summary>
        /// Sets the theme for the android grid.
        /// </summary>
        [DefaultValue(default(AndroidTheme))]
        public AndroidTheme Theme { get; set; }
        /// <summary>
        /// Initializes a new instance of the AndroidGridModel class.
        /// </summary>
        public AndroidGridModel()
        {
        }
    }
    /// <summary>
    /// This class has properties to set the grid android render mode.
    /// </summary>
    public class GridAndroidBuilder<T> where T : class
    {
        /// <summary>
        /// Initializes a new instance of the GridAndroidBuilder class.
        /// </summary>
        public GridAndroidBuilder()
        {
        }
        /// <summary>
        /// The Model must be set before Mode is called; the parameterless constructor leaves it
        /// null.
        /// </summary>
        public GridAndroidBuilder(MobGridPropertiesModel<T> model)
        {
            Model = model;
        }
        internal MobGridPropertiesModel<T> Model { get; set; }
        /// <summary>
        /// Sets the theme of the grid android render mode
        /// </summary>
        /// <param name="theme">The theme name</param>
        /// <returns>Grid android builder</returns>
        public virtual GridAndroidBuilder<T> Mode(AndroidTheme theme)
        {
            // Writes to the model's current Android object, so a later replacement of that object
            // drops this theme.
            Model.Android.Theme = theme;
            return this;
        }
    }
}
