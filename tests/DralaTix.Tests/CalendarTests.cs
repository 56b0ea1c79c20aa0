using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

namespace DralaTix.Tests
{
    public class CalendarTests
    {
        class TestCalendar : Calendar
        {
            public void ClickAt(Point p) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
        }

        static int DayOf(Calendar calendar, DateTime date)
        {
            return Array.FindIndex(calendar.Days, d => d.Date == date);
        }

        static Point Centre(Rectangle r)
        {
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        [Fact]
        public void JournalMarksRideDaysAndListsTheirRides()
        {
            List<CYFile> f = MainForm.CyFile.F;
            f.Clear();
            f.Add(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), 10));
            f.Add(Rides.Ride(new DateTime(2025, 5, 20, 9, 15, 0), 10));
            f.Add(Rides.Ride(new DateTime(2025, 5, 6, 17, 30, 5), 10));
            Form form = new Form();
            TestCalendar calendar = new TestCalendar();
            calendar.Size = new Size(525, 313);
            form.Controls.Add(calendar);
            form.Show();
            try
            {
                calendar.Now = new DateTime(2025, 5, 14);
                Assert.Equal(new DateTime(2025, 4, 27), calendar.Days[0].Date);
                Assert.Equal(new DateTime(2025, 6, 7), calendar.Days[41].Date);
                int rides = DayOf(calendar, new DateTime(2025, 5, 6));
                int ride = DayOf(calendar, new DateTime(2025, 5, 20));
                Assert.Equal(new[] { 0, 2 }, calendar.Days[rides].Index);
                Assert.Equal(new[] { 1 }, calendar.Days[ride].Index);
                Assert.Equal(2, calendar.Days.Count(d => d.Training));
                Assert.True(calendar.Days.All(d => d.Training == (d.Index.Count > 0)));
                Assert.Equal(-1, calendar.SelectIndex);

                calendar.ClickAt(Centre(calendar.Days[rides].Rect));
                Assert.Equal(rides, calendar.SelectIndex);
                Assert.True(calendar.Days[rides].Select);
                Assert.True(calendar.lB_Training.Visible);
                Assert.Equal(new object[] { "08:00:00", "17:30:05" }, calendar.lB_Training.Items.Cast<object>());

                calendar.ClickAt(Centre(calendar.Days[rides + 1].Rect));
                Assert.Equal(rides + 1, calendar.SelectIndex);
                Assert.False(calendar.Days[rides].Select);
                Assert.False(calendar.lB_Training.Visible);
            }
            finally
            {
                form.Close();
                f.Clear();
            }
        }

        [Fact]
        public void FlagModeTogglesFlags()
        {
            TestCalendar calendar = new TestCalendar();
            calendar.Size = new Size(525, 313);
            calendar.Now = new DateTime(2025, 5, 14);
            int day = DayOf(calendar, new DateTime(2025, 5, 14));
            Point centre = Centre(calendar.Days[day].Rect);

            calendar.FlagMode = true;
            calendar.ClickAt(centre);
            Assert.True(calendar.Days[day].Flag);
            Assert.Equal(1, calendar.Days[day].FIndex);
            calendar.Now = new DateTime(2025, 6, 1);
            calendar.Now = new DateTime(2025, 5, 14);
            Assert.True(calendar.Days[day].Flag);
            calendar.ClickAt(centre);
            Assert.False(calendar.Days[day].Flag);

            calendar.FlagMode = false;
            calendar.ClickAt(centre);
            Assert.False(calendar.Days[day].Flag);
            Assert.Equal(day, calendar.SelectIndex);
        }
    }
}
