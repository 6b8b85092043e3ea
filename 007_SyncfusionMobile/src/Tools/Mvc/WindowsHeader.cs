namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    public class WindowsHeader
    {
        private bool renderNative;
        /// <summary>
        /// Represents styling Windows distinct features in control.
        /// </summary>
        public WindowsHeader()
        {
            // Defaults to true, so data-rendernative is "true" unless it is turned off.
            this.RenderNative = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [RenderNative].
        /// </summary>
        public bool RenderNative
        {
            get { return this.renderNative; }
            set { this.renderNative = value; }
        }
    }
}
