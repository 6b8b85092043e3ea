using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugeRangeBuilder is used to handle the functionalities of the CircularGaugeRanges methods through MVC extension
    /// </summary>
    public class CircularGaugeRangeBuilder : ICircularGaugeRangeBuilder, IRootCircularGaugeRangeBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeRangeBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugeRangeBuilder(CircularGaugeScale model)
        {
            // No range exists yet; Add must be called before any setter, since the setters write
            // to Model, which starts out null.
            ScaleModel = model;
        }
        #endregion

        #region Private Fields

        private CircularGaugeRange m_Model;
        private CircularGaugeScale m_ScaleModel;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge range model
        /// </summary>
        public CircularGaugeRange Model
        {
            get
            {
                return m_Model;
            }
            set
            {
                m_Model = value;
            }
        }

        /// <summary>
        /// Gets or sets the circular gauge scale model
        /// </summary>
        public CircularGaugeScale ScaleModel
        {
            get
            {
                return m_ScaleModel;
            }
            set
            {
                m_ScaleModel = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets StartValue
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder StartValue(double value)
        {
            // Setters apply to the range most recently created by Add; start and end are stored as
            // given, with no ordering or bounds check.
            Model.StartValue = value;
            return this;
        }

        /// <summary>
        /// Gets or sets EndValue
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder EndValue(double value)
        {
            Model.EndValue = value;
            return this;
        }

        /// <summary>
        /// Gets or sets Size
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder Size(double size)
        {
            Model.Size = size;
            return this;
        }

        /// <summary>
        /// Gets or sets RangeGradient
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder RangeGradient(Brush gradient)
        {
            Model.RangeGradient = gradient;
            return this;
        }

        /// <summary>
        /// Gets or sets DistanceFromScale
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder DistanceFromScale(double distance)
        {
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets or sets BackgroundColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderColor
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderWidth
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets Opacity
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add the Model to ScaleModel.Ranges
        /// </summary>
        /// <returns></returns>
        public ICircularGaugeRangeBuilder Add()
        {
            // Each Add appends a new default range; earlier ranges stay in the list until Ranges
            // on the scale builder clears it again.
            CircularGaugeRange model = new CircularGaugeRange();
            Model = model;
            ScaleModel.Ranges.Add(Model);
            return this;
        }

        #endregion
    }
}
