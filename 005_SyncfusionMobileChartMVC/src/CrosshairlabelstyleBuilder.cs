namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using System;

    /// <summary>
    /// Represents CrosshairlabelstyleBuilder class.
    /// </summary>
    public class CrossHairLabelStyleBuilder
    {
        /// <summary>
        /// Any null crosshair label style from the axis shows up only when a nested setter runs.
        /// </summary>
        private Crosshairlabelstyle m_crosshairlabelstyle = null;
        /// <summary>
        /// Receives crosshairlabelstyle value.
        /// </summary>
        /// <param name="crosshairlabelstyle">Receives crosshairlabelstyle value.</param>
        public CrossHairLabelStyleBuilder(Crosshairlabelstyle crosshairlabelstyle)
        {
            m_crosshairlabelstyle = crosshairlabelstyle;
        }

        /// <summary>
        /// Use to set textoption value in the crosshairlabel option.
        /// </summary>
        /// <param name="textoptions">Receives textoption value.</param>
        /// <returns>Returns textoption.</returns>
        public CrossHairLabelStyleBuilder TextOptions(Action<TextOptionsBuilder> textoptions)
        {
            // The text options object on the crosshair label style is edited in place.
            TextOptionsBuilder textoptionbuilder = new TextOptionsBuilder(m_crosshairlabelstyle.TextOptions);
            textoptions.Invoke(textoptionbuilder);
            return this;
        }

        /// <summary>
        /// Use to set RectOptions.
        /// </summary>
        /// <param name="rectoptions">Receives rectoptions value.</param>
        /// <returns>Retruns rectoptions.</returns>
        public CrossHairLabelStyleBuilder RectOptions(Action<RectOptionsBuilder> rectoptions)
        {
            // The rect options are edited in place, as with TextOptions.
            RectOptionsBuilder rectoptionbuilder = new RectOptionsBuilder(m_crosshairlabelstyle.RectOptions);
            rectoptions.Invoke(rectoptionbuilder);
            return this;
        }
    }
}
