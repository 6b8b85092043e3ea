/*
 * Fluent builder that adds state indicators to a circular or linear scale passed in as an object.
 * Add() creates a GaugeStateIndicator, appends it to the scale's Indicators collection by matching
 * the runtime type name, and makes it the current Model. The other methods configure that current
 * indicator and return the builder for chaining. StateRanges hands the current indicator to a
 * GaugeStateRangeBuilder, so nested range definitions land in that indicator's own StateRanges
 * collection. Every setter, StateRanges included, needs a preceding Add(), because Model is null
 * before it.
 */
using System;
using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
   public class GaugeStateIndicatorBuilder : IGaugeStateIndicatorBuilder,IRootGaugeStateIndicatorBuilder
    {
        private GaugeStateIndicator m_model;
        private object m_scaleModel; 

        public GaugeStateIndicatorBuilder( object model)
        {
            this.ScaleModel = model;
        }

        public GaugeStateIndicator Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

        public object ScaleModel
        {
            get { return m_scaleModel; }
            set { m_scaleModel = value; }
        }

        public IGaugeStateIndicatorBuilder Font(Font font)
        {
            this.Model.Font = font;
            return this;
        }

        public IGaugeStateIndicatorBuilder IndicatorHeight(double height)
        {
            this.Model.IndicatorHeight = height;
            return this;
        }

        public IGaugeStateIndicatorBuilder IndicatorWidth(double width)
        {
            this.Model.IndicatorWidth = width;
            return this;
        }

        public IGaugeStateIndicatorBuilder IndicatorStyle(IndicatorStyle style)
        {
            this.Model.IndicatorStyle = style;
            return this;
        }

        public IGaugeStateIndicatorBuilder Location(Point location)
        {
            this.Model.Location = location;
            return this;
        }

        public IGaugeStateIndicatorBuilder TextLocation(Point location)
        {
            this.Model.TextLocation = location;
            return this;
        }

        public IGaugeStateIndicatorBuilder Value(double value)
        {
            this.Model.Value = value;
            return this;
        }

        /// <summary>
        /// The background, border and opacity values are set on members the indicator inherits from
        /// GaugeElement.
        /// </summary>
        public IGaugeStateIndicatorBuilder BackgroundColor(Color color)
        {
            this.Model.BackgroundColor = color;
            return this;
        }

        public IGaugeStateIndicatorBuilder BorderColor(Color borderColor)
        {
            this.Model.BorderColor = borderColor;
            return this;
        }

        public IGaugeStateIndicatorBuilder BorderWidth(double borderWidth)
        {
            this.Model.BorderWidth = borderWidth;
            return this;
        }

        public IGaugeStateIndicatorBuilder Opacity(double opacity)
        {
            this.Model.Opacity = opacity;
            return this;
        }

        /// <summary>
        /// The callback runs immediately, inside this call, against a new range builder bound to
        /// the indicator that is current at this moment. Ranges it adds stay with that indicator
        /// even after a later Add() switches Model. Example: Add(), StateRanges(r =&gt;
        /// r.Add().StartValue(0).EndValue(50)), Add() leaves the first indicator holding one range
        /// from 0 to 50.
        /// </summary>
        public IGaugeStateIndicatorBuilder StateRanges(Action<IRootGaugeStateRangeBuilder> stateRanges)
        {
            GaugeStateRangeBuilder stateRangeBuilder = new GaugeStateRangeBuilder(this.Model);
            stateRanges(stateRangeBuilder);
            return this;
        }

        public IGaugeStateIndicatorBuilder Add()
        {
            GaugeStateIndicator gaugeIndicator = new GaugeStateIndicator();
            this.Model = gaugeIndicator;
            Type type = this.ScaleModel.GetType();

            // Only the exact type names CircularGaugeScale and LinearGaugeScale attach the
            // indicator; any other scale type falls to default, and the indicator is not stored.
            switch (type.Name)
            {
                case "CircularGaugeScale":
                    CircularGaugeScale circularScale = new CircularGaugeScale();
                    circularScale = (CircularGaugeScale)this.ScaleModel;
                    circularScale.Indicators.Add(Model);
                    break;
                case "LinearGaugeScale":
                    LinearGaugeScale linearScale = new LinearGaugeScale();
                    linearScale = (LinearGaugeScale)this.ScaleModel;
                    linearScale.Indicators.Add(Model);
                    break;
                default:
                    break;
            }
            return this;
        }
    }
}
