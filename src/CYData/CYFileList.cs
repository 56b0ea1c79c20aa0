using System;
using System.Collections.Generic;

namespace CYData
{
    /// <summary>
    /// All rides, and their day, week, month and year summaries (CaTotal refills the summaries).
    /// </summary>
    [Serializable]
    public class CYFileList : Subject
    {
        public List<CYFile> F = new List<CYFile>();
        public List<SumData> DayData = new List<SumData>();
        public List<SumData> WeekData = new List<SumData>();
        public List<SumData> MonthData = new List<SumData>();
        public List<SumData> YearData = new List<SumData>();
    }

    public enum Month
    {
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
