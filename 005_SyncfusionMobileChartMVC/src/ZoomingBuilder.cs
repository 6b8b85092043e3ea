namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;

    /// <summary>
    /// Represents ZoomingBuilder class.
    /// </summary>
    public class ZoomingBuilder
    {
        private Zooming m_zoom;
        
        /// <summary>
        /// Receives zoom value.
        /// </summary>
        /// <param name="zooming">Receives zoom value.</param>
        public ZoomingBuilder(Zooming zooming)
        {
            // The model's Zooming object is edited in place.
            m_zoom = zooming;
        }

        /// <summary>
        /// Use to enable or disable the zooming.
        /// </summary>
        /// <param name="value">Receives enable value.</param>
        /// <returns>Returns its value.</returns>
        public ZoomingBuilder Enabled(bool value)
        {
            m_zoom.Enabled = value;
            return this;
        }

        /// <summary>
        /// use to set the zooming type value.
        /// </summary>
        /// <param name="value">Receivs the zooming type value.</param>
        /// <returns>Returns zooming type value.</returns>
        public ZoomingBuilder Type(ZoomType value)
        {
            m_zoom.Type = value;
            return this;
        }

        /// <summary>
        /// Use to set the mousewheelzoom.
        /// </summary>
        /// <param name="value">Receives the mousewheelzoom value.</param>
        /// <returns>Returns the mouse wheel zoom.</returns>
        public ZoomingBuilder EnableMouseWheelZoom(bool value)
        {
            m_zoom.EnableMouseWheelZoom = value;
            return this;
        }
    }
}
