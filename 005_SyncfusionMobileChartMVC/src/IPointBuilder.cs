/*
 * Fluent contract for configuring one chart data point: each method returns IPointBuilder, so
 * settings chain in a single expression.
 */
using System;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
	public interface IPointBuilder
	{
        IPointBuilder X(Object x);
        IPointBuilder Close(int close);
        IPointBuilder Open(int open);
        IPointBuilder High(int high);
        IPointBuilder Low(int low);
        IPointBuilder Size(int size);
        IPointBuilder YValues(Object YValues);
        IPointBuilder Visible(bool visible);
        IPointBuilder Text(string text);
        IPointBuilder Format(string format);
        IPointBuilder IsEmpty(bool value);
        /// <summary>
        /// Marker and style settings arrive as callbacks that receive a nested builder.
        /// </summary>
        IPointBuilder Symbol(Action<MarkerBuilder> symbol);
        IPointBuilder Style(Action<StyleBuilder> Style);
	}
}
