using System;

namespace Syncfusion.Mobile.Gauge.MVC
{
    using System.Drawing.Design;

    /// <summary>
    /// Represents a scale of a linear gauge.
    /// </summary>
    public class LinearGaugeScale : ScaleBase
    {
        /// <summary>
        /// Declaring the local variable x and y of double type.
        /// </summary>
        private double m_radiusX = 0, m_radiusY = 0;

        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_scaleBarSize = 30;

        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_shadowOffset = 0;

        /// <summary>
        /// Declaring the local variable of double type.
        /// </summary>
        private double m_scaleBarLength = 290;
        /// <summary>
        /// Rectangle is the default style, matching the DefaultValue on ScaleStyle.
        /// </summary>
        private LinearScaleStyle m_scaleStyle = LinearScaleStyle.Rectangle;

        /// <summary>
        /// Declaring the local variable of type <see cref="LinearTicksCollection" />. This variable stores collection of linear ticks.
        /// </summary>
        private LinearTicksCollection m_ticks = new LinearTicksCollection();

        /// <summary>
        /// Declaring the local variable of type <see cref="LinearLabelsCollection" />. This variable defines collection of linear labels.
        /// </summary>
        private LinearLabelsCollection m_labels = new LinearLabelsCollection();

        /// <summary>
        /// Declaring the local variable of type <see cref="LinearBarPointersCollection" />. This variable stores collection of linear range pointers.
        /// </summary>
        private LinearBarPointersCollection m_barPointers = new LinearBarPointersCollection();

        /// <summary>
        /// Declaring the local variable of type <see cref="LinearMarkerPointersCollection" />. This variable stores collection of linear marker Pointers.
        /// </summary>
        private LinearMarkerPointersCollection m_markerPointers = new LinearMarkerPointersCollection();

        /// <summary>
        /// Declaring the local variable of type <see cref="LinearRangesCollection" />. This variable stores collection of linear ranges.
        /// </summary>
        private LinearRangesCollection m_ranges = new LinearRangesCollection();

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showTicks = true;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showLabels = true;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showRanges = false;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showIndicators = false;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showCustomLabel = false;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showBarPointers = true;

        /// <summary>
        /// Declaring the local variable of Boolean type.
        /// </summary>
        private bool m_showMarkerPointer = true;

        /// <summary>
        /// Gets or sets the child property element <see cref="LinearTicksCollection" />. It provides suport for linear ticks collection properties.
        /// </summary>
        public LinearTicksCollection Ticks
        {
            get
            {
                return this.m_ticks;
            }

            set
            {
                this.m_ticks = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        /// <summary>
        /// Gets or sets a value indicating whether to show ticks. True, to show ticks; otherwise, False.
        /// </summary>
        public bool ShowTicks
        {
            get
            {
                return this.m_showTicks;
            }

            set
            {
                this.m_showTicks = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        /// <summary>
        /// Gets or sets a value indicating whether to show labels. True, to show labels; otherwise, False.
        /// </summary>
        public bool ShowLabels
        {
            get
            {
                return this.m_showLabels;
            }

            set
            {
                this.m_showLabels = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        /// <summary>
        /// Gets or sets a value indicating whether to show ranges. True, to show ranges; otherwise, False.
        /// </summary>
        public bool ShowRanges
        {
            get
            {
                return this.m_showRanges;
            }

            set
            {
                this.m_showRanges = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        /// <summary>
        /// Gets or sets a value indicating whether to show indicators. True, to show indicators; otherwise, False.
        /// </summary>
        public bool ShowIndicators
        {
            get
            {
                return this.m_showIndicators;
            }

            set
            {
                this.m_showIndicators = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        /// <summary>
        /// Gets or sets a value indicating whether to show custom label. True, to show custom label; otherwise, False.
        /// </summary>
        public bool ShowCustomLabel
        {
            get
            {
                return this.m_showCustomLabel;
            }

            set
            {
                this.m_showCustomLabel = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        /// <summary>
        /// Gets or sets a value indicating whether to show bar Pointers. True, to show bar Pointers; otherwise, False.
        /// </summary>
        public bool ShowBarPointers
        {
            get
            {
                return this.m_showBarPointers;
            }

            set
            {
                this.m_showBarPointers = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        /// <summary>
        /// Gets or sets a value indicating whether to show marker Pointers. True, to show marker Pointers; otherwise, False.
        /// </summary>
        public bool ShowMarkerPointer
        {
            get
            {
                return this.m_showMarkerPointer;
            }

            set
            {
                this.m_showMarkerPointer = value;
            }
        }

        /// <summary>
        /// Gets or sets the child property element <see cref="LinearRangesCollection" />. It provides suport for range collection properties.
        /// </summary>
        public LinearRangesCollection Ranges
        {
            get
            {
                return this.m_ranges;
            }

            set
            {
                this.m_ranges = value;
            }
        }

        /// <summary>
        /// A RadiusX and RadiusY of 0 are the defaults here.
        /// </summary>
        [System.ComponentModel.DefaultValue(0.0d)]

        /// <summary>
        /// Gets or sets the RadiusX.
        /// </summary>
        public double RadiusX
        {
            get
            {
                return this.m_radiusX;
            }

            set
            {
                this.m_radiusX = value;
            }
        }

        [System.ComponentModel.DefaultValue(0.0d)]

        /// <summary>
        /// Gets or sets the RadiusY.
        /// </summary>
        public double RadiusY
        {
            get
            {
                return this.m_radiusY;
            }

            set
            {
                this.m_radiusY = value;
            }
        }

        [System.ComponentModel.DefaultValue(30.0d)]

        /// <summary>
        /// Gets or sets the width of the scale.
        /// </summary>
        /// <value>
        /// The width of the scale.
        /// </value>
        public double ScaleBarSize
        {
            get
            {
                return this.m_scaleBarSize;
            }

            set
            {
                this.m_scaleBarSize = value;
            }
        }

        [System.ComponentModel.DefaultValue(0.0d)]

        /// <summary>
        /// Gets or sets the shadow offset.
        /// </summary>
        /// <value>The shadow offset.</value>
        public double ShadowOffset
        {
            get
            {
                return this.m_shadowOffset;
            }

            set
            {
                this.m_shadowOffset = value;
            }
        }

        /// <summary>
        /// The default length 290 and bar size 30 here must stay in step with the DefaultValue
        /// attributes on their properties, or designers will misreport which values are defaults.
        /// </summary>
        [System.ComponentModel.DefaultValue(290.0d)]

        /// <summary>
        /// Gets or sets the height of the scale.
        /// </summary>
        public double ScaleBarLength
        {
            get
            {
                return this.m_scaleBarLength;
            }

            set
            {
                this.m_scaleBarLength = value;
            }
        }

        [System.ComponentModel.DefaultValue(LinearScaleStyle.Rectangle)]

        /// <summary>
        /// Gets or sets the Style of the Linear Scale
        /// </summary>
        public LinearScaleStyle ScaleStyle
        {
            get
            {
                return this.m_scaleStyle;
            }

            set
            {
                this.m_scaleStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the child property element <see cref="LinearLabelsCollection" />. It provides suport for linear labels collection properties.
        /// </summary>
        public LinearLabelsCollection Labels
        {
            get
            {
                return this.m_labels;
            }

            set
            {
                this.m_labels = value;
            }
        }

        /// <summary>
        /// Gets or sets the child property element <see cref="LinearMarkerPointersCollection" />. It provides suport for linear marker Pointers collection properties.
        /// </summary>
        public LinearMarkerPointersCollection MarkerPointers
        {
            get
            {
                return this.m_markerPointers;
            }
            set
            {
                this.m_markerPointers = value;
            }
        }

        /// <summary>
        /// Gets or sets the child property element <see cref="LinearBarPointersCollection" />. It provides suport for linear range Pointers collection properties.
        /// </summary>
        public LinearBarPointersCollection BarPointers
        {
            get
            {
                return this.m_barPointers;
            }

            set
            {
                this.m_barPointers = value;
            }
        }
    }
}
