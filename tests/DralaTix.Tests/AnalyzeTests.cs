/*
 * Tests that open rides in a Window helper, switch to the Analyze view and check the bar series
 * the Graph builds for each ride, day, week, month and year. Ys flattens a series to its Y values
 * so a whole series compares as one array, and Analyze sets a date range covering every ride. The
 * tests read the bars through the Graph and the shared MainForm.CyFile and DevInfos statics. Unit
 * settings live in those statics, so the mile test puts them back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

namespace DralaTix.Tests
{
    public class AnalyzeTests
    {
        /// <summary>
        /// Only Y is compared; the X positions of bars depend on the control's size.
        /// </summary>
        static float[] Ys(Element[] elements)
        {
            return elements.Select(e => e.Y).ToArray();
        }

        /// <summary>
        /// Two rides share 3 March, one falls in a later week of March and one in April, so ride,
        /// day, week and month bars all differ in count.
        /// </summary>
        static Window Rides4()
        {
            return new Window(Rides.Ride(new DateTime(2025, 3, 3, 8, 0, 0), 10), Rides.Ride(new DateTime(2025, 3, 3, 18, 0, 0), 20),
                Rides.Ride(new DateTime(2025, 3, 12, 9, 0, 0), 10), Rides.Ride(new DateTime(2025, 4, 7, 9, 0, 0), 10));
        }

        /// <summary>
        /// The range runs from 1 March to 30 April and takes in all four rides.
        /// </summary>
        static void Analyze(Window w)
        {
            w.Click("pB_Analyze");
            w.Graph.DT_Begin.Value = new DateTime(2025, 3, 1);
            w.Graph.DT_End.Value = new DateTime(2025, 4, 30);
        }

        [Fact]
        public void AnalyzeSumsRidesDaysWeeksMonthsAndYearsOfTheRange()
        {
            using (Window w = Rides4())
            {
                CYFile a = MainForm.CyFile.F[0];
                Assert.Equal(104, a.AvgHR);
                Assert.Equal(109, a.MaxHR);
                Assert.Equal(100, a.MinHR);
                Assert.Equal(24.5f, a.AvgSpeed);
                Assert.Equal(250, a.TotalDistance);
                Assert.Equal(10u, a.TripClimb);
                Assert.Equal(0.25, a.Data[9].TripDistanceM, 6);

                Analyze(w);
                Assert.Equal(ChartStyles.Bar, Graph.Style);
                Graph graph = w.Graph;
                // Anl holds one bar per ride in date order, so the pooled day bars below have
                // fewer entries.
                Assert.Equal(new float[] { 104, 109, 104, 104 }, Ys(graph.Chart_HeartRate.Anl));
                Assert.Equal(new float[] { 0.25f, 0.5f, 0.25f, 0.25f }, Ys(graph.Chart_Distance.Anl));
                // The first day pools the samples of both its rides: 3235 / 30.
                Assert.Equal(new float[] { 107, 104, 104 }, Ys(graph.Chart_HeartRate.DayAvg));
                Assert.Equal(new float[] { 119, 109, 109 }, Ys(graph.Chart_HeartRate.DayMax));
                Assert.Equal(new float[] { 0.75f, 0.25f, 0.25f }, Ys(graph.Chart_Distance.DayAvg));
                Assert.Equal(new float[] { 30, 10, 10 }, Ys(graph.Chart_Altitude.DayAvg));
                Assert.Equal(new float[] { 107, 104, 104 }, Ys(graph.Chart_HeartRate.WeekAvg));
                Assert.Equal(new DateTime(2025, 3, 9, 9, 0, 0), MainForm.CyFile.WeekData[1].StartDtae);
                // March pools its three rides: (3235 + 1045) / 40 = 107. April holds only its own
                // ride, at 104.
                Assert.Equal(new float[] { 107, 104 }, Ys(graph.Chart_HeartRate.MonthAvg));
                Assert.Equal(new float[] { 1.0f, 0.25f }, Ys(graph.Chart_Distance.MonthAvg));
                // The year holds all 50 samples: (4280 + 1045) / 50 = 106.5, which reads as 106.
                Assert.Equal(new float[] { 106 }, Ys(graph.Chart_HeartRate.YearAvg));
                Assert.Equal(new float[] { 20 }, Ys(graph.Chart_Temperture.YearAvg));
                // The week, the month and the year all contain the 3 March evening ride, so each
                // takes its maximum altitude of 119.
                Assert.Equal(new[] { 119, 119, 119 }, new[] { MainForm.CyFile.WeekData[0].MaxAltitude, MainForm.CyFile.MonthData[0].MaxAltitude, MainForm.CyFile.YearData[0].MaxAltitude });

                // The list's indexes follow AnlBas, so index 2 selects Week.
                graph.LB_TimeBas.SelectedIndex = 2;
                Assert.Equal(AnlBas.Week, Graph.XBas);
                Assert.Equal("Week", graph.bu_TimeBas.Text);
                w.Get<CheckBox>("cB_HR").Checked = true;
                w.Paint();
                Assert.Equal(Graph.XPos.Count - 1, graph.Chart_HeartRate.points.Length);
                // Screen Y grows downward, so a bar's top lies above the chart origin Pos.
                Assert.True(graph.Chart_HeartRate.points[0].Y < graph.Chart_HeartRate.Pos.Y);

                // A range from mid-March to its end takes March's month and not April's.
                graph.DT_Begin.Value = new DateTime(2025, 3, 10);
                graph.DT_End.Value = new DateTime(2025, 3, 31);
                Assert.Equal(new float[] { 107 }, Ys(graph.Chart_HeartRate.MonthAvg));

                // The tooltip of the range's first ride bar tells of that ride.
                graph.LB_TimeBas.SelectedIndex = 0;
                w.Paint();
                Window.Raise(graph, "OnMouseMove", Window.At(new System.Drawing.Point((int)Graph.XPos[1] - 1, graph.Height / 2)));
                Assert.StartsWith("2025/03/12", w.Tip);
            }
        }

        [Fact]
        public void AnalyzeShowsMilesAndFahrenheitWhenTheDeviceSaysSo()
        {
            // DevInfos is static and shared across tests, so this test's finally block restores
            // kilometres and Celsius.
            MainForm.DevInfos.KmorMile = BaseInfo.DiatanceType.Mile;
            MainForm.DevInfos.CorF = BaseInfo.Tempature.F;
            try
            {
                using (Window w = Rides4())
                {
                    Analyze(w);
                    Graph graph = w.Graph;
                    // The distances are divided by 1.6 and cut to three decimals: 0.25 becomes
                    // 0.156 and 0.5 becomes 0.312.
                    Assert.Equal(new float[] { 0.156f, 0.312f, 0.156f, 0.156f }, Ys(graph.Chart_Distance.Anl));
                    Assert.Equal(24.5f / 1.6f, graph.Chart_Speed.DayAvg[1].Y, 3);
                    Assert.Equal(0.46875f, graph.Chart_Distance.DayAvg[0].Y, 5);
                    Assert.Equal(98, graph.Chart_Altitude.DayAvg[0].Y);
                    // The rides' 20 °C becomes 20 × 9 / 5 + 32 = 68 °F.
                    Assert.Equal(new float[] { 68, 68, 68, 68 }, Ys(graph.Chart_Temperture.Anl));
                    Assert.Equal(new float[] { 68, 68 }, Ys(graph.Chart_Temperture.MonthAvg));
                }
            }
            finally
            {
                MainForm.DevInfos.KmorMile = BaseInfo.DiatanceType.Km;
                MainForm.DevInfos.CorF = BaseInfo.Tempature.C;
            }
        }

        [Fact]
        public void NoReadingSamplesAreSkippedAndWeeksEndWithTheMonth()
        {
            CYFile thursday = Rides.Ride(new DateTime(2025, 1, 30, 8, 0, 0), 10);
            VData none = thursday.Data[2];
            // A pulse of 255 marks a sample with no reading. The sample is written back into Data
            // so the ride holds the change.
            none.Pulse = 255;
            thursday.Data[2] = none;
            using (Window w = new Window(thursday, Rides.Ride(new DateTime(2025, 2, 1, 8, 0, 0), 10)))
            {
                CYFile ride = MainForm.CyFile.F[0];
                // The skipped sample adds no distance, so the total drops from 250 to 225, and
                // sample 3 covers only 0.075.
                Assert.Equal(225, ride.TotalDistance);
                Assert.Equal(0, ride.Data[2].TripDistanceM);
                Assert.Equal(0.075, ride.Data[3].TripDistanceM, 6);
                Assert.Equal(104, ride.AvgHR);

                // Saturday 1 February lies in Thursday's Sunday-to-Sunday window but not in its month.
                Assert.Equal(2, MainForm.CyFile.WeekData.Count);
                // A week starts on the Sunday before its first ride, at that ride's time of day.
                Assert.Equal(new DateTime(2025, 1, 26, 8, 0, 0), MainForm.CyFile.WeekData[0].StartDtae);

                // Rides on the range's own ends are taken, as their days are.
                w.Click("pB_Analyze");
                w.Graph.DT_Begin.Value = new DateTime(2025, 1, 30);
                w.Graph.DT_End.Value = new DateTime(2025, 2, 1);
                // Both rides sit on the range's end days, and both are counted as ride bars and as
                // day bars.
                Assert.Equal(2, w.Graph.Chart_HeartRate.Anl.Length);
                Assert.Equal(2, w.Graph.Chart_HeartRate.DayAvg.Length);
            }
        }
    }
}
