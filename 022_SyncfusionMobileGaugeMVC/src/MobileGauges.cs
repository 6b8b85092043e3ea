using System;
using System.ComponentModel;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web.Mvc.Ajax;
using System.Collections;
using Syncfusion.Mobile.Shared.MVC;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Web.Caching;
using System.Drawing;
using Syncfusion.Mobile.Shared.MVC.Html;

namespace Syncfusion.Mobile.Gauge.MVC
{  
     /// <summary>
     /// Specifies the font that need to be used for the gauge text
     /// </summary>
    public class Font
    {
        internal string m_size = "11px";  
        internal string m_FontFamily = "Arial"; 
        internal System.Drawing.FontStyle m_fontStyle = System.Drawing.FontStyle.Regular;
       
		 /// <summary>
         /// Specifies the default constructor for Font class.
         /// </summary>
		public Font()
        {
            // These assignments match the field initializers, so a default Font is Regular, 11px,
            // Arial.
            FontFamily = "Arial";
            Size = "11px";
            FontStyle = System.Drawing.FontStyle.Regular; 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Font" /> class.
        /// </summary>
        public Font(string fontFamily)
        {
            // Size and style keep their field defaults, 11px and Regular.
            FontFamily = fontFamily;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Font" /> class.
        /// </summary>
        public Font(System.Drawing.FontStyle fontStyle)
        {
           // Family and size keep their field defaults, Arial and 11px.
           FontStyle = fontStyle;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Font" /> class.
        /// </summary>
        public Font(string fontFamily, string size)
        {
            FontFamily = fontFamily;
            // The size string is taken as given, with its unit included, for example "14px".
            Size = size;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Font" /> class.
        /// </summary>
        public Font(string fontFamily, System.Drawing.FontStyle fontStyle)
        {
            FontFamily = fontFamily;
           // Size keeps its default of 11px.
           FontStyle = fontStyle;
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Font" /> class.
        /// </summary>
        public Font(string fontFamily, string size, System.Drawing.FontStyle fontStyle)
        {
            FontFamily = fontFamily;
            Size = size;
            FontStyle = fontStyle;
            
        }

        /// <summary>
        /// Returns the font as style, size and family.
        /// </summary>
        public override string ToString()
        {
            // For the defaults this gives "Regular 11px Arial". The style is written using the
            // enum's own name.
            return this.FontStyle + " " + this.Size + " " + this.FontFamily;
        }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size.</value> 
        [DefaultValue("11px")]
        public string Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Gets or sets the type of the font.
        /// </summary>
        /// <value>The type of the font.</value>
        [DefaultValue("Arial")]
        public string FontFamily
        {
            get
            {
                return m_FontFamily;
            }
            set
            {
                m_FontFamily = value;
            }
        }

        /// <summary>
        /// Gets or sets the style of the font.
        /// </summary>
        /// <value>The font style.</value>
        [DefaultValue(System.Drawing.FontStyle.Regular)]
        public System.Drawing.FontStyle FontStyle
        {
            get { return m_fontStyle; }
            set { m_fontStyle = value; }
        }        
    }   
}
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Base class for all types of brushes.
    /// </summary>
    public class Brush
    {
        /// <summary>
        /// Gets or sets an array of gradient color values to support gradient colors for the element.
        /// </summary>
        /// <value> The value must be an array of ColorInfo objects.</value>
        [DefaultValue(null)]
        public ColorInfo[] ColorInfo = null;

        /// <summary>
        /// Initializes a new instance of the Brush class with the specified gradient color values.
        /// </summary>
        /// <param name="colorInfo">An ColorInfo object that specifies value used to fill color information.</param>
        public Brush(ColorInfo[] colorInfo)
        {
            // The array is stored as given, not copied, so later changes to the caller's array
            // show up in the brush.
            this.ColorInfo = colorInfo;
        }

        /// <summary>
        /// Initializes a new instance the Brush class with the specified gradient color values.
        /// </summary>
        /// <param name="colorInfo">An ColorInfo that specifies value used to fill color information.</param>
        public Brush(ColorInfo colorInfo)
        {
            // A single colour is wrapped in a one-element array, so consumers always deal with an
            // array.
            this.ColorInfo = new Syncfusion.Mobile.Gauge.MVC.ColorInfo[] { colorInfo };
        }
    }

    /// <summary>
    /// Base class for all brush color classes.
    /// </summary>
    public class ColorInfo
    {
        /// <summary>
        /// Gets or sets gradient stop value as percentage integer.
        /// </summary>
        public double ColorStop = double.NaN;

        /// <summary>
        /// Gets or sets color for brush.
        /// </summary>
        public Color Color = Color.Black;

        /// <summary>
        /// Initializes a new instance of the Brush class with the specified gradient color values.
        /// </summary>
        /// <param name="color"> 
        /// A System.Drawing.Color.Color that specifies colors for  the element's background. 
        ///</param>
        /// <param name="colorStop">
        /// Value should be double as double(0,1). The range value for ColorStop is 0 to 1 
        /// </param>
        public ColorInfo(Color color, double colorStop)
        {
            // The colour stop is stored as given, with no check against the 0 to 1 range.
            this.Color = color;
            this.ColorStop = colorStop;
        }

        /// <summary>
        /// Initializes a new instance of the Brush class with the specified gradient color values.
        /// </summary>
        /// <param name="color">
        /// A System.Draw.Color that specifies colors for the element's background.
        /// </param>
        public ColorInfo(Color color)
        {
            // The colour stop stays NaN here, meaning no stop position was given.
            this.Color = color;
        }
    }
}
namespace Syncfusion.Mobile.Gauge.MVC
{
     /// <summary>
     /// Provides a wrapper for the UI control
     /// </summary>
    public class DigitalGaugeBuilder
    {
        private DigitalGaugeModel Model { get; set; }
        private IDictionary<string, object> HtmlAttributes { get; set; }
        private HtmlHelper HtmlHelper { get; set; }
        private string Id { get; set; }

        /// <summary>
        /// Initializes a new instance of the DigitalGaugeBuilder class.
        /// </summary>
        /// <param name="name">is the name of the DigitalGauge</param>
        /// <param name="htmlAttributes">is the name of the HTML attribute</param>
        /// <param name="htmlHelper">is the name of the HTML helper</param>
        public DigitalGaugeBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            Id = name;
            this.HtmlHelper = htmlHelper;
            this.HtmlAttributes = htmlAttributes;
            // Look up a model stored in ViewData under the gauge's name, so a controller can
            // prepare the whole gauge in advance.
            var viewData = htmlHelper.ViewData.Eval(name);
            // Any other value under that key, or none, gives a fresh default model. A model found
            // in ViewData is the same object, so the builder calls below change it in place.
            Model = (viewData != null && viewData is DigitalGaugeModel) ? viewData as DigitalGaugeModel : new DigitalGaugeModel();
        }

        /// <summary>
        /// Allows the specification of the width, height of the DigitalGauge.
        /// </summary>
        /// <param name="height">is the height of the control</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder Height(Unit height)
        {
            // Unit.Empty leaves the height out of the client options when the gauge renders.
            Model.Height = height;
            return this;
        }

        /// <summary>
        /// Allows the specification of the width, height of the DigitalGauge.
        /// </summary>
        /// <param name="width">is the width of the control</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder Width(Unit width)
        {
            Model.Width = width;
            return this;
        }

        /// <summary>
        /// Allows the specification of the outer-gradient color of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="gradient">is the outer-gradient color of the frame property</param>
        /// <returns> The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameOuterGradient(Brush gradient)
        {
            // Only non-null brushes are sent, so passing null here clears a gradient set earlier.
            Model.FrameOuterGradient = gradient;
            return this;
        }

        /// <summary>
        /// Allows the specification of the FrameType.
        /// </summary>
        /// <param name="frame">is the type of the frame property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameType(FrameType frame)
        {
            // Rectangle is never sent to the client, so choosing it works the same as leaving the
            // frame type unset.
            Model.FrameType = frame;
            return this;
        }

        /// <summary>
        /// Allows the specification of the skins.
        /// </summary>
        /// <param name="skin">is the of the skin property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder Skins(MobSkins skin)
        {
            Model.Skin = skin;
            return this;
        }

        /// <summary>
        /// Allows the specification of the outer color of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="frameOuterColor">is the outer color of the frame property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameOuterColor(Color frameOuterColor)
        {
            Model.FrameOuterColor = frameOuterColor;
            return this;
        }

        /// <summary>
        /// Allows the specification of the frame background.
        /// </summary>
        /// <param name="url">is the url of the frame for background the DigitalGauge</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameBackgroundImageUrl(string url)
        {
            // A null or empty URL leaves the background image out of the client options.
            Model.FrameBackgroundImageUrl = url;
            return this;
        }

        /// <summary>
        /// Allows the specification of the inner color of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="frameInnerColor">is the inner background color of the frame property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameInnerColor(Color frameInnerColor)
        {
            Model.FrameInnerColor = frameInnerColor;
            return this;
        }

        /// <summary>
        /// Allows the specification of the outer width of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="frameOuterWidth">is the outer frame width property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameOuterWidth(double frameOuterWidth)
        {
            // A value of 0 or NaN is treated as unset and is not sent.
            Model.FrameOuterWidth = frameOuterWidth;
            return this;
        }

        /// <summary>
        /// Allows the specification of the inner-gradient color of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="gradient">is the inner gradient color of the frame property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameInnerGradient(Brush gradient)
        {
            Model.FrameInnerGradient = gradient;
            return this;
        }

        /// <summary>
        /// Allows the specification of the inner width of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="frameInnerWidth">is the inner width color of the frame property</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameInnerWidth(double frameInnerWidth)
        {
            // A value of 0 or NaN is treated as unset and is not sent.
            Model.FrameInnerWidth = frameInnerWidth;
            return this;
        }

        /// <summary>
        /// Allows the specification of the color of the frame for background of the DigitalGauge.
        /// </summary>
        /// <param name="frameInterior">is the color of the frame for background the DigitalGauge</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder FrameInterior(Brush frameInterior)
        {
            Model.FrameInterior = frameInterior;
            return this;
        }

        /// <summary>
        /// Allows the specification of the items.
        /// </summary>
        /// <param name="items">is the items of the DigitalGauge</param>
        /// <returns>The DigitalGaugeBuilder class.</returns>
        public virtual DigitalGaugeBuilder Items(Action<IRootDigitalGaugeItemBuilder> items)
        {
            // One item builder is shared by the whole Items callback. Each call to Add starts a
            // new item, and the setters that follow apply to that item.
            var layersbuilder = new DigitalGaugeItemBuilder(Model);
            items.Invoke(layersbuilder);
            return this;
        }

        /// <summary>
        /// Allows the specification of the client side options.
        /// </summary>
        /// <param name="events">is the specification of the client side options of the Type as ClientSideEvents</param>
        /// <returns>The DigitalGaugeBuilder class</returns>
        public virtual DigitalGaugeBuilder ClientSideEvents(Action<DigitalClientSideEventsBuilder> events)
        {
            // The callback writes its handler strings straight into the model, so handlers set
            // here are seen by the next Render.
            var clientEvents = new DigitalClientSideEventsBuilder(Model);
            events.Invoke(clientEvents);
            return this;

        }

        /// <summary> 
        /// Renders the DigitalGauge and returns null
        /// </summary> 
        public override string ToString()
        {
            // ToString is called when the view writes the builder, so writing the builder renders
            // it. It returns null because Render has already written the output.
            Render();
            return null;
        }

        /// <summary>
        /// Renders the DigitalGauge
        /// </summary>
        public void Render()
        {
            string output = string.Empty;
            // The renderer is built from the model as it stands now, so every builder call must
            // come before Render.
            var builder = new DigitalGauge(Id, Model, HtmlAttributes, HtmlHelper);                        
            // On an Ajax request the script setup is written inline after the markup, because the
            // response is only a fragment. On a full page request only the div is written here,
            // and the registered descriptor is output by the resource manager.
            if (this.HtmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {                
                output = builder.RenderControl() +
                    MvcStaticResourceManagerHelper.ScriptManager(SyncfusionExtensions.MobSyncfusion(this.HtmlHelper));
            }
            else
            {               
                output = builder.RenderControl();
            }
            // The markup always starts with a non-breaking space, followed by the container div
            // and, for Ajax, the script output.
            StringHelper.WriteTo(HtmlHelper, "&nbsp;" + output);            
        }
    }
}
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Builds the ClientSideEvents with the specified  events which are called on client side
    /// </summary>
    public class DigitalClientSideEventsBuilder
    {
        internal DigitalGaugeModel Model { get; set; }

        /// <summary>
        /// Initializes a new instance of the DigitalClientSideEventsBuilder class
        /// </summary>
        /// <param name="model">is the DigitalGaugeModel that stores the client side events</param>
        public DigitalClientSideEventsBuilder(DigitalGaugeModel model)
        {
            Model = model;
        }

        /// <summary>
        /// Allows the specification of the on Load event invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onLoad">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnLoad</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder ClientSideOnLoad(string onLoad)
        {
            // The handler text is registered as script when the gauge renders. An empty string
            // registers nothing.
            Model.ClientSideOnLoad = onLoad;
            return this;
        }

        /// <summary>
        /// Allows the specification of the OnInit event invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="clientSideOnInit">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnInit</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder ClientSideOnInit(string clientSideOnInit)
        {
            Model.ClientSideOnInit = clientSideOnInit;
            return this;
        }

        /// <summary>
        /// Allows the specification of the OnDrawOuterFrame invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onDrawingOuterFrame">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnDrawOuterFrame</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder OnDrawOuterFrame(string onDrawingOuterFrame)
        {
            Model.OnDrawOuterFrame = onDrawingOuterFrame;
            return this;
        }
        /// <summary>
        /// Allows the specification of the OnDrawInnerFrame invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onDrawingInnerFrame">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnDrawInnerFrame</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder OnDrawInnerFrame(string onDrawingInnerFrame)
        {
            Model.OnDrawInnerFrame = onDrawingInnerFrame;
            return this;
        }
        /// <summary>
        /// Allows the specification of the OnRenderComplete invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onRenderComplete">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnRenderComplete</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder OnRenderComplete(string onRenderComplete)
        {
            Model.OnRenderComplete = onRenderComplete;
            return this;
        }

       
        /// <summary>
        /// Allows the specification of the OnDrawForegroundFrame invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onDrawForegroundFrame">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnDrawForegroundFrame</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder OnDrawForegroundFrame(string onDrawForegroundFrame)
        {
            Model.OnDrawForegroundFrame = onDrawForegroundFrame;
            return this;
        }

      
        /// <summary>
        /// Allows the specification of the OnItemRendering invoked during loading the DigitalGauge
        /// </summary>
        /// <param name="onItemRendering">is the specification of the string which has the clientSideEvents which needs to be invoked during clientSideEvents-OnItemRendering</param>
        /// <returns> The DigitalClientSideEventsBuilder class</returns>
        public DigitalClientSideEventsBuilder ClientSideOnItemRendering(string onItemRendering)
        {
            // As with the other handlers, a null or empty string registers no handler.
            Model.ClientSideOnItemRendering = onItemRendering;
            return this;
        }
    }
}
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Provides a wrapper for the item
    /// </summary>
    public class DigitalGaugeItemBuilder : IDigitalGaugeItemBuilder,IRootDigitalGaugeItemBuilder
    {
       /// <summary>
       /// Initializes a new instance of the DigitalGaugeItemBuilder class.
       /// </summary>
       /// <param name="model">the specification of the DigitalGaugeModel of the type DigitalGaugeModel</param>
        public DigitalGaugeItemBuilder(DigitalGaugeModel model)
        {
            GaugeModel = model;
        }

        /// <summary>
        /// Gets or sets the value of the model
        /// </summary>
        /// <value>The value must be a DigitalGaugeItem</value>
        public DigitalGaugeItem Model { get; set; }
        
        /// <summary>
        /// Gets or sets the value of the gauge model
        /// </summary>
        /// <value>The value must be a DigitalGaugeModel</value>
        public DigitalGaugeModel GaugeModel { get; set; }

        /// <summary>
        /// Allows the specification of the text align.
        /// </summary>
        /// <param name="textAlign">is the text align alignment of the item property of the type TextAlignment</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder TextAlign(TextAlignment textAlign)
        {
            // Sets the alignment on the current item only, the one from the last Add call.
            Model.TextAlign = textAlign;
            return this;
        }

        /// <summary>
        /// Allows the specification of the segment color.
        /// </summary>
        /// <param name="color">is the segment color of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentColor(Color color)
        {
            Model.SegmentColor = color;
            return this;
        }

        /// <summary>
        /// Allows the specification of the text color.
        /// </summary>
        /// <param name="color">is the text color of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder TextColor(Color color)
        {
            Model.TextColor = color;
            return this;
        }

        /// <summary>
        /// Allows the specification of the segment gradient.
        /// </summary>
        /// <param name="gradient">is the segment gradient of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentGradient(Brush gradient)
        {
            Model.SegmentGradient = gradient;
            return this;
        }

        /// <summary>
        /// Allows the specification of the font position.
        /// </summary>
        /// <param name="font">is the position of the font in the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder Font(Font font)
        {
            // The Font object is stored by reference, so one instance can be shared by several
            // items.
            Model.Font = font;
            return this;
        }

        /// <summary>
        /// Allows the specification of the location.
        /// </summary>
        /// <param name="location">is the position of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder Location(Point location)
        {
            Model.Location = location;
            return this;
        }

        /// <summary>
        /// Allows the specification of the character count.
        /// </summary>
        /// <param name="count">is the number of the character count property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder CharacterCount(int count)
        {
            // Stored without a range check. A count of zero or less is passed on unchanged.
            Model.CharacterCount = count;
            return this;
        }

        /// <summary>
        /// Allows the specification of the segment length.
        /// </summary>
        /// <param name="length">is the segment length of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentLength(double length)
        {
            Model.SegmentLength = length;
            return this;
        }

        /// <summary>
        /// Allows the specification of the shadow OffsetX.
        /// </summary>
        /// <param name="offsetX">is the shadow OffsetX property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder ShadowOffsetX(double offsetX)
        {
            Model.ShadowOffsetX = offsetX;
            return this;
        }

        /// <summary>
        /// Allows the specification of the shadow color.
        /// </summary>
        /// <param name="color">is the shadow color of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder ShadowColor(Color color)
        {
            Model.ShadowColor = color;
            return this;
        }

        /// <summary>
        /// Allows the specification of the shadow OffsetY.
        /// </summary>
        /// <param name="offsetY">is the shadow OffsetY of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder ShadowOffsetY(double offsetY)
        {
            Model.ShadowOffsetY = offsetY;
            return this;
        }

        /// <summary>
        /// Allows the specification of the shadow blur.
        /// </summary>
        /// <param name="blur">is the number of the shadow blur of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder ShadowBlur(double blur)
        {
            Model.ShadowBlur = blur;
            return this;
        }
        /// <summary>
        /// Allows the specification of the character spacing.
        /// </summary>
        /// <param name="spacing">is the number of the character spacing of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder CharacterSpacing(double spacing)
        {
            Model.CharacterSpacing = spacing;
            return this;
        }

        /// <summary>
        /// Allows the specification of the enabling of the custom font.
        /// </summary>
        /// <param name="enableCustomFont">is the type of the enableCustomFont of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder EnableCustomFont(bool enableCustomFont)
        {
            // Only the flag is stored here. The font it refers to is given through Font.
            Model.EnableCustomFont = enableCustomFont;
            return this;
        }

        /// <summary>
        /// Allows the specification of the character type.
        /// </summary>
        /// <param name="type">is the type of the CharacterType of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder CharacterType(CharacterType type)
        {
            Model.CharacterType = type;
            return this;
        }

        /// <summary>
        /// Allows the specification of the segment spacing.
        /// </summary>
        /// <param name="spacing">is the number of the segment spacing of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentSpacing(double spacing)
        {
            Model.SegmentSpacing = spacing;
            return this;
        }

        /// <summary>
        /// Allows the specification of the segment width.
        /// </summary>
        /// <param name="width">is the number of the segment width of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentWidth(double width)
        {
            Model.SegmentWidth = width;
            return this;
        }
        /// <summary>
        /// Allows the specification of the segment opacity.
        /// </summary>
        /// <param name="opacity">is the number of the segment opacity of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder SegmentOpacity(double opacity)
        {
            Model.SegmentOpacity = opacity;
            return this;
        }

        /// <summary>
        /// Allows the specification of the character opacity.
        /// </summary>
        /// <param name="opacity">is the number of the character opacity of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder CharacterOpacity(double opacity)
        {
            Model.CharacterOpacity = opacity;
            return this;
        }

        /// <summary>
        /// Allows the specification of the value.
        /// </summary>
        /// <param name="value">is the value of the item property</param>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder Value(string value)
        {
            // Sets the text of the current item, not of the gauge as a whole.
            Model.Value = value;
            return this;
        }

        /// <summary>
        /// Adds a new item to the DigitalGauge and makes it the current item.
        /// </summary>
        /// <returns>The DigitalGaugeItemBuilder class.</returns>
        public IDigitalGaugeItemBuilder Add()
        {
            // Add must be called before any item setter. Until then Model is null, and a setter
            // would throw NullReferenceException.
            DigitalGaugeItem item = new DigitalGaugeItem();
            // Make the new item the current target before it is added, so later chained setters
            // configure this item and not the one before it.
            this.Model = item;
            // Items are rendered in the order they are added. Each Add call adds another entry,
            // even when its settings match an earlier item.
            GaugeModel.Items.Add(item);
            return this;
        }
    }
}
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// DigitalGauge is the class to render DigitalGauge Control
    /// </summary>
    public class DigitalGauge
    {
        /// <summary>
        /// Specifies the HtmlHelper object for the DigitalGauge class.
        /// </summary>
        protected HtmlHelper htmlHelper;

        /// <summary>
        /// Specifies the HtmlAttributes object for the DigitalGauge class.
        /// </summary>
        protected IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Specifies the DigitalGauge ID.
        /// </summary>
        private string iD;

        /// <summary>
        /// Specifies the DigitalGaugeModel object for the DigitalGauge class.
        /// </summary>
        private DigitalGaugeModel model;

        /// <summary>
        /// Initializes a new instance of the DigitalGauge class.
        /// </summary>
        /// <param name="name">The name of the DigitalGauge.</param>
        /// <param name="model">
        /// The model of the DigitalGauge class. 
        /// This object stores the client side events for the DigitalGauge.
        /// </param>
        /// <param name="htmlAttributes">The HTML attributes of the DigitalGauge. </param> 
        /// <param name="htmlHelper"> An html helper object to enumerate existing DigitalGauge.</param> 
        public DigitalGauge(string name, DigitalGaugeModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // Reject a null or empty name here, because it becomes the div id and the key for the
            // script descriptor. Without it the client could not find its element.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("Control name cannot be null or empty");
            }
            else
            {
                ID = name;
            }

            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;                  
        }

        /// <summary>
        /// Gets or sets DigitalGauge ID.
        /// </summary> 
        /// <value>DigitalGauge ID.</value>
        public string ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Gets or sets DigitalGaugeModel object for the DigitalGauge class.
        /// </summary>
        /// <value> 
        /// The model of the DigitalGauge class. 
        /// This object stores the client side events for the DigitalGauge.
        /// </value>
        public DigitalGaugeModel Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Creates html control.
        /// </summary>
        /// <returns>DigitalGauge control div.</returns>
        public string RenderControl()
        {
            // Register the script descriptor before the div markup is built, so both are in place
            // by the time the caller writes the output.
            this.RegisterResources();
            var tag = new HtmlTag("div")
             .Attributes(this.htmlAttributes).Id(this.ID);

            // Only an empty div with the caller's attributes and the control id is emitted. Drawing is left to the registered
            // client script.
            return tag.ToString();
        }

        /// <summary>
        /// Initialize the control resources.
        /// </summary>
        protected void RegisterResources()
        {   
            JsonCustomConverter camelCasePropertyNamesContractResolver = new JsonCustomConverter();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The item list is serialized here even when it is empty, but it is only used further
            // down if at least one item exists.
            var jsonTest = camelCasePropertyNamesContractResolver.SerilaizeObject(this.Model.Items);

            var manager = MvcStaticResourceManager.GetStaticResourceManager(htmlHelper);
            // The descriptor ties the client widget name to this control id, and the widget is
            // attached to the div with the same id.
            var descriptor = new MvcJQueryScriptDescriptor("mDigitalGauge", this.ID);
            descriptor.AddProperty("clientId", this.ID);         
            // Rectangle is not sent. frameType is emitted only for other frame types.
            if (Model.FrameType != FrameType.Rectangle) descriptor.AddProperty("frameType", this.Model.FrameType.ToString());
            // NaN and 0 both count as unset, so the property is left out. For example, a width of
            // 0 is never sent, while 0.5 is sent.
            if (!double.IsNaN(this.Model.FrameOuterWidth) && this.Model.FrameOuterWidth != 0)
                descriptor.AddProperty("frameOuterWidth", this.Model.FrameOuterWidth);
            // Same rule as the outer width: NaN or 0 leaves frameInnerWidth out.
            if (!double.IsNaN(this.Model.FrameInnerWidth) && this.Model.FrameInnerWidth != 0)
                descriptor.AddProperty("frameInnerWidth", this.Model.FrameInnerWidth);
            // An empty Color, such as default(Color), means the frame colour was never set.
            // Color.Black is not empty, so it is still sent.
            if (!this.Model.FrameOuterColor.IsEmpty) descriptor.AddProperty("frameOuterColor", this.Model.FrameOuterColor);
            if (!this.Model.FrameInnerColor.IsEmpty) descriptor.AddProperty("frameInnerColor", this.Model.FrameInnerColor);
            // Brush objects are passed as objects, together with their ColorInfo arrays. A null
            // brush leaves the property out.
            if (this.Model.FrameInnerGradient != null) descriptor.AddProperty("frameInnerGradient", this.Model.FrameInnerGradient);
            if (this.Model.FrameOuterGradient != null) descriptor.AddProperty("frameOuterGradient", this.Model.FrameOuterGradient);
            if (this.Model.FrameInterior != null) descriptor.AddProperty("frameInterior", this.Model.FrameInterior);
            // Handler strings are added with AddScriptProperty, not AddProperty. A null or empty
            // string registers no handler.
            if (!string.IsNullOrEmpty(this.Model.OnDrawOuterFrame))
                descriptor.AddScriptProperty("onDrawOuterFrame", this.Model.OnDrawOuterFrame);
            if (!string.IsNullOrEmpty(this.Model.OnDrawInnerFrame))
                descriptor.AddScriptProperty("onDrawInnerFrame", this.Model.OnDrawInnerFrame);
            if (!string.IsNullOrEmpty(this.Model.OnRenderComplete))
                descriptor.AddScriptProperty("onRenderComplete", this.Model.OnRenderComplete);
            if (!string.IsNullOrEmpty(this.Model.ClientSideOnInit))
                descriptor.AddScriptProperty("clientSideOnInit", this.Model.ClientSideOnInit);
            if (!string.IsNullOrEmpty(this.Model.OnDrawForegroundFrame))
                descriptor.AddScriptProperty("onDrawForegroundFrame", this.Model.OnDrawForegroundFrame);
            // The segment colour is sent as an HTML colour string made by ColorTranslator, while
            // the frame colours above are passed as Color values.
            if (!this.Model.SegmentColor.IsEmpty) descriptor.AddProperty("segmentColor", ColorTranslator.ToHtml(this.Model.SegmentColor));
            
            // Unit.Empty gives an empty string, so an unset height is left out. A set height is
            // sent in its text form, such as "200px".
            if (!string.IsNullOrEmpty(this.Model.Height.ToString())) descriptor.AddProperty("height", this.Model.Height.ToString()); 
            
            // Same as height: an unset Unit.Empty width is not sent.
            if (!string.IsNullOrEmpty(this.Model.Width.ToString())) descriptor.AddProperty("width", this.Model.Width.ToString());
            
            // The items JSON is camel-cased and then turned back into a plain object graph, so the
            // descriptor serializes it as nested data rather than as one quoted string. A name
            // such as SegmentColor would come out as segmentColor.
            if (this.Model.Items.Count > 0)
                descriptor.AddProperty("items", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(jsonTest), typeof(object)));

            if (!string.IsNullOrEmpty(this.Model.ClientSideOnLoad))
                descriptor.AddScriptProperty("clientSideOnLoad", this.Model.ClientSideOnLoad);

            if (!string.IsNullOrEmpty(this.Model.FrameBackgroundImageUrl))
                descriptor.AddProperty("frameBackgroundImageUrl", this.Model.FrameBackgroundImageUrl);

            if (!string.IsNullOrEmpty(this.Model.ClientSideOnItemRendering))
                descriptor.AddScriptProperty("clientSideOnItemRendering", this.Model.ClientSideOnItemRendering);           
                 
            // The descriptor is registered under the control id, so each gauge on a page needs its
            // own id.
            manager.AddScriptDescriptor(this.ID, descriptor);
        }
    }
}
namespace Syncfusion.Mobile.Gauge.MVC
{
    /// <summary>
    /// Represents the Syncfusion.Mobile.Gauge.MVC.DigitalGaugeItem.
    /// </summary>
    public class DigitalGaugeItem
    {
        /// <summary>
        /// The segment, text and shadow colours all start from the same colour string as their
        /// DefaultValue attributes.
        /// </summary>
        private Color m_segmentColor = System.Drawing.ColorTranslator.FromHtml("#232323");
        private Color m_textColor = System.Drawing.ColorTranslator.FromHtml("#232323");
        private Point _location;
        private Font m_font;
        private Color m_shadowColor = System.Drawing.ColorTranslator.FromHtml("#232323");
        private double m_characterOpacity = 1;
        private bool m_enableCustomFont;
        /// <summary>
        /// Background segments start fully transparent (0), while the characters start fully opaque
        /// (CharacterOpacity 1).
        /// </summary>
        private double m_segmentOpacity = 0;
        /// <summary>
        /// Each item starts with one character position.
        /// </summary>
        private int m_characterCount = 1;
        private double m_skewX = 0;
        private double m_skewY = 0;
        private double m_segmentWidth = 1;
        private double m_segmentSpacing = 1;
        /// <summary>
        /// Items use the 8x8 dot matrix unless CharacterType is set.
        /// </summary>
        private CharacterType m_characterType = CharacterType.EightCrossEightDotMatrix;
        private TextAlignment m_align = TextAlignment.Left;
        private double m_characterSpacing = 2;
        private double m_shadowBlur = 0;
        /// <summary>
        /// The shadow is offset by one unit in both X and Y unless it is changed.
        /// </summary>
        private double m_offsetX = 1;
        private double m_offsetY = 1;
        private double m_segmentLength = 3;
        
        /// <summary>
        /// Initializes a new instance of the DigitalGaugeItem class.
        /// </summary>
        public DigitalGaugeItem()
        {
        }

        /// <summary>
        /// Gets or sets the text alignment of the LED text.
        /// </summary>
        /// <value> The value must be left,right and center.</value> 
        [DefaultValue(TextAlignment.Left)]
        public TextAlignment TextAlign
        {
            get { return m_align; }
            set { m_align = value; }
        }

        /// <summary>
        /// Gets or sets the color for the LED segments 
        /// </summary>
        /// <value>The segment color.</value>   
        [DefaultValue(typeof(Color), "#232323")]
        public virtual Color SegmentColor
        {
            get { return m_segmentColor; }
            set { m_segmentColor = value; }
        }

        /// <summary>
        /// Gets or sets the text color for digital gauge
        /// </summary>
        /// <value>Text Color</value>    
        [DefaultValue(typeof(Color), "#232323")]
        public virtual Color TextColor
        {
            get { return m_textColor; }
            set { m_textColor = value; }
        }

        /// <summary>
        /// Gets or sets the value of brush used to fill color for LED segments 
        /// Here, brush value is assigned for each  LED segments  
        /// </summary>
        /// <value> The value must be an Brush object.</value>
        public Brush SegmentGradient { get; set; }

        /// <summary>
        /// Gets or sets the font of the LED text
        /// LED text font can change depending on this font.
        /// </summary>
        /// <value>The Font.</value>
        public Font Font
        {
            // Null unless a Font is set. The model does not fill in a default font.
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// Gets or sets the location of the LED dot matrix 
        /// </summary>
        /// <value>The Point.</value>  
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Location
        {
            // An unset Location is (0, 0), the default for Point.
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// Gets or sets the character count for the digital gauge.
        /// </summary>
        /// <value>The charactercount.</value>  
        [DefaultValue(1)]
        public int CharacterCount
        {
            // The value is stored as given, with no check for zero or negative counts.
            get { return m_characterCount; }
            set { m_characterCount = value; }
        }

        /// <summary>
        /// Gets or sets the length of the LED  segments
        /// </summary>
        /// <value>Double Value.</value>  
        [DefaultValue(3d)]
        public double SegmentLength
        {
            get { return m_segmentLength; }
            set { m_segmentLength = value; }
        }

        /// <summary>
        /// Gets or sets the shadow OffsetX that defines the position of LED segments 
        /// This will be adjusted the shadow placement of the LED segments relatively 
        /// </summary>
        /// <value>Double Value.</value>     
        [DefaultValue(1d)]
        public double ShadowOffsetX
        {
            get { return m_offsetX; }
            set { m_offsetX = value; }
        }

        /// <summary>
        /// Gets or sets the define the shadow color of the LED segments
        /// </summary>
        /// <value>The Shadow Color.</value> 
        [DefaultValue(typeof(Color), "#232323")]
        public virtual Color ShadowColor
        {
            get { return m_shadowColor; }
            set { m_shadowColor = value; }
        }

        /// <summary>
        /// Gets or sets the shadow OffsetY that defines the position of LED segments 
        /// This will be adjusted the shadow placement of the LED segments relatively 
        /// </summary>
        /// <value>Double Value.</value> 
        [DefaultValue(1d)]
        public double ShadowOffsetY
        {
            get { return m_offsetY; }
            set { m_offsetY = value; }
        }

        /// <summary>
        /// Gets or sets shadow gradient bluriness for LED elements.
        /// </summary>
        /// <value>The Blur Value.</value>  
        [DefaultValue(0d)]
        public double ShadowBlur
        {
            get { return m_shadowBlur; }
            set { m_shadowBlur = value; }
        }  

        /// <summary>
        /// Gets or sets the CharacterSpacing of the LED element 
        /// </summary>
        /// <value>The character spacing.</value> 
        [DefaultValue(2d)]
        public double CharacterSpacing
        {
            get { return m_characterSpacing; }
            set { m_characterSpacing = value; }
        }

        /// <summary>
        /// Gets or sets the boolean value to enable or disable user-defined fonts
        /// </summary>
        /// <value>The boolean value.</value>  
        [DefaultValue(false)]
        public bool EnableCustomFont
        {
            get { return m_enableCustomFont; }
            set { m_enableCustomFont = value; }
        }

        /// <summary>
        /// Gets or sets the type of the characters
        /// </summary>
        /// <value> The value must be either EightCrossEightDotMatrix or Segment.</value>  
        [DefaultValue(CharacterType.EightCrossEightDotMatrix)]
        public CharacterType CharacterType
        {
            get { return m_characterType; }
            set { m_characterType = value; }
        }

        /// <summary>
        /// Gets or sets the space between LED segments.
        /// </summary>
        /// <value>Double Value.</value> 
        [DefaultValue(1d)]
        public double SegmentSpacing
        {
            get { return m_segmentSpacing; }
            set { m_segmentSpacing = value; }
        }

        /// <summary>
        /// Gets or sets the width of the LED segments 
        /// </summary>
        /// <value>Double Value.</value> 
        [DefaultValue(1d)] 
        public double SegmentWidth
        {
            get { return m_segmentWidth; }
            set { m_segmentWidth = value; }
        }

        /// <summary>
        /// Gets or sets the angle for skewing LED segments.
        /// </summary>
        /// <value>The Skew Angle X</value> 
        [DefaultValue(0d)]
        internal double SkewAngleX
        {
            // The skew angles are internal, so the builder offers no way to set them, and they
            // stay at 0.
            get { return m_skewX; }
            set { m_skewX = value; }
        }

        /// <summary>
        /// Gets or sets the angle for skewing LED segments.
        /// </summary>
        /// <value>The Skew angle y.</value> 
        [DefaultValue(0d)]
        internal double SkewAngleY
        {
            get { return m_skewY; }
            set { m_skewY = value; }
        }

        /// <summary>
        /// Gets or sets the opacity of the LED background segments
        /// </summary>
        /// <value>Double Value.</value> 
        [DefaultValue(0d)]
        public double SegmentOpacity
        {
            // Opacity values are stored as given, with no clamping to the 0 to 1 range.
            get { return m_segmentOpacity; }
            set { m_segmentOpacity = value; }
        }

        /// <summary>
        /// Gets or sets the opacity of the LED text
        /// </summary>
        /// <value>Double Value.</value> 
       [DefaultValue(1d)]
        public double CharacterOpacity
        {
            get { return m_characterOpacity; }
            set { m_characterOpacity = value; }
        }

        /// <summary>
        /// Gets or sets the value of the DigitalGauge.
        /// </summary>
        /// <value>Value of the DigitalGauge.</value> 
        public string Value { get; set; }
    } 
}
