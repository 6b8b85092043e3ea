using Syncfusion.Mobile.Gauge.MVC;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Stores browser-side handler names or script as plain strings in the model; no checking is
    /// done here.
    /// </summary>
    public class LinearClientSideEventsBuilder
    {
        #region Properties

        /// <summary>
        /// This is the same model instance the gauge builder holds, so changes show up when it
        /// renders.
        /// </summary>
        internal LinearGaugeModel Model { get; set; }

        public LinearClientSideEventsBuilder(LinearGaugeModel model)
        {
            this.Model = model;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Each setter overwrites any handler set earlier for the same event.
        /// </summary>
        public LinearClientSideEventsBuilder ClientSideOnDrawTicks(string clientSideOnDrawTicks)
        {
            this.Model.ClientSideOnDrawTicks = clientSideOnDrawTicks;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnDrawRange(string clientSideOnDrawRange)
        {
            this.Model.ClientSideOnDrawRange = clientSideOnDrawRange;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnDrawCustomLabel(string clientSideOnDrawCustomLabel)
        {
            this.Model.ClientSideOnDrawCustomLabel = clientSideOnDrawCustomLabel;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnDrawIndicators(string clientSideOnDrawIndicators)
        {
            this.Model.ClientSideOnDrawIndicators = clientSideOnDrawIndicators;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnLoad(string clientSideOnLoad)
        {
            this.Model.ClientSideOnLoad = clientSideOnLoad;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnDrawLabels(string clientSideOnDrawLabel)
        {
            this.Model.ClientSideOnDrawLabels = clientSideOnDrawLabel;
            return this;
        }
        /// <summary>
        /// Sets the handler invoked before the gauge renders.
        /// </summary>
        /// <param name="clientSideOnInit">Occurs before the gauge renders.</param>
        /// <returns>
        /// Returns <see cref="LinearClientSideEventsBuilder"/> object.
        /// </returns>
        public LinearClientSideEventsBuilder ClientSideOnInit(string clientSideOnInit)
        {
            this.Model.ClientSideOnInit = clientSideOnInit;
            return this;
        }

        /// <summary>
        /// Sets the handler invoked when the outside frame of the gauge is drawn.
        /// </summary>
        /// <param name="onDrawingOuterFrame">Invoked every time when outside frame of gauge is rendering.</param>
        /// <returns>
        /// Returns <see cref="LinearClientSideEventsBuilder"/> object.
        /// </returns>
        public LinearClientSideEventsBuilder OnDrawOuterFrame(string onDrawingOuterFrame)
        {
            this.Model.OnDrawOuterFrame = onDrawingOuterFrame;
            return this;
        }

        /// <summary>
        /// Sets the handler invoked when the inside frame of the gauge is drawn.
        /// </summary>
        /// <param name="onDrawingInnerFrame">Invoked every time when Inside frame of gauge is rendering.</param>
        /// <returns>
        /// Returns <see cref="LinearClientSideEventsBuilder"/> object.
        /// </returns>
        public LinearClientSideEventsBuilder OnDrawInnerFrame(string onDrawingInnerFrame)
        {
            this.Model.OnDrawInnerFrame = onDrawingInnerFrame;
            return this;
        }

        /// <summary>
        /// Sets the handler invoked when the control has been rendered.
        /// </summary>
        /// <param name="onRenderComplete">Invoked every time when control is rendered</param>
        /// <returns>
        /// Returns <see cref="LinearClientSideEventsBuilder"/> object.
        /// </returns>
        public LinearClientSideEventsBuilder OnRenderComplete(string onRenderComplete)
        {
            this.Model.OnRenderComplete = onRenderComplete;
            return this;
        }

        /// <summary>
        /// Sets the handler invoked when the foreground frame is drawn.
        /// </summary>
        /// <param name="onDrawForegroundFrame">Invoked when Frame is drawing.</param>
        /// <returns>
        /// Returns <see cref="LinearClientSideEventsBuilder"/> object.
        /// </returns>
        public LinearClientSideEventsBuilder OnDrawForegroundFrame(string onDrawForegroundFrame)
        {
            this.Model.OnDrawForegroundFrame = onDrawForegroundFrame;
            return this;
        }
        /// <summary>
        /// Handler strings pass through unchanged into the model.
        /// </summary>
        public LinearClientSideEventsBuilder ClientSideOnDrawBarPointers(string clientSideOnDrawBarPointer)
        {
            this.Model.ClientSideOnDrawBarPointers = clientSideOnDrawBarPointer;
            return this;
        }
        /// <summary>
        /// The touch handler setters follow the same overwrite rule as the others.
        /// </summary>
        public LinearClientSideEventsBuilder ClientSideOnTouchStart(string clientSideOnTouchStart)
        {
            this.Model.ClientSideOnTouchStart = clientSideOnTouchStart;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnTouchMove(string clientSideOnTouchMove)
        {
            this.Model.ClientSideOnTouchMove = clientSideOnTouchMove;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnTouchEnd(string clientSideOnTouchEnd)
        {
            this.Model.ClientSideOnTouchEnd = clientSideOnTouchEnd;
            return this;
        }
        public LinearClientSideEventsBuilder ClientSideOnDrawMarkerPointers(string clientSideOnDrawPointers)
        {
            this.Model.ClientSideOnDrawMarkerPointers = clientSideOnDrawPointers;
            return this;
        }

        #endregion
    }
}
