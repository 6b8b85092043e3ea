/*
 * A fluent builder returned by the WaitingPopup extensions. Each setter writes one property into
 * the shared WaitingPopupModel and returns the same builder, so calls can be chained. Render then
 * passes the finished model to MobWaitingPopup and writes the result straight to the view's writer
 * instead of returning a string. Ajax requests also get the output of
 * MvcStaticResourceManagerHelper.ScriptManager, written after the markup.
 */
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
namespace Syncfusion.Mobile.Shared.MVC
{
    #region Builder

    public class WaitingPopupBuilder
    {
        public WaitingPopupBuilder(System.Web.Mvc.HtmlHelper htmlHelper, string id, WaitingPopupModel Model)
        {
            this.htmlHelper = htmlHelper;
            this.Id = id;
            this.Model = Model;
        }

        WaitingPopupModel model;

        /// <summary>
        /// Unlike MobWaitingPopup.Model, this property has no default. With a null model, which the
        /// viewdatakey overload can pass, every setter throws NullReferenceException. Render alone
        /// still works, because MobWaitingPopup substitutes a new model.
        /// </summary>
        public WaitingPopupModel Model
        {
            get { return model; }
            set { model = value; }
        }

        System.Web.Mvc.HtmlHelper helper;

        private System.Web.Mvc.HtmlHelper htmlHelper
        {
            get { return helper; }
            set { helper = value; }
        }

        string id;

        private string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// A non-empty TargetId is written as data-targetid and keeps the server-rendered popup
        /// from getting the sf-fixed class.
        /// </summary>
        public WaitingPopupBuilder TargetId(string targetId)
        {
            this.Model.TargetId = targetId;
            return this;
        }

        public WaitingPopupBuilder RenderMode(RenderMode mode)
        {
            this.Model.RenderMode = mode;
            return this;
        }

        public WaitingPopupBuilder Text(string text)
        {
            this.Model.Text = text;
            return this;
        }

        public WaitingPopupBuilder Position(WaitingPopupPosition position)
        {
            this.Model.Position = position;
            return this;
        }

        public WaitingPopupBuilder ImageUrl(string imageUrl)
        {
            this.Model.ImageUrl = imageUrl;
            return this;
        }

        public WaitingPopupBuilder ShowImage(bool showImage)
        {
            this.Model.ShowImage = showImage;
            return this;
        }

        public WaitingPopupBuilder ShowPanel(bool showPanel)
        {
            this.Model.ShowPanel = showPanel;
            return this;
        }

        public WaitingPopupBuilder BackgroundColor(System.Drawing.Color backgroundColor)
        {
            this.Model.BackgroundColor = backgroundColor;
            return this;
        }

        /// <summary>
        /// A value of 4, the default, renders as opacity 0.4 on a panel with a custom color.
        /// </summary>
        public WaitingPopupBuilder Transparency(double transparency)
        {
            this.Model.Transparency = transparency;
            return this;
        }

        public WaitingPopupBuilder AutoDisplay(bool autoDisplay)
        {
            this.Model.AutoDisplay = autoDisplay;
            return this;
        }

        public WaitingPopupBuilder  AutoFormat(MobSkins skin)
        {
            this.Model.AutoFormat = skin;
            return this;
        }
         public WaitingPopupBuilder Mode(WaitingPopupMode mode)
        {
            this.Model.Mode = mode;
            return this;
        }

         /// <summary>
         /// Leaving this null lets the server-rendered canvas path fill it from the AutoFormat
         /// skin.
         /// </summary>
         public WaitingPopupBuilder ShapeColor(string shapeColor)
         {
             this.Model.ShapeColor = shapeColor;
             return this;
         }
         public WaitingPopupBuilder Shape(WaitingPopupShape shape)
         {
             this.Model.Shape = shape;
             return this;
         }

         public WaitingPopupBuilder ShapeWidth(double shapeWidth)
         {
             this.Model.ShapeWidth = shapeWidth;
             return this;
         }

         public WaitingPopupBuilder ShapeHeight(double shapeHeight)
         {
             this.Model.ShapeHeight = shapeHeight;
             return this;
         }

        public void Render()
        {
            MobWaitingPopup popup = new MobWaitingPopup(this.htmlHelper, Id, Model);
            // IsAjaxRequest checks the X-Requested-With request header. Only these responses get
            // the script manager output appended after the markup.
            if (this.htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.htmlHelper.ViewContext.Writer))
                {
                    popup.Render(writer);
                    writer.Write(MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion()));
                }
            }
            else
            {
                using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.htmlHelper.ViewContext.Writer))
                {
                    popup.Render(writer);
                }
            }


        }

        /// <summary>
        /// Rendering happens as a side effect and the method returns null. When the view engine
        /// converts the builder to a string, the markup has already gone through the view writer,
        /// and the null result adds no text.
        /// </summary>
        public override string ToString()
        {
            this.Render();
            return null;
        }


    }

    #endregion
}
