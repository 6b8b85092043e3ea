using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using Syncfusion.Mobile.Gauge.MVC;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Defines the behavior for the linear gauge scale bar pointer.
    /// </summary>
    public class LinearGaugeBarPointerBuilder : ILinearGaugeBarPointerBuilder, IRootLinearGaugeBarPointerBuilder
    {
        /// <summary>
        /// Only the scale is set here; Model stays null until Add runs.
        /// </summary>
        public LinearGaugeBarPointerBuilder(LinearGaugeScale model)
        {
            this.ScaleModel = model;
        }

        /// <summary>
        /// Gets or sets barpointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer -->
        public LinearGaugeBarPointer Model { get; set; }
        /// <summary>
        /// The scale whose BarPointers list Add appends to.
        /// </summary>
        public LinearGaugeScale ScaleModel { get; set; }


        #region Methods

        /// <summary>
        /// Gets and sets bar pointer gradient.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder ScaleBarGradient(Brush gradient)
        {
            // Setters act on the pointer made by the last Add call; used before any Add, Model is
            // null and this throws.
            this.Model.ScaleBarGradient = gradient;
            return this;
        }

        /// <summary>
        /// Gets and sets distance from bar pointer and scale.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder DistanceFromScale(double distance)
        {
            this.Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets and sets width of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder PointerWidth(double width)
        {
            this.Model.PointerWidth = width;
            return this;
        }


        /// <summary>
        /// Gets and sets value of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder Value(double value)
        {
            this.Model.Value = value;
            return this;
        }

        /// <summary>
        /// Gets and sets background color of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder BackgroundColor(System.Drawing.Color color)
        {
            this.Model.BackgroundColor = color;
            return this;
        }
        /// <summary>
        /// Gets and sets border color of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder BorderColor(Color borderColor)
        {
            this.Model.BorderColor = borderColor;
            return this;
        }
        /// <summary>
        /// Gets and sets border width of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder BorderWidth(double borderWidth)
        {
            this.Model.BorderWidth = borderWidth;
            return this;
        }
        /// <summary>
        /// Gets and sets opacity of bar pointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder Opacity(double opacity)
        {
            this.Model.Opacity = opacity;
            return this;
        }
        /// <summary>
        /// This Method is used to stop building BarPointer Properties and creates a new BarPointer.
        /// </summary>
        /// <!-- @category LinearGauge-Scale-BarPointer method -->
        public ILinearGaugeBarPointerBuilder Add()
        {
            // Each Add starts a new pointer, so the setters that follow apply to it and the
            // earlier pointers stay as they were.
            LinearGaugeBarPointer barPointerModel = new LinearGaugeBarPointer();
            Model = barPointerModel;
            // The pointer joins the scale list now, with default values, and later setters change
            // it in place.
            this.ScaleModel.BarPointers.Add(Model);
            return this;
        }
        #endregion

    }
}
