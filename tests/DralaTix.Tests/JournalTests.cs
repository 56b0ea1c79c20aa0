/*
 * Drives the journal calendar. The year and month pickers and the arrow buttons move the shown
 * month, days with rides list their start times, and a chosen time loads that ride into the graph.
 * Each entry of the calendar's Days holds the indexes of its rides into MainForm.CyFile.F, and in
 * flag mode it also holds a flag that survives a change of month.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

namespace DralaTix.Tests
{
    public class JournalTests
    {
        /// <summary>
        /// Gives the index in Days of the given date, or -1 when the grid does not show it.
        /// </summary>
        static int DayOf(Calendar calendar, DateTime date)
        {
            return Array.FindIndex(calendar.Days, d => d.Date == date);
        }

        /// <summary>
        /// Clicks the centre of the day's cell.
        /// </summary>
        static void ClickDay(Calendar calendar, DateTime date)
        {
            Rectangle r = calendar.Days[DayOf(calendar, date)].Rect;
            Window.Click(calendar, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        [Fact]
        public void ArrowsAndPickersMoveTheMonthAndADaysRideIsLoaded()
        {
            using (Window w = new Window(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), 10), Rides.Ride(new DateTime(2025, 5, 6, 17, 30, 5), 12),
                Rides.Ride(new DateTime(2025, 5, 20, 9, 15, 0), 14), Rides.Ride(new DateTime(2025, 6, 2, 9, 0, 0), 16)))
            {
                Calendar calendar = w.Calendar;
                Size panel = w.Get<Panel>("panelCalendarView").ClientSize;
                Assert.True(calendar.Right <= panel.Width, "calendar " + calendar.Bounds + " in " + panel);
                Assert.True(w.Get<Button>("bn_left").Bottom <= panel.Height, "arrows below " + panel);
                NumericUpDown year = w.Get<NumericUpDown>("nUpDownYear");
                ComboBox month = w.Get<ComboBox>("cB_Month");
                year.Value = 2025;
                month.SelectedIndex = 5;
                Assert.Equal(new DateTime(2025, 6, 1), calendar.Now);
                w.Get<Button>("bn_left").PerformClick();
                // The left arrow steps back one month and keeps the month picker in step with it.
                Assert.Equal(4, month.SelectedIndex);
                Assert.Equal(new DateTime(2025, 5, 1), calendar.Now);
                // 1 May 2025 is a Thursday, so the grid opens on the Sunday before it.
                Assert.Equal(new DateTime(2025, 4, 27), calendar.Days[0].Date);

                // Both 6 May rides fall on one day, which holds their indexes 0 and 1 in ride
                // order.
                Assert.Equal(new[] { 0, 1 }, calendar.Days[DayOf(calendar, new DateTime(2025, 5, 6))].Index);
                Assert.Equal(new[] { 2 }, calendar.Days[DayOf(calendar, new DateTime(2025, 5, 20))].Index);
                // The grid's trailing days include 2 June, so three days show rides: 6 May, 20 May
                // and 2 June.
                Assert.Equal(3, calendar.Days.Count(d => d.Training));

                w.Get<RadioButton>("rBNoFlag").PerformClick();
                ClickDay(calendar, new DateTime(2025, 5, 6));
                Assert.True(calendar.lB_Training.Visible);
                // The list shows the start time of each ride on that day.
                Assert.Equal(new object[] { "08:00:00", "17:30:05" }, calendar.lB_Training.Items.Cast<object>());
                calendar.lB_Training.SelectedIndex = 1;
                Window.Raise(calendar.lB_Training, "OnClick", EventArgs.Empty);
                Assert.Same(MainForm.CyFile.F[1], Graph.GFile);
                Assert.Equal(1, Graph.File1Index);
                // F[1] is the 17:30:05 ride, which has 12 samples.
                Assert.Equal(12, w.Graph.Chart_HeartRate.CElement.Length);

                // A day without rides hides the list and clears its selection.
                ClickDay(calendar, new DateTime(2025, 5, 7));
                Assert.False(calendar.lB_Training.Visible);
                Assert.Equal(-1, calendar.lB_Training.SelectedIndex);

                ClickDay(calendar, new DateTime(2025, 5, 20));
                calendar.lB_Training.SelectedIndex = 0;
                // A double-click also loads the ride and leaves the graph on the line style.
                Window.Raise(calendar.lB_Training, "OnDoubleClick", EventArgs.Empty);
                Assert.Same(MainForm.CyFile.F[2], Graph.GFile);
                Assert.Equal(ChartStyles.Line, Graph.Style);

                // From December, the right arrow wraps to January of the next year.
                month.SelectedIndex = 11;
                w.Get<Button>("bn_right").PerformClick();
                Assert.Equal(2026m, year.Value);
                Assert.Equal(0, month.SelectedIndex);
                Assert.Equal(new DateTime(2026, 1, 1), calendar.Now);

                // The year picker starts at 2008, and so does the journal.
                year.Value = 2008;
                month.SelectedIndex = 0;
                w.Get<Button>("bn_left").PerformClick();
                // At January 2008 the left arrow leaves the month unchanged.
                Assert.Equal(new DateTime(2008, 1, 1), calendar.Now);
            }
        }

        [Fact]
        public void FlagModeTogglesTheFlagsOfClickedDays()
        {
            // A window with no rides starts in flag mode, so a click flags the day.
            using (Window w = new Window())
            {
                Calendar calendar = w.Calendar;
                DateTime day = new DateTime(calendar.Now.Year, calendar.Now.Month, 14);
                ClickDay(calendar, day);
                Assert.True(calendar.Days[DayOf(calendar, day)].Flag);
                // The first flag gets FIndex 1.
                Assert.Equal(1, calendar.Days[DayOf(calendar, day)].FIndex);
                w.Get<Button>("bn_right").PerformClick();
                // Moving one month away and back keeps the flag.
                w.Get<Button>("bn_left").PerformClick();
                Assert.True(calendar.Days[DayOf(calendar, day)].Flag);
                // A second click in flag mode clears the flag.
                ClickDay(calendar, day);
                Assert.False(calendar.Days[DayOf(calendar, day)].Flag);

                w.Get<RadioButton>("rBNoFlag").PerformClick();
                ClickDay(calendar, day);
                Assert.False(calendar.Days[DayOf(calendar, day)].Flag);
                w.Get<RadioButton>("rBFlag").PerformClick();
                ClickDay(calendar, day);
                Assert.True(calendar.Days[DayOf(calendar, day)].Flag);
            }
        }
    }
}
