/*
 * Drives the chart and analyze views of the main window through their buttons, check boxes, scroll
 * bar and mouse events, then checks the drawn points, zoom steps, measuring totals and axis
 * scales. Zoom, scroll, line indexes and the loaded file live in static Graph members shared by
 * every window, so ChartView resets them before each chart test and some tests put back what they
 * change. Pulse, speed, altitude and cadence in Rides.Ride rise by one per sample, which makes
 * each expected value countable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

namespace DralaTix.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// Opens the chart view on a ride that starts at a fixed time and has the given number of
        /// samples.
        /// </summary>
        static Window ChartView(int samples)
        {
            return ChartView(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), samples));
        }

        /// <summary>
        /// Loads the ride and resets the static zoom to one sample per step on the seconds base. It
        /// turns both measuring lines off with limits of 100 and 50, switches to the chart view and
        /// shows heart rate alone.
        /// </summary>
        static Window ChartView(CYFile ride)
        {
            Window w = new Window(ride);
            Graph.EoB = 1;
            Graph.xAxisBase = TimeBase.Second;
            Graph.V_Line_Enable = Graph.H_Line_Enable = false;
            Graph.H_Line1_Index = 100;
            Graph.H_Line2_Index = 50;
            w.Click("pB_Chart");
            w.Get<CheckBox>("cB_HR").Checked = true;
            return w;
        }

        /// <summary>
        /// Clicks a zoom button the given number of times and records EoB after each click, which
        /// gives the ladder that the button walks.
        /// </summary>
        static List<int> Steps(Button button, int times)
        {
            List<int> eob = new List<int>();
            for (int i = 0; i < times; i++)
            {
                button.PerformClick();
                eob.Add(Graph.EoB);
            }
            return eob;
        }

        [Fact]
        public void TheRideIsDrawnAndScrolledWithItsSeriesOnTimeAndDistance()
        {
            using (Window w = ChartView(40))
            {
                Graph graph = w.Graph;
                Assert.Equal(ChartStyles.Line, graph.ChartStyle);
                Assert.True(graph.bu_Compare.Visible);
                Assert.False(graph.bu_TimeBas.Visible);
                Assert.True(graph.Chart_HeartRate.Visible && graph.Chart_HeartRate2.Visible);
                Assert.False(graph.Chart_Speed.Visible);
                w.Paint();
                Chart hr = graph.Chart_HeartRate;
                // Sample 0 has pulse 100, so its point sits 100 units of the height-to-axis scale
                // above the band's base Y, because screen Y grows downward.
                Assert.Equal(hr.Pos.Y - (int)(100f * hr.Height / hr.YAxis), hr.points[0].Y);
                // Pulse 103 at sample 3 plots higher, so its Y is smaller.
                Assert.True(hr.points[3].Y < hr.points[0].Y);

                // Scrolling by 2 at one sample per step makes sample 2, with pulse 102, the first
                // point drawn.
                Graph.hScroll.Value = 2;
                w.Paint();
                Assert.Equal(hr.Pos.Y - (int)(102f * hr.Height / hr.YAxis), hr.points[0].Y);
                Graph.hScroll.Value = 0;

                w.Get<CheckBox>("cB_Speed").Checked = true;
                w.Get<CheckBox>("cB_Mix").Checked = true;
                Assert.True(graph.Mix);
                w.Paint();
                // In mix mode both series share one band, so their positions match.
                Assert.Equal(graph.Chart_Speed.Pos, hr.Pos);
                w.Get<CheckBox>("cB_Mix").Checked = false;
                w.Get<CheckBox>("cB_HR").Checked = false;
                // Unchecking heart rate hides the heart-rate charts of file 1 and file 2 together.
                Assert.False(hr.Visible || graph.Chart_HeartRate2.Visible);

                // 40 samples of 25 m: hundredths of a km 0 to 100, each the first sample that reached it.
                List<VData> dist = Graph.GFile.Dist;
                // Sample i brings the total to 25(i + 1) m. Sample 0 reaches 25 m and covers
                // hundredths 0 to 2, sample 1 reaches 50 m and covers 3 to 5, and the 1000 m of
                // sample 39 gives entry 100 with pulse 139.
                Assert.Equal(101, dist.Count);
                Assert.Equal(100, dist[2].Pulse);
                Assert.Equal(101, dist[3].Pulse);
                Assert.Equal(139, dist[100].Pulse);
                // Switching to the distance base rebuilds the speed series from the 101 distance
                // entries and keeps mix mode on.
                graph.bu_XBase.PerformClick();
                Assert.Equal(XBase.Distance, graph.ChartXBase);
                Assert.Equal(101, graph.Chart_Speed.DElement.Length);
                Assert.True(graph.Mix);
                // Clearing the points shows that painting on the distance base builds them again.
                graph.Chart_Speed.points = null;
                w.Paint();
                Assert.NotNull(graph.Chart_Speed.points);
                graph.bu_XBase.PerformClick();
                Assert.Equal(XBase.Time, graph.ChartXBase);
            }
        }

        [Fact]
        public void ZoomButtonsStepAlongTheLaddersOfEachBase()
        {
            using (Window w = ChartView(10))
            {
                Graph graph = w.Graph;
                // On the time base the ladder climbs to 720 and then stays there, and reaching its
                // top also moves the axis to hours.
                Assert.Equal(new[] { 2, 3, 4, 6, 12, 24, 36, 48, 60, 120, 180, 240, 360, 720, 720 }, Steps(graph.bu_Dec, 15));
                Assert.Equal(TimeBase.Hour, Graph.xAxisBase);
                // Stepping down ends at 1 and brings the axis back to seconds, and the step of 12
                // appears twice on the way.
                Assert.Equal(new[] { 360, 240, 180, 120, 60, 48, 36, 24, 12, 12, 6, 4, 3, 2, 1, 1 }, Steps(graph.bu_Inc, 16));
                Assert.Equal(TimeBase.Second, Graph.xAxisBase);

                graph.bu_XBase.PerformClick();
                Assert.Equal("Time Base", graph.bu_XBase.Text);
                // The distance base has its own ladder, capped at 1000.
                Assert.Equal(new[] { 2, 5, 10, 20, 25, 50, 100, 200, 250, 500, 1000, 1000 }, Steps(graph.bu_Dec, 12));
                Assert.Equal(new[] { 500, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, 1 }, Steps(graph.bu_Inc, 12));
                // The value 7 lies on neither ladder, and one step in from it lands on 20.
                Graph.EoB = 7;
                graph.bu_Inc.PerformClick();
                Assert.Equal(20, Graph.EoB);

                // Leaving the Chart view hides the base switch, which puts the chart back on time.
                w.Click("pB_Analyze");
                Assert.Equal(XBase.Time, graph.ChartXBase);
                Assert.Equal("Time Base", graph.bu_XBase.Text);
                // Puts the shared step back to 1 for the tests that follow.
                Graph.EoB = 1;
            }
        }

        [Fact]
        public void MeasuringLinesTotalTheSamplesBetweenThemAgainstTheTargetZone()
        {
            using (Window w = ChartView(40))
            {
                Graph graph = w.Graph;
                graph.bu_Target.PerformClick();
                // The target button turns both measuring lines on together, and a second press
                // turns them off again.
                Assert.True(Graph.V_Line_Enable && Graph.H_Line_Enable);
                w.Paint();
                // The limits come from the horizontal line indexes 100 and 50 set in ChartView.
                Assert.Equal(100, w.Field("HiLimit"));
                Assert.Equal(50, w.Field("LoLimit"));

                // Both lines start at the left edge; the first is dragged three steps right.
                int y = Graph.V_Line1.Y + Graph.V_Line1.Height / 2;
                // The mouse is pressed on the middle of the first vertical line, and moving and
                // releasing it 3 × XStepWidth to the right leaves its index at 3.
                Window.Raise(graph, "OnMouseDown", Window.At(new Point(Graph.V_Line1.X, y)));
                Window.Raise(graph, "OnMouseMove", Window.At(new Point(Graph.V_Line1.X + 3 * Graph.XStepWidth, y)));
                Window.Raise(graph, "OnMouseUp", Window.At(new Point(Graph.V_Line1.X + 3 * Graph.XStepWidth, y)));
                Assert.Equal(3, Graph.V_Line1_Index);
                w.Paint();

                // Pulses 100, 101 and 102: one in the zone, two above it.
                Assert.Equal(3, w.Field("HRCount"));
                // The three samples between the lines total 100 + 101 + 102 = 303.
                Assert.Equal(303, w.Field("TotalHR"));
                Assert.Equal((byte)102, w.Field("MaxHR"));
                Assert.Equal((byte)100, w.Field("MinHR"));
                // Each sample stands for 5 s, so one sample in the zone gives 5 s and two above it
                // give 10 s.
                Assert.Equal(new TimeSpan(0, 0, 5), ((DateTime)w.Field("TargetTime")).TimeOfDay);
                Assert.Equal(new TimeSpan(0, 0, 10), ((DateTime)w.Field("AboveTime")).TimeOfDay);
                Assert.Equal(TimeSpan.Zero, ((DateTime)w.Field("BelowTime")).TimeOfDay);

                // Altitudes 100, 101 and 102 against the same limits: the one on the high limit is in the zone.
                w.Get<CheckBox>("cB_HR").Checked = false;
                w.Get<CheckBox>("cB_Altitude").Checked = true;
                w.Paint();
                Assert.Equal(1, w.Field("TargetCount"));
                // Altitude 100 equals the high limit and counts as in the zone, so the limit is
                // inclusive.
                Assert.Equal(2, w.Field("HiCount"));

                graph.bu_Target.PerformClick();
                Assert.False(Graph.V_Line_Enable || Graph.H_Line_Enable);
            }
        }

        [Fact]
        public void EachStackedBandScalesToItsOwnSeries()
        {
            using (Window w = ChartView(10))
            {
                Graph graph = w.Graph;
                w.Get<CheckBox>("cB_HR").Checked = false;
                w.Get<CheckBox>("cB_Altitude").Checked = true;
                w.Get<CheckBox>("cB_Temperture").Checked = true;
                w.Paint();
                // Altitudes up to 109 and temperatures of 20 each get headroom over their own maximum.
                Assert.Equal(120, graph.Chart_Altitude.YAxisMaximum);
                Assert.Equal(60, graph.Chart_Temperture.YAxisMaximum);
            }
        }

        [Fact]
        public void MixOnTheDistanceBaseDrawsOnTheScaleOfItsGrid()
        {
            using (Window w = ChartView(40))
            {
                Graph graph = w.Graph;
                w.Get<CheckBox>("cB_HR").Checked = false;
                w.Get<CheckBox>("cB_Speed").Checked = true;
                w.Get<CheckBox>("cB_Cadence").Checked = true;
                w.Get<CheckBox>("cB_Mix").Checked = true;
                graph.bu_XBase.PerformClick();
                w.Paint();
                // Speeds from 20 and cadences to 119 span 99, which the grid stretches to 130.
                Chart ca = graph.Chart_Cadence;
                Assert.Equal(130, ca.YAxis);
                // The pinned formula adds YAxisMinimum to the sample value before scaling it to
                // the band height.
                Assert.Equal(ca.Pos.Y - (int)((ca.DElement[0].Y + ca.YAxisMinimum) * ca.Height / ca.YAxis), ca.points[0].Y);
            }
        }

        [Fact]
        public void AnalyzeFileBarsScrollPastTheTicksAndShareTheirZone()
        {
            // Twelve ten-sample rides fall on consecutive days from 2 to 13 March, all inside the
            // date range set below.
            CYFile[] rides = new CYFile[12];
            for (int i = 0; i < rides.Length; i++)
                rides[i] = Rides.Ride(new DateTime(2025, 3, 2 + i, 8, 0, 0), 10);
            using (Window w = new Window(rides))
            {
                Graph graph = w.Graph;
                w.Click("pB_Analyze");
                graph.DT_Begin.Value = new DateTime(2025, 3, 1);
                graph.DT_End.Value = new DateTime(2025, 3, 31);
                w.Get<CheckBox>("cB_Temperture").Checked = true;
                Graph.H_Line1_Index = 15;
                Graph.H_Line2_Index = 5;
                w.Paint();
                // There are fewer tick positions than rides, so the bars have to scroll.
                Assert.True(Graph.XPos.Count < rides.Length);
                Graph.hScroll.Value = 2;
                w.Paint();
                // After scrolling by 2, the value read as PointTime equals 10 × EoB.
                Assert.Equal(10 * Graph.EoB, w.Field("PointTime"));

                // Hovering a bar turns the limit lines on; then every sample, at 20 degrees, is above the zone of 5 to 15.
                Window.Raise(graph, "OnMouseMove", Window.At(new Point((int)Graph.XPos[1] - 2, graph.Height / 2)));
                w.Paint();
                // The tip checked is the one from this second move, one pixel further right, after
                // the paint that followed the first move.
                Window.Raise(graph, "OnMouseMove", Window.At(new Point((int)Graph.XPos[1] - 1, graph.Height / 2)));
                Assert.Contains("High Limit = 15 ˚C", w.Tip);
                Assert.Contains("Above Target Zone = 100.0 %", w.Tip);
            }
        }

        [Fact]
        public void EachStackedBandKeepsItsOwnGridLines()
        {
            CYFile flat = Rides.Ride(new DateTime(2025, 1, 8, 8, 0, 0), 40);
            // Each sample is read, its altitudes are set to zero, and it is stored back in the
            // list, so the altitude band's range starts at 0.
            for (int i = 0; i < flat.Data.Count; i++)
            {
                VData v = flat.Data[i];
                v.Altitude = v.AltitudeFt = 0;
                flat.Data[i] = v;
            }
            using (Window w = ChartView(flat))
            {
                w.Get<CheckBox>("cB_Altitude").Checked = true;
                w.Paint();
                // Two bands get 13 / 2 = 6 lines each. Altitude 0 to 20 takes four lines of 5;
                // heart rate still gets six lines of 40.
                Assert.Equal(5, w.Graph.Chart_Altitude.YPos.Count);
                // YPos counts the positions at both ends, so 0 to 20 in steps of 5 gives 5 and six
                // steps of 40 give 7.
                Assert.Equal(7, w.Graph.Chart_HeartRate.YPos.Count);
            }
        }
    }
}
