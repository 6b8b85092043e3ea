using System.Drawing.Design;
using System.Linq;
using System.ComponentModel;
using System.Web.UI.Design;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Label model for linear scales. It adds X and Y offsets from the scale to the base
    /// GaugeLabel.
    /// </summary>
    public class LinearGaugeLabel : GaugeLabel
    {
        /// <summary>Used to get and set Y distance from scale </summary> 
        [DefaultValue(0)]
        public double YDistanceFromScale
        {
            // Both offsets default to 0. A nonzero value moves the label away from its placement
            // position along that axis.
            get { return m_yDistance; }
            set { m_yDistance = value; }
        }

        /// <summary>Used to get and set X distance from scale </summary> 
        [DefaultValue(0)]
        public double XDistanceFromScale
        {
            get { return m_xDistance; }
            set { m_xDistance = value; }
        }

        /// <summary>Used to store Y distance </summary> 
        private double m_yDistance = 0;

        /// <summary>Used to store X distance </summary> 
        private double m_xDistance = 0;



    }
}
