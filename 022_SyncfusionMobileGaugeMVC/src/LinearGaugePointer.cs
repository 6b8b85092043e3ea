using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI.Design;

namespace Syncfusion.Mobile.Gauge.MVC
{
	/// <summary>
	/// Shared settings for linear bar and marker pointers. The defaults are distance 0, width 8 and
	/// value 50, and the DefaultValue attributes must stay in step with the field initialisers.
	/// </summary>
	public abstract class LinearGaugePointer : GaugeElement
	{
        /// <summary>Used to store linear pointer distance </summary>        
        private double m_distance = 0;

        /// <summary>Used to store linear pointer width </summary>        
        private double m_pointerWidth = 8;

        /// <summary>Used to store linear pointer value </summary>        
        private double m_value = 50;

        /// <summary>Used to get and set linear pointer distance </summary>
        [DefaultValue(0d)]
        public double DistanceFromScale
        {
            get { return m_distance; }
            set { m_distance = value; }
        }

        /// <summary>Used to get and set linear pointer width </summary>        
        [DefaultValue(8d)]
        public double PointerWidth
        {
            get { return m_pointerWidth; }
            set { m_pointerWidth = value; }
        }

        /// <summary>Used to get and set linear pointer value </summary>        
        [DefaultValue(50d)]
        public double Value
        {
            // Value is not clamped to the scale range here.
            get { return m_value; }
            set { m_value = value; }
        }
	}

}
