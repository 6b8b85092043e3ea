/*
 * A bar-style linear pointer that adds a gradient brush, exposed as ScaleBarGradient, to the
 * shared value, width and distance settings of LinearGaugePointer.
 */
using System.Drawing.Design;
using System.Drawing;
using System.Web.UI.Design;

namespace Syncfusion.Mobile.Gauge.MVC
{
    public class LinearGaugeBarPointer : LinearGaugePointer
    {
        /// <summary>Used to apply gradient to scale bar</summary>
        private Brush _barGradient;

        private LinearScaleStyle _barStyle = LinearScaleStyle.Rectangle;

        public Brush ScaleBarGradient
        {
            get { return _barGradient; }

            set { _barGradient = value; }
        }
    }
}
