using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ALMERO;
using CYData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DralaTix.Tests
{
    public class MainFormTests
    {
        class Watcher : IObserver
        {
            public int Updates;
            public void Update(Subject subject) { Updates++; }
        }

        [Fact]
        public void RideStoreLoadsIntoLiveListAndTellsObservers()
        {
            CYFileList live = MainForm.CyFile;
            Watcher watcher = new Watcher();
            live.AddObserver(watcher);
            try
            {
                string path = Rides.Store(Rides.Ride(new DateTime(2026, 3, 2, 8, 0, 0), 10), Rides.Ride(new DateTime(2026, 3, 5, 9, 30, 0), 20));
                MainForm.OpenCyFile(path);
                File.Delete(path);

                Assert.Same(live, MainForm.CyFile);
                Assert.Equal(1, watcher.Updates);
                Assert.Equal(2, live.F.Count);
                Assert.Equal(new DateTime(2026, 3, 5, 9, 30, 0), live.F[1].StartTime);
                Assert.Equal(20, live.F[1].Data.Count);
            }
            finally
            {
                live.RemoveObserver(watcher);
            }
        }
    }
}
