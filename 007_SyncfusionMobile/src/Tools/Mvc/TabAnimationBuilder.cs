using System;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Fluent setter that writes into the Animate object of one TabItem. If Animate is replaced by
    /// null, every setter throws.
    /// </summary>
    public class TabAnimationBuilder
    {
        #region Internal Members

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>The item.</value>
        private TabItem _tabItem;

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>The item.</value>
        internal TabItem tabItem
        {
            get { return _tabItem; }
            set { _tabItem = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Syncfusion.Mobile.Tools.Mvc.TabAnimationBuilder"/> class.
        /// </summary>
        /// <param name="item">Item.</param>
        public TabAnimationBuilder(TabItem item)
        {
            this.tabItem = item;
        }
        #endregion

        #region Interface

        /// <summary>
        /// Heights the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public TabAnimationBuilder Height(String value)
        {
            tabItem.Animate.Height = value;
            return this;
        }
        /// <summary>
        /// IsAnimate the specified value.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        /// <returns></returns>
        public TabAnimationBuilder IsAnimate(bool value)
        {
            tabItem.Animate.IsAnimate = value;
            return this;
        }
        /// <summary>
        /// Widths the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public TabAnimationBuilder Width(String value)
        {
            tabItem.Animate.Width = value;
            return this;
        }
        /// <summary>
        /// Opacities the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public TabAnimationBuilder Opacity(String value)
        {
            tabItem.Animate.Opacity = value;
            return this;
        }
        /// <summary>
        /// Durations the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public TabAnimationBuilder Duration(String value)
        {
            tabItem.Animate.Duration = value;
            return this;
        }

        #endregion
    }
}
