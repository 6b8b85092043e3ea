using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI.Design;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Marker pointer model. The defaults are Diamond style, length 8 and Center placement, and the
    /// DefaultValue attributes match the field initialisers.
    /// </summary>
    public class LinearGaugeMarkerPointer : LinearGaugePointer
    {
        /// <summary>Used to store Gradient color for marker pointer </summary>
        private Brush _markerGradient;

        /// <summary>Used to get and set marker style </summary> 
        [DefaultValue(LinearMarkerStyle.Diamond)]
        public LinearMarkerStyle MarkerStyle
        {
            get { return _markerStyle; }
            set { _markerStyle = value; }
        }

        /// <summary>Used to get and set pointer length </summary> 
        [DefaultValue(8d)]
        public double PointerLength
        {
            get { return _pointerLength; }
            set { _pointerLength = value; }
        }

        /// <summary>Used to get and set scale placement Inside | Outside | Both</summary> 
        [DefaultValue(ScalePlacement.Center)]
        public ScalePlacement PointerPlacement
        {
            // The default is Center, even though the builder docs list only Inside, Outside and
            // Both.
            get { return _pointerPlacement; }
            set { _pointerPlacement = value; }
        }

        /// <summary>Used to get and set Gradient color for marker pointer </summary> 
        public Brush PointerGradient
        {
            // The gradient has no default here and stays null until it is set.
            get
            {
                return _markerGradient;
            }

            set
            {
                _markerGradient = value;
            }
        }
        
        /// <summary>Used to store marker style </summary>         
        private LinearMarkerStyle _markerStyle = LinearMarkerStyle.Diamond;

        /// <summary>Used to store pointer length </summary> 
        private double _pointerLength = 8;

        /// <summary>Used to store scale placement </summary> 
        private ScalePlacement _pointerPlacement = ScalePlacement.Center;

    }
}
