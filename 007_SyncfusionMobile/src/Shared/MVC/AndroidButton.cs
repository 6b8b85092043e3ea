namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides support to render buttons based on Android styles.
    /// </summary>
    public class AndroidButtonBuilder
    {
        /// <summary>
        /// Initializes a new instance for the <see cref="AndroidButtonBuilder"/> class.
        /// </summary>
        /// <param name="model">Gets the model for <see cref="MobButtonModel"/></param>
        public AndroidButtonBuilder(MobButtonModel model)
        {
            // Holds the parent button model; the Android settings are written into its Android
            // sub-model.
            this.Model = model;
        }

        private MobButtonModel Model
        {
            get; set;
        }

        /// <summary>
        /// Specifies the Theme for Android buttons.
        /// </summary>
        /// <param name="theme"><see cref="AndroidTheme"/></param>
        /// <returns>Returns AndroidButtonBuilder</returns>
        public virtual AndroidButtonBuilder Theme(AndroidTheme theme)
        {
            // These values reach the markup only when RenderMode is Android.
            Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// Specifies buttonstyle for Android buttons.
        /// </summary>
        /// <param name="style"><see cref="AndroidButtonStyle"/></param>
        /// <returns>Returns AndroidButtonBuilder</returns>
        public virtual AndroidButtonBuilder ButtonStyle(AndroidButtonStyle style)
        {
            Model.Android.AndroidButtonStyle = style;
            return this;
        }
    }

    /// <summary>
    /// Provides the model class for Android Button in Android render mode.
    /// </summary>
    public class AndroidButtonModel : AndroidButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AndroidButtonModel"/> class.
        /// </summary>
        public AndroidButtonModel() { }
    }
}
