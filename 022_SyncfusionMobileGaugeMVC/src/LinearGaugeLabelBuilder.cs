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
    #region ILinearGaugeLabelBuilder
    /// <summary>
    /// Fluent builder for the labels of one linear scale. Each member except Add returns the same
    /// builder, so calls chain inside the Labels callback of the scale builder.
    /// </summary>
    public interface ILinearGaugeLabelBuilder
    {
        /// <summary>
        /// Adds this Linear Label Object
        /// </summary>
        ILinearGaugeLabelBuilder Add();

        /// <summary>
        /// Sets the text color of the Label.
        /// </summary>
        /// <param name="color">The color.</param>
        ILinearGaugeLabelBuilder TextColor(Color color);

        /// <summary>
        /// Sets the style of the Label
        /// </summary>
        /// <param name="style">LabelStyle = Outside | Inside</param>
        ILinearGaugeLabelBuilder LabelStyle(TickStyle style);

        /// <summary>
        /// Sets the placement of the label.
        /// </summary>
        /// <param name="placement">The placement.</param>
        ILinearGaugeLabelBuilder LabelPlacement(ScalePlacement placement);

        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        /// <value>The font.</value>
        ILinearGaugeLabelBuilder Font(Font font);

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <value>The opacity.</value>
        ILinearGaugeLabelBuilder Opacity(double opacity);

        /// <summary>
        /// Gets or sets the Label Angle.
        /// </summary>
        /// <value>The Angle.</value>
        ILinearGaugeLabelBuilder Angle(double angle);

        /// <summary>
        /// Gets or sets the Label XDistanceFromScale.
        /// </summary>
        /// <value>The XDistanceFromScale.</value>
        ILinearGaugeLabelBuilder XDistanceFromScale(double xDistance);

        /// <summary>
        /// Gets or sets the Label YDistanceFromScale.
        /// </summary>
        /// <value>The YDistanceFromScale.</value>
        ILinearGaugeLabelBuilder YDistanceFromScale(double yDistance);
    }
    #endregion

    #region IRootLinearGaugeLabelBuilder

    /// <summary>
    /// Empty root interface. It is the type handed to the Labels callback, so the callback always
    /// starts from the full label builder.
    /// </summary>
    public interface IRootLinearGaugeLabelBuilder : ILinearGaugeLabelBuilder
    {
    }

    #endregion

    #region LinearGaugeLabelBuilder

    /// <summary>
    /// Builder that edits one label at a time. Model is the label being edited, and ScaleModel is
    /// the scale whose Labels list receives each new label.
    /// </summary>
    public class LinearGaugeLabelBuilder :
      IRootLinearGaugeLabelBuilder
    {
        /// <summary>
        /// Stores the label model for liner gauge.
        /// </summary>
        private LinearGaugeLabel labelmodel;

        /// <summary>
        /// Stores the scale model for liner gauge label.
        /// </summary>
        private LinearGaugeScale model;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearGaugeLabelBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public LinearGaugeLabelBuilder(LinearGaugeScale model)
        {
            // Only the scale is captured here. Model stays null until Add is called, so any setter
            // called before Add throws a NullReferenceException.
            this.ScaleModel = model;
        }

        /// <summary>
        /// Gets or sets the model for liner gauge label.
        /// </summary>
        /// <value>
        /// The model for liner gauge label.
        /// </value>
        public LinearGaugeLabel Model
        {
            get { return labelmodel; }
            set { labelmodel = value; }
        }

        /// <summary>
        /// Gets or sets the scale model for liner gauge label.
        /// </summary>
        public LinearGaugeScale ScaleModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Sets the XDistanceFromScale of the Label.
        /// </summary>
        /// <param name="xDistance">The xDistance.</param>
        public ILinearGaugeLabelBuilder XDistanceFromScale(double xDistance)
        {
            // Every setter writes to the label most recently created by Add. Calling it again
            // before the next Add overwrites the earlier value instead of starting a new label.
            Model.XDistanceFromScale = xDistance;
            return this;
        }

        /// <summary>
        /// Sets the YDistanceFromScale of the Label.
        /// </summary>
        /// <param name="yDistance">The yDistance.</param>
        public ILinearGaugeLabelBuilder YDistanceFromScale(double yDistance)
        {
            Model.YDistanceFromScale = yDistance;
            return this;
        }

        /// <summary>
        /// Sets the Angle of the Label.
        /// </summary>
        /// <param name="angle">The angle.</param>
        public ILinearGaugeLabelBuilder Angle(double angle)
        {
            Model.Angle = angle;
            return this;
        }

        /// <summary>
        /// Sets the text color of the Label.
        /// </summary>
        /// <param name="color">The color.</param>
        public ILinearGaugeLabelBuilder TextColor(Color color)
        {
            Model.LabelColor = color;
            return this;
        }

        /// <summary>
        /// Sets the style of the Label
        /// </summary>
        /// <param name="style">LabelStyle = Outside | Inside</param>
        public ILinearGaugeLabelBuilder LabelStyle(TickStyle style)
        {
            Model.LabelStyle = style;
            return this;
        }

        /// <summary>
        /// Sets the placement of the label.
        /// </summary>
        /// <param name="placement">The placement.</param>
        public ILinearGaugeLabelBuilder LabelPlacement(ScalePlacement placement)
        {
            Model.LabelPlacement = placement;
            return this;
        }

        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        /// <value>The font.</value>
        public ILinearGaugeLabelBuilder Font(Font font)
        {
            Model.Font = font;
            return this;
        }

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <value>The opacity.</value>
        public ILinearGaugeLabelBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add this Label to Linear Scale
        /// </summary>
        public ILinearGaugeLabelBuilder Add()
        {
            // Add starts a new label and makes it the target of the setters that follow. The call
            // order is therefore Add, then setters, then Add again for the next label.
            LinearGaugeLabel label = new LinearGaugeLabel();
            Model = label;
            // The label is put in the scale's list before it is configured, and later setters
            // change it in place. Skipping Add means nothing reaches the scale.
            ScaleModel.Labels.Add(Model);
            return this;
        }
    }

    #endregion
}
