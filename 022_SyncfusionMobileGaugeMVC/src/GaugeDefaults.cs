using System.Drawing;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a static class of gauge which holds gauge default values.
    /// </summary>     
    public static class GaugeDefaults
    {
        /// <summary>
        /// Gets or sets the scale color of the linear/circular gauge.
        /// </summary>         
        internal static string[] scaleColor = new string[] { "#5678B8", "#5678B8", "#8EAD0A", "#119EDA", "#353535" };

        /// <summary>
        /// Gets or sets the tickcolor of the linear/circular gauge.
        /// </summary>         
         internal static string[] tickColor = new string[] { "#5071AC", "#5071AC", "#84A607", "#858585", "#6BA4D2" };

        /// <summary>
        /// Gets or sets the default fill color of the gauges scale fill color.
        /// </summary>     
        internal static string[] scaleFillColor = new string[] { "#CCCCCC", "#CCCCCC", "#CCCCCC", "#CCCCCC", "#353535" };

        /// <summary>
        /// Gets or sets the label color of the gauge.
        /// </summary>     
        internal static string[] labelColor = new string[] {"#5071AC", "#5071AC", "#84A607", "#858585", "#6BA4D2" };

        /// <summary>
        /// Gets or sets the default inner framegradient colors of the gauge.
        /// </summary>     
        internal static Brush[] frameInnerGradient = new Brush[]
		{
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#46659A"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#587BBB"), 0.19d),new ColorInfo(ColorTranslator.FromHtml("#4866AD"), 0.81d),new ColorInfo(ColorTranslator.FromHtml("#374C8D"), 1.0d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#46659A"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#587BBB"), 0.19d),new ColorInfo(ColorTranslator.FromHtml("#4866AD"), 0.81d),new ColorInfo(ColorTranslator.FromHtml("#374C8D"), 1.0d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#9DB80E"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#729902"), 0.96d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#119EDA"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#119EDA"), 1.0d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#333333"), 0.4d),new ColorInfo(ColorTranslator.FromHtml("#606060"), 0.94d)})
		};

        /// <summary>
        /// Gets or sets the framegradient color of the gauge.
        /// </summary>     
        internal static Brush frameInterior = new Brush(new[]
		{
			new ColorInfo(ColorTranslator.FromHtml("#C2C2C2"), 0.0d),
			new ColorInfo(ColorTranslator.FromHtml("#F1F1F1"), 0.12d), 
			new ColorInfo(ColorTranslator.FromHtml("#E4E3E3"), 0.9d)
		});
        /// <summary>
        /// Gets or sets the rangegradient color of the gauge.
        /// </summary>     
        internal static Brush rangeInterior = new Brush(new[]
		{
			new ColorInfo(ColorTranslator.FromHtml("#ED2D26"), 0.08d),
			new ColorInfo(ColorTranslator.FromHtml("#FDCC0C"), 0.48d), 
			new ColorInfo(ColorTranslator.FromHtml("#9CC73F"), 1.0d)	
		});
        /// <summary>
        /// Gets or sets the pointergradient color of the gauge.
        /// </summary>     
        internal static Brush pointerInterior = new Brush(new[]
		{
			new ColorInfo(ColorTranslator.FromHtml("#000000"), 0.0d)
		});    
        /// <summary>
        /// Gets or sets the default scale apperance of the gauge.
        /// </summary>     
        internal static Brush[] scaleInterior = new Brush[]
		{
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#5678B8"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#5678B8"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#8EAD0A"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#119EDA"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#44A2E7"), 1.0d) })
		};
        /// <summary>
        /// Gets or sets the glassfram color of the gauge.
        /// </summary>     
        internal static Brush[] glassFrame = new Brush[]
		{
			new Brush(new[] { 
                new ColorInfo(ColorTranslator.FromHtml("#ED2D26"), 0.08d),
                new ColorInfo(ColorTranslator.FromHtml("#FDCC0C"), 0.48d), 
			    new ColorInfo(ColorTranslator.FromHtml("#9CC73F"), 1.0d)	})
		};
        /// <summary>
        /// Gets or sets the linear gauge outer framecolor of the gauge.
        /// </summary>     
        internal static Brush[] rollingGaugeBorderFrame = new Brush[]
		{
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#456499"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#587BBC"), 0.2d),new ColorInfo(ColorTranslator.FromHtml("#4866AD"), 0.82d),new ColorInfo(ColorTranslator.FromHtml("#364B8C"), 1.0d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#456499"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#587BBC"), 0.2d),new ColorInfo(ColorTranslator.FromHtml("#4866AD"), 0.82d),new ColorInfo(ColorTranslator.FromHtml("#364B8C"), 1.0d)}),
			new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#6F9701"), 1.0d)}),
            new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#119DD9"), 1.0d)}),
            new Brush(new[] {new ColorInfo(ColorTranslator.FromHtml("#515151"), 0.02d),new ColorInfo(ColorTranslator.FromHtml("#353535"), 1.0d)})
		};
        /// <summary>
        /// Gets or sets the linear gauge backgroundframe color of the gauge.
        /// </summary>     
        internal static Brush[] rollingGaugeBackgroundFrame = rollingGaugeBorderFrame;
        /// <summary>
        /// Gets or sets the segment color of the gauge.
        /// </summary> 
        internal static string[] segmentColor = new string[] { "#505050", "#505050", "#505050", "#505050", "#119EDA" };
         /// <summary>
        /// Gets or sets the segment background color of the gauge.
        /// </summary> 
        internal static string[] segmentBackground = new string[] { "#FFFFFF", "#FFFFFF", "#FFFFFF", "#FFFFFF", "#FFFFFF"};
        /// <summary>
        /// Gets or sets the segment border color of the gauge.
        /// </summary> 
        internal static Brush[] segmentBorder = new Brush[] 		
        { 
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#C2C2C2"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#C2C2C2"), 1.0d) }),
			new Brush(new[] { new ColorInfo(Color.FromArgb(255,158,158,158), 0.0d),new ColorInfo(Color.FromArgb(255,236,236,236), 0.04d),new ColorInfo(Color.FromArgb(255,173,173,173), 0.61d),new ColorInfo(Color.FromArgb(255,177,177,177), 0.96d),new ColorInfo(Color.FromArgb(255,159,159,159), 1.0d)}),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#AEAEAE"), 1.0d) }),
			new Brush(new[] { new ColorInfo(ColorTranslator.FromHtml("#323232"), 0.0d),new ColorInfo(ColorTranslator.FromHtml("#323232"), 1.0d)}),
		};
        /// <summary>
        /// Gets or sets the linear glass frame color of the gauge.
        /// </summary> 
        internal static Brush[] rollingGaugeGlassFrame = new Brush[]
		{
			new Brush(new[] { new ColorInfo(Color.FromArgb(50,235,235,235), 0.0d) }),
			new Brush(new[] {new ColorInfo(Color.FromArgb(50,235,235,235), 0.0d)}),
			new Brush(new[] {new ColorInfo(Color.FromArgb(50,235,235,235), 0.0d)}),
            new Brush(new[] {new ColorInfo(Color.FromArgb(50,235,235,235), 0.0d)}),
            new Brush(new[] {new ColorInfo(Color.FromArgb(100,158,158,158), 0.0d),new ColorInfo(Color.FromArgb(100,236,236,236), 0.04d),new ColorInfo(Color.FromArgb(100,173,173,173), 0.61d),new ColorInfo(Color.FromArgb(100,177,177,177), 0.96d),new ColorInfo(Color.FromArgb(50,159,159,159), 1.0d)})
		};
        /// <summary>
        /// Gets or sets the circular pointer cap border color of the gauge.
        /// </summary> 
        internal static string[] pointerCapBorder = new string[] { "#FFFFFF", "#FFFFFF", "#8EAD0A", "#119EDA", "#5678B8" };
        /// <summary>
        /// Gets or sets the circular scale fill color of the gauge.
        /// </summary> 
        internal static string[] cirScaleFillColor = new string[] { "#119EDA", "#119EDA", "#8EAD0A", "#119EDA", "#5678B8" };
        /// <summary>
        /// Gets or sets the circular scale border color of the gauge.
        /// </summary> 
        internal static string[] scaleBorderColor = new string[] { "#119EDA", "#119EDA", "#8EAD0A", "#119EDA", "#5678B8" };
        /// <summary>
        /// Gets or sets the circular pointer interior color of the gauge.
        /// </summary> 
        internal static string[] cirPointerInterior = new string[] { "#119EDA", "#119EDA", "#8EAD0A", "#119EDA", "#5678B8" };
    }
}
