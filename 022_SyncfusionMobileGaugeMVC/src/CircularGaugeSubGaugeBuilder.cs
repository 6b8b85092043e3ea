/*
 * Fluent builder that appends sub gauges to one circular scale. Each Add() creates a fresh
 * GaugeSubGauge, puts it in the scale's SubGauge collection and makes it the current Model. Every
 * setter then writes to that current item and returns the builder for chaining. Model stays null
 * until the first Add(), so setters must follow an Add().
 */
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
   public class CircularGaugeSubGaugeBuilder:IGaugeeSubGaugeBuilder,IRootGaugeSubgaugeBuilder
    {
         private GaugeSubGauge m_model;
         private CircularGaugeScale m_scaleModel;

       public CircularGaugeSubGaugeBuilder( CircularGaugeScale model)
        {
            this.ScaleModel = model;
        }

        public GaugeSubGauge Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

        public CircularGaugeScale ScaleModel
        {
            get { return m_scaleModel; }
            set { m_scaleModel = value; }
        }

        public IGaugeeSubGaugeBuilder ControlID(string value)
        {
            this.Model.ControlID = value;
            return this;
        }

        public IGaugeeSubGaugeBuilder SubGaugeWidth(double value)
        {
            this.Model.SubGaugeWidth = value;
            return this;
        }

        public IGaugeeSubGaugeBuilder SubGaugeHeight(double value)
        {
            this.Model.SubGaugeHeight = value;
            return this;
        }

        public IGaugeeSubGaugeBuilder Location(Point value)
        {
            this.Model.Location = value;
            return this;
        }

        public IGaugeeSubGaugeBuilder Add()
        {
            GaugeSubGauge subGauge = new GaugeSubGauge();
            // The same reference goes into the collection and into Model, so later setters change
            // the stored sub gauge; a second Add() leaves the first one as it was configured.
            this.Model = subGauge;
            this.ScaleModel.SubGauge.Add(Model);
            return this;
        }
    }
}
