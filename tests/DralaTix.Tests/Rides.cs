using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CYData;

namespace DralaTix.Tests
{
    /// <summary>
    /// Rides and ride stores made for the tests.
    /// </summary>
    static class Rides
    {
        /// <summary>
        /// A ride of the given samples, 5 s apart: pulse 100 + i, speed 20 + i km/h, 25 m each.
        /// </summary>
        public static CYFile Ride(DateTime start, int samples)
        {
            CYFile file = new CYFile();
            file.StartTime = start;
            for (int i = 0; i < samples; i++)
            {
                VData v = new VData();
                v.Pulse = (byte)(100 + i);
                v.Speed = 20 + i;
                v.SpeedML = v.Speed / 1.6f;
                v.Cadence = (ushort)(80 + i);
                v.Altitude = 100 + i;
                v.AltitudeFt = (int)(v.Altitude / 0.3048);
                v.TripClimb = 1;
                v.Temperature = 20;
                v.TemperatureF = 68;
                v.Distance = 25;
                v.DistanceFt = 82;
                file.Data.Add(v);
            }
            return file;
        }

        /// <summary>
        /// Writes the rides as a ride store to a temp file and gives its path.
        /// </summary>
        public static string Store(params CYFile[] rides)
        {
            CYFileList list = new CYFileList();
            list.F.AddRange(rides);
            string path = Path.GetTempFileName();
            using (FileStream fs = File.Create(path))
            {
                new BinaryFormatter().Serialize(fs, list);
            }
            return path;
        }
    }
}
