namespace Syncfusion.Mobile.Tools.Mvc
{
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// IOSHeader class.
    /// </summary>
    public class IOSHeader
    {
        private DeviceMode mode;
        private LeftButton leftButton;
        private RightButton rightButton;
        /// <summary>
        /// Both buttons start non-null and Mode starts at Auto, so iOS rendering can read the
        /// buttons without null checks.
        /// </summary>
        public IOSHeader()
        {
            this.LeftButton = new LeftButton();
            this.RightButton = new RightButton();
            this.Mode = DeviceMode.Auto;
        }

        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        public DeviceMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Gets or sets the LeftButton.
        /// </summary>
        public LeftButton LeftButton
        {
            get { return leftButton; }
            set { leftButton = value; }
        }

        /// <summary>
        /// Gets or sets the RightButton.
        /// </summary>
        public RightButton RightButton
        {
            get { return rightButton; }
            set { rightButton = value; }
        }
    }
}
