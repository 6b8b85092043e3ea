namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;
    /// <summary>
    /// Builder class for iOS dialog.
    /// </summary>
    public class DialogIOSBuilder
    {
        /// <summary>
        /// Shares the model passed in by DialogBuilder, so every setter changes that dialog
        /// directly.
        /// </summary>
        MobDialogModel _model;
        /// <summary>
        /// Instantiate a dialog model.
        /// </summary>
        public DialogIOSBuilder(MobDialogModel model)
        {
            // Setters dereference Model.IOS, so this builder works only on a model whose IOS
            // object is already set, as DialogBuilder.IOS does.
            this.Model = model;
        }

        internal MobDialogModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Sets the value to show dialog button.
        /// </summary>
        public virtual DialogIOSBuilder ShowButton(bool show)
        {
            // Every setter returns this, so calls can be chained inside the IOS callback.
            this.Model.IOS.ShowButton = show;
            return this;
        }

        /// <summary>
        /// Sets the value to show dialog header.
        /// </summary>
        public virtual DialogIOSBuilder ShowHeader(bool show)
        {
            this.Model.IOS.ShowHeader = show;
            return this;
        }

        /// <summary>
        /// Sets the left button text.
        /// </summary>
        public virtual DialogIOSBuilder LeftButtonText(string text)
        {
            this.Model.IOS.LeftButtonText = text;
            return this;
        }

        /// <summary>
        /// Sets the right button text.
        /// </summary>
        public virtual DialogIOSBuilder RightButtonText(string text)
        {
            this.Model.IOS.RightButtonText = text;
            return this;
        }

        /// <summary>
        /// Sets the dialog mode.
        /// </summary>
        public virtual DialogIOSBuilder DialogMode(MobDialogMode mode)
        {
            this.Model.IOS.DialogMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the left button style.
        /// </summary>
        public virtual DialogIOSBuilder LeftButtonType(IOSButtonStyle style)
        {
            this.Model.IOS.LeftButtonType = style;
            return this;
        }
        /// <summary>
        /// Sets the right button style.
        /// </summary>
        public virtual DialogIOSBuilder RightButtonType(IOSButtonStyle style)
        {
            this.Model.IOS.RightButtonType = style;
            return this;
        }
    }

    /// <summary>
    /// Builder class for windows dialog.
    /// </summary>
    public class DialogWindowsBuilder
    {
        /// <summary>
        /// Holds the same model instance as the DialogBuilder that created it.
        /// </summary>
        MobDialogModel _model;
        /// <summary>
        /// Instantiate a dialog model.
        /// </summary>
        public DialogWindowsBuilder(MobDialogModel model)
        {
            // Setters dereference Model.Windows, which DialogBuilder.Windows creates before
            // handing this builder out.
            this.Model = model;
        }

        internal MobDialogModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Sets the value to show dialog button.
        /// </summary>
        public virtual DialogWindowsBuilder ShowButton(bool show)
        {
            this.Model.Windows.ShowButton = show;
            return this;
        }

        /// <summary>
        /// Sets the left button text.
        /// </summary>
        public virtual DialogWindowsBuilder LeftButtonText(string text)
        {
            this.Model.Windows.LeftButtonText = text;
            return this;
        }

        /// <summary>
        /// Sets the right button text.
        /// </summary>
        public virtual DialogWindowsBuilder RightButtonText(string text)
        {
            this.Model.Windows.RightButtonText = text;
            return this;
        }

        /// <summary>
        /// Sets the dialog mode.
        /// </summary>
        public virtual DialogWindowsBuilder DialogMode(MobDialogMode mode)
        {
            this.Model.Windows.DialogMode = mode;
            return this;
        }

        /// <summary>
        /// Sets the left button style.
        /// </summary>
        public virtual DialogWindowsBuilder LeftButtonType(WindowsButtonStyle style)
        {
            // The Windows model stores these under LeftButton and RightButton, and they are
            // emitted as data-windows-leftbuttontype and data-windows-rightbuttontype.
            this.Model.Windows.LeftButton = style;
            return this;
        }

        /// <summary>
        /// Sets the right button style.
        /// </summary>
        public virtual DialogWindowsBuilder RightButtonType(WindowsButtonStyle style)
        {
            this.Model.Windows.RightButton = style;
            return this;
        }
    }
}
