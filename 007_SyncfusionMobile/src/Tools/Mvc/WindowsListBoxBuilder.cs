using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Describes Windows List.
    /// </summary>
    public class WindowsList
    {
        /// <summary>
        /// Auto is never kept: reading or setting it replaces it with Black or Gray based on the
        /// current request's user agent.
        /// </summary>
        WindowsTheme windowsTheme = WindowsTheme.Auto;
        private bool _allowScrolling;
        private bool _showCheckMark;
        private WindowsCheckPosition _checkMarkPosition;
        /// <summary>
        /// Gets or sets a value indicating whether [allow scrolling].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow scrolling]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowScrolling { get => _allowScrolling; set => _allowScrolling = value; }
        /// <summary>
        /// Gets or sets a value indicating whether [show check mark].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show check mark]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCheckMark { get => _showCheckMark; set => _showCheckMark = value; }
        /// <summary>
        /// Gets or sets the check mark position.
        /// </summary>
        /// <value>
        /// The check mark position.
        /// </value>
        public WindowsCheckPosition CheckMarkPosition { get => _checkMarkPosition; set => _checkMarkPosition = value; }
        /// <summary>
        /// Gets or sets the windows theme.
        /// </summary>
        /// <value>
        /// The windows theme.
        /// </value>
        public WindowsTheme WindowsTheme
        {
            get
            {
                // Resolving on first read ties the value to whatever request is current at that
                // moment; this needs HttpContext.Current and throws if there is no request.
                if (this.windowsTheme == WindowsTheme.Auto)
                {
                    // A missing user agent counts as empty, so it resolves to Gray. The test is a
                    // lower-case substring check, so "Mobile" in any case matches.
                    if((HttpContext.Current.Request.UserAgent ?? string.Empty).ToLower().Contains("mobile"))
                    this.windowsTheme = WindowsTheme.Black;
                    else
                    this.windowsTheme = WindowsTheme.Gray;
                }
                return this.windowsTheme;
            }
            set
            {
                // Setting Auto resolves right away against the current request, the same way the
                // getter does.
                if (value == WindowsTheme.Auto)
                {
                    if ((HttpContext.Current.Request.UserAgent ?? string.Empty).ToLower().Contains("mobile"))
                        this.windowsTheme = WindowsTheme.Black;
                    else
                        this.windowsTheme = WindowsTheme.Gray;
                }
                else
                    this.windowsTheme = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsList"/> class.
        /// </summary>
        public WindowsList()
        {
            // The check mark is on and at the top right by default; the builder methods can change
            // both.
            this.ShowCheckMark = true;
            this.CheckMarkPosition = WindowsCheckPosition.TopRight;
        }
    }

    /// <summary>
    /// Allows to configure the ListBox for windows device alone with various methods.
    /// </summary>
    public class WindowsListBoxBuilder
    {
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public MobListBoxModel Model
        {
            get;
            set;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsListBoxBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="helper">The helper.</param>
        public WindowsListBoxBuilder(MobListBoxModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
        }
        /// <summary>
        /// Gets or sets the helper.
        /// </summary>
        /// <value>
        /// The helper.
        /// </value>
        public HtmlHelper htmlHelper
        {
            get;
            set;
        }
        /// <summary>
        /// If set to true then user can scroll down to select items in ListView which has many items.
        /// </summary>
        /// <param name="value">if set to <c>true</c> user can scroll down to select items.</param>
        /// <returns>The <see cref="WindowsListBoxBuilder"/>.</returns>
        public virtual WindowsListBoxBuilder AllowScrolling(bool value)
        {
            Model.Windows.AllowScrolling = value ;
            return this;
        }
        /// <summary>
        /// Desiginates the location of the CheckMark indicator.
        /// </summary>
        /// <param name="value">Specify position to display the marker from TopRight,TopLeft,BottomRight and BottomLeft.</param>
        /// <returns>The <see cref="WindowsListBoxBuilder"/>.</returns>
        public virtual WindowsListBoxBuilder CheckMarkPosition(WindowsCheckPosition value)
        {
            Model.Windows.CheckMarkPosition = value;
            return this;
        }
        /// <summary>
        /// Sets the Windows theme.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public virtual WindowsListBoxBuilder WindowsTheme(WindowsTheme value)
        {
            Model.Windows.WindowsTheme = value;
            return this;
        }
        /// <summary>
        /// If set to true then checked items will be shown with a checked mark in list view.
        /// </summary>
        /// <param name="value">if set to <c>true</c> checked items show a check mark.</param>
        /// <returns>The <see cref="WindowsListBoxBuilder"/>.</returns>
        public virtual WindowsListBoxBuilder ShowCheckMark(bool value)
        {
            Model.Windows.ShowCheckMark = value;
            return this;
        }

    }

}
