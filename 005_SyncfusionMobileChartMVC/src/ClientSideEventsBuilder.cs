namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;

    /// <summary>
    /// Initializes ClientSideEventsBuiler class.
    /// </summary>
    public class ClientSideEventsBuilder
    {
        private ChartModel m_model = null;
        /// <summary>
        /// Constructor for ClientSideEventsBuilder
        /// </summary>
        /// <param name="model">Receives ChartModel value</param>
        public ClientSideEventsBuilder(ChartModel model)
        {
            // Handlers are strings that name client script functions and go through unchecked;
            // null clears nothing that was not already set.
            m_model = model;
        }

        /// <summary>
        /// Sets the Onload handler.
        /// </summary>
        /// <param name="handler">Defines handler to load onto chart.</param>
        /// <returns>Returns the onload handler.</returns>
        public ClientSideEventsBuilder OnLoad(string handler)
        {
            // Each setter overwrites its one slot, so a later call for the same event replaces the
            // earlier handler.
            m_model.ClientSideEvents.Load = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler while chart gets to prerender.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder OnPreRender(string handler)
        {
            m_model.ClientSideEvents.PreRender = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when rendering each axes label.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder AxesLabelRendering(string handler)
        {
            m_model.ClientSideEvents.AxesLabelRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when calculating the range for axis.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder AxesRangeCalculate(string handler)
        {
            m_model.ClientSideEvents.AxesRangeCalculate = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when rendering each axis title.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder AxesTitleRendering(string handler)
        {
            m_model.ClientSideEvents.AxesTitleRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when area bounds are calculated.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder ChartAreaBoundsCalculate(string handler)
        {
            m_model.ClientSideEvents.ChartAreaBoundsCalculate = handler;
            return this;
        }
        
        /// <summary>
        /// Sets event handler while rendering each legend item.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder LegendItemRendering(string handler)
        {
            m_model.ClientSideEvents.LegendItemRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when legend bounds rae calculated.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder LengendBoundsCalculate(string handler)
        {
            // The method name keeps the model's property name exactly as it is spelled.
            m_model.ClientSideEvents.LengendBoundsCalculate = handler;
            return this;
        }
        
        /// <summary>
        /// Sets event handler when series is being rendered.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder SeriesRendering(string handler)
        {
            m_model.ClientSideEvents.SeriesRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler while rendering each symbol.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder SymbolRendering(string handler)
        {
            m_model.ClientSideEvents.SymbolRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when chart title is being rendered.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder TitleRendering(string handler)
        {
            m_model.ClientSideEvents.TitleRendering = handler;
            return this;
        }       

        /// <summary>
        /// Sets event handler when each axisLabel has been initialized.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder AxesLabelsInitialize(string handler)
        {
            m_model.ClientSideEvents.AxesLabelsInitialize = handler;
            return this;
        }     

        /// <summary>
        /// Sets event handler when in point you made event.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder PointRegionClick(string handler)
        {
            // The handler runs when a data point region is clicked.
            m_model.ClientSideEvents.PointRegionClick = handler;
            return this;
        }
        
        /// <summary>
        /// Sets event handler when in point you made mousemove event.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder PointRegionMouseMove(string handler)
        {
            m_model.ClientSideEvents.PointRegionMouseMove = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler while clicking on legend item.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder LegendItemClick(string handler)
        {
            m_model.ClientSideEvents.LegendItemClick = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler while mouse hover over legend item.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder LegendItemMouseMove(string handler)
        {
            m_model.ClientSideEvents.LegendItemMouseMove = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler while rendering display text.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder DisplayTextRendering(string handler)
        {
            m_model.ClientSideEvents.DisplayTextRendering = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when the tooltip has been initialized.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder ToolTipInitialize(string handler)
        {
            m_model.ClientSideEvents.ToolTipInitialize = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when the axes tooltip is tracking.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder TrackAxisToolTip(string handler)
        {
            m_model.ClientSideEvents.TrackAxisToolTip = handler;
            return this;
        }

        /// <summary>
        /// Sets event handler when the tooltip is tracking.
        /// </summary>
        /// <param name="handler">Defines event handler.</param>
        /// <returns></returns>
        public ClientSideEventsBuilder TrackToolTip(string handler)
        {
            m_model.ClientSideEvents.TrackToolTip = handler;
            return this;
        }
    }
}
