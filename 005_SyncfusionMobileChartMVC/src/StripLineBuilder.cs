namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System.Drawing;
    using System.Web.Mvc;

    /// <summary>
    /// StripLineBuilder class
    /// </summary>
    public class StripLineBuilder : IStripLineCollectionBuilder, IStripLineBuilder
    {
        /// <summary>
        /// Gets or sets model
        /// </summary>
        /// <returns></returns>
        private ChartModel model { get; set; }
        /// <summary>
        /// This holds the strip line most recently added; m_stripline is the one the setters edit.
        /// </summary>
        private StripLine StripLine { get; set; }
        /// <summary>
        /// Add model
        /// </summary>
        /// <returns></returns>
        public IStripLineBuilder Add()
        {
            // Each Add call adds a new strip line to the model, and the setters that follow edit
            // only that one.
            StripLine = new StripLine();
            model.StripLine.Add(StripLine);
            m_stripline = StripLine;
            return this;
        }

        /// <summary>
        /// Add series
        /// </summary>
        /// <param name="Series">Refers Series</param>
        /// <returns></returns>
        public IStripLineBuilder Add(StripLine Series)
        {
            // Adding the same instance twice puts it in the list twice.
            model.StripLine.Add(Series);
            StripLine = Series;
            m_stripline = StripLine;
            return this;
        }

        /// <summary>
        /// Setters write here, so calling them before Add leaves this null when the model
        /// constructor was used.
        /// </summary>
        StripLine m_stripline = null;

        /// <summary>
        /// constructor of StripLineBuilder class
        /// </summary>
        public StripLineBuilder()
        {
            // The parameterless constructor has no model, so Add would fail; only the setters work
            // on this detached line.
            m_stripline = new StripLine();
        }

        /// <summary>
        /// Constructor of StripLineBuilder class
        /// </summary>
        /// <param name="model">refers ChartModel</param>
        public StripLineBuilder(ChartModel model)
        {
            // m_stripline stays null until Add is called.
            this.model = model;
        }

        /// <summary>
        /// Use to set the stripline visiblity 
        /// </summary>
        /// <param name="value">Gets visible value.</param>
        /// <returns></returns>
        public IStripLineBuilder Visible(bool value)
        {
            m_stripline.Visible = value;
            return this;
        }

        /// <summary>
        /// Sets the StartFromAxis value
        /// </summary>
        /// <param name="value">Receives StartFromAxis value</param>
        /// <returns></returns>
        public IStripLineBuilder StartFromAxis(bool value)
        {
            m_stripline.StartFromAxis = value;
            return this;
        }

        /// <summary>
        /// Sets the start value
        /// </summary>
        /// <param name="value">Receives Start value</param>
        /// <returns></returns>
        public IStripLineBuilder Start(int value)
        {
            m_stripline.Start = value;
            return this;
        }

        /// <summary>
        /// Sets End value
        /// </summary>
        /// <param name="value">Receives End value</param>
        /// <returns></returns>
        public IStripLineBuilder End(int value)
        {
            m_stripline.End = value;
            return this;
        }

        /// <summary>
        /// Sets Width value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public IStripLineBuilder Width(int value)
        {
            m_stripline.Width = value;
            return this;
        }

        /// <summary>
        /// Sets the Offset value
        /// </summary>
        /// <param name="value">Receives Offset value</param>
        /// <returns></returns>
        public IStripLineBuilder Offset(int value)
        {
            m_stripline.Offset = value;
            return this;
        }

        /// <summary>
        /// Sets the Color value
        /// </summary>
        /// <param name="value">Receives Color value</param>
        /// <returns></returns>
        public IStripLineBuilder Color(Color value)
        {
            m_stripline.Color = value;
            return this;
        }

        /// <summary>
        /// Sets the TextColor value
        /// </summary>
        /// <param name="value">Receives TextColor value</param>
        /// <returns></returns>
        public IStripLineBuilder TextColor(Color value)
        {
            m_stripline.TextColor = value;
            return this;
        }

        /// <summary>
        /// Sets the BorderColor value
        /// </summary>
        /// <param name="value">Receives BorderColor value</param>
        /// <returns></returns>
        public IStripLineBuilder BorderColor(Color value)
        {
            m_stripline.BorderColor = value;
            return this;
        }

        /// <summary>
        /// Sets the Text value
        /// </summary>
        /// <param name="text">Receives text value</param>
        /// <returns></returns>
        public IStripLineBuilder Text(string text)
        {
            m_stripline.Text = text;
            return this;
        }

        /// <summary>
        /// Sets the TextAlignment value
        /// </summary>
        /// <param name="text">Receives TextAlignment value</param>
        /// <returns></returns>
        public IStripLineBuilder TextAlignment(StringAlignment text)
        {
            m_stripline.TextAlignment = text;
            return this;
        }
            
        /// <summary>
        /// Sets the Font value
        /// </summary>
        /// <param name="font">Receives Font value</param>
        /// <returns></returns>
        public IStripLineBuilder Font(Font font)
        {
            m_stripline.Font = font;
            return this;
        }      
    }
}
