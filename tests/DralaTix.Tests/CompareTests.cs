/*
 * Walks through the compare panel: a second ride is picked from the date panel's calendar, drawn
 * with file 1 in the mixed chart, and recoloured with the colour picker. The window opens on the
 * newer of the two rides, so the earlier one, picked from 6 May, becomes file 2. The date panel
 * borrows the calendar while it is open and hands it back to the journal view when the compare
 * panel closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

namespace DralaTix.Tests
{
    public class CompareTests
    {
        [Fact]
        public void FileTwoIsChosenFromTheDatePanelDrawnBesideFileOneAndRecoloured()
        {
            // The rides are stored oldest first, and the window shows F[1], the 30-sample ride, as
            // file 1.
            using (Window w = new Window(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), 20), Rides.Ride(new DateTime(2025, 5, 20, 9, 0, 0), 30)))
            {
                Graph graph = w.Graph;
                Calendar calendar = w.Calendar;
                Panel compare = w.Get<Panel>("pl_Compare");
                Panel dates = w.Get<Panel>("pl_SelecDate");
                w.Click("pB_Chart");
                w.Get<CheckBox>("cB_HR").Checked = true;
                // Without no-flag mode, a click on a day would toggle its flag instead of listing
                // its rides.
                w.Get<RadioButton>("rBNoFlag").PerformClick();
                graph.bu_Compare.PerformClick();
                Assert.True(compare.Visible);
                // The panel sits flush with the graph's right edge.
                Assert.Equal(graph.Width, compare.Right);
                // The file-2 check box stays disabled until a second ride is chosen.
                Assert.False(w.Get<CheckBox>("cB_File2").Enabled);

                w.Get<Button>("bn_File2").PerformClick();
                Assert.True(dates.Visible);
                Assert.Same(dates, calendar.Parent);
                Assert.Same(dates, w.Get<ComboBox>("cB_Month").Parent);
                Assert.Equal(dates.ClientSize.Height, w.Get<Button>("bn_left").Bottom);
                w.Get<NumericUpDown>("nUpDownYear").Value = 2025;
                // Month indexes start at 0, so 4 is May.
                w.Get<ComboBox>("cB_Month").SelectedIndex = 4;
                Rectangle day = calendar.Days[Array.FindIndex(calendar.Days, d => d.Date == new DateTime(2025, 5, 6))].Rect;
                Window.Click(calendar, new Point(day.X + 5, day.Y + 5));
                calendar.lB_Training.SelectedIndex = 0;
                Window.Raise(calendar.lB_Training, "OnClick", EventArgs.Empty);
                Assert.Same(MainForm.CyFile.F[0], Graph.GFile2);
                Assert.Same(MainForm.CyFile.F[1], Graph.GFile);
                // The button then shows the chosen ride's start time.
                Assert.Equal("2025/05/06 08:00:00", w.Get<Button>("bn_File2").Text);
                // File 2's heart-rate series holds the 20 samples of the 6 May ride.
                Assert.Equal(20, graph.Chart_HeartRate2.CElement.Length);

                CheckBox file2 = w.Get<CheckBox>("cB_File2");
                Assert.True(file2.Enabled);
                file2.Checked = true;
                Assert.True(graph.File2Visable);
                // File 2 is drawn over file 1 in the mixed chart.
                w.Get<CheckBox>("cB_Mix").Checked = true;
                w.Paint();
                Assert.NotNull(graph.Chart_HeartRate2.points);
                Assert.Equal(graph.Chart_HeartRate.Pos, graph.Chart_HeartRate2.Pos);

                // The picker's first swatch recolours file 2's heart rate, then file 1's speed.
                ColorButton hr2 = w.Get<ColorButton>("l_HR2");
                Control picker = w.Get<Control>("cyColor1");
                Window.Click(hr2, Point.Empty);
                Assert.True(picker.Visible);
                Window.Click(picker, new Point(5, 5));
                Assert.False(picker.Visible);
                // The first swatch is the colour 255, 128, 128.
                Assert.Equal(Color.FromArgb(255, 128, 128), hr2.Color);
                Assert.Equal(hr2.Color, graph.Chart_HeartRate2.Color);
                Window.Click(w.Get<ColorButton>("l_SP1"), Point.Empty);
                Window.Click(picker, new Point(5, 5));
                // Applying the same swatch to file 1's speed leaves file 1's heart rate red.
                Assert.Equal(hr2.Color, graph.Chart_Speed.Color);
                Assert.Equal(Color.Red, graph.Chart_HeartRate.Color);

                // The picker is opened again so that closing the compare panel can be seen to hide
                // it too.
                Window.Click(hr2, Point.Empty);
                graph.bu_Compare.PerformClick();
                Assert.False(compare.Visible || dates.Visible || picker.Visible);
                Assert.Same(w.Get<Panel>("panelCalendarView"), calendar.Parent);
            }
        }
    }
}
