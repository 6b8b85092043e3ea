/*
 * Turns the gauge's Model into the client-side options of the "mCircularGauge" widget.
 * RegisterResources fills one script descriptor, then hands it to the page's static resource
 * manager under the control ID. Most settings are checked against an unset or default value and
 * left out when they match it, so the widget falls back to its own value. Plain data goes in
 * through AddProperty, and the ClientSide/On* event strings go in through AddScriptProperty.
 * Model, ID and htmlHelper come from the rest of the partial class.
 */
using System.Drawing;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// The script part of the circular gauge: RenderControl (CircularGaugeWrapper.cs) registers a
    /// client script descriptor that carries the scales and the settings that differ from the
    /// defaults, as LinearGauge does.
    /// </summary>
    public partial class CircularGauge
    {
        protected void RegisterResources()
        {
            JsonCustomConverter converter = new JsonCustomConverter();
            // This serializer is used only to parse the camel-cased scales text back into an
            // object.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            // The scales are serialized with the custom converter, camel-cased and parsed back into
            // a plain object, so the descriptor embeds structured data rather than a quoted string.
            string value = converter.SerilaizeObject(Model.Scales);
            // The descriptor only reaches the page through AddScriptDescriptor at the end, so
            // every option must be added before that call.
            var resourceManager = MvcStaticResourceManager.GetStaticResourceManager(htmlHelper);
            // The widget name and the element ID; clientId then repeats the ID as an option.
            var dialScript = new MvcJQueryScriptDescriptor("mCircularGauge", this.ID);
            dialScript.AddProperty("clientId", ID);
            // readOnly is only ever sent as false; when ReadOnly is true nothing is sent.
            if (!Model.ReadOnly)
                dialScript.AddProperty("readOnly", Model.ReadOnly);
            // FullCircle is treated as the default frame, so only another frame type is sent, as
            // its enum name.
            if (Model.FrameType != GaugeFrameType.FullCircle)
                dialScript.AddProperty("frameType", Model.FrameType.ToString());
            // The scales text is produced above even when Scales is null, but it is only added
            // here when Scales is not null.
            if (Model.Scales != null)
                dialScript.AddProperty("scales", jsSerializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(value), typeof(object)));
            // The test is on the text form of Height and Width, so any non-empty text is sent,
            // including "0".
            if (!string.IsNullOrEmpty(Model.Height.ToString()))
                dialScript.AddProperty("height", Model.Height.ToString());
            if (!string.IsNullOrEmpty(Model.Width.ToString()))
                dialScript.AddProperty("width", Model.Width.ToString());
            // The skin goes in as the enum value itself, unless it is Default.
            if (!(string.IsNullOrEmpty(Model.Skin.ToString()) || Model.Skin == MobSkins.Default))
                dialScript.AddProperty("skin", Model.Skin);
            // Numbers are skipped when they are NaN or 0, the model's defaults.
            if (!double.IsNaN(Model.Radius) && Model.Radius != 0)
                dialScript.AddProperty("radius", Model.Radius);
            // An explicit start or end angle of 0 cannot be sent; it is treated like NaN and left
            // to the client.
            if (!double.IsNaN(Model.HalfCircleFrameStartAngle) && Model.HalfCircleFrameStartAngle != 0)
                dialScript.AddProperty("halfCircleFrameStartAngle", Model.HalfCircleFrameStartAngle);
            if (!double.IsNaN(Model.HalfCircleFrameEndAngle) && Model.HalfCircleFrameEndAngle != 0)
                dialScript.AddProperty("halfCircleFrameEndAngle", Model.HalfCircleFrameEndAngle);
            if (Model.IsRadialGradient)
                dialScript.AddProperty("isRadialGradient", Model.IsRadialGradient);
            if (Model.DrawGlassFrame)
                dialScript.AddProperty("drawGlassFrame", Model.DrawGlassFrame);
            // The frame colors skip both empty and Transparent. The scale colors below only skip
            // empty, so a Transparent scale color is still sent.
            if (!Model.FrameInnerColor.IsEmpty && Model.FrameInnerColor != Color.Transparent)
                dialScript.AddProperty("frameInnerColor", Model.FrameInnerColor);
            if (!Model.FrameOuterColor.IsEmpty && Model.FrameOuterColor != Color.Transparent)
                dialScript.AddProperty("frameOuterColor", Model.FrameOuterColor);
            if (!Model.ScaleBorderColor.IsEmpty)
                dialScript.AddProperty("scaleBorderColor", Model.ScaleBorderColor);
            if (!Model.LabelColor.IsEmpty)
                dialScript.AddProperty("labelColor", Model.LabelColor);
            if (!Model.TickColor.IsEmpty)
                dialScript.AddProperty("tickColor", Model.TickColor);
            if (!Model.ScaleFillColor.IsEmpty)
                dialScript.AddProperty("scaleFillColor", Model.ScaleFillColor);
            // Each event string is added only when it is not null or empty, under the client-side
            // name shown.
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawTicks))
                dialScript.AddScriptProperty("drawTicks", Model.ClientSideOnDrawTicks);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawLabels))
                dialScript.AddScriptProperty("drawLabels", Model.ClientSideOnDrawLabels);
            if (!string.IsNullOrEmpty(Model.ClientSideOnDrawPointers))
                dialScript.AddScriptProperty("drawPointers", Model.ClientSideOnDrawPointers);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchStart))
                dialScript.AddScriptProperty("onTouchStart", Model.ClientSideOnTouchStart);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchMove))
                dialScript.AddScriptProperty("onTouchMove", Model.ClientSideOnTouchMove);
            if (!string.IsNullOrEmpty(Model.ClientSideOnTouchEnd))
                dialScript.AddScriptProperty("onTouchEnd", Model.ClientSideOnTouchEnd);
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
            if (!string.IsNullOrEmpty(Model.OnDrawPointerCap))
                dialScript.AddScriptProperty("drawPointerCap", Model.OnDrawPointerCap);
            if (!string.IsNullOrEmpty(Model.OnRenderComplete))
                dialScript.AddScriptProperty("renderComplete", Model.OnRenderComplete);
            if (!string.IsNullOrEmpty(Model.ClientSideOnInit))
                dialScript.AddScriptProperty("onInit", Model.ClientSideOnInit);
            if (!string.IsNullOrEmpty(Model.OnDrawForegroundFrame))
                dialScript.AddScriptProperty("drawForegroundFrame", Model.OnDrawForegroundFrame);
            // The frame interior and both gradients are sent only when they are set to an object.
            if (Model.FrameInterior != null)
                dialScript.AddProperty("frameInterior", Model.FrameInterior);
            if (!string.IsNullOrEmpty(Model.FrameBackgroundImageUrl))
                dialScript.AddProperty("frameBackgroundImageUrl", Model.FrameBackgroundImageUrl);
            if (!double.IsNaN(Model.FrameInnerWidth) && Model.FrameInnerWidth != 0)
                dialScript.AddProperty("frameInnerWidth", Model.FrameInnerWidth);
            if (!double.IsNaN(Model.FrameOuterWidth) && Model.FrameOuterWidth != 0)
                dialScript.AddProperty("frameOuterWidth", Model.FrameOuterWidth);
            if (Model.FrameInnerGradient != null)
                dialScript.AddProperty("frameInnerGradient", Model.FrameInnerGradient);
            if (Model.FrameOuterGradient != null)
                dialScript.AddProperty("frameOuterGradient", Model.FrameOuterGradient);
            // The descriptor is registered under this gauge's ID, so each gauge on a page gets its
            // own entry.
            resourceManager.AddScriptDescriptor(ID, dialScript);
        }
    }
}
