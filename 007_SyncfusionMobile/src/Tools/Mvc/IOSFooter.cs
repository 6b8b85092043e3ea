using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Specifies the properties of IOS footer.
    /// </summary>
    public class IOSFooter
    {
        FooterButton leftButton;
        FooterButton rightButton;

        /// <summary>
        /// Initializes new instance of <see cref="IOSFooter"/> 
        /// </summary>
        public IOSFooter()
        {
            // This is the constructor for IOSFooter
            LeftButton = new FooterButton();
            // Both buttons exist from construction, so the button builders can configure them
            // without a null check.
            RightButton = new FooterButton();
        }

        /// <summary>
        /// Specifies the left button of IOS footer.
        /// </summary>
        public FooterButton LeftButton
        {
            get { return leftButton; }
            set { leftButton = value; }
        }

        /// <summary>
        /// Specifies the right button of IOS footer.
        /// </summary>
        public FooterButton RightButton
        {
            get { return rightButton; }
            set { rightButton = value; }
        }



    }
}
