using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Fluent setter for the IOS button options, writing straight onto the shared link model.
    /// </summary>
    public class IOSAjaxActionLinkBuilder
    {
        private MobAjaxActionLinkModel model;

        public IOSAjaxActionLinkBuilder(MobAjaxActionLinkModel model)
        {
            Model = model;
        }

        private MobAjaxActionLinkModel Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// This method is used to set the IOS Button Setting.
        /// </summary>
        /// <param name="style">The parameter takes the list of IOS Button Style as Default, Back, Forward, Flat.</param>
        public virtual IOSAjaxActionLinkBuilder ButtonStyle(IOSButtonStyle style)
        {
            // Whatever style is set here is always written as data-ios-buttonstyle and, in IOS
            // mode, as a wrapper class.
            this.Model.IOS.ButtonStyle = style;
            return this;
        }

        /// <summary>
        /// This method is used to set the IOS Button Color.
        /// </summary>
        /// <param name="color">The parameter takes the list of IOS Button Color as Normal, Confirm, Cancel.</param>
        public virtual IOSAjaxActionLinkBuilder ButtonColor(IOSButtonColor color)
        {
            this.Model.IOS.ButtonColor = color;
            return this;
        }
    }
}
