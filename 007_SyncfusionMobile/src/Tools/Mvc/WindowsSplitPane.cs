using Syncfusion.Mobile.Shared.MVC;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// WindowsSplitpane is responsible to provide access to its properties for customization and other operations.
    /// </summary>
    public class WindowsSplitPane
    {
        private MvcTemplate leftHeaderTemplate;
        private MvcTemplate rightHeaderTemplate;
        private string leftHeaderTitle;
        /// <summary>
        /// ShowHeader is never set in the constructor, so it defaults to false, unlike the IOS
        /// settings where both headers default to true. This single flag governs both the left and
        /// the right header in Windows mode.
        /// </summary>
        private bool showHeader;
        private string rightHeaderTitle;

        /// <summary>
        /// WindowsSplitPane is the extended settings for customizing Splitpane appearance.
        /// </summary>
        public WindowsSplitPane()
        {
            // Both templates start as empty instances because SplitPane reads their builder member
            // directly in Windows mode. A null template would throw there.
            LeftHeaderTemplate = new MvcTemplate();
            RightHeaderTemplate = new MvcTemplate();
        }

        /// <summary>
        /// Gets or sets the template of Left header
        /// </summary>
        public MvcTemplate LeftHeaderTemplate
        {
            get { return leftHeaderTemplate; }
            set { leftHeaderTemplate = value; }
        }
        /// <summary>
        /// Gets or sets the template of Right header
        /// </summary>
        public MvcTemplate RightHeaderTemplate
        {
            get { return rightHeaderTemplate; }
            set { rightHeaderTemplate = value; }
        }

        /// <summary>
        /// Gets or Sets a value to change the appearance of Header on Left pane.
        /// </summary>
        public string LeftHeaderTitle
        {
            get { return leftHeaderTitle; }
            set { leftHeaderTitle = value; }
        }

        /// <summary>
        /// Gets or Sets a value to determines the visibility of Header.
        /// </summary>
        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        /// <summary>
        /// Gets or Sets a value to change the appearance of Header on Right pane.
        /// </summary>
        public string RightHeaderTitle
        {
            get { return rightHeaderTitle; }
            set { rightHeaderTitle = value; }
        }
    }
}
