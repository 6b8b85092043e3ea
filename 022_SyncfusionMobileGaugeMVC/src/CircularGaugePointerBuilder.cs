using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugePointerBuilder is used to handle the functionalities of the CircularGaugePointer methods through MVC extension
    /// </summary>
    public class CircularGaugePointerBuilder : ICircularGaugePointerBuilder, IRootCircularGaugePointerBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugePointerBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugePointerBuilder(CircularGaugeScale model)
        {
            // No pointer exists yet; Add must be called before any setter, since the setters write
            // to Model, which starts out null.
            ScaleModel = model;
        }
        #endregion

        #region Private Fields
        private CircularGaugePointer m_Model;
        private CircularGaugeScale m_ScaleModel;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge pointer model
        /// </summary>
        public CircularGaugePointer Model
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
        /// Gets or sets DistanceFromScale
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder DistanceFromScale(double distance)
        {
            // Setters apply to the pointer most recently created by Add; calling Add again moves
            // the target to a new pointer, leaving the earlier one in the list as configured.
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets or sets ShowBackNeedle
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder ShowBackNeedle(bool value)
        {
            Model.ShowBackNeedle = value;
            return this;
        }

        /// <summary>
        /// Gets or sets BackNeedleLength
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder BackNeedleLength(double length)
        {
            Model.BackNeedleLength = length;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerLength
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder PointerLength(double length)
        {
            Model.PointerLength = length;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerPlacement
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder PointerPlacement(ScalePlacement placement)
        {
            Model.PointerPlacement = placement;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerWidth
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder PointerWidth(double width)
        {
            Model.PointerWidth = width;
            return this;
        }

        /// <summary>
        /// Gets or sets Value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder Value(double value)
        {
            // The value is stored without checking it against the scale minimum and maximum.
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Gets or sets PointerNeedleType
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder PointerNeedleType(PointerNeedleType type)
        {
            Model.PointerNeedleType = type;
            return this;
        }


        /// <summary>
        /// Gets or sets PointerGradient
        /// </summary>
        /// <param name="gradient"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder PointerGradient(Brush gradient)
        {
            Model.PointerGradient = gradient;
            return this;
        }

        /// <summary>
        /// Gets or sets NeedleStyle
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder NeedleStyle(NeedleStyle style)
        {
            Model.NeedleStyle = style;
            return this;
        }

        /// <summary>
        /// Gets or sets MarkerStyle
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder MarkerStyle(CircularMarkerStyle style)
        {
            Model.MarkerStyle = style;
            return this;
        }

        /// <summary>
        /// Gets or sets BackgroundColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder BackgroundColor(Color color)
        {
            Model.BackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderColor
        /// </summary>
        /// <param name="borderColor"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder BorderColor(Color borderColor)
        {
            Model.BorderColor = borderColor;
            return this;
        }

        /// <summary>
        /// Gets or sets BorderWidth
        /// </summary>
        /// <param name="borderWidth"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder BorderWidth(double borderWidth)
        {
            Model.BorderWidth = borderWidth;
            return this;
        }

        /// <summary>
        /// Gets or sets Opacity
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public ICircularGaugePointerBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add the Model to ScaleModel.Pointers
        /// </summary>
        /// <returns></returns>
        public ICircularGaugePointerBuilder Add()
        {
            // Each Add appends a new default pointer; the scale's pointer list is cleared only
            // when Pointers on the scale builder is called, so every pointer comes from the
            // current callback.
            CircularGaugePointer model = new CircularGaugePointer();
            Model = model;
            ScaleModel.Pointers.Add(Model);
            return this;
        }
        #endregion
    }
}
