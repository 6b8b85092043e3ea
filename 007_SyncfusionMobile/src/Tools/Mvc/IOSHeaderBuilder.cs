/*
 * Fluent sub-builder for iOS-only header settings. Mode writes into Model.IOS. The button methods
 * wrap Model.IOS.LeftButton or Model.IOS.RightButton in button builders, so the callback edits
 * those objects in place. MobHeader reads these values only in client rendering with RenderMode
 * IOS.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{
    using System;
    using System.Web.Mvc;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// IOSHeaderBuilder.
    /// </summary>
    public class IOSHeaderBuilder
    {
        private MobHeaderModel headerModel;
        private HtmlHelper helperField;
        public IOSHeaderBuilder(MobHeaderModel model, HtmlHelper helper)
        {
            this.Model = model;
            this.htmlHelper = helper;
            this.htmlHelper = helper;
        }

        private MobHeaderModel Model
        {
            get { return headerModel; }
            set { headerModel = value; }
        }
        private HtmlHelper htmlHelper
        {
            get { return helperField; }
            set { helperField = value; }
        }

        public virtual IOSHeaderBuilder LeftButton(Action<LeftButtonBuilder> items)
        {
            if (Model.LeftButton == null)
                Model.LeftButton = new LeftButton();

            // The builder edits the button held by Model.IOS, so Model.IOS and its LeftButton must
            // be non-null. An IOSHeader made by its constructor already has both buttons.
            LeftButtonBuilder leftButtonBuilder = new LeftButtonBuilder(Model.IOS.LeftButton, this.htmlHelper);
            items(leftButtonBuilder);
            return this;
        }

        public virtual IOSHeaderBuilder RightButton(Action<RightButtonBuilder> items)
        {
            if (Model.RightButton == null)
                Model.RightButton = new RightButton();

            RightButtonBuilder rightButntonBuilder = new RightButtonBuilder(Model.IOS.RightButton, this.htmlHelper);
            items(rightButntonBuilder);
            return this;
        }

        public virtual IOSHeaderBuilder Mode(DeviceMode mode)
        {
            // Written as data-ios-mode in lowercase. IOSHeader starts with DeviceMode.Auto.
            Model.IOS.Mode = mode;
            return this;
        }
    }
}
