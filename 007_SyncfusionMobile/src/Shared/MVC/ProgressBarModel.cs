namespace Syncfusion.Mobile.Shared.MVC
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;

    #region Android Progressbar
    /// <summary>
        /// Andriod theming in Progressbar
        /// </summary>
        public class AndroidProgress
        {
            /// <summary>
            /// Gets or sets the theme.
            /// </summary>
            public AndroidTheme Theme { get; set; }


        }

        /// <summary>
        /// Carries no members of its own; everything comes from AndroidProgress.
        /// </summary>
        public class AndroidProgressModel : AndroidProgress
        {

        }
        #endregion

    #region Progress Bar Events
    /// <summary>
    /// progressbar Client side Events
    /// </summary>
    public class ProgressBarClientSideEvents
    {
        /// <summary>
        /// Gets or sets the javascript callback function when the progress bar is initialized.
        /// </summary>
        public string OnCreate { get; set; }

        /// <summary>
        /// Gets or sets the javascript callback function when the value of the progress bar is changed.
        /// </summary>
        public string OnChange { get; set; }

        /// <summary>
        /// Gets or sets the javascript callback function when the value of the progress bar reaches maximum.
        /// </summary>
        public string OnComplete { get; set; }
    }

    /// <summary>
    /// Represents the onCreate, onChange and onComplete clientSide event builder methods.
    /// </summary>
    public class ProgressBarClientSideEventsBuilder
    {
        /// <summary>
        /// Sets the Events object.
        /// </summary>
        public ProgressBarClientSideEvents Events { get; set; }

        /// <summary>
        /// Constructor to initialize the Events object to be used send in arguments to the callback of the events.
        /// </summary>
        /// <param name="events">Set the value of the event object.</param>
        public ProgressBarClientSideEventsBuilder(ProgressBarClientSideEvents events)
        {
            Events = events;
        }

        /// <summary>
        /// Sets the OnCreate clientSide event handler.
        /// </summary>
        /// <param name="onCreate">OnCreate clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarClientSideEventsBuilder OnCreate(string onCreate)
        {
            Events.OnCreate = onCreate;
            return this;
        }

        /// <summary>
        /// Sets the OnChange clientSide event handler.
        /// </summary>
        /// <param name="onChange">OnChange clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarClientSideEventsBuilder OnChange(string onChange)
        {
            Events.OnChange = onChange;
            return this;
        }

        /// <summary>
        /// Sets the OnComplete clientSide event handler.
        /// </summary>
        /// <param name="onComplete">OnComplete clientSide event handler.</param>
        /// <returns>Returns current ProgressBar builder.</returns>
        public virtual ProgressBarClientSideEventsBuilder OnComplete(string onComplete)
        {
            Events.OnComplete = onComplete;
            return this;
        }
    }
    #endregion

    #region Enums
    /// <summary>
    /// Default style for the ProgressBar.
    /// </summary>
    class ProgressBarDefaults
    {
        /// <summary>
        /// Default width of the control.
        /// </summary>
        public static readonly Unit Width = Unit.Pixel(100);

        /// <summary>
        /// Default height of the control.
        /// </summary>
        public static readonly Unit Height = Unit.Pixel(24);

        /// <summary>
        /// Represents the default orientation property.
        /// </summary>
        public const System.Web.UI.WebControls.Orientation PBOrientation = System.Web.UI.WebControls.Orientation.Horizontal;

        /// <summary>
        /// Represents the default text style of the progress bar.
        /// </summary>
        public const TextStyle PBTextStyle = TextStyle.Percentage;

        /// <summary>
        /// Represents the default text visibility of the progress bar.
        /// </summary>
        public const bool PBTextVisible = true;

        /// <summary>
        /// Represents the default progress bar text of the progress bar.
        /// </summary>
        public const string ProgressBarText = "";

        /// <summary>
        /// Represents the default font style of the progress bar.
        /// </summary>
        public const string PBFontFamily = "Verdana";

        /// <summary>
        /// Represents the default display progress of the progress bar.
        /// </summary>
        public const DisplayProgressText DispProgText = DisplayProgressText.InsideProgressBar;

        /// <summary>
        /// Represents the default Enable of the progress bar.
        /// </summary>
        public const bool PBEnable = true;
    }
    #endregion 

    #region IPhone Progressbar
    /// <summary>
    /// Default style for the IPhone.
    /// </summary>
    class IPhoneStyle
    {
        /// <summary>
        /// Default border color for rendering.
        /// </summary>
        public const string BorderColor = "#DDDDDD";

        /// <summary>
        /// Default progress bar background color for rendering.
        /// </summary>
        public const string PBBackgroundColor = "#F8F8F8";

        /// <summary>
        /// Default ProgressBar border color for rendering.
        /// </summary>
        public const string PBBorderColor = "#FF8C23";

        /// <summary>
        /// Default progress bar  color for rendering.
        /// </summary>
        public const string PBBarColor = "#FF8C23";

        /// <summary>
        /// Default ProgressBar text color for rendering.
        /// </summary>
        public const string TextColor = "darknight";
    }
    #endregion
}
