using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Mobile.Chart.MVC
{
    ///<summary>
    /// Represents the shadow for series and legend borders including series symbols
    ///</summary>
    ///<remarks>
    ///Use the instance of the <see cref="Shadow">Shadow</see> class to get or set a shadow. 
    ///You may set the shadow for the holder engaging the effect into the elements like series and legend.
    ///Shadow will not be applied to the elements covered with the solid color (alpha = 255).
    ///</remarks>
    public class Shadow
    {
        /// <summary>
        /// Each field starts at the value its DefaultValue attribute names, so designers and
        /// serializers treat an untouched Shadow as unchanged.
        /// </summary>
        private Color m_color = Color.Gray;
        private double m_offsetX = 3;
        private double m_offsetY = 3;
        private double m_blur = 3;
        /// <summary>
        /// A new Shadow is off until Visible is set, so color, offset and blur alone draw nothing.
        /// </summary>
        private bool m_visible = false;

        ///<summary>
        /// Initializes a new instance of the <see cref="Shadow">Shadow</see> class.
        ///</summary>
        public Shadow()
        {
        }
        /// <summary>
        /// Defines the shadow for the series
        /// </summary>
        [DefaultValue(false)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }
        ///<summary>
        /// Gets or sets the color of the shadow. 
        ///</summary>
        ///<value>
        /// Default value is <b>Color.Gray</b>.
        ///</value>
        /// <remarks>
        /// You 
        /// may adjust the transparency to have the desired soft result. 
        /// </remarks>
        [DefaultValue(typeof(System.Drawing.Color), "gray")]
        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }
        ///<summary>
        /// Gets or sets the offset in X for the shadow.
        ///</summary>
        ///<value>
        /// Default value is <b>3</b>.
        ///</value>
        /// <remarks>
        /// The <see cref="OffsetX">OffsetX</see> property
        /// indicates the horizontal offset between the element edge and the shadow edge.
        /// </remarks>
        [DefaultValue(3)]
        public double OffsetX
        {
            // No range check is done here; a negative value is stored as given.
            get { return m_offsetX; }
            set { m_offsetX = value; }
        }
        ///<summary>
        /// Gets or sets the offset in Y for the shadow.
        ///</summary>
        ///<value>
        /// Default value is <b>3</b>.
        ///</value>
        /// <remarks>
        /// The <see cref="OffsetY">OffsetY</see> property
        /// indicates the vertical offset between the element edge and the shadow edge.
        /// </remarks>
        [DefaultValue(3)]
        public double OffsetY
        {
            get { return m_offsetY; }
            set { m_offsetY = value; }
        }
        ///<summary>
        /// Gets or sets the blur for the shadow.
        ///</summary>
        ///<value>
        /// Default value is <b>3</b>.
        ///</value>
        /// <remarks>
        /// The <see cref="Blur">Blur</see> property
        /// indicates the degree of the shadow softening. Blur is the number of pixels to smear in each
        /// direction.
        /// </remarks>
        [DefaultValue(3)]
        public double Blur
        {
            // Blur is stored as given with no lower bound; 0 is kept as 0.
            get { return m_blur; }
            set { m_blur = value; }
        }
    }
}
