namespace Syncfusion.Mobile.Gauge.MVC
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Syncfusion.Mobile.Shared.MVC;

    /// <summary>
    /// Provides a way to help build single complete Rolling gauge.
    /// </summary>
    public class RollingGaugeBuilder
    {        
        /// <summary>
        /// The rolling gauge model.
        /// </summary>
        private RollingGaugeModel m_model;

        /// <summary>
        /// The HTML attributes.
        /// </summary>
        private IDictionary<string, object> m_htmlAttributes;

        /// <summary>
        /// Initializes the HTML helper of RollingGaugeBuilder.
        /// </summary>
        private HtmlHelper m_htmlHelper;

        /// <summary>
        /// Initializes the ID of RollingGaugeBuilder.
        /// </summary>
        private string m_id;

        /// <summary>
        /// Initializes a new instance of the <see cref="RollingGaugeBuilder" /> class.
        /// </summary>
        /// <param name="name">The scale name.</param>
        /// <param name="htmlAttributes">The HTML element property collection contains HTML name and value.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        public RollingGaugeBuilder(string name, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            this.Id = name;
            this.HtmlHelper = htmlHelper;
            this.HtmlAttributes = htmlAttributes;
            // The model is looked up in ViewData under the same name that becomes the element id.
            // Anything other than a RollingGaugeModel under that key is ignored in favour of a
            // fresh default model.
            object viewData = htmlHelper.ViewData.Eval(name);
            if (viewData == null || !(viewData is RollingGaugeModel))
                this.Model = new RollingGaugeModel();
            else this.Model = viewData as RollingGaugeModel;
        }

        /// <summary>
        /// Gets or sets the model for the initialization of Rolling Gauge.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        private RollingGaugeModel Model
        {
            get => this.m_model;
            set => this.m_model = value;
        }

        /// <summary>
        /// Gets or sets the HTML attributes.
        /// </summary>
        /// <value>
        /// The HTML attributes.
        /// </value>
        private IDictionary<string, object> HtmlAttributes
        {
            get => this.m_htmlAttributes;
            set => this.m_htmlAttributes = value;
        }

        /// <summary>
        /// Gets or sets the html helper.
        /// </summary>
        /// <value>The html helper.</value>
        private HtmlHelper HtmlHelper
        {
            get => this.m_htmlHelper;
            set => this.m_htmlHelper = value;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        private string Id
        {
            get => this.m_id;
            set => this.m_id = value;
        }

        /// <summary>
        /// Method used to specify the value for Radius.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Radius(double radius)
        {
            this.Model.Radius = radius;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Height.
        /// </summary>
        /// <param name="height">The height.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Height(Unit height)
        {
            this.Model.Height = height;
            return this;
        }

        /// <summary>
        /// Method used to specify the client side base events.
        /// </summary>
        /// <param name="events">The events.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder ClientSideEvents(System.Action<RollingClientSideEventsBuilder> events)
        {
            // The events builder shares this builder's model, so its setters take effect directly;
            // the callback must not be null.
            var builder = new RollingClientSideEventsBuilder(this.Model);
            events(builder);
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Width.
        /// </summary>
        /// <param name="width">The width.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Width(Unit width)
        {
            this.Model.Width = width;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for MinValue.
        /// </summary>
        /// <param name="minValue">The minimum value.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder MinValue(double minValue)
        {
            this.Model.MinValue = minValue;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for MaxValue.
        /// </summary>
        /// <param name="maxValue">The maximum value.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder MaxValue(double maxValue)
        {
            this.Model.MaxValue = maxValue;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for SegmentBorderColor.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder SegmentBorderColor(Color color)
        {
            this.Model.SegmentBorderColor = color;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for TextColor.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder TextColor(Color color)
        {
            this.Model.TextColor = color;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for ClientSideOnLoad.
        /// </summary>
        /// <param name="clientSideOnLoad">The ClientSide OnLoad.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder ClientSideOnLoad(string clientSideOnLoad)
        {
            this.Model.ClientSideOnLoad = clientSideOnLoad;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for ClientSideOnDrawingSegment.
        /// </summary>
        /// <param name="clientSideOnDrawingSegment">The clientside drawing segments</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder ClientSideOnDrawingSegment(string clientSideOnDrawingSegment)
        {
            this.Model.ClientSideOnDrawingSegment = clientSideOnDrawingSegment;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for ClientSideOnDrawingText.
        /// </summary>
        /// <param name="clientSideOnDrawingText">The clientside drawing text</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder ClientSideOnDrawingText(string clientSideOnDrawingText)
        {
            this.Model.ClientSideOnDrawingText = clientSideOnDrawingText;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for SegmentBorderWidth.
        /// </summary>
        /// <param name="width">The width</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder SegmentBorderWidth(double width)
        {
            this.Model.SegmentBorderWidth = width;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for FrameBorderWidth.
        /// </summary>
        /// <param name="width">The width</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder FrameBorderWidth(double width)
        {
            this.Model.FrameBorderWidth = width;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for SegmentSpacing.
        /// </summary>
        /// <param name="spacing">The spacing between the segments.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder SegmentSpacing(double spacing)
        {
            this.Model.SegmentSpacing = spacing;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for AnimationDelay.
        /// </summary>
        /// <param name="delay">The delay between the segments.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder AnimationDelay(int delay)
        {
            this.Model.AnimationDelay = delay;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Unit(string unit)
        {
            this.Model.Unit = unit;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for SegmentBackground.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder SegmentBackground(Color color)
        {
            this.Model.SegmentBackground = color;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Value(string value)
        {
            // Value is taken as a string, so non-numeric text can pass through; IsNumeric is a
            // separate setting.
            this.Model.Value = value;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Font.
        /// </summary>
        /// <param name="font">The font.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Font(Font font)
        {
            this.Model.Font = font;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for SegmentCount.
        /// </summary>
        /// <param name="count">The count of the segments.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder SegmentCount(int count)
        {
            this.Model.SegmentCount = count;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for Direction.
        /// </summary>
        /// <param name="direction">The direction.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Direction(Direction direction)
        {
            this.Model.Direction = direction;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for UnitPosition.
        /// </summary>
        /// <param name="position">The unit position.</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder UnitPosition(UnitPosition position)
        {
            this.Model.UnitPosition = position;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for IsNumeric.
        /// </summary>
        /// <param name="isNumeric">if set to <c>true</c> [is numeric].</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder IsNumeric(bool isNumeric)
        {
            this.Model.IsNumeric = isNumeric;
            return this;
        }

        /// <summary>
        /// Method used to specify the value for RollingGauge Skin.
        /// </summary>
        /// <param name="skin">The skin</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder Skin(Syncfusion.Mobile.Shared.MVC.MobSkins skin)
        {
            this.Model.Skin = skin;
            return this;
        }

        /// <summary>
        /// Method used to fill the gradient of the frame.
        /// </summary>
        /// <param name="gradient">Gradient to fill</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder FrameGradientBorder(Brush gradient)
        {
            this.Model.FrameGradientBorder = gradient;
            return this;
        }

        /// <summary>
        /// Method used to specify border color
        /// </summary>
        /// <param name="color">Border color</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder FrameBorderColor(Color color)
        {
            this.Model.FrameBorderColor = color;
            return this;
        }

        /// <summary>
        /// Method used to specify Gradient background 
        /// </summary>
        /// <param name="gradient"> gradient to fill</param>
        /// <returns> RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder FrameGradientBackground(Brush gradient)
        {
            this.Model.FrameGradientBackground = gradient;
            return this;
        }

        /// <summary>
        /// Method used to specify background color
        /// </summary>
        /// <param name="color"> background color</param>
        /// <returns>RollingGaugeBuilder Object.</returns>
        public virtual RollingGaugeBuilder FrameBackgroundColor(Color color)
        {
            this.Model.FrameBackgroundColor = color;
            return this;
        }

        /// <summary>
        /// Renders the gauge and returns null.
        /// </summary>
        /// <returns>Always null.</returns>
        public override string ToString()
        {
            // Rendering happens as a side effect of string conversion, so writing the builder in a
            // view emits its markup straight into the page.
            this.Render();
            // Returning null means the view engine adds nothing more beyond what Render already
            // wrote.
            return null;
            
        }

        /// <summary>
        /// Renders this instance.
        /// </summary>
        public void Render()
        {
            string result = string.Empty;
            RollingGauge rollingGauge = new RollingGauge(this.Id, this.Model, this.HtmlAttributes, this.HtmlHelper);            

            // For AJAX requests the script manager output is appended, because a partial response
            // does not get the page-level script registration a full page load would.
            if (this.HtmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                result = rollingGauge.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(HtmlHelper.MobSyncfusion());
            }
            else
                result = rollingGauge.RenderControl();

            string html;
            // A non-breaking space is written ahead of the control markup on every render.
            html = "&nbsp;" + result; StringHelper.WriteTo(this.HtmlHelper, html);
        }
    }
}
