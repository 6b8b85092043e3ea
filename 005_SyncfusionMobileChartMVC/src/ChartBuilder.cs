namespace Syncfusion.Mobile.Chart.MVC
{
    using Syncfusion.Mobile.Chart;
    using Syncfusion.Mobile.Shared.MVC;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    
    /// <summary>
    /// ChartBuilder class
    /// </summary>
    public class ChartBuilder
    {
        /// <summary>
        /// Receives Model value
        /// </summary>
        public  ChartModel Model { get; set; }

        private HtmlHelper htmlHelper { get; set; }
        private IDictionary<string, object> htmlAttributes { get; set; }
        private string Id { get; set; }
        Chart Chart = null;

        /// <summary>
        /// Constructor for ChartBuilder.
        /// </summary>
        /// <param name="name">Receives name</param>
        /// <param name="htmlAttributes">Receives htmlAttributes</param>
        /// <param name="htmlHelper">Receives htmlHelper</param>
        public ChartBuilder(string name,IDictionary<string,object>htmlAttributes,HtmlHelper htmlHelper)
        {
            // The Id also serves as the ViewData key, so a ChartModel stored under the same name
            // is picked up.
            this.Id=name;
            this.htmlHelper = htmlHelper;
            this.htmlAttributes = htmlAttributes;
            object eval = htmlHelper.ViewData.Eval(name);
            // Anything under that key that is not a ChartModel is ignored and a new model is used.
            if (eval != null && eval is ChartModel)
                Model = (ChartModel)eval;
            else
                Model = new ChartModel();
            // This Chart is used only by ActionBuilder for its HtmlHelper; Render builds a new
            // one.
            Chart = new Chart(name, Model, htmlAttributes, htmlHelper);
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="Legend">Receives the value</param>
        /// <returns>Returns Legend</returns>
        public ChartBuilder Legend(Action<LegendBuilder> Legend)
        {
            // Legend settings are written straight into Model.Legend.
            LegendBuilder legendbuilder = new LegendBuilder(this.Model);
            Legend.Invoke(legendbuilder);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="TextAlignment">Receives the value</param>
        /// <returns>Returns TextAlignment</returns>
        public ChartBuilder TextAlignment(StringAlignment TextAlignment)
        {
            this.Model.TextAlignment = TextAlignment;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="needresize">Receives the value</param>
        /// <returns>Returns NeedResize</returns>
        public ChartBuilder NeedResize(bool needresize)
        {
            this.Model.NeedResize = needresize;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="events">Receives the value</param>
        /// <returns>Returns ClientSideEvents</returns>
        public ChartBuilder ClientSideEvents(Action<ClientSideEventsBuilder> events)
        {
            ClientSideEventsBuilder clientsideevents = new ClientSideEventsBuilder(this.Model);
            events.Invoke(clientsideevents);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// use it to set chart area border value in chart
        /// </summary>
        /// <param name="areaBorder">Receives the value</param>
        /// <returns>Returns ChartAreaBorder</returns>
        public ChartBuilder ChartAreaBorder(Action<ChartAreaBorderBuilder> areaBorder)
        {
            ChartAreaBorderBuilder areaborder = new ChartAreaBorderBuilder(this.Model);
            areaBorder.Invoke(areaborder);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="options">Receives the value</param>
        /// <returns>Returns CommonSeriesOptions</returns>
        public ChartBuilder CommonSeriesOptions(Action<CommonSeriesOptionsBuilder> options)
        {
            CommonSeriesOptionsBuilder options1 = new CommonSeriesOptionsBuilder(this.Model);
            options.Invoke(options1);
            return this;
        }

        /// <summary>
        /// Use to set the Axes value in the chart
        /// </summary>
        /// <param name="Axes">Receives the value</param>
        /// <returns>Returns the Axes</returns>
        public ChartBuilder Axes(Action<AxesBuilder> Axes)
        {
            // AxesBuilder has no setters, so this call has no effect on the model.
            AxesBuilder axes = new AxesBuilder(Model);
            Axes.Invoke(axes);
            return this;
        }

        /// <summary>
        /// Use to set the PrimaryXAxis value in the chart
        /// </summary>
        /// <param name="primaryX">Receives the value</param>
        /// <returns>Returns PrimaryXAxis</returns>
        public ChartBuilder PrimaryXAxis(Action<AxisBuilder> primaryX)
        {
            // The builder wraps the model's own PrimaryXAxis, so its changes go straight into the
            // model.
            AxisBuilder axis = new AxisBuilder(Model.PrimaryXAxis);
            primaryX.Invoke(axis);
            return this;
        }

        /// <summary>
        /// Use to set the PrimaryYAxis value in the chart
        /// </summary>
        /// <param name="primaryY">Receives the value</param>
        /// <returns>Returns PrimaryYAxis</returns>
        public ChartBuilder PrimaryYAxis(Action<AxisBuilder> primaryY)
        {
            AxisBuilder axis = new AxisBuilder(Model.PrimaryYAxis);
            primaryY.Invoke(axis);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="series">Receives the value</param>
        /// <returns>Returns Series</returns>
        public ChartBuilder Series(Action<ISeriesCollectionBuilder> series)
        {
            // Series are added to the model through the builder returned here.
            ISeriesCollectionBuilder serie = new SeriesBuilder(Model);
            series.Invoke(serie);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="borderInfo">Receives the value</param>
        /// <returns>Returns Margin</returns>
        public ChartBuilder Margin(MarginInfo borderInfo)
        {
            this.Model.Margin = borderInfo;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="padding">Receives the value</param>
        /// <returns>Returns RangePadding</returns>
        public ChartBuilder RangePadding(int padding)
        {
            // The chart-wide padding is an int, while the per-axis padding is a string.
            this.Model.RangePadding = padding;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="position">Receives the value</param>
        /// <returns>Returns LabelPlacement</returns>
        public ChartBuilder LabelPlacement(StringAlignment position)
        {
            this.Model.LabelPlacement = position;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="value">Receives the value</param>
        /// <returns>Returns Animation</returns>
        public ChartBuilder Animation(bool value)
        {
            this.Model.Animation = value;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="Size">Receives the value</param>
        /// <returns>Returns Size</returns>
        public ChartBuilder Size(Size Size)
        {
            this.Model.Size = Size;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="Text">Receives the value</param>
        /// <returns>Returns Text</returns>
        public ChartBuilder Text(string Text)
        {
            this.Model.Text = Text;
            return this;
        }

        /// <summary>
        /// Use to set the title options in the chart using the FontBuilder
        /// </summary>
        /// <param name="font">Receives the value</param>
        /// <returns>Returns the TitleFont</returns>
        public ChartBuilder TitleFont(Action<FontBuilder> font)
        {
            // The model's titleFont is edited in place.
            FontBuilder  fontbuilder = new FontBuilder(this.Model.titleFont);
            font.Invoke(fontbuilder);
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="elementSpacing">Receives the value</param>
        /// <returns>Returns ElementSpacing</returns>
        public ChartBuilder ElementSpacing(double elementSpacing)
        {
            this.Model.ElementSpacing = elementSpacing;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="textColor">Receives the value</param>
        /// <returns>Returns TextColor</returns>
        public ChartBuilder TextColor(Color textColor)
        {
            this.Model.TextColor = textColor;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// Use to set the font in the chart
        /// </summary>
        /// <param name="font">Receives the value</param>
        /// <returns>Returns Font</returns>
        public ChartBuilder Font(ChartFont font)
        {
            this.Model.Font = font;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="calcRegion">Receives the value</param>
        /// <returns>Returns CalcRegion</returns>
        public ChartBuilder CalcRegion(bool calcRegion)
        {
            this.Model.CalcRegion = calcRegion;
            return this;
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="showToolTip">Receives the value</param>
        /// <returns>Returns ShowToolTip</returns>
        public ChartBuilder ShowToolTip(bool showToolTip)
        {
            this.Model.ShowToolTip = showToolTip;
            return this;
        }
        
        /// <summary>
        /// Use to set the ActionmapperUrl
        /// </summary>
        /// <param name="Mapper">Receives the value</param>
        /// <returns>Returns ActionMapperUrl</returns>
        public ChartBuilder ActionMapperUrl(Action<ActionBuilder> Mapper)
        {
            // The URL is resolved while the chain is being built, using the current request's
            // routes.
            ActionBuilder mapperurl = new ActionBuilder(this.Chart);
            Mapper.Invoke(mapperurl);
            return this;            
        }

        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="backInterior">Receives the value</param>
        /// <returns>Returns BackInterior</returns>
        public ChartBuilder BackInterior(Color backInterior)
        {
            this.Model.BackInterior = backInterior;
            return this;
        }
        
        /// <summary>
        /// While Render control set the value based on this option
        /// </summary>
        /// <param name="backGroundImageUrl">Receives the value</param>
        /// <returns>Returns BackGroundImageUrl</returns>
        public ChartBuilder BackGroundImageUrl(string backGroundImageUrl)
        {
            this.Model.BackGroundImageUrl = backGroundImageUrl;
            return this;
        }

        /// <summary>
        /// Use to set the values in the rowdefinition in chart
        /// </summary>
        /// <param name="RowDef">Receives the value</param>
        /// <returns>Returns RowDefinitions</returns>
        public ChartBuilder RowDefinitions(Action<IRowDefinitionCollectionBuilder> RowDef)
        {
            IRowDefinitionCollectionBuilder rowdefinition = new RowDefinitionBuilder(this.Model);
            RowDef.Invoke(rowdefinition);
            return this;
        }

        /// <summary>
        /// Use to set StripLine in the chart
        /// </summary>
        /// <param name="RowDef">Receives the value</param>
        /// <returns>Returns StripLine</returns>
        public ChartBuilder StripLine(Action<IStripLineCollectionBuilder> RowDef)
        {
            IStripLineCollectionBuilder rowdefinition = new StripLineBuilder(this.Model);
            RowDef.Invoke(rowdefinition);
            return this;
        }

        /// <summary>
        /// Use to set zooming in the chart
        /// </summary>
        /// <param name="zooming">Receives the value</param>
        /// <returns>Returns Zooming</returns>
        public ChartBuilder Zooming(Action<ZoomingBuilder> zooming)
        {
            ZoomingBuilder zoom = new ZoomingBuilder(this.Model.Zooming);
            zooming.Invoke(zoom);
            return this;
        }

        /// <summary>
        /// Use to set the cross hair
        /// </summary>
        /// <param name="RowDef">Receves the value</param>
        /// <returns>Returns Crosshair</returns>
        public ChartBuilder CrossHair(Action<CrossHairBuilder> RowDef)
        {
            CrossHairBuilder rowdefinition = new CrossHairBuilder(this.Model);
            RowDef.Invoke(rowdefinition);
            return this;
        }

        /// <summary>
        /// Render the chart based on the values in the Chart control.
        /// </summary>
        public void Render()
        {
            // A new Chart is built at render time, so it reflects every setting made earlier in
            // the chain.
            Chart chart = new Chart(Id, Model, htmlAttributes, htmlHelper);
            string script = string.Empty;

            // Partial-page responses skip the normal page resource step, so the script manager
            // output is added here to bring the scripts along.
            if (htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
            {
                script = chart.RenderControl() + MvcStaticResourceManagerHelper.ScriptManager(htmlHelper.MobSyncfusion());
            }
            else
                script = chart.RenderControl();

            // The markup goes straight to the response writer instead of coming back as a string.
            htmlHelper.WriteTo(script);
        }

        /// <summary>
        /// Overrides ToString()
        /// </summary>
        public override string ToString()
        {
            // Rendering writes to the output, so returning null stops a view from writing the
            // markup a second time.
            Render();
            return null;
        }
    }
}
