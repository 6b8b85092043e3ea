namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    using System.Web.Mvc;

    /// <summary>
    /// Represents CrossHairBuilder class
    /// </summary>
    public class CrossHairBuilder
    {
        /// <summary>
        /// Use to set the ChartModel value
        /// </summary>
        private ChartModel model { get; set; }

        /// <summary>
        /// Receives model value.
        /// </summary>
        /// <param name="model">Receives model value.</param>
        public CrossHairBuilder(ChartModel model)
        {
            // The builder writes into model.CrossHair, so that object must already exist.
            this.model = model;
        }

        /// <summary>
        /// Sets the visible Option.
        /// </summary>
        /// <param name="value">Receives Visible option.</param>
        /// <returns>Returns its value.</returns>
        public CrossHairBuilder Visible(bool value)
        {
            this.model.CrossHair.Visible = value;
            return this;
        }

        /// <summary>
        /// Sets the display position of crosshair options.
        /// When this option is set to true, the displayposition follows the current mouse position in the plot area.
        /// </summary>
        /// <param name="value">Recives MoveToArea Option.</param>
        /// <returns>Returns its value.</returns>
        public CrossHairBuilder MoveToArea(bool value)
        {
            this.model.CrossHair.MoveToArea = value;
            return this;
        }

        /// <summary>
        /// Sets the template editor.
        /// </summary>
        /// <param name="value">Receives ToolTipTemplate value.</param>
        /// <returns>Returns ToolTipTemplate value.</returns>
        public CrossHairBuilder ToolTipTemplate(string value)
        {
            this.model.CrossHair.ToolTipTemplate = value;
            return this;
        }

        /// <summary>
        /// Use to set Marker option.
        /// </summary>
        /// <param name="marker">Receives Marker value.</param>
        /// <returns>Returns Marker value.</returns>
        public CrossHairBuilder Marker(Action<MarkerBuilder> marker)
        {
            // The crosshair's own Marker object is edited in place.
            MarkerBuilder markerbuilder = new MarkerBuilder(this.model.CrossHair.Marker);
            marker.Invoke(markerbuilder);
            return this;
        }

        /// <summary>
        /// Use to set Line option.
        /// </summary>
        /// <param name="marker">Receives Line value.</param>
        /// <returns>Returns marker value.</returns>
        public CrossHairBuilder Line(Action<LineBuilder> marker)
        {
            // The crosshair's own Line object is edited in place, as the Marker is.
            LineBuilder line = new LineBuilder(this.model.CrossHair.Line);
            marker.Invoke(line);
            return this;
        }
    }
}
