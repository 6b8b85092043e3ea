/*
 * Holds the names or bodies of client-side chart event handlers as plain strings. ChartModel
 * creates an instance on first access to its ClientSideEvents property. Chart.RegisterResources
 * reads every property and adds each non-empty one to the "ejChart" script descriptor with
 * AddScriptProperty, under the camel-cased property name. Null or empty values are not emitted, so
 * the client falls back to whatever it does when no handler is given. The strings are stored and
 * passed on as given, with no parsing or checking.
 */
namespace Syncfusion.Mobile.Chart.MVC
{
     /// <summary>
     /// Every property defaults to null, so a fresh instance makes RegisterResources add no event
     /// options at all.
     /// </summary>
     public class ClientSideEvents
    {
     
        /// <summary>
        /// Added to the descriptor under "load" when non-empty.
        /// </summary>
        private string m_load;
        public string Load
        {
            get { return m_load; }
            set { m_load = value; }
        }

        /// <summary>
        /// Added to the descriptor under "preRender" when non-empty.
        /// </summary>
        private string m_prerender;
        public string PreRender
        {
            get { return m_prerender; }
            set { m_prerender = value; }
        }

        private string m_axeslabelrendering;
         public string AxesLabelRendering
         {
             get { return m_axeslabelrendering; }
             set { m_axeslabelrendering = value; }
         }

         private string m_axesrangecalculate;
         public string AxesRangeCalculate
         {
             get { return m_axesrangecalculate; }
             set { m_axesrangecalculate = value; }
         }

         private string m_axestitlerendering;
         public string AxesTitleRendering
         {
             get { return m_axestitlerendering; }
             set { m_axestitlerendering = value; }
         }

        private string m_chartareaboundscalculate;
         public string ChartAreaBoundsCalculate
         {
             get { return m_chartareaboundscalculate; }
             set { m_chartareaboundscalculate = value; }
         }

         private string m_legenditemrendering;
         public string LegendItemRendering
         {
             get { return m_legenditemrendering; }
             set { m_legenditemrendering = value; }
         }

         /// <summary>
         /// RegisterResources sends this value under the key "lengendBoundsCalculate", spelled like
         /// the property name, so the property and that key string must be changed together.
         /// </summary>
         private string m_legendboundscalculate;
         public string LengendBoundsCalculate
         {
             get { return m_legendboundscalculate; }
             set { m_legendboundscalculate = value; }
         }

         private string m_seriesrendering;
         public string SeriesRendering
         {
             get { return m_seriesrendering; }
             set { m_seriesrendering = value; }
         }

         private string m_symbolrendering;
         public string SymbolRendering
         {
             get { return m_symbolrendering; }
             set { m_symbolrendering = value; }
         }

         private string m_titlerendering;
         public string TitleRendering
         {
             get { return m_titlerendering; }
             set { m_titlerendering = value; }
         }
         private string m_axeslabelsinitialize;
         public string AxesLabelsInitialize
         {
             get { return m_axeslabelsinitialize; }
             set { m_axeslabelsinitialize = value; }
         }

         /// <summary>
         /// Added to the descriptor under "pointRegionClick" when non-empty.
         /// </summary>
         private string m_pointregionclick;
         public string PointRegionClick
         {
             get
             {
                 return m_pointregionclick;
             }
             set
             {
                 m_pointregionclick = value;
             }
         }

         /// <summary>
         /// Added to the descriptor under "pointRegionMouseMove" when non-empty.
         /// </summary>
         private string m_pointregionmousemove;
         public string PointRegionMouseMove
         {
             get
             {
                 return m_pointregionmousemove;
             }
             set
             {
                 m_pointregionmousemove = value;
             }
         }

         /// <summary>
         /// Added to the descriptor under "legendItemClick" when non-empty.
         /// </summary>
         private string m_legenditemclick;
         public string LegendItemClick
         {
             get
             {
                 return m_legenditemclick;
             }
             set
             {
                 m_legenditemclick = value;
             }
         }

         /// <summary>
         /// Added to the descriptor under "legendItemMouseMove" when non-empty.
         /// </summary>
         private string m_legenditemmousemove;
         public string LegendItemMouseMove
         {
             get
             {
                 return m_legenditemmousemove;
             }
             set
             {
                 m_legenditemmousemove = value;
             }
         }

         private string m_displaytextrendering;
         public string DisplayTextRendering
         {
             get { return m_displaytextrendering; }
             set { m_displaytextrendering = value; }
         }
         

         /// <summary>
         /// Added to the descriptor under "toolTipInitialize" when non-empty.
         /// </summary>
         private string m_tooltipinitialize;
         public string ToolTipInitialize
         {
             get { return m_tooltipinitialize; }
             set { m_tooltipinitialize = value; }
         }

         /// <summary>
         /// Added to the descriptor under "trackAxisToolTip" when non-empty.
         /// </summary>
         private string m_trackaxistooltip;
         public string TrackAxisToolTip
         {
             get { return m_trackaxistooltip; }
             set { m_trackaxistooltip = value; }
         }

         /// <summary>
         /// Added to the descriptor under "trackToolTip" when non-empty; this is the last handler
         /// RegisterResources checks before it hands the descriptor to the resource manager.
         /// </summary>
         private string m_tracktooltip;
         public string TrackToolTip
         {
             get { return m_tracktooltip; }
             set { m_tracktooltip = value; }
         }
    }
}
