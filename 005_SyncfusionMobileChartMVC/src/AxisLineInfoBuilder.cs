/*
 * Sets width and color on the LineType of the given axis, editing that axis in place;
 * AxisBuilder.LineType supplies the axis, and each setter returns this for chaining.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;

    public class AxisLineInfoBuilder
    {
        Axis m_Axis = null;
        public AxisLineInfoBuilder(Axis axis)
        {
            m_Axis = axis;
        }

        public AxisLineInfoBuilder Width (double width)
        {
            m_Axis.LineType.Width = width;
            return this;
        }

        public AxisLineInfoBuilder Color(Color color)
        {
            m_Axis.LineType.Color = color;
            return this;
        }
    }
}
