using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Class CircularGaugeLabelBuilder is used to handle the functionalities of the CircularGaugeLabel methods through MVC extension
    /// </summary>
    public class CircularGaugeLabelBuilder : ICircularGaugeLabelBuilder, IRootCircularGaugeLabelBuilder
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CircularGaugeLabelBuilder"/> class
        /// </summary>
        /// <param name="model"></param>
        public CircularGaugeLabelBuilder(CircularGaugeScale model)
        {
            // No label exists yet; Add must be called before any setter, since the setters write
            // to Model, which starts out null.
            ScaleModel = model;
        }
        #endregion

        #region Private Fields

        private CircularGaugeLabel m_Model;
        private CircularGaugeScale m_ScaleModel;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the circular gauge label model
        /// </summary>
        public CircularGaugeLabel Model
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
        public ICircularGaugeLabelBuilder DistanceFromScale(double distance)
        {
            // Setters apply to the label most recently created by Add; calling Add again moves the
            // target to a new label and leaves the earlier one as configured.
            Model.DistanceFromScale = distance;
            return this;
        }

        /// <summary>
        /// Gets or sets value that indicates whether the first Value of Labels must be included
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder IncludeFirstValue(bool value)
        {
            Model.IncludeFirstValue = value;
            return this;
        }

        /// <summary>
        /// Gets or sets Angle
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder Angle(double angle)
        {
            Model.Angle = angle;
            return this;
        }

        /// <summary>
        /// Gets or sets LabelColor
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder LabelColor(Color color)
        {
            Model.LabelColor = color;
            return this;
        }


        /// <summary>
        /// Gets or sets LabelStyle
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder LabelStyle(TickStyle style)
        {
            Model.LabelStyle = style;
            return this;
        }

        /// <summary>
        /// Gets or sets LabelPlacement
        /// </summary>
        /// <param name="placement"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder LabelPlacement(ScalePlacement placement)
        {
            Model.LabelPlacement = placement;
            return this;
        }

        /// <summary>
        /// Gets or sets Font
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder Font(Font font)
        {
            Model.Font = font;
            return this;
        }

        /// <summary>
        /// Gets or sets Opacity
        /// </summary>
        /// <param name="opacity"></param>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder Opacity(double opacity)
        {
            Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// Add the model to ScaleModel.Labels
        /// </summary>
        /// <returns></returns>
        public ICircularGaugeLabelBuilder Add()
        {
            // Each Add appends a fresh label with default values to the scale's list; labels
            // already in the list, including any from a pre-populated model, are kept because
            // Labels never clears it.
            CircularGaugeLabel model = new CircularGaugeLabel();
            Model = model;
            ScaleModel.Labels.Add(Model);
            return this;
        }

        #endregion
    }
}
