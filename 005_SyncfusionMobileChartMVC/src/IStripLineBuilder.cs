/*
 * Fluent contract for a strip line's range, colours, text and font; each setter returns the
 * builder.
 */
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
   public interface IStripLineBuilder
   {
       IStripLineBuilder  Visible(bool value);
       IStripLineBuilder StartFromAxis(bool value);
       IStripLineBuilder Start(int value);
       IStripLineBuilder End(int value);
       IStripLineBuilder Width(int value);
       IStripLineBuilder Offset(int value);
       IStripLineBuilder Color(Color value);
       IStripLineBuilder TextColor(Color value);
       IStripLineBuilder BorderColor(Color value);
       IStripLineBuilder Text(string text);
       IStripLineBuilder TextAlignment(StringAlignment text);
       /// <summary>
       /// Font takes a Font object directly, unlike the callback-based FontBuilder used by
       /// ISeriesBuilder.
       /// </summary>
       IStripLineBuilder Font(Font font);
    }
}
