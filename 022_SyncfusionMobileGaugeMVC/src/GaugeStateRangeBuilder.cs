/*
 * Fluent builder for the state ranges of one GaugeStateIndicator, created by the indicator
 * builder's StateRanges call. Add() appends a new GaugeStateRange to the indicator's StateRanges
 * and makes it current. StartValue, EndValue, the colors and the text then set that range and
 * return the builder, so each must follow an Add().
 */
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    public class GaugeStateRangeBuilder : IGaugeStateRangeBuilder,IRootGaugeStateRangeBuilder
    {
        private GaugeStateRange m_model;
        private GaugeStateIndicator m_indicatorModel;

       public GaugeStateRangeBuilder( GaugeStateIndicator model)
       {
           this.IndicatorModel = model;
       }

        public GaugeStateRange Model
        {
            get { return m_model; }
            set { m_model = value; }
        }
        
        public GaugeStateIndicator IndicatorModel
        {
             get { return m_indicatorModel; }
            set { m_indicatorModel = value; }
        }

        public IGaugeStateRangeBuilder StartValue(double value)
        {
             this.Model.StartValue = value;
            return this;
        }

        public IGaugeStateRangeBuilder EndValue(double value)
        {
            this.Model.EndValue = value;
            return this;
        }

        public IGaugeStateRangeBuilder BackgroundColor(Color color)
        {
            this.Model.BackgroundColor = color;
            return this;
        }

        public IGaugeStateRangeBuilder BorderColor(Color color)
        {
            this.Model.BorderColor = color;
            return this;
        }

        public IGaugeStateRangeBuilder Text(string value)
        {
            this.Model.Text = value;
            return this;
        }

        public IGaugeStateRangeBuilder TextColor(Color color)
        {
            this.Model.TextColor = color;
            return this;
        }

        public IGaugeStateRangeBuilder Add()
        {
            GaugeStateRange stateRange = new GaugeStateRange();
            this.Model = stateRange;
            // The range is added before any setter runs, so it starts with the defaults
            // GaugeStateRange declares: 0 to 0, empty text and green colors. Each later setter
            // updates the stored object.
            this.IndicatorModel.StateRanges.Add(stateRange);
            return this;
        }
    }
}
