/*
 * Renders a chart as an empty div carrying the given id and HTML attributes, and registers an
 * "ejChart" jQuery script descriptor whose options come from the ChartModel. RenderControl builds
 * the markup and then calls RegisterResources. RegisterResources serializes each model part with
 * JsonCustomConverter, camel-cases the keys, deserializes the text back to plain objects and adds
 * them as descriptor properties. Client event handlers are added as script properties. If the
 * model has no series, placeholder random series are appended to the model. The name given to the
 * constructor is both the element id and the key under which the descriptor is registered.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Drawing;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Script.Serialization;


namespace Syncfusion.Mobile.Chart.MVC
{
	public class Chart
	{
        /// <summary>
        /// Chart type given to every placeholder series built by AddRandomData.
        /// </summary>
        private SeriesType designTimeSeriesType = SeriesType.Column;
        /// <summary>
        /// Prefix for placeholder series keys; AddRandomData appends the loop index, so the first
        /// one is this text followed by "0".
        /// </summary>
        internal static readonly string c_internalSeriesName = "677132InternalSeries";
        /// <summary>
        /// AddRandomData builds this many series, each with c_randomSeriesPointCount points.
        /// </summary>
        private const int c_randomSeriesCount = 1;
        private const int c_randomSeriesPointCount = 5;
        /// <summary>
        /// Exclusive upper bounds for Random.Next, one for each of the four y values of a
        /// placeholder point; for example, the first value falls in 0..399.
        /// </summary>
        private const int c_randomSeriesMaxY1 = 400;
        private const int c_randomSeriesMaxY2 = 100;
        private const int c_randomSeriesMaxY3 = 300;
        private const int c_randomSeriesMaxY4 = 400;

        #region Attributes

        /// <summary>
        /// Used by ConvertMappertoUrl to reach the request context and by RegisterResources to find
        /// the static resource manager, so it must be set before either is called.
        /// </summary>
        internal HtmlHelper htmlHelper;
        /// <summary>
        /// Handed unchanged to the rendered div before its id is set.
        /// </summary>
        protected IDictionary<string, object> htmlAttributes;

        #endregion

        #region Properties

        private string m_id;
		/// <summary>
		/// Gets or sets the control ID
		/// </summary>

		public string ID
		{
			get { return m_id; }
			set { m_id = value; }
		}

        private ChartModel m_model;
        /// <summary>
        /// Retrieves or sets the model object of the chart.
        /// </summary>
        public ChartModel Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

		#endregion

		#region Constructor

        /// <summary>
        /// The name is checked before any field is assigned, so a null or empty name throws and
        /// leaves nothing half-built. The model is stored as given; RegisterResources dereferences
        /// it, so it must be non-null by render time.
        /// </summary>
        public Chart(string name, ChartModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
		{
			if (!string.IsNullOrEmpty(name))
			{
				this.ID = name;
			}
			else
			{
				throw new ArgumentNullException("Chart name cannot be null or empty");
            }
		    this.Model = model;
		    this.htmlAttributes = htmlAttributes;
	        this.htmlHelper = htmlHelper;
			Validate();
		}

		#endregion

		#region RenderControl
		/// <summary>
		/// Returns only the div markup. The script descriptor is handed to the resource manager for
		/// this helper and does not appear in the returned string.
		/// </summary>
		public string RenderControl()
        {   
            HtmlTag control = 
                new HtmlTag("div").Attributes(htmlAttributes).Id(ID);

			RegisterResources();
			return control.ToString();
		}
		#endregion

		#region Convert Action Mapper to Url support
		/// <summary>
		/// Converts MVC side settigns of map control into Url.
		/// </summary>
		/// <returns>Returns the Url</returns>
		public string ConvertMappertoUrl(string actionName, string controllerName, object routeValues)
		{
			// Builds the URL against the request context of the view that owns the helper, so the
			// route values resolve against the current request.
			UrlHelper url = new UrlHelper((htmlHelper.ViewContext).RequestContext);
			return url.Action(actionName, controllerName, routeValues);
		}
		#endregion

        #region Add Random data

        /// <summary>
        /// Appends c_randomSeriesCount series, each with points at x = 0..4, straight into
        /// Model.Series, so the caller's model is changed.
        /// </summary>
        internal void AddRandomData()  //For Chart DesignTime look serialization only
        {
            for (int i = 0; i < c_randomSeriesCount; i++)
            {
                Series series = new Series(c_internalSeriesName + i.ToString(), designTimeSeriesType);
                series.Name = "Series " + i.ToString();

                // The seed is the current millisecond, 0 to 999, and a new generator is made for
                // each series.
                Random random = new Random(DateTime.Now.Millisecond);
                for (int j = 0; j < c_randomSeriesPointCount; j++)
                {
                    // Four values are drawn per point; for example 250, 40, 120 and 390 become
                    // 390, 250, 120, 40 after the sort and reverse below.
                    double[] dYValues = new double[] { (double)random.Next(c_randomSeriesMaxY1), 
						(double)random.Next(c_randomSeriesMaxY2), 
						(double)random.Next(c_randomSeriesMaxY3), 
						(double)random.Next(c_randomSeriesMaxY4)};

                    // The sort and the reverse together leave the values in descending order
                    // before the point is added.
                    Array.Sort(dYValues);
                    Array.Reverse(dYValues);
                    series.Points.Add(j, dYValues);
                }
                Model.Series.Add(series);
            }
        }

        #endregion

		#region Script Descriptor
        protected void RegisterResources()
		{
		    Assembly assembly = GetType().Assembly; 
			// json refers to the same instance as serializer, so the EnumStringConverter
			// registered through it applies to every Deserialize call below.
			JavaScriptSerializer serializer = new JavaScriptSerializer();
            JavaScriptSerializer json = serializer;
			json.RegisterConverters(new[] { new EnumStringConverter() });
            JsonCustomConverter JCC = new JsonCustomConverter();
		    // This text is produced before the empty-series check two steps down, so it reflects
		    // Model.Series as it was when the method started.
		    string s = JCC.SerilaizeObject(Model.Series);
            // Targets the client widget "ejChart" on the element whose id is ID.
            MvcJQueryScriptDescriptor scriptDescriptor = new MvcJQueryScriptDescriptor("ejChart", ID);
			scriptDescriptor.AddProperty("chartId", ID);
            if (Model.Series.Count == 0) AddRandomData();
		    // Deserializing the camel-cased JSON to object yields dictionaries and arrays, so the
		    // descriptor holds nested objects rather than one quoted string.
		    scriptDescriptor.AddProperty("series", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(s), typeof(object)));
            scriptDescriptor.AddProperty("size", Model.Size);
            // If no margin is set, the option is left out entirely.
            if (Model.Margin != null)
            {
                string margin = JCC.SerilaizeObject(Model.Margin);
                scriptDescriptor.AddProperty("margin", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(margin), typeof(object)));
            }
            // The title alignment is sent only when it differs from Center, the model's default.
            if (Model.Text != "")
            {
                scriptDescriptor.AddProperty("text", Model.Text);
                if (Model.TextAlignment != System.Drawing.StringAlignment.Center) scriptDescriptor.AddProperty("textAlignment", Model.TextAlignment.ToString());
            }
            // The Font getter creates a ChartFont when none is set, so Model.Font is not null
            // here; the test depends only on what its ToString returns.
            if (!string.IsNullOrEmpty(Model.Font.ToString()))
            {
                string font = JCC.SerilaizeObject(Model.Font);
                scriptDescriptor.AddProperty("font", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(font), typeof(object)));
            }
            
            string axes = JCC.SerilaizeObject(Model.Axes);
            // The "axes" key is always added, with a null value when the model has no Axes
            // dictionary.
            scriptDescriptor.AddProperty("axes", Model.Axes == null ? null : serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(axes), typeof(object)));
           
            string primaryxAxis = JCC.SerilaizeObject(Model.PrimaryXAxis);
            scriptDescriptor.AddProperty("primaryXAxis", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(primaryxAxis), typeof(object)));
           
            string primaryyAxis = JCC.SerilaizeObject(Model.PrimaryYAxis);
            scriptDescriptor.AddProperty("primaryYAxis", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(primaryyAxis), typeof(object)));
            
            scriptDescriptor.AddProperty("elementSpacing", Model.ElementSpacing);
            if (!string.IsNullOrEmpty(Model.ActionMapperUrl)) scriptDescriptor.AddProperty("actionMapperUrl", Model.ActionMapperUrl);
            // Skipped only when the color is exactly Color.White. ColorTranslator.ToHtml writes
            // known colors by name and others as hex, so Color.FromArgb(255,0,0) becomes
            // "#FF0000".
            if (Model.BackInterior != Color.White) scriptDescriptor.AddProperty("backInterior", ColorTranslator.ToHtml(Model.BackInterior));
            
            string legend = JCC.SerilaizeObject(Model.Legend);
            scriptDescriptor.AddProperty("legend", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(legend), typeof(object)));
            scriptDescriptor.AddProperty("backGroundImageUrl", Model.BackGroundImageUrl);
            // These flags are sent only when true; when false the option is omitted.
            if (Model.CalcRegion == true) scriptDescriptor.AddProperty("calcRegion", Model.CalcRegion);
            if (Model.ShowToolTip == true) scriptDescriptor.AddProperty("showToolTip", Model.ShowToolTip);
           
            string chartere = JCC.SerilaizeObject(Model.ChartAreaBorder);
            scriptDescriptor.AddProperty("chartAreaBorder", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(chartere), typeof(object)));
            
            string zoom = JCC.SerilaizeObject(Model.Zooming);
            scriptDescriptor.AddProperty("zooming", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(zoom), typeof(object)));

            string crossHair = JCC.SerilaizeObject(Model.CrossHair);
            scriptDescriptor.AddProperty("crossHair", serializer.Deserialize(CamelCaseJsonConvertor.ConvertToCamelCase(crossHair), typeof(object)));
            
            // Always sent; the model default, Color.Gray, is written as "Gray".
            scriptDescriptor.AddProperty("textColor",ColorTranslator.ToHtml( Model.TextColor));
            scriptDescriptor.AddProperty("needResize", Model.NeedResize);

            // Each handler string is added with AddScriptProperty rather than AddProperty, and
            // null or empty handlers are skipped.
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.Load)) scriptDescriptor.AddScriptProperty("load", Model.ClientSideEvents.Load);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.PreRender)) scriptDescriptor.AddScriptProperty("preRender", Model.ClientSideEvents.PreRender);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.AxesLabelRendering)) scriptDescriptor.AddScriptProperty("axesLabelRendering", Model.ClientSideEvents.AxesLabelRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.AxesRangeCalculate)) scriptDescriptor.AddScriptProperty("axesRangeCalculate", Model.ClientSideEvents.AxesRangeCalculate);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.AxesTitleRendering)) scriptDescriptor.AddScriptProperty("axesTitleRendering", Model.ClientSideEvents.AxesTitleRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.ChartAreaBoundsCalculate)) scriptDescriptor.AddScriptProperty("chartAreaBoundsCalculate", Model.ClientSideEvents.ChartAreaBoundsCalculate);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.LegendItemRendering)) scriptDescriptor.AddScriptProperty("legendItemRendering", Model.ClientSideEvents.LegendItemRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.LengendBoundsCalculate)) scriptDescriptor.AddScriptProperty("lengendBoundsCalculate", Model.ClientSideEvents.LengendBoundsCalculate);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.SeriesRendering)) scriptDescriptor.AddScriptProperty("seriesRendering", Model.ClientSideEvents.SeriesRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.SymbolRendering)) scriptDescriptor.AddScriptProperty("symbolRendering", Model.ClientSideEvents.SymbolRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.TitleRendering)) scriptDescriptor.AddScriptProperty("titleRendering", Model.ClientSideEvents.TitleRendering);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.AxesLabelsInitialize)) scriptDescriptor.AddScriptProperty("axesLabelsInitialize", Model.ClientSideEvents.AxesLabelsInitialize);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.PointRegionClick)) scriptDescriptor.AddScriptProperty("pointRegionClick", Model.ClientSideEvents.PointRegionClick);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.PointRegionMouseMove)) scriptDescriptor.AddScriptProperty("pointRegionMouseMove", Model.ClientSideEvents.PointRegionMouseMove);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.LegendItemClick)) scriptDescriptor.AddScriptProperty("legendItemClick", Model.ClientSideEvents.LegendItemClick);
			if (!string.IsNullOrEmpty(Model.ClientSideEvents.LegendItemMouseMove)) scriptDescriptor.AddScriptProperty("legendItemMouseMove", Model.ClientSideEvents.LegendItemMouseMove);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.DisplayTextRendering)) scriptDescriptor.AddScriptProperty("displayTextRendering", Model.ClientSideEvents.DisplayTextRendering);
			if (!string.IsNullOrEmpty(Model.ClientSideEvents.ToolTipInitialize)) scriptDescriptor.AddScriptProperty("toolTipInitialize", Model.ClientSideEvents.ToolTipInitialize);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.TrackAxisToolTip)) scriptDescriptor.AddScriptProperty("trackAxisToolTip", Model.ClientSideEvents.TrackAxisToolTip);
            if (!string.IsNullOrEmpty(Model.ClientSideEvents.TrackToolTip)) scriptDescriptor.AddScriptProperty("trackToolTip", Model.ClientSideEvents.TrackToolTip);
            
            // The manager is looked up through this view's helper, and the descriptor is stored
            // under ID, so each chart on a page needs its own name.
            MvcStaticResourceManager manager = MvcStaticResourceManager.GetStaticResourceManager(htmlHelper);
			manager.AddScriptDescriptor(ID, scriptDescriptor);
		}

		#endregion

		#region Private Methods
		private void Validate()
		{
		}
		#endregion

	}

}
