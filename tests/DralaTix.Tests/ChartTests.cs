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
        static Window ChartView(int samples)
        {
            Window w = new Window(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), samples));
            Graph.EoB = 1;
            Graph.xAxisBase = TimeBase.Second;
            Graph.V_Line_Enable = Graph.H_Line_Enable = false;
            w.Click("pB_Chart");
            w.Get<CheckBox>("cB_HR").Checked = true;
            return w;
        }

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
                Assert.Equal(hr.Pos.Y - (int)(100f * hr.Height / hr.YAxis), hr.points[0].Y);
                Assert.True(hr.points[3].Y < hr.points[0].Y);

                Graph.hScroll.Value = 2;
                w.Paint();
                Assert.Equal(hr.Pos.Y - (int)(102f * hr.Height / hr.YAxis), hr.points[0].Y);
                Graph.hScroll.Value = 0;

                w.Get<CheckBox>("cB_Speed").Checked = true;
                w.Get<CheckBox>("cB_Mix").Checked = true;
                Assert.True(graph.Mix);
                w.Paint();
                Assert.Equal(graph.Chart_Speed.Pos, hr.Pos);
                w.Get<CheckBox>("cB_Mix").Checked = false;
                w.Get<CheckBox>("cB_HR").Checked = false;
                Assert.False(hr.Visible || graph.Chart_HeartRate2.Visible);

                // 40 samples of 25 m: hundredths of a km 0 to 100, each the first sample that reached it.
                List<VData> dist = Graph.GFile.Dist;
                Assert.Equal(101, dist.Count);
                Assert.Equal(100, dist[2].Pulse);
                Assert.Equal(101, dist[3].Pulse);
                Assert.Equal(139, dist[100].Pulse);
                graph.bu_XBase.PerformClick();
                Assert.Equal(XBase.Distance, graph.ChartXBase);
                Assert.Equal(101, graph.Chart_Speed.DElement.Length);
                Assert.True(graph.Mix);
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
                Assert.Equal(new[] { 2, 3, 4, 6, 12, 24, 36, 48, 60, 120, 180, 240, 360, 720, 720 }, Steps(graph.bu_Dec, 15));
                Assert.Equal(TimeBase.Hour, Graph.xAxisBase);
                Assert.Equal(new[] { 360, 240, 180, 120, 60, 48, 36, 24, 12, 12, 6, 4, 3, 2, 1, 1 }, Steps(graph.bu_Inc, 16));
                Assert.Equal(TimeBase.Second, Graph.xAxisBase);

                graph.bu_XBase.PerformClick();
                Assert.Equal("Time Base", graph.bu_XBase.Text);
                Assert.Equal(new[] { 2, 5, 10, 20, 25, 50, 100, 200, 250, 500, 1000, 1000 }, Steps(graph.bu_Dec, 12));
                Assert.Equal(new[] { 500, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, 1 }, Steps(graph.bu_Inc, 12));
                Graph.EoB = 7;
                graph.bu_Inc.PerformClick();
                Assert.Equal(20, Graph.EoB);

                // Leaving the Chart view hides the base switch, which puts the chart back on time.
                w.Click("pB_Analyze");
                Assert.Equal(XBase.Time, graph.ChartXBase);
                Assert.Equal("Time Base", graph.bu_XBase.Text);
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
                Assert.True(Graph.V_Line_Enable && Graph.H_Line_Enable);
                w.Paint();
                Assert.Equal(100, w.Field("HiLimit"));
                Assert.Equal(50, w.Field("LoLimit"));

                // Both lines start at the left edge; the first is dragged three steps right.
                int y = Graph.V_Line1.Y + Graph.V_Line1.Height / 2;
                Window.Raise(graph, "OnMouseDown", Window.At(new Point(Graph.V_Line1.X, y)));
                Window.Raise(graph, "OnMouseMove", Window.At(new Point(Graph.V_Line1.X + 3 * Graph.w, y)));
                Window.Raise(graph, "OnMouseUp", Window.At(new Point(Graph.V_Line1.X + 3 * Graph.w, y)));
                Assert.Equal(3, Graph.V_Line1_Index);
                w.Paint();

                // Pulses 100, 101 and 102: one in the zone, two above it.
                Assert.Equal(3, w.Field("HRCount"));
                Assert.Equal(303, w.Field("TotalHR"));
                Assert.Equal((byte)102, w.Field("MaxHR"));
                Assert.Equal((byte)100, w.Field("MinHR"));
                Assert.Equal(new TimeSpan(0, 0, 5), ((DateTime)w.Field("TargetTime")).TimeOfDay);
                Assert.Equal(new TimeSpan(0, 0, 10), ((DateTime)w.Field("AboveTime")).TimeOfDay);
                Assert.Equal(TimeSpan.Zero, ((DateTime)w.Field("BelowTime")).TimeOfDay);

                graph.bu_Target.PerformClick();
                Assert.False(Graph.V_Line_Enable || Graph.H_Line_Enable);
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
                Assert.Equal(ca.Pos.Y - (int)((ca.DElement[0].Y + ca.YAxisMinimum) * ca.Height / ca.YAxis), ca.points[0].Y);

                // 100 hundredths a step are denser than the pixels. The first frame after the
                // window is widened has fewer than one sample a column.
                for (int i = 0; i < 7; i++)
                    graph.bu_Dec.PerformClick();
                w.Paint();
                w.Form.Width += 400;
                graph.Refresh();
                Assert.True(Graph.EoB > Graph.w && Graph.xMagnification < 1);
                Assert.Equal(ca.Pos.X + (int)Graph.XLPos[1], ca.points[1].X);
                Graph.EoB = 1;
            }
        }

        [Fact]
        public void EachStackedBandKeepsItsOwnGridLines()
        {
            CYFile flat = Rides.Ride(new DateTime(2025, 1, 8, 8, 0, 0), 40);
            for (int i = 0; i < flat.Data.Count; i++)
            {
                VData v = flat.Data[i];
                v.Altitude = v.AltitudeFt = 0;
                flat.Data[i] = v;
            }
            using (Window w = new Window(flat))
            {
                Graph.EoB = 1;
                Graph.xAxisBase = TimeBase.Second;
                Graph.V_Line_Enable = Graph.H_Line_Enable = false;
                w.Click("pB_Chart");
                w.Get<CheckBox>("cB_Altitude").Checked = true;
                w.Get<CheckBox>("cB_HR").Checked = true;
                w.Paint();
                // Two bands get 13 / 2 = 6 lines each. Altitude 0 to 20 takes four lines of 5;
                // heart rate still gets six lines of 40.
                Assert.Equal(5, w.Graph.Chart_Altitude.YPos.Count);
                Assert.Equal(7, w.Graph.Chart_HeartRate.YPos.Count);
            }
        }
    }
}
