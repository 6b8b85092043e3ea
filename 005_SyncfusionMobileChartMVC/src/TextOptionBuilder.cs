namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;
    public class TextOptionBuilder
    {
        /// <summary>
        /// The constructor always replaces this instance.
        /// </summary>
        private TextOption m_textoption = new TextOption();

        /// <summary>
        /// Receives TextOption value.
        /// </summary>
        /// <param name="textoption">Receives TextOption value.</param>
        public TextOptionBuilder(TextOption textoption)
        {
            m_textoption = textoption;
        }

        /// <summary>
        /// Use to set the TextOption based on Font value.
        /// </summary>
        /// <param name="font">Receives Font value.</param>
        /// <returns>Returns Font value.</returns>
        public TextOptionBuilder Font(Action<FontBuilder> font)
        {
            // The font inside the given TextOption is edited in place.
            FontBuilder fontbuilder = new FontBuilder(this.m_textoption.Font);
            font.Invoke(fontbuilder);
            return this;
        }
    }
}
