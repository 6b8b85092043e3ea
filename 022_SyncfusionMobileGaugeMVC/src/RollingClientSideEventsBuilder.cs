using System;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Provides a way to help build RollingGauge ClientSideEvents.
    /// </summary>
    public class RollingClientSideEventsBuilder
    {
        /// <summary>
        /// The rolling gauge model.
        /// </summary>
        private RollingGaugeModel m_model;

        /// <summary>
        /// Initializes a new instance of the <see cref="RollingClientSideEventsBuilder" /> class.
        /// </summary>
        public RollingClientSideEventsBuilder(RollingGaugeModel model)
        {
            // Every setter writes straight to this model; a null model makes each call throw
            // NullReferenceException.
            this.Model = model;
        }

        /// <summary>
        /// Gets or sets the rolling gauge model.
        /// </summary>
        /// <value>The model.</value>
        internal RollingGaugeModel Model { get => this.m_model; set => this.m_model = value; }

        /// <summary>
        /// Method used to specific value for clientside OnLoad event.
        /// </summary>
        /// <param name="onLoad">The onLoad event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder ClientSideOnLoad(string onLoad)
        {
            // Also settable from RollingGaugeBuilder.ClientSideOnLoad; the later assignment wins.
            this.Model.ClientSideOnLoad = onLoad;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnInit event.
        /// </summary>
        /// <param name="clientSideOnInit">The clientside OnInit event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder ClientSideOnInit(string clientSideOnInit)
        {
            this.Model.ClientSideOnInit = clientSideOnInit;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnDrawOuterFrame event.
        /// </summary>
        /// <param name="onDrawingOuterFrame">The clientside OnDrawingOuterFrame event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder OnDrawOuterFrame(string onDrawingOuterFrame)
        {
            this.Model.OnDrawOuterFrame = onDrawingOuterFrame;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnRenderComplete event.
        /// </summary>
        /// <param name="onRenderComplete">The clientside OnRenderComplete event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder OnRenderComplete(string onRenderComplete)
        {
            this.Model.OnRenderComplete = onRenderComplete;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnDrawForegroundFrame event.
        /// </summary>
        /// <param name="onDrawForegroundFrame">The clientside OnDrawForegroundFrame event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder OnDrawForegroundFrame(string onDrawForegroundFrame)
        {
            this.Model.OnDrawForegroundFrame = onDrawForegroundFrame;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnDrawingText event.
        /// </summary>
        /// <param name="onDrawingText">The clientside OnDrawingText event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder ClientSideOnDrawingText(string onDrawingText)
        {
            this.Model.ClientSideOnDrawingText = onDrawingText;
            return this;
        }

        /// <summary>
        /// Method used to specific value for clientside OnDrawingSegment event.
        /// </summary>
        /// <param name="onDrawingSegment">The clientside OnDrawingSegment event.</param>
        /// <returns>
        /// RollingClientSideEventsBuilder Object.
        /// </returns>
        public RollingClientSideEventsBuilder ClientSideOnDrawingSegments(string onDrawingSegment)
        {
            // Sets the same property as the RollingGaugeBuilder ClientSideOnDrawingSegment method,
            // so whichever runs last wins.
            this.Model.ClientSideOnDrawingSegment = onDrawingSegment;
            return this;
        }
    }
}
