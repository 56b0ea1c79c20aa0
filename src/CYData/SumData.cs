using System;

namespace CYData
{
    /// <summary>
    /// The rides of one day, week, month or year. Each figure is stored once, in metric, and read
    /// under its plain and imperial names.
    /// </summary>
    [Serializable]
    public class SumData
    {
        public DateTime StartDtae;
        public DateTime EndDtae;
        public byte AvgHR, MaxHR, MinHR;
        public ushort AvgCadence, MaxCadence, MinCadence;
        /// <summary>
        /// km/h.
        /// </summary>
        public float AvgSpeedKM, MaxSpeedKM, MinSpeedKM;
        /// <summary>
        /// Metres.
        /// </summary>
        public double TripDistanceM;
        public uint TripClimbM;
        public int MaxAltitudeM, MinAltitudeM;
        public short AvgTemperatureC, MaxTemperatureC, MinTemperatureC;

        public SumData()
        {
        }

        public SumData(CYFile file)
        {
            StartDtae = file.StartTime;
            EndDtae = file.StartTime;
            AvgHR = file.AvgHR;
            MaxHR = file.MaxHR;
            MinHR = file.MinHR;
            AvgCadence = file.AvgCadence;
            MaxCadence = file.MaxCadence;
            MinCadence = file.MinCadence;
            AvgSpeedKM = file.AvgSpeed;
            MaxSpeedKM = file.MaxSpeed;
            MinSpeedKM = file.MinSpeed;
            TripDistanceM = file.TotalDistance;
            TripClimbM = file.TripClimb;
            MaxAltitudeM = file.MaxAltitude;
            MinAltitudeM = file.MinAltitude;
            AvgTemperatureC = file.AvgTemperture;
            MaxTemperatureC = file.MaxTemperture;
            MinTemperatureC = file.MinTemperture;
        }

        public float AvgSpeed { get { return AvgSpeedKM; } }
        public float MaxSpeed { get { return MaxSpeedKM; } }
        public float MinSpeed { get { return MinSpeedKM; } }
        public float AvgSpeedML { get { return AvgSpeedKM / 1.6f; } }
        public float MaxSpeedML { get { return MaxSpeedKM / 1.6f; } }
        public float MinSpeedML { get { return MinSpeedKM / 1.6f; } }

        public double TripDistance { get { return TripDistanceM; } }
        public double TripDistanceFt { get { return TripDistanceM / 1.6; } }

        public uint TripClimb { get { return TripClimbM; } }
        public uint TripClimbFt { get { return (uint)(TripClimbM / 0.3048); } }

        public int MaxAltitude { get { return MaxAltitudeM; } }
        public int MinAltitude { get { return MinAltitudeM; } }

        public short AvgTemperature { get { return AvgTemperatureC; } }
        public short MaxTemperature { get { return MaxTemperatureC; } }
        public short MinTemperature { get { return MinTemperatureC; } }
        public short AvgTemperatureF { get { return (short)(AvgTemperatureC * 9 / 5 + 32); } }
        public short MaxTemperatureF { get { return (short)(MaxTemperatureC * 9 / 5 + 32); } }
        public short MinTemperatureF { get { return (short)(MinTemperatureC * 9 / 5 + 32); } }
    }
}
