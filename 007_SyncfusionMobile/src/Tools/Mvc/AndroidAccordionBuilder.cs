namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;
    
    
    /// <summary>
    /// Declaration for Android builder in the accordion widget
    /// </summary>
    public class AndroidAccordionBuilder
    {
        
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the AndroidAccordionBuilder class
        /// </summary>
        public AndroidAccordionBuilder(MobAccordionModel model)
        {
            // The builder writes into the caller's model and does not copy it.
            this.Model = model;
        }
        #endregion
        private MobAccordionModel model;
        private MobAccordionModel Model
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// Set Accordion theme
        /// </summary>
        public virtual AndroidAccordionBuilder Theme(AndroidTheme theme)
        {
            // Model.Android must already exist on the model; it is not created here.
            Model.Android.Theme = theme;
            return this;
        }
    }
}
