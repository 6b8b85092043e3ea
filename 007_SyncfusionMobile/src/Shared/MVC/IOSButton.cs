namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Provides support to render buttons based on iOS styles.
    /// </summary>
    public class IOSButtonBuilder
    {
        /// <summary>
        /// Initializes a new instance for the <see cref="IOSButtonBuilder"/> class.
        /// </summary>
        /// <param name="model">Gets the model for <see cref="MobButtonModel"/></param>
        public IOSButtonBuilder(MobButtonModel model)
        {
            // The builder shares the button's model, so each setter changes it directly instead of
            // changing a copy.
            this.Model = model;
        }

        private MobButtonModel Model
        {
            get; set;
        }

        /// <summary>
        /// Specifies the ButtonStyle for iOS buttons.
        /// </summary>
        /// <param name="style"><see cref="IOSButtonStyle"/></param>
        /// <returns>Returns IOSButtonBuilder</returns>
        public virtual IOSButtonBuilder ButtonStyle(IOSButtonStyle style)
        {
            // The IOS sub-model is created by the MobButtonModel constructor, so it is not null
            // unless a caller replaced it.
            Model.IOS.ButtonStyle = style;
            return this;
        }

        /// <summary>
        /// Specifies the ButtonColor iOS buttons.
        /// </summary>
        /// <param name="color"><see cref="IOSButtonColor"/></param>
        /// <returns>Returns IOSButtonBuilder</returns>
        public virtual IOSButtonBuilder ButtonColor(IOSButtonColor color)
        {
            Model.IOS.ButtonColor = color;
            return this;
        }
    }

    /// <summary>
    /// Provides the model class for IOS Button in iOS render mode.
    /// </summary>
    public class IOSButtonModel : IOSButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IOSButtonModel"/> class.
        /// </summary>
        public IOSButtonModel() { }
    }
}
