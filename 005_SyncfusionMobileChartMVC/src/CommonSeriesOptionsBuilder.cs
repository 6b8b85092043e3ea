namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;

    /// <summary>
    /// CommonSeriesOptionsBuilder class
    /// </summary>
    public class CommonSeriesOptionsBuilder
    {
        /// <summary>
        /// Sets ChartModel
        /// </summary>
        /// <returns></returns>
        public ChartModel model { get; set; }

        /// <summary>
        /// Constructor of CommonSeriesOptionsBuilder Class
        /// </summary>
        /// <param name="model">refers ChartModel</param>
        public CommonSeriesOptionsBuilder(ChartModel model)
        {
            this.model = model;
        }

        /// <summary>
        /// Use to set the seriestype
        /// </summary>
        /// <param name="type">Receives type value</param>
        /// <returns></returns>
        public CommonSeriesOptionsBuilder Type(SeriesType type)
        {
            this.model.CommonSeriesOptions.Type = type;
            return this;
        }

        /// <summary>
        /// Use to set Animation
        /// </summary>
        /// <param name="animation">Receives animation value</param>
        /// <returns></returns>
        public CommonSeriesOptionsBuilder Animation(bool animation)
        {
            this.model.CommonSeriesOptions.Animation = animation;
            return this;
        }

        /// <summary>
        /// Use to set Font
        /// </summary>
        /// <param name="font">Receives font</param>
        /// <returns></returns>
        public CommonSeriesOptionsBuilder Text(System.Action<FontBuilder> font)
        {
            // This Font object sits under PieOption.Text, so the setting applies only to pie label
            // text.
            FontBuilder fontbuilder = new FontBuilder(this.model.CommonSeriesOptions.PieOption.Text);
            font.Invoke(fontbuilder);
            return this;
        }

        /// <summary>
        /// use to set ToolTip option
        /// </summary>
        /// <param name="tooltip">Receives ToolTip option</param>
        /// <returns></returns>
        public CommonSeriesOptionsBuilder ToolTipOptions(System.Action<ToolTipBuilder> tooltip)
        {
            // The model's shared series ToolTip is edited in place.
            ToolTipBuilder tool = new ToolTipBuilder(this.model.CommonSeriesOptions.ToolTip);
            tooltip.Invoke(tool);
            return this;
        }
    }
}
