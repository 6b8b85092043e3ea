namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Dialog android dialog builder.
    /// </summary>
    public class DialogAndroidBuilder
    {
        /// <summary>
        /// Holds the same model instance as the DialogBuilder that created it.
        /// </summary>
        MobDialogModel _model;
        /// <summary>
        /// Instantiate a dialog model.
        /// </summary>
        public DialogAndroidBuilder(MobDialogModel model)
        {
            // Setters dereference Model.Android, which DialogBuilder.Android creates before this
            // builder is used.
            this.Model = model;
        }

        internal MobDialogModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Show dialog butttons.
        /// </summary>
        /// <param name="show">To show dialog buttons or not.</param>
        public virtual DialogAndroidBuilder ShowButton(bool show)
        {
            this.Model.Android.ShowButton = show;
            return this;
        }

        /// <summary>
        /// Sets the left button text.
        /// </summary>
        /// <param name="text">Dialog left button text.</param>
        public virtual DialogAndroidBuilder LeftButtonText(string text)
        {
            this.Model.Android.LeftButtonText = text;
            return this;
        }
        /// <summary>
        /// Sets the theme for the dialog.
        /// </summary>
        public virtual DialogAndroidBuilder Theme(AndroidTheme theme)
        {
            // Written to the client as a lower-cased enum name, in data-android-theme.
            this.Model.Android.Theme = theme;
            return this;
        }

        /// <summary>
        /// Sets the right button text.
        /// </summary>
        /// <param name="text">Dialog's right button text.</param>
        public virtual DialogAndroidBuilder RightButtonText(string text)
        {
            this.Model.Android.RightButtonText = text;
            return this;
        }

        /// <summary>
        /// Sets the dialog mode.
        /// </summary>
        /// <param name="mode">Dialog's mode</param>
        public virtual DialogAndroidBuilder DialogMode(MobDialogMode mode)
        {
            this.Model.Android.DialogMode = mode;
            return this;
        }
    }
}
