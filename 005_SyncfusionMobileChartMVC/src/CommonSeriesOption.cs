namespace Syncfusion.Mobile.Chart.MVC
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// CommonSeriesOptions class
    /// </summary>
    public class CommonSeriesOptions
    {
        /// <summary>
        /// Gets Type
        /// </summary>
        [DefaultValue(SeriesType.Line)]
        public SeriesType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Gets animation
        /// </summary>
        public bool Animation
        {
            get { return m_animation; }
            set { m_animation = value; }
        }

        /// <summary>
        /// Property implementation for the class ToolTip
        /// </summary>
        public ToolTip ToolTip 
        {
            get { return m_tooltip; }
            set { m_tooltip = value; }
        }
       
        /// <summary>
        /// Property implementation for the class PieOption
        /// </summary>
        public PieOption PieOption
        {
            get {return m_pieoption;}
            set { m_pieoption = value; }
        }        

        /// <summary>
        /// Line and enabled animation are the defaults; the Type value agrees with its DefaultValue
        /// attribute.
        /// </summary>
        private SeriesType m_type = SeriesType.Line;
        private bool m_animation = true;
        /// <summary>
        /// These objects are created eagerly so nested builders never get null.
        /// </summary>
        private ToolTip m_tooltip = new ToolTip();
        private PieOption m_pieoption = new PieOption();
    }
    
    /// <summary>
    /// Property implementation for the class PieOption
    /// </summary>
    public class PieOption
    {
        /// <summary>
        /// Property Implementation for the class ConnectorLine
        /// </summary>
        public ConnectorLine ConnectorLine
        {
            get { return m_connector; }
            set { m_connector = value; }
        }

        /// <summary>
        /// Property implementation Font
        /// </summary>
        public Font Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        private ConnectorLine m_connector = new ConnectorLine();
        private Font m_text = new Font();
    }

    /// <summary>
    /// Property implementation for the class ConnectorLine
    /// </summary>
    public class ConnectorLine
    {
        /// <summary>
        /// Property implementation for the Stroke
        /// </summary>
        public string Stroke
        {
            get { return m_stroke; }
            set { m_stroke = value; }
        }

        /// <summary>
        /// Property implementation for the StokeWidth
        /// </summary>
        public double StrokeWidth
        {
            get { return m_stokewidth; }
            set { m_stokewidth = value; }
        }        

        /// <summary>
        /// The stroke is a string, so any colour name or value goes through without a check.
        /// </summary>
        private string m_stroke = "black";
        /// <summary>
        /// The width is 0.5 by default.
        /// </summary>
        private double m_stokewidth = 0.5;
    }
}
