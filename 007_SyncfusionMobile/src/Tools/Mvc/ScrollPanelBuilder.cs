/*
 * Collects scroll panel settings through chained calls and then writes the panel into the view.
 * The constructor fixes the id, caller attributes and helper and picks the model. Each fluent
 * method sets one model property and returns the same builder, and Render hands everything to
 * MobScrollPanel, writing to the view's writer. ToString triggers Render, so a Razor expression
 * that writes the builder outputs the panel.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class ScrollPanelBuilder
    {
        HtmlHelper htmlHelper { get; set; }

        IDictionary<string, object> htmlAttributes { get; set; }

        private string Id { get; set; }

        public MobScrollPanelModel Model { get; set; }

        /// <summary>
        /// ViewData.Eval(id) lets a controller preload settings. A MobScrollPanelModel found under
        /// the id is used as is, so chained calls change that same shared object. Anything else,
        /// including null, leads to a new model with its defaults, such as ScrollBarWidth 5 and
        /// ScrollType Both.
        /// </summary>
        public ScrollPanelBuilder(string id, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper )
        {
            Id = id;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            object model = htmlHelper.ViewData.Eval(id);
            if (model != null && model is MobScrollPanelModel)
                Model = model as MobScrollPanelModel;
            else
                Model = new MobScrollPanelModel();
        }

        /// <summary>
        /// Chained setters can be called in any order and repeated; the last call for a property
        /// wins, and nothing is checked until Render.
        /// </summary>
        public virtual ScrollPanelBuilder AutoFormat(MobSkins autoFormat)
        {
            Model.AutoFormat = autoFormat;
            return this;
        }
        public virtual ScrollPanelBuilder CustomCss(string customCss)
        {
            Model.CustomCss = customCss;
            return this;
        }
        /// <summary>
        /// Required when RenderMode is Normal: Render throws if TargetId is still null or empty at
        /// that point.
        /// </summary>
        public virtual ScrollPanelBuilder TargetId(string targetId)
        {
            Model.TargetId = targetId;
            return this;
        }
        public virtual ScrollPanelBuilder TargetHeight(int height)
        {
            Model.TargetHeight = height;
            return this;
        }
        public virtual ScrollPanelBuilder TargetWidth(int width)
        {
            Model.TargetWidth = width;
            return this;
        }
        public virtual ScrollPanelBuilder ScrollBarWidth(int width)
        {
            Model.ScrollBarWidth = width;
            return this;
        }
        public virtual ScrollPanelBuilder Height(int height)
        {
            Model.Height = height;
            return this;
        }
        public virtual ScrollPanelBuilder RenderMode(RenderMode mode)
        {
            Model.RenderMode = mode;
            return this;
        }
        public virtual ScrollPanelBuilder Width(int width)
        {
            Model.Width = width;
            return this;
        }
        public virtual ScrollPanelBuilder ScrollType(ScrollType scroll)
        {
            Model.ScrollType = scroll;
            return this;
        }
        public virtual ScrollPanelBuilder OnScrollPanelLoad(string onScrollPanelLoadHandler)
        {
            Model.OnScrollPanelLoad = onScrollPanelLoadHandler;
            return this;
        }

        public virtual ScrollPanelBuilder OnHorizontalScroll(string onHscrollHandler)
        {
            Model.OnHorizontalScroll = onHscrollHandler;
            return this;
        }

        public virtual ScrollPanelBuilder OnHorizontalScrollStart(string onHscrollStartHandler)
        {
            Model.OnHorizontalScrollStart = onHscrollStartHandler;
            return this;
        }

        public virtual ScrollPanelBuilder OnHorizontalScrollStop(string onHscrollStopHandler)
        {
            Model.OnHorizontalScrollStop = onHscrollStopHandler;
            return this;
        }

        public virtual ScrollPanelBuilder OnVerticalScroll(string onVscrollHandler)
        {
            Model.OnVerticalScroll = onVscrollHandler;
            return this;
        }

        public virtual ScrollPanelBuilder OnVerticalScrollStart(string onVscrollStartHandler)
        {
            Model.OnVerticalScrollStart = onVscrollStartHandler;
            return this;
        }
        public virtual ScrollPanelBuilder OnVerticalScrollStop(string onVscrollStopHandler)
        {
            Model.OnVerticalScrollStop = onVscrollStopHandler;
            return this;
        }

      

        /// <summary>
        /// Writes straight to ViewContext.Writer instead of returning markup. On Ajax requests the
        /// script manager output follows the panel on the same writer. Each call builds a new
        /// MobScrollPanel from the current model, so calling it twice emits the panel twice.
        /// </summary>
        public void Render()
        {
            MobScrollPanel scrollPanel = new MobScrollPanel(Id, Model, htmlAttributes, htmlHelper);
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    scrollPanel.Render(writer);
                    writer.Write(htmlHelper.MobSyncfusion().ScriptManager());
                }
            }
            else
            {
                using(HtmlTextWriter writer = new HtmlTextWriter(htmlHelper.ViewContext.Writer))
                {
                    scrollPanel.Render(writer);
                }
            }
        }
    

        //  this method is just for Razor syntax, where the builder is written out directly
        public override string ToString()
        {
            Render();
            // Returning null adds nothing after the markup that Render has already written to the
            // view.
            return null;
        }
    }


}
