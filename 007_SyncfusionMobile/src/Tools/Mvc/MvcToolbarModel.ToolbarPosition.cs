namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Coordinates used by MobToolbarModel.ShowAt; both default to 0.
    /// </summary>
    public class ToolbarPosition
    {
        /// <summary>
        /// Gets or sets the X co-ordinate value to show the Toolbar at specified location.
        /// </summary>
        private int x;

        public int X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        /// <summary>
        /// Gets or sets the Y co-ordinate value to show the Toolbar at specified location.
        /// </summary>
        private int y;

        public int Y
        {
            get { return this.y; }
            set { this.y = value; }
        }
    }
}
