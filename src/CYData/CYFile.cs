using System;
using System.Collections.Generic;

namespace CYData
{
    /// <summary>
    /// One ride: its samples and the figures CaTotal works out from them.
    /// </summary>
    [Serializable]
    public class CYFile
    {
        public DateTime StartTime;
        /// <summary>
        /// One sample each 5 s.
        /// </summary>
        public List<VData> Data = new List<VData>();
        /// <summary>
        /// The ride on the distance base: entry i is the sample at which it first reached i / 100 km.
        /// </summary>
        public List<VData> Dist = new List<VData>();

        public byte AvgHR, MaxHR, MinHR;
        public float AvgSpeed, MaxSpeed, MinSpeed;
        public float AvgSpeedMl, MaxSpeedMl, MinSpeedMl;
        public ushort AvgCadence, MaxCadence, MinCadence;
        public short AvgTemperture, MaxTemperture, MinTemperture;
        public short AvgTempertureF, MaxTempertureF, MinTempertureF;
        /// <summary>
        /// Metres.
        /// </summary>
        public double TotalDistance;
        public uint TotalDistanceF;
        public uint TripClimb, TripClimbF;
        public int MaxAltitudeM, MinAltitudeM;

        public int MaxAltitude
        {
            get { return MaxAltitudeM; }
        }

        public int MinAltitude
        {
            get { return MinAltitudeM; }
        }

        public CYFile()
        {
        }
    }

    /// <summary>
    /// One sample. A Pulse of 255 means no reading.
    /// </summary>
    [Serializable]
    public struct VData
    {
        public byte Pulse;
        /// <summary>
        /// km/h and mph.
        /// </summary>
        public float Speed, SpeedML;
        public ushort Cadence;
        public int Altitude, AltitudeFt;
        public uint TripClimb, TripClimbFt;
        /// <summary>
        /// °C and °F.
        /// </summary>
        public short Temperature, TemperatureF;
        /// <summary>
        /// Metres (and feet) since the last sample.
        /// </summary>
        public float Distance, DistanceFt;
        /// <summary>
        /// Trip distance so far in km, written by CaTotal.
        /// </summary>
        public double TripDistanceM;

        /// <summary>
        /// Trip distance in metres.
        /// </summary>
        public double TripDistance
        {
            get { return TripDistanceM * 1000; }
        }

        public double TripDistanceFt
        {
            get { return TripDistance / 1.6; }
        }
    }
}
