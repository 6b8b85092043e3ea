/*
 * Builds each gauge through its fluent builder and checks the text Page returns: a non-breaking
 * space, the gauge's div, then a script calling the gauge's plugin with its settings as JSON. The
 * expected strings list keys in alphabetical order. Some values are written even when never set,
 * such as frameType, indicatorStyle, animationDelay and segmentSpacing, so adding a setting can
 * shift where a Contains match falls. Gradient brushes and skins are checked through the colour
 * stops the rolling gauge sends.
 */
namespace ChartGridGauge.Tests
{
    using Syncfusion.Mobile.Gauge.MVC;
    using Brush = Syncfusion.Mobile.Gauge.MVC.Brush;
    using Color = System.Drawing.Color;
    using ColorInfo = Syncfusion.Mobile.Gauge.MVC.ColorInfo;
    using Syncfusion.Mobile.Shared.MVC;
    using TestSupport;
    using Xunit;

    /// <summary>
    /// The four gauges (022) as a view writes them: Html.MobSyncfusion().XGauge(name)...Render(),
    /// the callbacks calling Add through the root interfaces they receive.
    /// </summary>
    public class GaugeTests
    {
        [Fact]
        public void CircularGaugeRendersItsDivAndSendsScalesAndTheSettingsThatDifferFromTheDefaults()
        {
            var view = new Views();
            view.Html.MobSyncfusion().CircularGauge("speed")
                .Radius(100).FrameType(GaugeFrameType.HalfCircle).ReadOnly(false)
                .ClientSideEvents(e => e.OnRenderComplete("done"))
                .Scales(s =>
                {
                    // Ticks, Pointers and Indicators are reached through s, not through the scale
                    // that Add returns.
                    s.Add().Maximum(200);
                    s.Ticks(t => t.Add().TickPlacement(ScalePlacement.Far));
                    s.Pointers(p => p.Add().Value(60).PointerPlacement(ScalePlacement.Center));
                    s.Indicators(i => i.Add().StateRanges(r => r.Add().StartValue(0).EndValue(50)));
                }).Render();

            string page = ChartTests.Page(view);
            Assert.StartsWith("&nbsp;<div id=\"speed\"></div><script type=\"text/javascript\">", page);
            // The handler name done is written without quotes, so the client receives it as a
            // script identifier, not a string.
            Assert.Contains(".find(\"#speed\").last().mCircularGauge({\"clientId\":\"speed\",\"frameType\":\"HalfCircle\",\"radius\":100,\"readOnly\":false,\"renderComplete\":done,\"scales\":[{", page);
            Assert.Contains("\"pointers\":[{\"pointerPlacement\":\"Center\",\"value\":60}]", page);
            Assert.Contains("\"ticks\":[{\"tickPlacement\":\"Far\"}]", page);
            // indicatorStyle was never set, so Circle is the value the indicator gets by default.
            Assert.Contains("\"indicatorStyle\":\"Circle\"", page);
            // The comma after startValue shows the state range sends further keys that this test
            // does not pin.
            Assert.Contains("\"stateRanges\":[{\"endValue\":50,\"startValue\":0,", page);
            Assert.Contains("\"maximum\":200", page);
        }

        [Fact]
        public void LinearGaugeRendersItsDivAndSendsItsScales()
        {
            var view = new Views();
            view.Html.MobSyncfusion().LinearGauge("temp").Orientation(GaugeOrientation.Horizontal).Scales(s =>
            {
                s.Add().Maximum(120);
                s.BarPointers(b => b.Add().Value(30));
                // Each pointer object holds only the keys set on it: value for the bar,
                // pointerPlacement and value for the marker.
                s.MarkerPointers(m => m.Add().Value(40).PointerPlacement(ScalePlacement.Far));
            }).Render();

            string page = ChartTests.Page(view);
            Assert.StartsWith("&nbsp;<div id=\"temp\"></div><script type=\"text/javascript\">", page);
            Assert.Contains(".find(\"#temp\").last().mLinearGauge({\"clientId\":\"temp\",", page);
            Assert.Contains("\"orientation\":\"Horizontal\"", page);
            Assert.Contains("\"barPointers\":[{\"value\":30}]", page);
            Assert.Contains("\"markerPointers\":[{\"pointerPlacement\":\"Far\",\"value\":40}]", page);
        }

        [Fact]
        public void DigitalGaugeRendersItsDivAndSendsItsItems()
        {
            var view = new Views();
            // CharacterCount(5) matches the five characters of 12:30, colon included.
            view.Html.MobSyncfusion().DigitalGauge("clock").Items(i => i.Add().Value("12:30").CharacterCount(5)).Render();

            string page = ChartTests.Page(view);
            Assert.StartsWith("&nbsp;<div id=\"clock\"></div><script type=\"text/javascript\">", page);
            // frameType RoundedRectangle is sent although the test sets no frame.
            Assert.Contains(".find(\"#clock\").last().mDigitalGauge({\"clientId\":\"clock\",\"frameType\":\"RoundedRectangle\",\"items\":[{", page);
            Assert.Contains("\"value\":\"12:30\"", page);
        }

        [Fact]
        public void RollingGaugeRendersItsDivAndSendsItsValue()
        {
            var view = new Views();
            view.Html.MobSyncfusion().RollingGauge("odo").Value("1234").SegmentCount(6).Render();

            string page = ChartTests.Page(view);
            Assert.StartsWith("&nbsp;<div id=\"odo\"></div><script type=\"text/javascript\">", page);
            // animationDelay 0 and segmentSpacing 2 are sent unasked; only SegmentCount and Value
            // were set.
            Assert.Contains(".find(\"#odo\").last().mRollingGauge({\"animationDelay\":0,\"clientId\":\"odo\",", page);
            Assert.Contains("\"segmentCount\":6,\"segmentSpacing\":2,\"value\":\"1234\"", page);

            // The frame's border and background gradients are set apart.
            var framed = new Views();
            framed.Html.MobSyncfusion().RollingGauge("trip")
                .FrameGradientBorder(new Brush(new ColorInfo(Color.Red, 0)))
                .FrameGradientBackground(new Brush(new ColorInfo(Color.Blue, 1)))
                .Render();
            string frame = ChartTests.Page(framed);
            // A brush is written as an array of colour stops with capitalised keys, ColorStop then
            // Color with its R, G and B parts: Color.Red gives 255, 0, 0 at stop 0, and Color.Blue
            // gives 0, 0, 255 at stop 1.
            Assert.Contains("\"frameGradientBorder\":[{\"ColorStop\":0,\"Color\":{\"R\":255,\"G\":0,\"B\":0,", frame);
            Assert.Contains("\"frameGradientBackground\":[{\"ColorStop\":1,\"Color\":{\"R\":0,\"G\":0,\"B\":255,", frame);
        }

        [Fact]
        public void RollingGaugeSkinTakesEveryColourFromTheSkinsOwnRow()
        {
            var view = new Views();
            view.Html.MobSyncfusion().RollingGauge("dark").Skin(MobSkins.DarkNight).Render();
            view.Html.MobSyncfusion().RollingGauge("plain").Skin(MobSkins.Custom).Render();

            // One Page call covers both gauges, since its single ScriptManager render writes the
            // scripts of both.
            string page = ChartTests.Page(view);
            // The dark skin's row: a dark segment border beside its dark frame.
            Assert.Contains("\"frameGradientBorder\":[{\"ColorStop\":0.02,\"Color\":{\"R\":81,\"G\":81,\"B\":81,", page);
            // Both rows write segmentBorderGradient, and the stops 0 and 1 are what keep this
            // match and the next from finding the same text.
            Assert.Contains("\"segmentBorderGradient\":[{\"ColorStop\":0,\"Color\":{\"R\":50,\"G\":50,\"B\":50,", page);
            // Skin 0 has a row of its own too.
            Assert.Contains("\"segmentBorderGradient\":[{\"ColorStop\":1,\"Color\":{\"R\":194,\"G\":194,\"B\":194,", page);
        }
    }
}
