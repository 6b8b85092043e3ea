/*
 * Provides a chainable configuration API for a group button. GroupButtonBuilder holds an
 * HtmlHelper, a control id and a GroupButtonModel, and each setter writes into that model and
 * returns the builder. The Android, Windows and IOS methods run a callback on a small per-platform
 * builder that wraps the same model, so settings made there land on the model's matching
 * sub-object. Render, or ToString used in a Razor expression, builds a MobGroupButton from the
 * finished model and writes its markup to the view's writer.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;

using System.Web.UI;
using Syncfusion.Mobile.Tools.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class GroupButtonBuilder
    {
        private GroupButtonModel Model1;
        private HtmlHelper htmlHelper1;
        private string ID1;
        /// <summary>
        /// The model is stored by reference, so every builder method changes the instance the
        /// caller passed in, including a model taken from ViewData.
        /// </summary>
        public GroupButtonBuilder(HtmlHelper htmlHelper,string id,GroupButtonModel Model)
	    {
            this.htmlHelper = htmlHelper;
            ID = id;
            this.Model = Model;

	    }
        public GroupButtonModel Model { get { return Model1; } set { Model1 = value; } }
        HtmlHelper htmlHelper { get { return htmlHelper1; } set { htmlHelper1 = value; } }
        string ID { get { return ID1; } set { ID1 = value; } }

        public GroupButtonBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
        public GroupButtonBuilder RenderStyle(RenderStyle style)
        {
            Model.RenderStyle = style;
            return this;
        }
        /// <summary>
        /// The callback runs at once on a new AndroidGroupBuilder wrapping this builder's Model, so
        /// its settings are applied before this method returns.
        /// </summary>
        public GroupButtonBuilder Android(Action<AndroidGroupBuilder> abuilder) 
        {
            AndroidGroupBuilder obj = new AndroidGroupBuilder(Model, htmlHelper);
            abuilder(obj);
            return this;
        }
        public GroupButtonBuilder Windows(Action<WindowsGroupBuilder> abuilder)
        {
            WindowsGroupBuilder obj = new WindowsGroupBuilder(Model, htmlHelper);
            abuilder(obj);
            return this;
        }
        public GroupButtonBuilder IOS(Action<IOSGroupBuilder> ibuilder)
        {
            IOSGroupBuilder obj = new IOSGroupBuilder(Model, htmlHelper);
            ibuilder(obj);
            return this;
        }
        public GroupButtonBuilder OnTouchStart(string start)
        {
            Model.OnTouchStart = start;
            return this;
        }
        public GroupButtonBuilder OnTouchEnd(string end)
        {
            Model.OnTouchEnd = end;
            return this;
        }
        /// <summary>
        /// Each call replaces ItemsCollection with a new empty list before running the callback, so
        /// a second Items call discards the items from the first. The adder is given that same
        /// list.
        /// </summary>
        public GroupButtonBuilder Items(Action<GroupButtonItemAdder> items)
        {
            Model.ItemsCollection = new List<GroupButtonItem>();
            GroupButtonItemAdder obj = new GroupButtonItemAdder(Model.ItemsCollection, htmlHelper);
            items(obj);
            return this;
        }
        /// <summary>
        /// The markup is built from the model as it stands at this call, so settings made after
        /// Render have no effect on the output.
        /// </summary>
        public void Render()
        {
            MobGroupButton button = new MobGroupButton(htmlHelper, this.ID, this.Model);
            // Ajax requests also get the output of MvcStaticResourceManagerHelper.ScriptManager
            // after the markup; normal requests get only the markup.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    button.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    button.Render(writer);
                }
            }
        }
        /// <summary>
        /// Writes the markup as a side effect and returns null, so a Razor @ expression on the
        /// builder emits the control through the view writer and the null result adds no text.
        /// </summary>
        public override string ToString()
        {
            Render();

            return null;
        }
    }
    /// <summary>
    /// Setters write through to Model.Android of the shared model; the stored helper is not read by
    /// any member of this class.
    /// </summary>
    public class AndroidGroupBuilder
    {
        private HtmlHelper htmlHelper1;
        private GroupButtonModel Model1;
        public AndroidGroupBuilder(GroupButtonModel model,HtmlHelper helper)
        {
            Model = model;
            htmlHelper = helper;
        }
        internal GroupButtonModel Model { get { return Model1; } set { Model1 = value; } }
        internal HtmlHelper htmlHelper { get { return htmlHelper1; } set { htmlHelper1 = value; } }
       
        public virtual AndroidGroupBuilder Position(GroupButtonPosition position)
        {
            Model.Android.Position = position;
            return this;
        }
        public virtual AndroidGroupBuilder TargetId(string target)
        {
            Model.Android.TargetId = target;
            return this;
        }
        public virtual AndroidGroupBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }
    }
    /// <summary>
    /// Only position and target can be set here; MobGroupButton writes a fixed dark style for
    /// Windows mode.
    /// </summary>
    public class WindowsGroupBuilder
    {
        private HtmlHelper htmlHelper1;
        private GroupButtonModel Model1;
        public WindowsGroupBuilder(GroupButtonModel model, HtmlHelper helper)
        {
            Model = model;
            htmlHelper = helper;
        }
        internal GroupButtonModel Model { get { return Model1; } set { Model1 = value; } }
        internal HtmlHelper htmlHelper { get { return htmlHelper1; } set { htmlHelper1 = value; } }

        public virtual WindowsGroupBuilder Position(GroupButtonPosition position)
        {
            Model.Windows.Position = position;
            return this;
        }
        public virtual WindowsGroupBuilder TargetId(string target)
        {
            Model.Windows.TargetId = target;
            return this;
        }
    }
    /// <summary>
    /// Sets only the iOS theme, which MobGroupButton writes out only when RenderMode is IOS.
    /// </summary>
    public class IOSGroupBuilder
    {
         private HtmlHelper htmlHelper1;
        private GroupButtonModel Model1;
        public IOSGroupBuilder(GroupButtonModel model, HtmlHelper helper)
        {
            Model = model;
            htmlHelper = helper;
        }
        internal GroupButtonModel Model { get { return Model1; } set { Model1 = value; } }
        internal HtmlHelper htmlHelper { get { return htmlHelper1; } set { htmlHelper1 = value; } }

        public virtual IOSGroupBuilder Theme(IOSTheme theme)
        {
            Model.IOS.Theme = theme;
            return this;
        }
    }
}
