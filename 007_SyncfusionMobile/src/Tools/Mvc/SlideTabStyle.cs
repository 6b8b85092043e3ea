using System;
namespace  Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the Tab Style in Slide Tab View.
    /// </summary>
    public enum TabStyle
    {
        /// <summary>
        /// Specifies the tab item state is closed.
        /// </summary>
        Closed,
        /// <summary>
        /// Specifies the tab item state is opened.
        /// </summary>
        Opened
    }

    /// <summary>
    /// Enum to specify the Transition for Android Tab Bar.
    /// </summary>
    public enum Transition
    {
        /// <summary>
        /// Specifies the Transition for Slide.
        /// </summary>
        Slide,
        /// <summary>
        /// Specifies the Transition for Slideup.
        /// </summary>
        Slideup,
        /// <summary>
        /// Specifies the Transition for Slidedown.
        /// </summary>
        Slidedown,
        /// <summary>
        /// Specifies the Transition for Pop.
        /// </summary>
        Pop,
        /// <summary>
        /// Specifies the Transition for Fade.
        /// </summary>
        Fade,
        /// <summary>
        /// Specifies the Transition for Flip.
        /// </summary>
        Flip
    }
}
