/*
 * Checks that the data table lists each sample of the loaded ride with its time, pulse, speed,
 * distance, altitude, cadence and temperature, and that the data button toggles the table.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DralaTix.Tests
{
    public class DataTests
    {
        [Fact]
        public void TheDataTableListsTheLoadedRidesSamples()
        {
            using (Window w = new Window(Rides.Ride(new DateTime(2025, 5, 6, 8, 0, 0), 12)))
            {
                ListView list = w.Get<ListView>("CYList");
                Assert.Equal(12, list.Items.Count);
                ListViewItem row = list.Items[3];
                // Row 3 is 15 s in, with pulse and altitude 103, speed 23 and cadence 83, and 0.10
                // km is the four samples of 25 m up to and including it.
                Assert.Equal(new[] { "00:00:15", "103", "23", "0.10", "103", "83", "20" },
                    new[] { row.Text, row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text, row.SubItems[6].Text });
                Assert.Equal("Speed (Km/h)", list.Columns[2].Text);

                // The data button hides the table, and a second click shows it again.
                w.Click("pB_Data");
                Assert.False(list.Visible);
                w.Click("pB_Data");
                Assert.True(list.Visible);
            }
        }
    }
}
