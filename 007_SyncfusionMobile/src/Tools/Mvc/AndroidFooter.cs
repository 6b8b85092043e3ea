using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Specifies the properties of Andriod footer.
    /// </summary>
    public class AndroidFooter
    {

        /// <summary>
        /// Left at the enum's default value until Theme is set.
        /// </summary>
        AndroidTheme theme;
        /// <summary>
        /// Initializes new instance of <see cref="AndroidFooter"/> 
        /// </summary>
        public AndroidFooter()
        {
 
        }

        /// <summary>
        /// Specifies the theme of the Andriod footer.
        /// </summary>
        public AndroidTheme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

   
    }
}
