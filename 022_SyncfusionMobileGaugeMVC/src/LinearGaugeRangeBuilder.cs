using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    #region ILinearGaugeRangeBuilder

    /// <summary>
    /// Fluent builder for the coloured ranges of one linear scale. It is used inside the Ranges
    /// callback, and each member returns the builder for chaining.
    /// </summary>
    public interface ILinearGaugeRangeBuilder
    {
        /// <summary>
        /// Sets the start width of the Linear Range.
        /// </summary>
        /// <param name="width">StartWidth - Default is 10</param>
        ILinearGaugeRangeBuilder StartWidth(double width);

        /// <summary>
        /// Sets the end width of the Linear Range.
        /// </summary>
        /// <param name="width">EndWidth - Default is 10</param>
        ILinearGaugeRangeBuilder EndWidth(double width);

        /// <summary>
        /// Sets the start value of the Linear Range.
        /// </summary>
        /// <param name="value">StartValue - Default is 0</param>
        ILinearGaugeRangeBuilder StartValue(double value);

        /// <summary>
        /// Sets the end value of the Linear Range.
        /// </summary>
        /// <param name="value">EndValue - Default is 100</param>
        ILinearGaugeRangeBuilder EndValue(double value);

        /// <summary>
        /// Sets the position of the Linear Range.
        /// </summary>
        /// <param name="placement">RangePosition - Inside | Outside | Both</param>
        ILinearGaugeRangeBuilder RangePosition(ScalePlacement placement);

        /// <summary>
        /// Sets the gradient of the Linear Range.
        /// </summary>
        /// <param name="gradient">RangeGradient - Default is Orange go to OrangeRed</param>
        ILinearGaugeRangeBuilder RangeGradient(Brush gradient);

        /// <summary>
        /// Sets the distance from scale of the Linear Range.
        /// </summary>
        /// <param name="distance">DistanceFromScale - Default is 0</param>
        ILinearGaugeRangeBuilder DistanceFromScale(double distance);

        /// <summary>
        /// Gets or sets the fill color of the Linear Range.
        /// </summary>
        /// <value>The fill color. The default value is "empty".</value>
        ILinearGaugeRangeBuilder BackgroundColor(Color color);

        /// <summary>
        /// Gets or sets the border color of the Linear Range.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        ILinearGaugeRangeBuilder BorderColor(Color borderColor);

        /// <summary>
        /// Gets or sets the border width of the Linear Range.
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        ILinearGaugeRangeBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// Gets or sets the opacity of the Linear Range.
        /// </summary>
        /// <value>The opacity.<br />
        /// Opacity affects only the fill color of an annotation. The border color remains intact.
        /// Valid values are between 0 and 1.
        /// <br />
        /// 0 means the fill color is completely transparent.<br />
        /// 1 means the fill color is completely opaque.
        /// <br />
        /// The default value is 1.0.
        /// <br />
        ///</value>
        ILinearGaugeRangeBuilder Opacity(double opacity);

        /// <summary>
        /// Adds this Linear Range Object
        /// </summary>
        ILinearGaugeRangeBuilder Add();
    }

    #endregion

    #region IRootLinearGaugeRangeBuilder

    /// <summary>
    /// Represents Linear Range Root Interface.
    /// </summary>
    public interface IRootLinearGaugeRangeBuilder:ILinearGaugeRangeBuilder
    {
    }

    #endregion

    #region LinearGaugeRangeBuilder

    /// <summary>
    /// Builder that edits one range at a time. Model is the range most recently added, and
    /// ScaleModel owns the Ranges list.
    /// </summary>
    public class LinearGaugeRangeBuilder :
      IRootLinearGaugeRangeBuilder
    {
        /// <summary>
        /// Stores Linear Range Model
        /// </summary>
        private LinearGaugeRange rangemodel;

        /// <summary>
        /// Stores Scale Model
        /// </summary>
        private LinearGaugeScale model;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeRangeBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeRangeBuilder(LinearGaugeScale model)
        {
            // Model is null until Add runs, so setters must come after at least one Add or they
            // throw.
            this.ScaleModel = model;
        }

        /// <summary>
        /// Gets or sets the range model for liner gauge .
        /// </summary>
        /// <value>
        /// The  range model for liner gauge  .
        /// </value>
        public LinearGaugeRange Model
        {
            get { return rangemodel; }
            set { rangemodel = value; }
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
        /// Sets the start width of the Linear Range.
        /// </summary>
        /// <param name="width">StartWidth - Default is 10</param>
        public ILinearGaugeRangeBuilder StartWidth(double width)
        {
            // StartWidth and EndWidth are stored separately, so a range can be given a different
            // width at each end.
            Model.StartWidth = width;
            return this;
        }

        /// <summary>
        /// Sets the end width of the Linear Range.
        /// </summary>
        /// <param name="width">EndWidth - Default is 10</param>
        public ILinearGaugeRangeBuilder EndWidth(double width)
        {
            Model.EndWidth = width;
            return this;
        }

        /// <summary>
        /// Sets the start value of the Linear Range.
        /// </summary>
        /// <param name="value">StartValue - Default is 0</param>
        public ILinearGaugeRangeBuilder StartValue(double value)
        {
            // StartValue and EndValue are stored as given. Nothing here requires StartValue to be
            // less than or equal to EndValue.
            Model.StartValue = value;
            return this;
        }

        /// <summary>
        /// Sets the end value of the Linear Range.
        /// </summary>
        /// <param name="value">EndValue - Default is 100</param>
        public ILinearGaugeRangeBuilder EndValue(double value)
        {
            Model.EndValue = value;
            return this;
        }

        /// <summary>
        /// Sets position of the Linear Range.
        /// </summary>
        /// <param name="placement">RangePosition - Inside | Outside | Both</param>
        public ILinearGaugeRangeBuilder RangePosition(ScalePlacement placement)
        {
            Model.RangePosition = placement;
            return this;
        }

        /// <summary>
        /// Sets gradient of the Linear Range.
        /// </summary>
        /// <param name="gradient">RangeGradient - Default is Orange go to OrangeRed</param>
        public ILinearGaugeRangeBuilder RangeGradient(Brush gradient)
        {
            Model.RangeGradient = gradient;
            return this;
        }

        /// <summary>
        /// Sets distance from scale of the Linear Range.
        /// </summary>
        /// <param name="distance">DistanceFromScale - Default is 0</param>
        public ILinearGaugeRangeBuilder DistanceFromScale(double distance)
        {
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets or sets the fill color of the Linear Range.
        /// </summary>
        /// <value>The fill color. The default value is "empty".</value>
        public ILinearGaugeRangeBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets the border color of the Linear Range.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        public ILinearGaugeRangeBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the border width of the Linear Range.
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        public ILinearGaugeRangeBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }


        /// <summary>
        /// Gets or sets the opacity of the Linear Range.
        /// </summary>
        /// <value>The opacity.<br />
        /// Opacity affects only the fill color of an annotation. The border color remains intact.
        /// Valid values are between 0 and 1.
        /// <br />
        /// 0 means the fill color is completely transparent.<br />
        /// 1 means the fill color is completely opaque.
        /// <br />
        /// The default value is 1.0.
        /// <br />
        ///</value>
        public ILinearGaugeRangeBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add this Range to Linear Gauge
        /// </summary>
        public ILinearGaugeRangeBuilder Add()
        {
            // Add creates a range and makes it the target for the setters that follow. Each range
            // in the list corresponds to one Add call.
            LinearGaugeRange range = new LinearGaugeRange();
            Model = range;
            // The range goes into the scale's list before it is configured. Later setters change
            // the object already in the list.
            ScaleModel.Ranges.Add(Model);
            return this;
        }
    }

    #endregion
}
