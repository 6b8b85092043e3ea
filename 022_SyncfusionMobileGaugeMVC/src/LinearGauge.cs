/*
 * Turns a LinearGaugeModel into page output for an MVC view. RenderControl first registers a
 * jQuery script descriptor named "mLinearGauge" with the static resource manager obtained from the
 * HtmlHelper. It then returns an empty div that carries the caller's HTML attributes and the
 * control ID. The descriptor holds only model settings that differ from the defaults tested in
 * RegisterResources, plus any client-side handler strings. The browser-side script and the div are
 * tied together through the shared ID. The name must be non-empty at construction, and Model is
 * dereferenced throughout rendering.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC.Html;
using Syncfusion.Mobile.Gauge.MVC;

namespace Syncfusion.Mobile.Gauge.MVC
{
    public class LinearGauge
    {
        protected HtmlHelper htmlHelper;
        protected IDictionary<string, object> htmlAttributes;

        private string controlid;

        /// <summary>
        /// Throws ArgumentNullException for a null or empty name before storing anything. The
        /// model, attributes and helper are stored without checks and are first used when
        /// RenderControl runs.
        /// </summary>
        public LinearGauge(string name, LinearGaugeModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            if (!string.IsNullOrEmpty(name))
                this.ID = name;
            else
                throw new ArgumentNullException("Control Id cannot be null or empty");

            this.Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// This value is the div's id attribute, the clientId property and the key the descriptor
        /// is registered under, so all three must stay the same string.
        /// </summary>
        public string ID
        {
            get { return controlid; }
            set { controlid = value; }
        }


        private LinearGaugeModel m_model;

        public LinearGaugeModel Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

        /// <summary>
        /// The script is registered before the markup is built. The returned string is only the
        /// placeholder element, with no gauge content of its own.
        /// </summary>
        public string RenderControl()
        {
            RegisterResources();
            Syncfusion.Mobile.Shared.MVC.Html.HtmlTag div = new Syncfusion.Mobile.Shared.MVC.Html.HtmlTag("div").Attributes(htmlAttributes).Id(ID);
            return div.ToString();
        }

        /// <summary>
        /// Each model property is compared with a default and added only when it differs. Plain
        /// values go through AddProperty, and handler strings go through AddScriptProperty.
        /// </summary>
        protected void RegisterResources()
        {
            JsonCustomConverter converter = new JsonCustomConverter();
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            // The scales are serialized here before any null check. The result is used only when
            // Model.Scales is non-null at the scales step below.
            string value = converter.SerilaizeObject(Model.Scales);
            var resourceManager = MvcStaticResourceManager.GetStaticResourceManager(htmlHelper);
            var dialScript = new MvcJQueryScriptDescriptor("mLinearGauge", this.ID);
            dialScript.AddProperty("clientId", ID);
            // readOnly is added only when it is false, so a ReadOnly of true is left out of the
            // descriptor entirely.
            if (!Model.ReadOnly)
                dialScript.AddProperty("readOnly", Model.ReadOnly);
            // Frame type and orientation are sent as enum names, and only when they are not
            // Rectangle and Vertical respectively.
            if (Model.FrameType != FrameType.Rectangle)
                dialScript.AddProperty("frameType", Model.FrameType.ToString());
            if (Model.Orientation != GaugeOrientation.Vertical)
                dialScript.AddProperty("orientation", Model.Orientation.ToString());
            // The serialized JSON gets camel-case keys and is then deserialized into a generic
            // object graph. The descriptor therefore receives plain objects with camel-case member
            // names instead of the model types.
            if (Model.Scales != null)
                dialScript.AddProperty("scales", jsSerializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(value), typeof(object)));
            // Height and Width are added as their string forms, not as numbers.
            if (!string.IsNullOrEmpty(Model.Height.ToString()))
                dialScript.AddProperty("height", Model.Height.ToString());
            if (!string.IsNullOrEmpty(Model.Width.ToString()))
                dialScript.AddProperty("width", Model.Width.ToString());
            // Skin is skipped when its text is empty or it equals MobSkins.Default. Otherwise the
            // enum value itself, not its name, is added.
            if (!(string.IsNullOrEmpty(Model.Skin.ToString()) || Model.Skin == MobSkins.Default))
                dialScript.AddProperty("skin", Model.Skin);
            // The two frame colors are skipped when empty or Transparent. The scale, label, tick
            // and fill colors below are skipped only when empty, so Transparent is still sent for
            // those four.
            if (!Model.FrameInnerColor.IsEmpty && Model.FrameInnerColor != Color.Transparent)
                dialScript.AddProperty("frameInnerColor", Model.FrameInnerColor);
            if (!Model.FrameOuterColor.IsEmpty && Model.FrameOuterColor != Color.Transparent)
                dialScript.AddProperty("frameOuterColor", Model.FrameOuterColor);
            if (!Model.ScaleColor.IsEmpty)
                dialScript.AddProperty("scaleColor", Model.ScaleColor);
            if (!Model.LabelColor.IsEmpty)
                dialScript.AddProperty("labelColor", Model.LabelColor);
            if (!Model.TickColor.IsEmpty)
                dialScript.AddProperty("tickColor", Model.TickColor);
            if (!Model.ScaleFillColor.IsEmpty)
                dialScript.AddProperty("scaleFillColor", Model.ScaleFillColor);
            // Each handler string is skipped when null or empty and otherwise added as a script
            // property, not as a quoted value.
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawTicks))
                dialScript.AddScriptProperty("drawTicks", Model.ClientSideOnDrawTicks);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawLabels))
                dialScript.AddScriptProperty("drawLabels", Model.ClientSideOnDrawLabels);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchStart))
                dialScript.AddScriptProperty("onTouchStart", Model.ClientSideOnTouchStart);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchMove))
                dialScript.AddScriptProperty("onTouchMove", Model.ClientSideOnTouchMove);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchEnd))
                dialScript.AddScriptProperty("onTouchEnd", Model.ClientSideOnTouchEnd);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawMarkerPointers))
                dialScript.AddScriptProperty("drawMarkerPointers", Model.ClientSideOnDrawMarkerPointers);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawBarPointers))
                dialScript.AddScriptProperty("drawBarPointers", Model.ClientSideOnDrawBarPointers);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawIndicators))
                dialScript.AddScriptProperty("drawIndicators", Model.ClientSideOnDrawIndicators);
            if (!string.IsNullOrEmpty(Model.ClientSideOnLoad))
                dialScript.AddScriptProperty("onLoad", Model.ClientSideOnLoad);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawRange))
                dialScript.AddScriptProperty("drawRange", Model.ClientSideOnDrawRange);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawCustomLabel))
                dialScript.AddScriptProperty("drawCustomLabel", Model.ClientSideOnDrawCustomLabel);
            if (!string.IsNullOrEmpty(Model.OnDrawOuterFrame))
                dialScript.AddScriptProperty("drawOuterFrame", Model.OnDrawOuterFrame);
            if (!string.IsNullOrEmpty(Model.OnDrawInnerFrame))
                dialScript.AddScriptProperty("drawInnerFrame", Model.OnDrawInnerFrame);
            if (!string.IsNullOrEmpty(Model.OnRenderComplete))
                dialScript.AddScriptProperty("denderComplete", Model.OnRenderComplete);
            if (!string.IsNullOrEmpty(Model.ClientSideOnInit))
                dialScript.AddScriptProperty("onInit", Model.ClientSideOnInit);
            if (!string.IsNullOrEmpty(Model.OnDrawForegroundFrame))
                dialScript.AddScriptProperty("drawForegroundFrame", Model.OnDrawForegroundFrame);
            // The interior and gradient objects are added only when they are non-null.
            if (Model.FrameInterior != null)
                dialScript.AddProperty("frameInterior", Model.FrameInterior);
            if (Model.ScaleInterior != null)
                dialScript.AddProperty("scaleInterior", Model.ScaleInterior);
            if (Model.PointerInterior != null)
                dialScript.AddProperty("pointerInterior", Model.PointerInterior);
            if (Model.RangeInterior != null)
                dialScript.AddProperty("rangeInterior", Model.RangeInterior);
            if (!string.IsNullOrEmpty(Model.FrameBackgroundImageUrl))
                dialScript.AddProperty("frameBackgroundImageUrl", Model.FrameBackgroundImageUrl);
            // A frame width is dropped when it is NaN or 0. For example, FrameInnerWidth 0 sends
            // nothing, while 2.5 sends 2.5.
            if (!double.IsNaN(Model.FrameInnerWidth) && Model.FrameInnerWidth != 0)
                dialScript.AddProperty("frameInnerWidth", Model.FrameInnerWidth);
            if (!double.IsNaN(Model.FrameOuterWidth) && Model.FrameOuterWidth != 0)
                dialScript.AddProperty("frameOuterWidth", Model.FrameOuterWidth);
            if (Model.FrameInnerGradient != null)
                dialScript.AddProperty("frameInnerGradient", Model.FrameInnerGradient);
            if (Model.FrameOuterGradient != null)
                dialScript.AddProperty("frameOuterGradient", Model.FrameOuterGradient);
            // Every property must be added before this registration call, which keys the finished
            // descriptor by ID.
            resourceManager.AddScriptDescriptor(ID, dialScript);
        }
    }
}
