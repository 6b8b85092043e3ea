/*
 * Turns a GroupButtonModel into an HtmlTag tree: one outer div with the control id and a data-role
 * attribute, holding one child div per item whose data- attributes carry the item's id, text,
 * image and active flag. setClientAttributes then adds mode, render mode and style attributes,
 * plus platform attributes chosen by Model.RenderMode. Both Render overloads go through
 * RenderControl; one writes to an HtmlTextWriter and the other returns a string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.UI;
using Syncfusion.Mobile.Tools.Mvc;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class MobGroupButton
    {
        /// <summary>
        /// @internal
        /// This property is used to generate the HTML helper for the GroupButton.
        /// </summary>
        protected HtmlHelper htmlHelper;
        GroupButtonModel grpButtonModel;
        HtmlTag parentDiv;

         /// <summary>
        /// @internal
        /// This property is used to set the unique Id for the GroupButton.
        /// </summary>
        public string ID { get; private set; }
        /// <summary>
        /// The getter creates an empty model on first read when none is set, so a null model passed
        /// to the constructor renders a group button with no items instead of failing.
        /// </summary>
        public GroupButtonModel Model
        {
            get
            {
                if (grpButtonModel == null)
                    grpButtonModel = new GroupButtonModel();
                return grpButtonModel;
            }
            set
            {
                if (!object.ReferenceEquals(grpButtonModel, value))
                    grpButtonModel = value;
            }
        }

        /// <summary>
        /// @internal
        /// Property to retrive the Unique Id and other properties from the Constructor
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="controlId"></param>
        /// <param name="model"></param>
        public MobGroupButton(HtmlHelper helper, string controlId, GroupButtonModel model)
        {
            ID = controlId;
            htmlHelper = helper;
            Model = model;
        }
        public string theme { get; set; }
        public int length { get; set; }

         /// <summary>
        /// @internal
        /// This method is used to render the GroupButton in the writer object.
        /// </summary>
        /// <param name="writer">
        /// Represents the output stream to render HTML content in the web page.
        /// </param>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }

        /// <summary>
        /// @internal
        /// </summary>
        /// <returns></returns>
        internal string Render()
        {
            return RenderControl().ToString();
        }
        public HtmlTag RenderControl()
        {
            HtmlTag mainDiv =
                     new HtmlTag("div").Id(ID).Attributes("data-role", "sf-m-groupbutton");
            // Items are emitted in list order, and an empty list gives an outer div with no
            // children. The parentDiv field is overwritten for each item.
            foreach(GroupButtonItem grpItem in Model.ItemsCollection)
            {
                parentDiv = new HtmlTag("div");
                // Only a null Id is skipped; Text is written as given, and Image is skipped when
                // it is null or empty.
                if(grpItem.Id!=null)
                {
                    parentDiv.Attributes("data-id", grpItem.Id);
                }
                parentDiv.Attributes("data-text", grpItem.Text);
                if (!string.IsNullOrEmpty(grpItem.Image))
                        parentDiv.Attributes("data-img", grpItem.Image);
                // The lowercase text form of Active is written whenever it is nonempty, so a true
                // value gives data-active="true".
                if (!string.IsNullOrEmpty(grpItem.Active.ToString().ToLower()))
                    parentDiv.Attributes("data-active", grpItem.Active.ToString().ToLower());
                
                mainDiv.Add(parentDiv);
            }
            // setClientAttributes adds to the same tag and returns it.
            mainDiv = setClientAttributes(mainDiv);
           return mainDiv;
            
        }
        internal HtmlTag setClientAttributes(HtmlTag maindiv)
        {
            maindiv.Attributes("data-mode", "client");
            // Enum values are written by name in lowercase, so RenderMode.IOS becomes
            // data-rendermode="ios".
            maindiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());
            maindiv.Attributes("data-renderstyle", Model.RenderStyle.ToString().ToLower());

            
            // A model has one RenderMode, so at most one of these three blocks runs. Any other
            // mode gets no platform attributes.
            if (Model.RenderMode == RenderMode.IOS) 
            {
                maindiv.Attributes("data-theme", Model.IOS.Theme.ToString().ToLower());
            }
            if(Model.RenderMode == RenderMode.Android)
            {
                maindiv.Attributes("data-button-position", Model.Android.Position.ToString().ToLower());
                maindiv.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());
                // The target id is lowercased as well, so "MyPanel" is written as
                // data-target="mypanel".
                if (!string.IsNullOrEmpty(Model.Android.TargetId))
                    maindiv.Attributes("data-target", Model.Android.TargetId.ToString().ToLower());
            }
            if (Model.RenderMode == RenderMode.Windows)
            {
                maindiv.Attributes("data-button-position", Model.Windows.Position.ToString().ToLower());
                // Windows mode always gets data-style="dark", because WindowsGroup has no theme to
                // read it from.
                maindiv.Attributes("data-style", "dark");
               if (!string.IsNullOrEmpty(Model.Windows.TargetId))
                   maindiv.Attributes("data-target", Model.Windows.TargetId.ToString().ToLower());
            }

            // Handler names are written as given, and only when they are nonempty.
            if (!string.IsNullOrEmpty(Model.OnTouchStart))
                maindiv.Attributes("data-ontouchstart", Model.OnTouchStart);

            if (!string.IsNullOrEmpty(Model.OnTouchEnd))
                maindiv.Attributes("data-ontouchend", Model.OnTouchEnd);

            return maindiv;
        }
    }
}
