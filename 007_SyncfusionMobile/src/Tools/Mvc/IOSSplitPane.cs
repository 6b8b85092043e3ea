using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// IOSSplitpane is responsible to provide access to its properties for customization and other operations.
    /// </summary>
    public class IOSSplitPane
    {
        private MvcTemplate leftHeaderTemplate;
        private MvcTemplate rightHeaderTemplate;
        private DeviceMode mode;
        private string leftHeaderTitle;
        private bool showLeftHeader;
        private bool showRightHeader;
        private string rightHeaderTitle;

        /// <summary>
        /// IOSSplitpane is a Extended settings for customizing Splitpane appearance.
        /// </summary>
        public IOSSplitPane()
        {
            // Both header templates start as empty instances because SplitPane.RenderControl reads
            // LeftHeaderTemplate.builder and RightHeaderTemplate.builder with no null check.
            // Assigning null to either makes that read throw in IOS render mode.
            LeftHeaderTemplate = new MvcTemplate();
            RightHeaderTemplate = new MvcTemplate();
            // Both headers are visible by default. In IOS render mode SplitPane writes these flags
            // as lowercase "true" or "false" data attributes.
            ShowLeftHeader = true;
            ShowRightHeader = true;
            // Auto is written lowercased into data-ios-mode, but only when the split pane's render
            // mode is IOS.
            Mode = DeviceMode.Auto;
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

        ///<summary>
        /// Gets or Sets a enum value to determines the appearance and behavior of Panes
        /// </summary>
        public DeviceMode Mode
        {
            get { return mode; }
            set { mode = value; }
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
        /// Gets or Sets a value to determines the visibility of Header on Left pane.
        /// </summary>
        public bool ShowLeftHeader
        {
            get { return showLeftHeader; }
            set { showLeftHeader = value; }
        }

        /// <summary>
        /// Gets or Sets a value to determines the visibility of Header on Right pane.
        /// </summary>
        public bool ShowRightHeader
        {
            get { return showRightHeader; }
            set { showRightHeader = value; }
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
