using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Reflection;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    #region ILinearGaugeMarkerPointerBuilder

    /// <summary>
    /// Fluent builder for the marker pointers of one linear scale. It is driven from the
    /// MarkerPointers callback of the scale builder, and each member returns the builder for
    /// chaining.
    /// </summary>
    public interface ILinearGaugeMarkerPointerBuilder
    {
        /// <summary>
        /// Sets the marker style of the Linear Marker Pointer.
        /// </summary>
        /// <param name="markerStyle">MarkerStyle - Diamond | Rectangle | Inverted Triangle | Triangle</param>
        ILinearGaugeMarkerPointerBuilder MarkerStyle(LinearMarkerStyle markerStyle);

        /// <summary>
        /// Sets the pointer length of the Linear Marker Pointer.
        /// </summary>
        /// <param name="length">PointerLength - Default is 8</param>
        ILinearGaugeMarkerPointerBuilder PointerLength(double length);

        /// <summary>
        /// Sets the pointer placement of the Linear Marker Pointer.
        /// </summary>
        /// <param name="placement">ScalePlacement - Inside | Outside | Both</param>
        ILinearGaugeMarkerPointerBuilder PointerPlacement(ScalePlacement placement);

        /// <summary>
        /// Sets the pointer gradient of the Linear Marker Pointer.
        /// </summary>
        /// <param name="gradient">PointerGradient - Default is Silver go to Black</param>
        ILinearGaugeMarkerPointerBuilder PointerGradient(Brush gradient);

        /// <summary>
        /// Sets the pointer distancce from the scale of the Linear Marker Pointer.
        /// </summary>
        /// <param name="distance">DistanceFromScale - Default is 0</param>
        ILinearGaugeMarkerPointerBuilder DistanceFromScale(double distance);

        /// <summary>
        /// Sets the pointer width of the Linear Marker Pointer.
        /// </summary>
        /// <param name="width">PointerWidth - Default is 8</param>
        ILinearGaugeMarkerPointerBuilder PointerWidth(double width);

        /// <summary>
        /// Sets the pointer value of the Linear Marker Pointer.
        /// </summary>
        /// <param name="value">Value - Default is 50</param>
        ILinearGaugeMarkerPointerBuilder Value(double value);

        /// <summary>
        /// Gets or sets the background color of the Linear Marker Pointer.
        /// </summary>
        /// <value>The background color. The default value is "empty".</value>
        ILinearGaugeMarkerPointerBuilder BackgroundColor(Color color);

        /// <summary>
        /// Gets or sets the border color of the Linear Marker Pointer.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        ILinearGaugeMarkerPointerBuilder BorderColor(Color borderColor);

        /// <summary>
        /// Gets or sets the border width of the Linear Marker Pointer
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        ILinearGaugeMarkerPointerBuilder BorderWidth(double borderWidth);

        /// <summary>
        /// Gets or sets the opacity  of the Linear Marker Pointer.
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
        ILinearGaugeMarkerPointerBuilder Opacity(double opacity);

        /// <summary>
        /// Adds this Linear Marker Pointer Object
        /// </summary>
        ILinearGaugeMarkerPointerBuilder Add();
    }

    #endregion

    #region IRootLinearGaugeMarkerPointerBuilder

    /// <summary>
    /// Represents Linear Marker Pointer Root Interface.
    /// </summary>
    public interface IRootLinearGaugeMarkerPointerBuilder:ILinearGaugeMarkerPointerBuilder
    {
    }

    #endregion

    #region LinearGaugeMarkerPointerBuilder

    /// <summary>
    /// Builder that edits one marker pointer at a time. Model is the pointer most recently added,
    /// and ScaleModel owns the MarkerPointers list.
    /// </summary>
    public class LinearGaugeMarkerPointerBuilder :
      IRootLinearGaugeMarkerPointerBuilder
    {
        /// <summary>
        /// Stores the marker pointer model of Linear Gauge.
        /// </summary>
        private LinearGaugeMarkerPointer pointermodel;

        /// <summary>
        /// Stores the scale model of Linear Gauge.
        /// </summary>
        private LinearGaugeScale model;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeMarkerPointerBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeMarkerPointerBuilder(LinearGaugeScale model)
        {
            // Only the scale is stored. No pointer exists until Add, so a setter called first
            // dereferences a null Model and throws.
            this.ScaleModel = model;
        }

        /// <summary>
        /// Gets or sets the model for Linear Gauge Marker Pointer.
        /// </summary>
        /// <value>
        /// The model for Linear Gauge Marker Pointer.
        /// </value>
        public LinearGaugeMarkerPointer Model
        {
            get { return pointermodel; }
            set { pointermodel = value; }
        }

        /// <summary>
        /// Gets or sets the Scale Model
        /// </summary>
        public LinearGaugeScale ScaleModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Sets the marker style of the Linear Marker Pointer.
        /// </summary>
        /// <param name="markerStyle">MarkerStyle - Diamond | Rectangle | Inverted Triangle | Triangle</param>
        public ILinearGaugeMarkerPointerBuilder MarkerStyle(LinearMarkerStyle markerStyle)
        {
            // This and the setters below change only the current pointer. To configure a second
            // pointer, call Add again first.
            Model.MarkerStyle = markerStyle;
            return this;
        }
        /// <summary>
        /// Sets the pointer length of the Linear Marker Pointer.
        /// </summary>
        /// <param name="length">PointerLength - Default is 8</param>
        public ILinearGaugeMarkerPointerBuilder PointerLength(double length)
        {
            Model.PointerLength = length;
            return this;
        }

        /// <summary>
        /// Sets the pointer placement of the Linear Marker Pointer.
        /// </summary>
        /// <param name="placement">ScalePlacement - Inside | Outside | Both</param>
        public ILinearGaugeMarkerPointerBuilder PointerPlacement(ScalePlacement placement)
        {
            Model.PointerPlacement = placement;
            return this;
        }

        /// <summary>
        /// Sets the pointer gradient of the Linear Marker Pointer.
        /// </summary>
        /// <param name="gradient">PointerGradient - Default is Silver go to Black</param>
        public ILinearGaugeMarkerPointerBuilder PointerGradient(Brush gradient)
        {
            Model.PointerGradient = gradient;
            return this;
        }

        /// <summary>
        /// Sets the pointer distancce from the scale of the Linear Marker Pointer.
        /// </summary>
        /// <param name="distance">DistanceFromScale - Default is 0</param>
        public ILinearGaugeMarkerPointerBuilder DistanceFromScale(double distance)
        {
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Sets the pointer width of the Linear Marker Pointer.
        /// </summary>
        /// <param name="width">PointerWidth - Default is 8</param>
        public ILinearGaugeMarkerPointerBuilder PointerWidth(double width)
        {
            Model.PointerWidth = width;
            return this;
        }
        /// <summary>
        /// Sets the pointer value of the Linear Marker Pointer.
        /// </summary>
        /// <param name="value">Value - Default is 50</param>
        public ILinearGaugeMarkerPointerBuilder Value(double value)
        {
            // Value is stored exactly as given. Nothing here checks it against the scale's Minimum
            // or Maximum.
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Gets or sets the fill color of Linear Marker Pointer.
        /// </summary>
        /// <value>The fill color. The default value is "empty".</value>
        public ILinearGaugeMarkerPointerBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets the border color of Linear Marker Pointer.
        /// </summary>
        /// <value>The border color. The default value is "empty".</value>
        public ILinearGaugeMarkerPointerBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets the border width of Linear Marker Pointer.
        /// </summary>
        /// <value>The border width. The default value is NaN.</value>
        public ILinearGaugeMarkerPointerBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets the opacity of Linear Marker Pointer 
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
        public ILinearGaugeMarkerPointerBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add this Marker Pointer to Linear Gauge
        /// </summary>
        public ILinearGaugeMarkerPointerBuilder Add()
        {
            // The new pointer starts with the defaults from LinearGaugeMarkerPointer and
            // LinearGaugePointer (Diamond, length 8, width 8, value 50, distance 0). These
            // defaults stay in place unless a setter overrides them after this call.
            LinearGaugeMarkerPointer pointer = new LinearGaugeMarkerPointer();
            Model = pointer;
            // The pointer is added to the scale right away. Setters called afterwards still take
            // effect because they change the same object.
            ScaleModel.MarkerPointers.Add(Model);
            return this;
        }
    }

    #endregion
}
