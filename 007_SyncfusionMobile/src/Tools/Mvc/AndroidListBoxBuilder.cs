using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Describes AndroidList.
    /// </summary>
    public class AndroidList
    {
        /// <summary>
        /// The theme starts at the enum's default member, because no initial value is given.
        /// </summary>
        private AndroidTheme _theme;
        private bool _subPageNavigation;
        private bool _allowScrolling;
        /// <summary>
        /// Gets or sets the theme.
        /// </summary>
        /// <value>
        /// The theme.
        /// </value>
        public AndroidTheme Theme { get => _theme; set => _theme = value; }
        /// <summary>
        /// Gets or sets a value indicating whether [sub page navigation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sub page navigation]; otherwise, <c>false</c>.
        /// </value>
        public bool SubPageNavigation { get => _subPageNavigation; set => _subPageNavigation = value; }
        /// <summary>
        /// Gets or sets a value indicating whether [allow scrolling].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow scrolling]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowScrolling { get => _allowScrolling; set => _allowScrolling = value; }
    }
    /// <summary>
    /// Allows to configure the ListBox for android device alone with various methods.
    /// </summary>
    public class AndroidListBoxBuilder
    {
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        private MobListBoxModel Model
        {
            get;
            set;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AndroidListBoxBuilder"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="helper">The helper.</param>
        public AndroidListBoxBuilder(MobListBoxModel model, HtmlHelper helper)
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
        private HtmlHelper htmlHelper
        {
            get;
            set;
        }

        /// <summary>
        /// Applies the theme to the list view.
        /// </summary>
        /// <param name="theme">Specifies which color theme will be applied to the list view from the inbuilt themes such as Holo and Default.</param>
        /// <returns></returns>
        public virtual AndroidListBoxBuilder Theme(AndroidTheme theme)
        {
            // Model is private here, so the Android options can only be changed through these
            // methods.
            Model.Android.Theme = theme;
            return this;
        }
        /// <summary>
        /// Specifies that subpage navigation should be used when group collapse or list item should be selected.
        /// </summary>
        /// <param name="value">If set to true, sub page navigation will happens when collapse or selects list item.</param>
        /// <returns></returns>
        public virtual AndroidListBoxBuilder SubPageNavigation(bool value)
        {
            Model.Android.SubPageNavigation = value;
            return this;
        }
        /// <summary>
        ///  If set to true then user can scroll down to select items in ListView which has many items.
        /// </summary>
        /// <param name="value">if set to <c>true</c> user can scroll down to select items.</param>
        /// <returns>The <see cref="AndroidListBoxBuilder"/>.</returns>
        public virtual AndroidListBoxBuilder AllowScrolling(bool value)
        {
            Model.Android.AllowScrolling = value;
            return this;
        }
        /// <summary>
        /// Groups the specified items.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        public virtual AndroidListBoxBuilder Groups(Action<ListBoxGroupAdder> items)
        {
            // This replaces the shared GroupCollection that the iOS builder's Groups also writes,
            // so the last Groups call on any platform decides the groups.
            Model.GroupCollection = new List<ListBoxGroup>();
            ListBoxGroupAdder set = new ListBoxGroupAdder(Model.GroupCollection, this.htmlHelper, this.Model);
            items(set);
            return this;
        }
    }

}
