/*
 * Turns a MobScrollPanelModel into the markup of one scroll panel div, either returned as an
 * HtmlTag or written out. RenderControl picks the path. Any RenderMode other than Normal goes
 * through ClientProcessing, which sets the id, the caller's attributes and the data-* attributes
 * from setClientAttributes. Normal requires a TargetId and adds the data-role and skin CSS
 * classes, then the caller's attributes, then setAttributes, which writes the same data-* set plus
 * data-mode="server". The ID, Model and caller attributes given to the constructor are shared by
 * every render, and both Render overloads rebuild the tag from them on each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MobScrollPanel 
    {
        HtmlHelper htmlHelper;
        /// <summary>
        /// Extra attributes from the caller. This may be null, which setHtmlAttributes tolerates by
        /// adding nothing.
        /// </summary>
        IDictionary<string, object> htmlAttributes;
        private string ScrollPanelID;
        /// <summary>
        /// Rejects a null or empty name with ArgumentNullException before storing anything, since
        /// the name becomes the div's id. The model and attributes are stored unchecked, so a null
        /// model only fails later, when rendering reads Model.RenderMode.
        /// </summary>
        public MobScrollPanel(string name, MobScrollPanelModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            if (!string.IsNullOrEmpty(name))
            {
                ID = name;
            }
            else
            {
                throw new ArgumentNullException("ScrollPanel Id cannot be null or empty");
            }
            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }
        public string ID
        {
            get
            {
                return ScrollPanelID;
            }
            set
            {
                ScrollPanelID = value;
            }
        }    

        private MobScrollPanelModel scrollPanelModel;

        public MobScrollPanelModel Model
        {
            get
            {
                return scrollPanelModel;
            }
            set
            {
                scrollPanelModel = value;
            }
        }
        /// <summary>
        /// Builds the tag afresh through RenderControl and writes it straight to the given writer.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            RenderControl().Render(writer);
        }
        /// <summary>
        /// Produces the same tag as the writer overload, returned as a string through
        /// HtmlTag.ToString.
        /// </summary>
        internal string Render()
        {
            return RenderControl().ToString();
        }
        /// <summary>
        /// Renders the Client Side Processing Div
        /// </summary>
        public HtmlTag ClientProcessing()
        {
            // This is the bare div whose id is the panel name; unlike the Normal path it gets no
            // CSS classes here.
            HtmlTag ScrollPanelDiv = new HtmlTag("div");
            ScrollPanelDiv.Id(ID);
            setHtmlAttributes(htmlAttributes, ScrollPanelDiv);
            setClientAttributes(ScrollPanelDiv);
            return ScrollPanelDiv;
        }

        /// <summary>
        /// Adds data-role and the data-* settings. The int and enum properties go through ToString,
        /// which never yields an empty string, so those checks always pass: a TargetHeight of 0
        /// still emits data-targetheight="0", and the default ScrollType of Both becomes
        /// data-scrolltype="both". Only the string properties, TargetId and the On* handler names,
        /// are skipped when they are null or empty.
        /// </summary>
        public HtmlTag setClientAttributes(HtmlTag ScrollPanelDiv)
        {
            ScrollPanelDiv.Attributes("data-role", "sf-m-scrollpanel");

            if (!string.IsNullOrEmpty(Model.ScrollBarWidth.ToString()))
                ScrollPanelDiv.Attributes("data-scrollbarwidth", Model.ScrollBarWidth.ToString());

            if (!string.IsNullOrEmpty(Model.TargetId))
                ScrollPanelDiv.Attributes("data-targetid", Model.TargetId);

            if (!string.IsNullOrEmpty(Model.TargetHeight.ToString()))
                ScrollPanelDiv.Attributes("data-targetheight", Model.TargetHeight.ToString());

            if (!string.IsNullOrEmpty(Model.TargetWidth.ToString()))
                ScrollPanelDiv.Attributes("data-targetwidth", Model.TargetWidth.ToString());

            if (!string.IsNullOrEmpty(Model.RenderMode.ToString()))
                ScrollPanelDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.Height.ToString()))
                ScrollPanelDiv.Attributes("data-height", Model.Height.ToString());

            if (!string.IsNullOrEmpty(Model.Width.ToString()))
                ScrollPanelDiv.Attributes("data-width", Model.Width.ToString());

            if (!string.IsNullOrEmpty(Model.ScrollType.ToString()))
                ScrollPanelDiv.Attributes("data-scrolltype", Model.ScrollType.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.OnScrollPanelLoad))
                ScrollPanelDiv.Attributes("data-onload", Model.OnScrollPanelLoad);

            if (!string.IsNullOrEmpty(Model.OnHorizontalScroll))
                ScrollPanelDiv.Attributes("data-onhscroll", Model.OnHorizontalScroll);

            if (!string.IsNullOrEmpty(Model.OnHorizontalScrollStart))
                ScrollPanelDiv.Attributes("data-onhscrollstart", Model.OnHorizontalScrollStart);

            if (!string.IsNullOrEmpty(Model.OnHorizontalScrollStop))
                ScrollPanelDiv.Attributes("data-onhscrollstop", Model.OnHorizontalScrollStop);

            if (!string.IsNullOrEmpty(Model.OnVerticalScroll))
                ScrollPanelDiv.Attributes("data-onvscroll", Model.OnVerticalScroll);

            if (!string.IsNullOrEmpty(Model.OnVerticalScrollStart))
                ScrollPanelDiv.Attributes("data-onvscrollstart", Model.OnVerticalScrollStart);

            if (!string.IsNullOrEmpty(Model.OnVerticalScrollStop))
                ScrollPanelDiv.Attributes("data-onvscrollstop", Model.OnVerticalScrollStop);

            return ScrollPanelDiv;
        }   
         /// <summary>
         /// Normal mode requires TargetId and throws ArgumentNullException when it is null or
         /// empty. The client path has no such check and can emit a panel with no data-targetid.
         /// </summary>
         public HtmlTag RenderControl()
        {
            if (Model.RenderMode!= RenderMode.Normal)
            {
                return ClientProcessing();
            }
            else
          {
            //Render the div

              if (string.IsNullOrEmpty(Model.TargetId))
                  throw new ArgumentNullException("TargetID not defined");

            HtmlTag ScrollPanelDiv = new HtmlTag("div");
          
            // Besides the fixed classes sf-m-sp and sf-clear-all, the lowercased skin name is
            // added twice. An AutoFormat whose string form is Blue yields sf-m-blue and
            // sf-m-sp-blue.
            ScrollPanelDiv.Id(ID)
                .Attributes("data-role", "sf-m-scrollpanel")
                .AddClasses("sf-m-sp", "sf-clear-all")
                .AddClasses("sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-sp-" + Model.AutoFormat.ToString().ToLower());
                
       
            setHtmlAttributes(htmlAttributes, ScrollPanelDiv);       
            ScrollPanelDiv = setAttributes(ScrollPanelDiv);
            return ScrollPanelDiv;
          }
        }
         /// <summary>
         /// Copies each key and value onto the tag as text. It uses the invariant culture so
         /// numbers and dates format the same whatever the server culture is. A null dictionary
         /// adds nothing.
         /// </summary>
         internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
         {
             if (htmlAttributes != null)
             {
                 foreach (KeyValuePair<string, object> html in htmlAttributes)
                 {
                     var key = Convert.ToString(html.Key, CultureInfo.InvariantCulture);
                     var value = Convert.ToString(html.Value, CultureInfo.InvariantCulture);
                     element.Attributes(key, value);
                 }
             }
         }
         /// <summary>
         /// This is the Normal-mode counterpart of setClientAttributes. It writes the same data-*
         /// attributes under the same rules, without data-role, since RenderControl has already set
         /// it.
         /// </summary>
         internal HtmlTag setAttributes(HtmlTag ScrollPanelDiv)
         {
             if (!string.IsNullOrEmpty(Model.ScrollBarWidth.ToString()))
                 ScrollPanelDiv.Attributes("data-scrollbarwidth", Model.ScrollBarWidth.ToString());

             if (!string.IsNullOrEmpty(Model.TargetId))
                 ScrollPanelDiv.Attributes("data-targetid", Model.TargetId);

             if (!string.IsNullOrEmpty(Model.TargetHeight.ToString()))
                 ScrollPanelDiv.Attributes("data-targetheight", Model.TargetHeight.ToString());

             if (!string.IsNullOrEmpty(Model.TargetWidth.ToString()))
                 ScrollPanelDiv.Attributes("data-targetwidth", Model.TargetWidth.ToString());

             if (!string.IsNullOrEmpty(Model.RenderMode.ToString()))
                 ScrollPanelDiv.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());

             if (!string.IsNullOrEmpty(Model.Height.ToString()))
                 ScrollPanelDiv.Attributes("data-height", Model.Height.ToString());

             if (!string.IsNullOrEmpty(Model.Width.ToString()))
                 ScrollPanelDiv.Attributes("data-width", Model.Width.ToString());

             if (!string.IsNullOrEmpty(Model.ScrollType.ToString()))
                 ScrollPanelDiv.Attributes("data-scrolltype", Model.ScrollType.ToString().ToLower());

             if (!string.IsNullOrEmpty(Model.OnScrollPanelLoad))
                 ScrollPanelDiv.Attributes("data-onload", Model.OnScrollPanelLoad);

             if (!string.IsNullOrEmpty(Model.OnHorizontalScroll))
                 ScrollPanelDiv.Attributes("data-onhscroll", Model.OnHorizontalScroll);

             if (!string.IsNullOrEmpty(Model.OnHorizontalScrollStart))
                 ScrollPanelDiv.Attributes("data-onhscrollstart", Model.OnHorizontalScrollStart);

             if (!string.IsNullOrEmpty(Model.OnHorizontalScrollStop))
                 ScrollPanelDiv.Attributes("data-onhscrollstop", Model.OnHorizontalScrollStop);

             if (!string.IsNullOrEmpty(Model.OnVerticalScroll))
                 ScrollPanelDiv.Attributes("data-onvscroll", Model.OnVerticalScroll);

             if (!string.IsNullOrEmpty(Model.OnVerticalScrollStart))
                 ScrollPanelDiv.Attributes("data-onvscrollstart", Model.OnVerticalScrollStart);

             if (!string.IsNullOrEmpty(Model.OnVerticalScrollStop))
                 ScrollPanelDiv.Attributes("data-onvscrollstop", Model.OnVerticalScrollStop);

             // A marker that only the Normal path adds; ClientProcessing never writes data-mode.
             ScrollPanelDiv.Attributes("data-mode", "server");
            
             return ScrollPanelDiv;
         }
    }
}
