namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Sets X, Y values for Mobile Menu
    /// </summary>
    public class MenuPosition
    {
        /// <summary>
        /// Gets or sets the X positions for the mobile menu
        /// </summary> 
        public int X { get; set; }
        /// <summary>
        /// Gets or sets the Y position for the mobile menu
        /// </summary>
        public int Y { get; set; }
    }
}
