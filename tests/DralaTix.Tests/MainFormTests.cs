/*
 * Runs the program's entry point and its store opening against ride stores written to temp files.
 * MainForm keeps the open rides and device settings in static members, and Graph keeps the loaded
 * file, so tests read them after the window has gone and put back what they change. Main blocks in
 * the message loop, so a timer started before it inspects the first open form and clicks that
 * form's exit button to make Main return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALMERO;
using CYData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DralaTix.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainOpensTheWindowOnTheNewestRideOfTheStore()
        {
            string path = Rides.Store(Rides.Ride(new DateTime(2025, 1, 5, 8, 0, 0), 10), Rides.Ride(new DateTime(2025, 2, 7, 9, 0, 0), 30));
            CYCLE window = null;
            int samples = 0;
            // A Windows Forms timer ticks on the thread that runs the message loop, so the handler
            // can touch the form, and it stops itself so that it fires only once.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                window = (CYCLE)Application.OpenForms[0];
                samples = ((Graph)window.Controls.Find("graph1", true)[0]).Chart_HeartRate.CElement.Length;
                Window.Raise(window.Controls.Find("pBExit", true)[0], "OnClick", EventArgs.Empty);
            };
            timer.Start();
            try
            {
                // Main returns only after the exit click closes the window.
                MainForm.Main(new[] { path });
                // After Main has run, the device settings read miles and Fahrenheit.
                Assert.Equal(BaseInfo.DiatanceType.Mile, MainForm.DevInfos.KmorMile);
                Assert.Equal(BaseInfo.Tempature.F, MainForm.DevInfos.CorF);
            }
            finally
            {
                // Whatever the outcome, the temp store is deleted, the window is removed as an
                // observer of the live list, and the device settings are reset.
                File.Delete(path);
                MainForm.CyFile.RemoveObserver(window);
                MainForm.DevInfos = new DevInfo();
            }

            Assert.NotNull(window);
            // The newer ride, at index 1, is the one opened, and its 30 samples reached the
            // heart-rate chart.
            Assert.Equal(new DateTime(2025, 2, 7, 9, 0, 0), Graph.GFile.StartTime);
            Assert.Equal(1, Graph.File1Index);
            Assert.Equal(30, samples);
        }

        [Fact]
        public void WithoutAStoreTheWindowStartsEmpty()
        {
            // Clearing the shared list gives a window with nothing loaded.
            MainForm.CyFile.F.Clear();
            using (Window w = new Window())
            {
                Assert.Empty(Graph.GFile.Data);
                Assert.Empty(w.Graph.Chart_HeartRate.CElement);
                Assert.Equal("Add File 1", w.Get<Button>("bn_File1").Text);

                // Away from the screen's left edge, the exit button stays inside the window.
                w.Form.WindowState = FormWindowState.Normal;
                w.Form.Location = new System.Drawing.Point(300, 0);
                w.Form.Width = 800;
                // With the window at x 300 and 800 wide, the exit button's right edge stays within
                // the client width.
                Assert.True(w.Get<PictureBox>("pBExit").Right <= w.Form.ClientSize.Width);
            }
        }

        [Fact]
        public void AnOpenedStoreComesIntoTheLiveListAndTheWindow()
        {
            using (Window w = new Window(Rides.Ride(new DateTime(2025, 1, 5, 8, 0, 0), 10)))
            {
                CYFileList live = MainForm.CyFile;
                w.Click("pB_Analyze");
                w.Graph.DT_Begin.Value = new DateTime(2025, 1, 1);
                w.Graph.DT_End.Value = new DateTime(2026, 12, 31);
                string path = Rides.Store(Rides.Ride(new DateTime(2026, 3, 2, 8, 0, 0), 10), Rides.Ride(new DateTime(2026, 3, 5, 9, 30, 0), 20));
                // Opening a store replaces the contents of the live list but keeps the same list
                // object, so the January ride is gone and the two new rides remain.
                MainForm.OpenCyFile(path);
                File.Delete(path);

                Assert.Same(live, MainForm.CyFile);
                Assert.Equal(2, live.F.Count);
                Assert.Same(live.F[1], Graph.GFile);
                Assert.Equal(20, w.Graph.Chart_HeartRate.CElement.Length);
                Assert.Equal(2, live.DayData.Count);
                // Each ride's distance is 10 × 25 m = 0.25 km and 20 × 25 m = 0.5 km, one value
                // per ride day in the analyze range.
                Assert.Equal(new[] { 0.25f, 0.5f }, w.Graph.Chart_Distance.Anl.Select(e => e.Y));
            }
        }
    }
}
