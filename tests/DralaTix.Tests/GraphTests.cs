using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DralaTix.Tests
{
    public class GraphTests
    {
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
        public void ZoomButtonsStepAlongTheLaddersOfEachBase()
        {
            using (Form form = new Form())
            {
                Graph graph = new Graph();
                graph.Dock = DockStyle.Fill;
                form.Controls.Add(graph);
                graph.ChartStyle = ChartStyles.Line;
                form.Show();
                Graph.xAxisBase = TimeBase.Second;
                Graph.EoB = 1;

                Assert.Equal(new[] { 2, 3, 4, 6, 12, 24, 36, 48, 60, 120, 180, 240, 360, 720, 720 }, Steps(graph.bu_Dec, 15));
                Assert.Equal(TimeBase.Hour, Graph.xAxisBase);
                Assert.Equal(new[] { 360, 240, 180, 120, 60, 48, 36, 24, 12, 12, 6, 4, 3, 2, 1, 1 }, Steps(graph.bu_Inc, 16));
                Assert.Equal(TimeBase.Second, Graph.xAxisBase);

                graph.bu_XBase.PerformClick();
                Assert.Equal(XBase.Distance, graph.ChartXBase);
                Assert.Equal("Time Base", graph.bu_XBase.Text);
                Assert.Equal(new[] { 2, 5, 10, 20, 25, 50, 100, 200, 250, 500, 1000, 1000 }, Steps(graph.bu_Dec, 12));
                Assert.Equal(new[] { 500, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, 1 }, Steps(graph.bu_Inc, 12));
                Graph.EoB = 7;
                graph.bu_Inc.PerformClick();
                Assert.Equal(20, Graph.EoB);

                graph.bu_XBase.PerformClick();
                Assert.Equal(XBase.Time, graph.ChartXBase);
                Assert.Equal("Distance Base", graph.bu_XBase.Text);
                graph.bu_XBase.PerformClick();
                graph.ChartStyle = ChartStyles.Bar;
                Assert.Equal(XBase.Time, graph.ChartXBase);
                Graph.EoB = 1;
            }
        }
    }
}
