using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Specifies the properties for Windows platfrom.
    /// </summary>
    public class WindowsFooter
    {
        bool renderNative;
        /// <summary>
        /// Initializes new instance of <see cref="WindowsFooter"/> 
        /// </summary>
        public WindowsFooter()
        {
            // Native rendering on Windows is on unless it is turned off.
            RenderNative = true;
        }

        /// <summary>
        /// Specifies whether to render the control as native control for windows.
        /// </summary>
        public bool RenderNative
        {
            get { return renderNative; }
            set { renderNative = value; }
        }


    }
}
