using System.Drawing;
using System.ComponentModel;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a value range of a gauge state indicator, with the colors and text shown while the value lies within it.
    /// </summary> 
    public class GaugeStateRange
    {
        #region private variables
        /// <summary>
        /// Both bounds default to 0, so a range whose bounds are never set is empty. The setters do
        /// not check that StartValue is at most EndValue.
        /// </summary>
        double m_endValue = 0;
        double m_startValue = 0;
        /// <summary>
        /// Text defaults to an empty string rather than null.
        /// </summary>
        string m_StateRangeText = string.Empty;
        /// <summary>
        /// Text, border and background all default to green, so a range with only its bounds set
        /// still shows a visible colour.
        /// </summary>
        Color m_StateRangeTextColor = Color.Green;
        Color m_StateRangeBorderColor = Color.Green;
        Color m_StateRangeBackgroundColor = Color.Green;
        #endregion
        /// <summary>
        /// Gets or set a value indicating EndValue to the control.
        /// </summary>       
        public double EndValue
        {
            get
            {
                return m_endValue;
            }
            set
            {
                m_endValue = value;
            }
        } 

        /// <summary>
        /// Gets or set a value indicating StartValue to the control.
        /// </summary>      
        public double StartValue
        {
            get
            {
                return m_startValue;
            }
            set
            {
                m_startValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the background color of gauge state range.
        /// </summary>
        [Browsable(true)]
        [Bindable(true)]
        [System.ComponentModel.Editor(typeof(Color), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Gets or sets the border brush of the element.")]
        public virtual Color BackgroundColor
        {
            get { return m_StateRangeBackgroundColor; }
            set { m_StateRangeBackgroundColor = value; }
        }
        /// <summary>
        /// Gets or sets the appearance of the border of gauge state range.
        /// </summary>
        [Bindable(true)]
        [Description("Gets or sets the border brush of the element.")]
        [Editor(typeof(Color), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public virtual Color BorderColor
        {
            get { return m_StateRangeBorderColor; }
            set { m_StateRangeBorderColor = value; }
        }
        /// <summary>
        /// Gets or sets the text of gauge state range and specifies its text that to be displayed within it.
        /// </summary>
        public string Text
        {
            get { return m_StateRangeText; }
            set { m_StateRangeText = value; }
        }
        /// <summary>
        /// Gets or sets the text color of gauge state range.
        /// </summary>
        [Editor(typeof(Color), typeof(System.Drawing.Design.UITypeEditor))]
        [Bindable(true)]
        [Description("Gets or sets the border brush of the element.")]
        [Browsable(true)]
        public virtual Color TextColor
        {
            get { return m_StateRangeTextColor; }
            set { m_StateRangeTextColor = value; }
        }
    }
}
