/*
 * Fluent contract for a chart's point list; Add returns an IPointBuilder for further point
 * settings.
 */
using System;

namespace Syncfusion.Mobile.Chart.MVC
{
	public interface IPointsCollectionBuilder
	{
		IPointBuilder Add(Object x, Object y);
		IPointsCollectionBuilder Clear();
		IPointsCollectionBuilder GetEnumerator();	
		IPointsCollectionBuilder RemoveAt(int index);
	}
}
