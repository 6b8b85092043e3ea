using System;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides support to render buttons based on Windows styles.
    /// </summary>
    public class WindowsButtonBuilder
    {
        /// <summary>
        /// Initializes a new instance for the <see cref="WindowsButtonBuilder"/> class.
        /// </summary>
        /// <param name="model">Gets the model for <see cref="MobButtonModel"/></param>
        public WindowsButtonBuilder(MobButtonModel model)
        {
            // Holds the parent button model; only its Windows sub-model is changed.
            this.Model = model;
        }

        private MobButtonModel Model
        {
            get; set;
        }

        /// <summary>
        /// Sets whether the button is enabled in Windows mode.
        /// </summary>
        /// <param name="mode">Indicates boolean value for enabling the button</param>
        /// <returns>Returns WindowsButtonBuilder</returns>
        public virtual WindowsButtonBuilder Enable(Boolean mode)
        {
            // This value is written as "data-enable" only in Windows render mode.
            Model.Windows.Enable = mode;
            return this;
        }
    }

    /// <summary>
    /// Provides the model class for Windows Button in Windows mode.
    /// </summary>
    public class WindowsButtonModel
    {
        /// <summary>
        /// Gets or sets whether the button is enabled. The default is true.
        /// </summary>
        public Boolean Enable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsButtonModel"/> class.
        /// </summary>
        public WindowsButtonModel()
        {
            // Buttons are enabled unless a caller turns them off.
            Enable = true;
        }
    }
}
