using System.Collections.ObjectModel;


namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents a collection of rolling gauge characters.
    /// </summary>
    public class SegmentCollection : ObservableCollection<RollingGaugeCharacter>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SegmentCollection"/> class.
        /// </summary>
        public SegmentCollection()
        {
            
        }
        
    }
    

    /// <summary>
    /// Represents a collection of visual child elements of a gauge.
    /// </summary>
    public class VisualChildrenCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualChildrenCollection&lt;T&gt;"/> class.
        /// </summary>
        public VisualChildrenCollection()
        {
        }
    }

    /// <summary>
    /// Represents a collection of circular gauge ticks.
    /// </summary>
    public class CircularTicksCollection : VisualChildrenCollection<CircularGaugeTick>
    {

    }

    /// <summary>
    /// Represents a collection of linear gauge ticks.
    /// </summary>
    public class LinearTicksCollection : VisualChildrenCollection<LinearGaugeTick>
    {

    }

    /// <summary>
    /// Represents a collection of circular gauge needle pointers.
    /// </summary>
    public class PointersCollection : VisualChildrenCollection<CircularGaugePointer>
    {

    }

    /// <summary>
    /// Represents a collection of circular gauge labels.
    /// </summary>
    public class CircularLabelsCollection : VisualChildrenCollection<CircularGaugeLabel>
    {

    }

    /// <summary>
    /// Represents a collection of linear gauge labels.
    /// </summary>
    public class LinearLabelsCollection : VisualChildrenCollection<LinearGaugeLabel>
    {

    }

    /// <summary>
    /// Represents a collection of linear gauge ranges.
    /// </summary>
    public class LinearRangesCollection : VisualChildrenCollection<LinearGaugeRange>
    {
    }

    /// <summary>
    /// Represents a collection of circular gauge ranges.
    /// </summary>
    public class CircularRangesCollection : VisualChildrenCollection<CircularGaugeRange>
    {

    }

    /// <summary>
    /// Represents a collection of linear gauge marker pointers.
    /// </summary>
    public class LinearMarkerPointersCollection : VisualChildrenCollection<LinearGaugeMarkerPointer>
    {
    }

    /// <summary>
    /// Represents a collection of linear gauge bar pointers.
    /// </summary>
    public class LinearBarPointersCollection : VisualChildrenCollection<LinearGaugeBarPointer>
    {
    }
}
