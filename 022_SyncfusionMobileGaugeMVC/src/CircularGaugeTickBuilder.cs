using System.Collections.Generic;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugeTickBuilder is used to handle the functionalities of the CircularGaugeTicks methods through MVC extension
    /// </summary>
    public class CircularGaugeTickBuilder : ICircularGaugeTickBuilder, IRootCircularGaugeTickBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeTickBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugeTickBuilder(CircularGaugeScale model)
        {
            // No tick exists yet; Add must be called before any setter, since the setters write to
            // Model, which starts out null.
            ScaleModel = model;
        }
        #endregion


        #region Private Fields
        private CircularGaugeTick m_Model;
        private CircularGaugeScale m_ScaleModel;
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge Tick model
        /// </summary>
        public CircularGaugeTick Model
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
        public ICircularGaugeTickBuilder DistanceFromScale(double distance)
        {
            // Setters apply to the tick most recently created by Add; calling Add again leaves the
            // earlier tick as configured.
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets or sets Angle
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder Angle(double angle)
        {
            Model.Angle = angle;
            return this;
        }

        /// <summary>
        /// Gets or sets TickColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder TickColor(Color color)
        {
            Model.TickColor = color;
            return this;
        }
       
        /// <summary>
        /// Gets or sets TickStyle
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder TickStyle(TickStyle style)
        {
            Model.TickStyle = style;
            return this;
        }

        /// <summary>
        /// Gets or sets TickPlacement
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder TickPlacement(ScalePlacement placement)
        {
            Model.TickPlacement = placement;
            return this;
        }

        /// <summary>
        /// Gets or sets TickHeight
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder TickHeight(double height)
        {
            Model.TickHeight = height;
            return this;
        }

        /// <summary>
        /// Gets or sets TickWidth
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder TickWidth(double width)
        {
            Model.TickWidth = width;
            return this;
        }
        
        /// <summary>
        /// Gets or sets Opacity
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public ICircularGaugeTickBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add the model to ScaleModel.Ticks List
        /// </summary>
        /// <returns></returns>
        public ICircularGaugeTickBuilder Add()
        {
            // Each Add appends a new default tick; the list was emptied when Ticks on the scale
            // builder began, so only ticks from the current callback remain.
            CircularGaugeTick model = new CircularGaugeTick();
            Model = model;
            ScaleModel.Ticks.Add(Model);
            return this;
        }
        #endregion
    }
}
