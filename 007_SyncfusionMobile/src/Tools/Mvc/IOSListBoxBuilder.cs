using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Describes IOS List.
    /// </summary>
    public class IOSList
    {
        /// <summary>
        /// All three flags start false; the ShowCorners doc mentions a default of true, but that
        /// default is not set here.
        /// </summary>
        private bool _showCorners;
        private bool _loadOnDemand;
        private bool _allowScrolling;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is show corners.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is show corners; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCorners { get => _showCorners; set => _showCorners = value; }
        /// <summary>
        /// Gets or sets a value indicating whether [load on demand].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [load on demand]; otherwise, <c>false</c>.
        /// </value>
        public bool LoadOnDemand { get => _loadOnDemand; set => _loadOnDemand = value; }
        /// <summary>
        /// Gets or sets a value indicating whether [allow scrolling].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow scrolling]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowScrolling { get => _allowScrolling; set => _allowScrolling = value; }
    }
    /// <summary>
    /// Allows to configure the ListBox for IOS device alone with various methods.
    /// </summary>
    public class IOSListBoxBuilder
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
        /// Initializes a new instance of the <see cref="IOSListBoxBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="helper">The helper.</param>
        public IOSListBoxBuilder(MobListBoxModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
        }
        /// <summary>
        /// Gets or sets the HTML helper.
        /// </summary>
        /// <value>
        /// The HTML helper.
        /// </value>
        public HtmlHelper htmlHelper
        {
            get;
            set;
        }
        /// <summary>
        /// Groups the specified items.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        public virtual IOSListBoxBuilder Groups(Action<ListBoxGroupAdder> items)
        {
            // Calling Groups again discards earlier groups. The Android builder's Groups writes to
            // the same GroupCollection, so whichever runs last wins.
            Model.GroupCollection = new List<ListBoxGroup>();
            ListBoxGroupAdder set = new ListBoxGroupAdder(Model.GroupCollection, this.htmlHelper, this.Model);
            items(set);
            return this;
        }
        /// <summary>
        /// The applying style to the first and last items in a grouped list view.
        /// </summary>
        /// <param name="show">if set to <c>true</c> then first and last items will be rendered using rounded corners, default is true.</param>
        /// <returns></returns>
        public virtual IOSListBoxBuilder ShowCorners(bool show)
        {
            // This only sets the iOS options, so other platforms are not affected.
            Model.IOS.ShowCorners = show;
            return this;
        }
        /// <summary>
        /// Support dynamic data source.
        /// </summary>
        /// <param name="value">if set to <c>true</c> then load on demand will be enabled otherwise since which is by default no dynamic support will be enabled.</param>
        /// <returns>The <see cref="IOSListBoxBuilder"/>.</returns>
        public virtual IOSListBoxBuilder LoadOnDemand(bool value)
        {
            Model.IOS.LoadOnDemand = value;
            return this;
        }
        /// <summary>
        /// If set to true then user can scroll down to select items in ListView which has many items.
        /// </summary>
        /// <param name="value">if set to <c>true</c> user can scroll down to select items.</param>
        /// <returns>The <see cref="IOSListBoxBuilder"/>.</returns>
        public virtual IOSListBoxBuilder AllowScrolling(bool value)
        {
            Model.IOS.AllowScrolling = value;
            return this;
        }

    }

}
