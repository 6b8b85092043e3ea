/*
 * Fluent builder for custom labels on a gauge scale that is held as a plain object, so it serves
 * circular and linear scales alike. Add() starts a new GaugeCustomLabel and attaches it. The
 * setters then fill in that label and return the builder. Calling a setter before any Add()
 * dereferences a null Model.
 */
using System;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
  public class GaugeCustomLabelBuilder : IGaugeCustomLabelBuilder,IRootGaugeCustomLabelBuilder
    {
        private GaugeCustomLabel m_model;
        /// <summary>
        /// The scale is kept untyped; Add() resolves its kind at run time.
        /// </summary>
        private object m_scaleModel;
        public GaugeCustomLabelBuilder( object model)
        {
            this.ScaleModel = model;
            
        }

        public GaugeCustomLabel Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

        public object ScaleModel
        {
            get { return m_scaleModel; }
            set { m_scaleModel = value; }
        }

        public IGaugeCustomLabelBuilder Font(Font font)
        {
            this.Model.Font = font;
            return this;
        }

        public IGaugeCustomLabelBuilder LabelColor(Color color)
        {
            this.Model.LabelColor = color;
            return this;
        }

        public IGaugeCustomLabelBuilder Opacity(double opacity)
        {
            this.Model.Opacity = opacity;
            return this;
        }

        public IGaugeCustomLabelBuilder LabelValue(string value)
        {
            this.Model.LabelValue = value;
            return this;
        }

        public IGaugeCustomLabelBuilder TextAngle(double angle)
        {
            this.Model.TextAngle = angle;
            return this;
        }

        public IGaugeCustomLabelBuilder Location(Point location)
        {
            this.Model.Location = location;
            return this;
        }

        public IGaugeCustomLabelBuilder Add()
        {
            GaugeCustomLabel customLabel = new GaugeCustomLabel();
            this.Model = customLabel;
            Type type = this.ScaleModel.GetType();

            // Matching is on the exact runtime type name, so only CircularGaugeScale and
            // LinearGaugeScale instances receive the label. For a subclass or any other object the
            // default branch runs, and the label becomes Model without being attached anywhere.
            switch (type.Name)
            {
                case "CircularGaugeScale":
                    CircularGaugeScale circularScale = new CircularGaugeScale();
                    circularScale = (CircularGaugeScale)this.ScaleModel;
                    // The label stored here is the same object that later setters modify.
                    circularScale.CustomLabel.Add(Model);
                    break;
                case "LinearGaugeScale":
                    LinearGaugeScale linearScale = new LinearGaugeScale();
                    linearScale = (LinearGaugeScale)this.ScaleModel;
                    linearScale.CustomLabel.Add(Model);
                    break;
                default:
                    break;
            }
            return this;
        }

    }
}
