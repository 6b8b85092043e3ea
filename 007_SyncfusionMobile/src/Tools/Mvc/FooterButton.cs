using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Creates the footer buttons.
    /// </summary>
    public class FooterButton
    {

        bool showButton;

        string clientSideOnClick;

        string caption;
        MvcTemplate<FooterButton> template;

        string clickActionMapper;

        string navigateUrl;
        /// <summary>
        /// Initializes <see cref="FooterButton"/>
        /// </summary>
        public FooterButton()
        {
            // A template is always present, so the item builders can set its delegates without a
            // null check.
            Template = new MvcTemplate<FooterButton>();
            // Buttons stay hidden until ShowButton(true) is called.
            ShowButton = false;
        }
        /// <summary>
        /// Specifies the state of the button whether to show the footer button.
        /// </summary>
        public bool ShowButton
        {
            get { return showButton; }
            set { showButton = value; }
        }
        /// <summary>
        /// Specifies javascript client side function for footer buttons.
        /// </summary>
        public string ClientSideOnClick
        {
            get { return clientSideOnClick; }
            set { clientSideOnClick = value; }
        }
        /// <summary>
        /// Specifies the caption for IOS footer button.
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
        /// <summary>
        /// Specifies options for rendering footer buttons.
        /// </summary>
        public MvcTemplate<FooterButton> Template
        {
            get { return template; }
            set { template = value; }
        }
        /// <summary>
        /// Server side map handler for the footer button.
        /// </summary>
        internal string ClickActionMapper
        {
            // Internal, so it is set only from inside this assembly and never through the public
            // button builders.
            get { return clickActionMapper; }
            set { clickActionMapper = value; }
        }
        /// <summary>
        /// Used to navigate to the specified href when the appropriate footer button is clicked.
        /// </summary>
        public string NavigateUrl
        {
            get { return navigateUrl; }
            set { navigateUrl = value; }
        }
    }
}
