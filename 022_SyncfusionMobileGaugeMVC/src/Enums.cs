namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Clockwise is the default, and the renderer never sends it. Only the first member, named
    /// AnitClockwise, is ever sent to the client.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// The member name is sent as text through ToString(). Renaming it changes the string the
        /// client receives.
        /// </summary>
        AnitClockwise,
        Clockwise
    }

    /// <summary>Specifies gauge frame's type.</summary>
	public enum GaugeFrameType
    {
        /// <summary>Specifies the frame type as FullCircle.</summary>
        FullCircle, 

        /// <summary>Specifies the frame type as HalfCircle.</summary>
        HalfCircle
    }

    /// <summary>Specifies gauge skins.</summary>
	public enum GaugeSkins
	{
        /// <summary>Specifies the skin as Almond.</summary>
		Almond, 
        
        /// <summary>Specifies the skin as Blend.</summary>
        Blend, 
        
        /// <summary>Specifies the skin as Blueberry.</summary>
        Blueberry, 
        
        /// <summary>Specifies the skin as Default.</summary>
        Default, 
        
        /// <summary>Specifies the skin as Marble.</summary>
        Marble, 
        
        /// <summary>Specifies the skin as Midnight.</summary>
        Midnight, 
        
        /// <summary>Specifies the skin as Monochrome.</summary>
        Monochrome, 
        
        /// <summary>Specifies the skin as Office2007Black.</summary>
        Office2007Black, 
        
        /// <summary>Specifies the skin as Office2007Blue.</summary>
        Office2007Blue, 
        
        /// <summary>Specifies the skin as Office2007Silver.</summary>
        Office2007Silver, 
        
        /// <summary>Specifies the skin as Olive.</summary>
        Olive, 

        /// <summary>Specifies the skin as Sandune.</summary>
        Sandune, 
        
        /// <summary>Specifies the skin as Turquoise.</summary>
        Turquoise, 
        
        /// <summary>Specifies the skin as Vista.</summary>
        Vista, 
        
        /// <summary>Specifies the skin as VS2010.</summary>
        VS2010
	}        
    
    /// <summary>
    /// The orientation of a gauge's layout.
    /// </summary>
    public enum GaugeOrientation
    {
        Horizontal, Vertical
    }

    /// <summary>
    /// These enums define the style of ranges and indicators
    /// </summary>
    public enum BarStyle
    {
        /// <summary>
        /// Members of this enum keep their declaration order as their numeric values.
        /// </summary>
        Thermometer,
        Rectangle,
        RoundedRectangle
    }

    /// <summary>
    /// RoundedRectangle is the value RollingGaugeModel assigns as its frame type.
    /// </summary>
    public enum FrameType
    {
        Rectangle,
        CroppedRectangle,
        RoundedRectangle
    }

    /// <summary>
    /// Marker shapes that can be chosen for circular gauge pointers through MarkerStyle.
    /// </summary>
    public enum CircularMarkerStyle
    {
        Rectangle,
        Triangle,
        Ellipse,
        Diamond,
        Pentagon,
        Circle,
        Slider,
        Pointer,
        Wedge,
        Trapezoid
    }

      /// <summary>
      /// The character shapes a digital gauge item can draw, chosen through
      /// IDigitalGaugeItemBuilder.CharacterType.
      /// </summary>
      public enum CharacterType
    {
        SevenSegment,
        FourteenSegment,
        SixteenSegment,
        EightCrossEightDotMatrix,
        EightCrossEightSquareMatrix
    }
}
