/*
 * Serves the chart samples. Each GET action stores a page title in ViewData. The column, line and
 * pie actions also build a ChartModel with its series and pass it on under the "ChartModel" key.
 * Those three, and the scatter, spline area and step area actions, return the full view when the
 * request method is GET and a partial view for any other method, so one action serves both a page
 * load and a later in-page request. The area chart splits the two cases instead, into a
 * parameterless action and a [HttpPost] overload.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Syncfusion.Mobile.Chart.MVC;
using System.Drawing;


namespace MobileMvcSampleBrowser.Controllers
{
    public class ChartController : ApplicationController
    {

        /// <summary>
        /// MVC routes a POST here rather than to the parameterless AreaChart. The ChartModel
        /// parameter gives this overload a signature distinct from that action, as C# needs for two
        /// methods of one name, and it returns only the partial view, with no title set.
        /// </summary>
        [HttpPost]
      
        public ActionResult AreaChart(ChartModel model)
        {

            return PartialView();
        }

       
        public ActionResult AreaChart()
        {
            ViewData["CurrentTitle"] = "Area Chart";
            return View();
        }

        /// <summary>
        /// Builds three column series over the same twelve years, 1991 to 2002, so each year shows
        /// one column per series side by side.
        /// </summary>
        public ActionResult ColumnChart()
        {
            ViewData["CurrentTitle"] = "Column Chart";
            ChartModel model = new ChartModel();
            model.Legend.Visible = false;

            Series s = new Series("Toyoto");
            model.Text = "Car Sales";

            model.PrimaryXAxis.Title.Text = "Year";
            model.PrimaryYAxis.Title.Text = "Sales(%)";
            model.PrimaryYAxis.MajorGridLines.Visible = false;
            model.PrimaryXAxis.MajorGridLines.Visible = false;
            model.Legend.Position = DockPosition.Top;
            model.Font = new ChartFont("Arial", "15pt", ChartFontStyle.Bold);
            // Keeps the model's current width and replaces only the height, with 275.
            model.Size = new Size(model.Size.Width, 275);

            // A custom numeric range from 1990 to 2003 with interval 2 leaves one year of space
            // before the first point (1991) and after the last (2002).
            model.PrimaryXAxis.RangeType = RangeType.Custom;
            model.PrimaryXAxis.ValueType = ChartAxisValueType.Numeric;
            model.PrimaryXAxis.Range = new Syncfusion.Mobile.Chart.MVC.Range() { Min = 1990, Max = 2003, Interval = 2 };
            s.Points.Add(1991, 3.9);
            s.Points.Add(1992, 5.3);
            s.Points.Add(1993, 8.8);
            s.Points.Add(1994, 15);
            s.Points.Add(1995, 20.6);
            s.Points.Add(1996, 25.6);
            s.Points.Add(1997, 28.6);
            s.Points.Add(1998, 27.4);
            s.Points.Add(1999, 23.5);
            s.Points.Add(2000, 18.6);
            s.Points.Add(2001, 11.8);
            s.Points.Add(2002, 5.7);
            s.Type = SeriesType.Column;
            model.Series.Add(s);

            Series s1 = new Series("Berlin");
            s1.Points.Add(1991, 3.9);
            s1.Points.Add(1992, 4.2);
            s1.Points.Add(1993, 5.7);
            s1.Points.Add(1994, 8.5);
            s1.Points.Add(1995, 11.9);
            s1.Points.Add(1996, 15.2);
            s1.Points.Add(1997, 17d);
            s1.Points.Add(1998, 16.6);
            s1.Points.Add(1999, 14.2);
            s1.Points.Add(2000, 10.3);
            s1.Points.Add(2001, 6.6);
            s1.Points.Add(2002, 4.8);
            s1.Type = SeriesType.Column;
            model.Series.Add(s1);
            Series s2 = new Series("London");
            s2.Points.Add(1991, 1.4);
            s2.Points.Add(1992, 1.6);
            s2.Points.Add(1993, 3.5);
            s2.Points.Add(1994, 8.4);
            s2.Points.Add(1995, 14.5);
            s2.Points.Add(1996, 18d);
            s2.Points.Add(1997, 19.6);
            s2.Points.Add(1998, 18.9);
            s2.Points.Add(1999, 15.3);
            s2.Points.Add(2000, 10d);
            s2.Points.Add(2001, 4.9);
            s2.Points.Add(2002, 2d);
            s2.Type = SeriesType.Column;
            model.Series.Add(s2);

            model.ElementSpacing = 3;
            model.Margin = new MarginInfo() { Left = 0, Bottom = 0, Right = 5, Top = 0 };

            // The model reaches the view through ViewData under this key, not as the view's model
            // object, so a view reading it has to use the same key.
            ViewData["ChartModel"] = model;

            // ToLower makes the check case-insensitive: "GET" gives the full view, while "POST" or
            // any other method gives only the partial view.
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }

        /// <summary>
        /// Two line series over the same 1991 to 2002 years, told apart by square and rectangle
        /// markers, with the legend shown at the top.
        /// </summary>
        public ActionResult LineChart()
        {
            ViewData["CurrentTitle"] = "Line Chart";
            ChartModel model = new ChartModel();
            model.Legend.Visible = true;
            model.Legend.Position = DockPosition.Top;
            model.PrimaryXAxis.MajorGridLines.Visible = false;

            Series s = new Series("Banana");

            model.Text = "Statistics";
            model.PrimaryXAxis.Title.Text = "Year";
            model.PrimaryYAxis.Title.Text = "Sales(%)";

            model.Font = new ChartFont("Arial", "15pt", ChartFontStyle.Bold);
            // Same width-keeping resize as the column chart, but 300 high.
            model.Size = new Size(model.Size.Width, 300);

            model.PrimaryXAxis.RangeType = RangeType.Custom;
            model.PrimaryXAxis.ValueType = ChartAxisValueType.Numeric;
            model.PrimaryXAxis.Range = new Syncfusion.Mobile.Chart.MVC.Range() { Min = 1990, Max = 2003, Interval = 2 };
            s.Points.Add(1991, 3.9);
            s.Points.Add(1992, 5.3);
            s.Points.Add(1993, 8.8);
            s.Points.Add(1994, 15);
            s.Points.Add(1995, 20.6);
            s.Points.Add(1996, 25.6);
            s.Points.Add(1997, 28.6);
            s.Points.Add(1998, 27.4);
            s.Points.Add(1999, 23.5);
            s.Points.Add(2000, 18.6);
            s.Points.Add(2001, 11.8);
            s.Points.Add(2002, 5.7);
            s.Marker.Visible = true;
            s.Marker.Shape = MarkerShape.Square;
            s.Type = SeriesType.Line;
            model.Series.Add(s);


            Series s1 = new Series("Apple");
            s1.Points.Add(1991, 3.9);
            s1.Points.Add(1992, 4.2);
            s1.Points.Add(1993, 5.7);
            s1.Points.Add(1994, 8.5);
            s1.Points.Add(1995, 11.9);
            s1.Points.Add(1996, 15.2);
            s1.Points.Add(1997, 17d);
            s1.Points.Add(1998, 16.6);
            s1.Points.Add(1999, 14.2);
            s1.Points.Add(2000, 10.3);
            s1.Points.Add(2001, 6.6);
            s1.Points.Add(2002, 4.8);
            s1.Marker.Visible = true;
            s1.Marker.Shape = MarkerShape.Rectangle;
            s1.Type = SeriesType.Line;

            model.Series.Add(s1);





            model.Margin = new MarginInfo() { Left = 0, Bottom = 10, Right = 10, Top = 10 };
            model.Legend.Visible = true;
            model.Legend.Style.Border.Width = 0;
            model.ElementSpacing = 5;
            model.TextAlignment = StringAlignment.Center;
            // Thickens the border of the first series only, to width 3; s1 is given no border
            // width here.
            s.Style.Border.Width = 3;
            model.PrimaryXAxis.MajorGridLines.Visible = false;
            model.PrimaryYAxis.MajorGridLines.Visible = false;
            ViewData["ChartModel"] = model;
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }

        /// <summary>
        /// One pie series whose five values, 20, 21, 40, 10 and 9, sum to 100, so each value is
        /// also its share in percent and matches the label set on it below.
        /// </summary>
        public ActionResult PieChart()
        {

            ViewData["CurrentTitle"] = "Pie Chart";
            ChartModel model = new ChartModel();
            model.Text = " ";
            model.Font = new ChartFont("Segoe UI", "14px", ChartFontStyle.Normal);

            // Unlike the other charts, the pie sets both width and height, 600 by 750.
            model.Size = new Size(600, 750);


            Series s = new Series("PieChart");
            s.Type = SeriesType.Pie;
            s.Points.Add(1, 20);
            s.Points.Add(2, 21);
            s.Points.Add(3, 40);
            s.Points.Add(4, 10);
            s.Points.Add(5, 9);

            model.Series.Add(s);


            // Labels are set by index after the five Adds, so index 0 is the point added first
            // (value 20) and index 4 the last (value 9). Reordering the Adds would shift which
            // label lands on which slice.
            s.Points[0].Text = "Analysis 20%";
            s.Points[1].Text = "Design 21%";
            s.Points[2].Text = "Code/Unit Test 40%";
            s.Points[3].Text = "Documentation 10%";
            s.Points[4].Text = "Deployment 9%";

            s.TextColor = Color.Red;

            s.ShowTicks = true;


            model.Legend.Visible = false;

            model.LegendAlignment = StringAlignment.Center;
            model.ElementSpacing = 2;

            model.Margin = new MarginInfo();

            model.ElementSpacing = 0;


            ViewData["ChartModel"] = model;
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }

        /// <summary>
        /// Scatter, spline area and step area build no model here; they only set the title and pick
        /// the full or partial view by request method.
        /// </summary>
        public ActionResult ScatterChart()
        {
            ViewData["CurrentTitle"] = "Scatter Chart";
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }

        public ActionResult SplineAreaChart()
        {
            ViewData["CurrentTitle"] = "Spline Area Chart";
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }
        public ActionResult StepAreaChart()
        {
            ViewData["CurrentTitle"] = "Step Area Chart";
            if (HttpContext.Request.HttpMethod.ToLower() == "get")
            {
                return View();
            }
            else
                return PartialView();
        }

        

    }
}
