using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    #region ILinearGaugeTickBuilder

    /// <summary>
    /// Fluent builder for the tick groups of one linear scale, used inside the Ticks callback of
    /// the scale builder.
    /// </summary>
    public interface ILinearGaugeTickBuilder
    {
        /// <summary>
        /// Sets the xDistance of the Tick.
        /// </summary>
        /// <param name="xDistance">The xDistance.</param>
        ILinearGaugeTickBuilder XDistanceFromScale(double xDistance);

        /// <summary>
        /// Sets the yDistance of the Tick.
        /// </summary>
        /// <param name="yDistance">The yDistance.</param>
        ILinearGaugeTickBuilder YDistanceFromScale(double yDistance);

        /// <summary>
        /// Sets the Angle of the Tick.
        /// </summary>
        /// <param name="angle">The angle.</param>
        ILinearGaugeTickBuilder Angle(double angle);

        /// <summary>
        /// Sets the color of the ticks of Linear Scale.
        /// </summary>
        /// <param name="color">The color.</param>
        ILinearGaugeTickBuilder TickColor(Color color);

        /// <summary>
        /// Sets the Tick style of Linear Scale.
        /// </summary>
        /// <param name="style">The style.</param>
        ILinearGaugeTickBuilder TickStyle(TickStyle style);

        /// <summary>
        /// Sets the placement of Linear Scale Tick
        /// </summary>
        /// <param name="placement">The placement.</param>
        ILinearGaugeTickBuilder TickPlacement(ScalePlacement placement);

        /// <summary>
        /// Sets the height of the Linear Scale ticks.
        /// </summary>
        /// <param name="height">The height of the Ticks.</param>
        ILinearGaugeTickBuilder TickHeight(double height);

        /// <summary>
        /// Sets the width of the Linear Scale ticks.
        /// </summary>
        /// <param name="width">The width of the Ticks.</param>
        ILinearGaugeTickBuilder TickWidth(double width);

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <value>The opacity.</value>
        ILinearGaugeTickBuilder Opacity(double opacity);

        /// <summary>
        /// Adds this Tick Object
        /// </summary>
        ILinearGaugeTickBuilder Add();
    }

    #endregion

    #region IRootLinearGaugeTickBuilder

    /// <summary>
    /// Represent Linear Scale Tick Root Interface
    /// </summary>
    public interface IRootLinearGaugeTickBuilder : ILinearGaugeTickBuilder
    {
    }

    #endregion

    #region LinearGaugeTickBuilder

    /// <summary>
    /// Builder that edits one tick at a time. Model is the tick most recently added, and ScaleModel
    /// owns the Ticks list.
    /// </summary>
    public class LinearGaugeTickBuilder :
      IRootLinearGaugeTickBuilder
    {
        /// <summary>
        /// Stores Tick Model
        /// </summary>
        private LinearGaugeTick tickmodel;

        /// <summary>
        /// Stores Scale Model
        /// </summary>
        private LinearGaugeScale model;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeTickBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeTickBuilder(LinearGaugeScale model)
        {
            // Model is null until Add runs. Any setter before the first Add throws a
            // NullReferenceException.
            this.ScaleModel = model;
        }

        /// <summary>
        /// Gets or sets the tick model for liner gauge .
        /// </summary>
        /// <value>
        /// The  tick model for liner gauge  .
        /// </value>
        public LinearGaugeTick Model
        {
            get { return tickmodel; }
            set { tickmodel = value; }
        }

        /// <summary>
        /// Gets or sets the scale model for liner gauge .
        /// </summary>
        public LinearGaugeScale ScaleModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Sets the xDistance of  Linear Scale Tick.
        /// </summary>
        /// <param name="xDistance">The xDistance.</param>
        public ILinearGaugeTickBuilder XDistanceFromScale(double xDistance)
        {
            // This and the other setters change only the most recently added tick. To configure a
            // second tick, call Add again first.
            Model.XDistanceFromScale = xDistance;
            return this;
        }

        /// <summary>
        /// Sets the yDistance of  Linear Scale Tick.
        /// </summary>
        /// <param name="yDistance">The yDistance.</param>
        public ILinearGaugeTickBuilder YDistanceFromScale(double yDistance)
        {
            Model.YDistanceFromScale = yDistance;
            return this;
        }

        /// <summary>
        /// Sets the Angle of Linear Scale Tick.
        /// </summary>
        /// <param name="angle">The angle.</param>
        public ILinearGaugeTickBuilder Angle(double angle)
        {
            Model.Angle = angle;
            return this;
        }

        /// <summary>
        /// Sets the color of the ticks . 
        /// </summary>
        /// <param name="color">The color.</param>
        public ILinearGaugeTickBuilder TickColor(Color color)
        {
            Model.TickColor = color;
            return this;
        }

        /// <summary>
        /// Sets the  Tick style of Linear Scale.
        /// </summary>
        /// <param name="style">The style.</param>
        public ILinearGaugeTickBuilder TickStyle(TickStyle style)
        {
            Model.TickStyle = style;
            return this;
        }

        /// <summary>
        /// Sets the placement of  Linear Scale Tick.
        /// </summary>
        /// <param name="placement">The placement.</param>
        public ILinearGaugeTickBuilder TickPlacement(ScalePlacement placement)
        {
            Model.TickPlacement = placement;
            return this;
        }

        /// <summary>
        /// Sets the height of the ticks.
        /// </summary>
        /// <param name="height">The height.</param>
        public ILinearGaugeTickBuilder TickHeight(double height)
        {
            Model.TickHeight = height;
            return this;
        }

        /// <summary>
        /// Sets the width of the ticks.
        /// </summary>
        /// <param name="width">The width.</param>
        public ILinearGaugeTickBuilder TickWidth(double width)
        {
            Model.TickWidth = width;
            return this;
        }

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <value>The opacity.</value>
        public ILinearGaugeTickBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Adds this Tick to linear scale
        /// </summary>
        public ILinearGaugeTickBuilder Add()
        {
            // Add creates a tick and makes it the target of the setters that follow. The order is
            // Add first, then that tick's setters.
            LinearGaugeTick tick = new LinearGaugeTick();
            Model = tick;
            // The tick is added to the scale immediately, and later setters change it in place.
            ScaleModel.Ticks.Add(Model);
            return this;
        }
    }

    #endregion
}
