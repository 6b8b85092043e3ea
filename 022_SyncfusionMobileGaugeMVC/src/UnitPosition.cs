using System.Web.Mvc;
using System.Web;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;


namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Defines how the rolling gauge is positioned when it is rendered vertically.
    /// </summary>
    public enum UnitPosition
    {
        /// <summary>
        /// Display the units of the scale to the left of the value on all lines.
        /// </summary>
        Start,

        /// <summary>
        /// Display the units of the scale to the right of the value on all lines.
        /// </summary>
        End,

        /// <summary>
        /// Display the units of the scale to the left of the value on the first and
        /// last line.
        /// </summary>
        Outside
    }
}
