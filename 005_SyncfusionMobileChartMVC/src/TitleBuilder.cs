namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;

    /// <summary>
    /// Represents TitleBuilder class.
    /// </summary>
    public class TitleBuilder
    {
        /// <summary>
        /// The constructor always replaces this initial Title, so the new instance is thrown away.
        /// </summary>
        private Title m_Title=new Title();

        /// <summary>
        /// Receives title value.
        /// </summary>
        /// <param name="title">Receives title value.</param>
        public TitleBuilder(Title title)
        {
            // Title text and font are written into the object passed in, so it must be the axis's
            // own title.
            m_Title = title;
        }

        /// <summary>
        /// Use to set Title Value.
        /// </summary>
        /// <param name="title">Receives title value.</param>
        /// <returns>Returns title value.</returns>
        public TitleBuilder Text(string title)
        {
            m_Title.Text = title;
            return this;
        }

        /// <summary>
        /// Use to set Font for Title.
        /// </summary>
        /// <param name="font">Recevices font value.</param>
        /// <returns>Returns font.</returns>
        public TitleBuilder Font(Action<FontBuilder> font)
        {
            FontBuilder fontbuilder = new FontBuilder(m_Title.Font);
            font.Invoke(fontbuilder);
            return this;
        }
    }
}
