using System;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Animation settings for a tab item, stored as strings and passed on without checks. Opacity
    /// defaults to "toggle" and duration to "normal". Empty height and width mean they are not set.
    /// </summary>
    public class TabAnimation
    {
        /// <summary>
        /// The height
        /// </summary>
        private String _height = "";
        /// <summary>
        /// The width
        /// </summary>
        private String _width = "";
        /// <summary>
        /// The opacity
        /// </summary>
        private String _opacity = "toggle";
        /// <summary>
        /// The duration
        /// </summary>
        private String _duration = "normal";
        /// <summary>
        /// The animate
        /// </summary>
        private bool _animate = true;
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public string Height
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is animate.
        /// </summary>
        /// <value><c>true</c> if this instance is animate; otherwise, <c>false</c>.</value>
        public bool IsAnimate
        {
            get { return _animate; }
            set { _animate = value; }
        }
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public string Width
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        /// <value>The opacity.</value>
        public string Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }
        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        public string Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
    }
}
