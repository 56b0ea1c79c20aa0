/*
 * Rebuilds per-ride statistics and day, week, month and year summaries from the sample lists of
 * every ride in MainForm.CyFile.F, and toggles the compare panel of the statistics view. CaTotal
 * makes one pass over the rides. For each ride it scans the samples into running sums, counts,
 * minima and maxima, writes averages and totals back onto the ride, then folds the same sums into
 * four open SumData groups. A group is closed and appended to DayData, WeekData, MonthData or
 * YearData when a ride no longer matches its period, and the four groups still open are appended
 * after the loop. Each ride is compared only with the currently open group, so rides of one period
 * merge only when they are adjacent in F.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALMERO;
using CYData;

namespace DralaTix
{
    public partial class CYCLE : Form, IObserver

    {
        #region 計算全部資料
        /// <summary>
        /// Takes no input and returns nothing. Its results are the fields it writes on each ride in
        /// F and the four summary lists it rebuilds on MainForm.CyFile. Metrics are carried as a
        /// sample sum plus a sample count rather than as averages, so merging a ride into a period
        /// adds sums and counts and divides once. Nothing here updates the summaries incrementally:
        /// after F changes, the whole pass has to run again for DayData and the other lists to
        /// reflect it.
        /// </summary>
        private void CaTotal()
        {
            //計算數值
            long totalTemp = 0;
            // Temperature sums are signed, which matches the nonzero test further down that
            // accepts readings below zero. totalTemp and totalTempF are reset for each ride and
            // share the single count countTemp.
            long totalTempF = 0;
            long countTemp = 0;
            // Every metric has a per-ride pair (sum and count, reset at the top of each ride) and
            // four period pairs for day, week, month and year. The period pairs survive from ride
            // to ride until their group closes and they are reseeded.
            long dayTempSum = 0;
            long dayTempCount = 0;

            long weekTempSum = 0;
            long weekTempCount = 0;

            long monthTempSum = 0;
            long monthTempCount = 0;

            long yearTempSum = 0;
            long yearTempCount = 0;

            // Heart-rate sums and counts for the current ride. The day to year pairs below carry
            // pooled sample sums across all rides merged into the open group.
            ulong countHr = 0;
            ulong totalHr = 0;

            ulong dayHrSum = 0;
            ulong dayHrCount = 0;

            ulong weekHrSum = 0;
            ulong weekHrCount = 0;

            ulong monthHrSum = 0;
            ulong monthHrCount = 0;

            ulong yearHrSum = 0;
            ulong yearHrCount = 0;

            //計算數值
            double totalAvgSpeed = 0;
            // Summed over exactly the same samples as totalAvgSpeed and divided by the same
            // countAvgSpeed, so the plain and ML averages of a ride cover identical samples.
            double totalAvgSpeedML = 0;
            int countAvgSpeed = 0;
            double daySpeedSum = 0;
            int daySpeedCount = 0;

            double weekSpeedSum = 0;
            int weekSpeedCount = 0;

            double monthSpeedSum = 0;
            int monthSpeedCount = 0;

            double yearSpeedSum = 0;
            int yearSpeedCount = 0;

            // totalDistance is both the ride total and, during the sample scan, the running value
            // written into each sample's TripDistanceM. It is a double, so the later division by
            // 1000 keeps fractions.
            double totalDistance = 0;
            int countDistance = 0;
            // Cadence uses the same per-ride and per-period sum and count scheme as heart rate,
            // with unsigned sums.
            ulong totalCadence = 0;
            ulong countCadence = 0;
            ulong dayCadenceSum = 0;
            ulong dayCadenceCount = 0;
            ulong weekCadenceSum = 0;
            ulong weekCadenceCount = 0;
            ulong monthCadenceSum = 0;
            ulong monthCadenceCount = 0;
            ulong yearCadenceSum = 0;
            ulong yearCadenceCount = 0;
            // Climb has only a per-ride sum and count. Period groups add the finished ride's
            // TripClimb directly instead of pooling samples.
            ulong totalClimb = 0;
            ulong countClimb = 0;
            // The four open groups. These parameterless instances survive only when F is empty. In
            // that case the loop never runs and each summary list receives exactly one of them
            // after it.
            SumData tempFileDay = new SumData();
            SumData tempFileWeek = new SumData();
            SumData tempFileMonth = new SumData();
            SumData tempFileYear = new SumData();
            // The whole pass runs inside a catch-all. Any exception ends it with no report and
            // leaves whatever ride fields and closed groups were written up to that point. The
            // four appends after the loop are inside the try, so on failure the open groups are
            // lost.
            try
            {
                // The lists are replaced before any ride is read, so groups from an earlier call
                // are dropped and never mixed with the new ones.
                MainForm.CyFile.DayData = new List<SumData>();
                MainForm.CyFile.WeekData = new List<SumData>();
                MainForm.CyFile.MonthData = new List<SumData>();
                MainForm.CyFile.YearData = new List<SumData>();
                // One iteration per ride. The per-ride accumulators are declared outside the loop,
                // so they are zeroed first. Without this each ride would inherit the previous
                // ride's sums and counts.
                for (int j = 0; j < MainForm.CyFile.F.Count; j++)
                {
                    totalHr = 0;
                    countHr = 0;
                    countTemp = 0;
                    totalAvgSpeed = 0;
                    countAvgSpeed = 0;
                    totalAvgSpeedML = 0;
                    totalDistance = 0;
                    countDistance = 0;
                    totalClimb = 0;
                    countClimb = 0;
                    totalCadence = 0;
                    countCadence = 0;
                    totalTemp = 0;
                    totalTempF = 0;

                    // The ride's Max and Min fields are not cleared before this scan, so it only
                    // widens whatever values they already hold. A first call starts from their
                    // existing contents, and a repeat call over unchanged samples reaches the same
                    // extremes.
                    for (int i = 0; i < MainForm.CyFile.F[j].Data.Count; i++)
                    {
                        // A pulse of 255 excludes the whole sample. None of its metrics are
                        // counted and its TripDistanceM is not rewritten, so it keeps whatever
                        // value it had before.
                        if (MainForm.CyFile.F[j].Data[i].Pulse != 255)
                        {
                            // Zero pulses are skipped for heart rate only. The same sample still
                            // contributes speed, distance, climb, cadence and temperature.
                            if (MainForm.CyFile.F[j].Data[i].Pulse > 0)
                            {
                                totalHr += MainForm.CyFile.F[j].Data[i].Pulse;
                                countHr++;
                                // MaxHR starts from the value the ride already holds. A stored
                                // maximum higher than every sample is kept.
                                if (MainForm.CyFile.F[j].MaxHR < MainForm.CyFile.F[j].Data[i].Pulse)
                                {
                                    MainForm.CyFile.F[j].MaxHR = MainForm.CyFile.F[j].Data[i].Pulse;
                                }
                                // A stored MinHR below 30 is treated as unset and replaced by the
                                // current pulse. Starting from 0 with pulses 95 then 88, MinHR
                                // becomes 95 and then 88. A reading of 25 would be stored, then
                                // overwritten by the next pulse because 25 is under 30.
                                if (MainForm.CyFile.F[j].MinHR > MainForm.CyFile.F[j].Data[i].Pulse || MainForm.CyFile.F[j].MinHR < 30)
                                {
                                    MainForm.CyFile.F[j].MinHR = MainForm.CyFile.F[j].Data[i].Pulse;
                                }
                            }

                            // Each speed is cut to its whole part before it is added, although the
                            // sum is a double. Samples of 23.7 and 24.9 add 47, not 48.6, and the
                            // ML speed is cut the same way.
                            if (MainForm.CyFile.F[j].Data[i].Speed > 0)
                            {
                                totalAvgSpeed += (long)MainForm.CyFile.F[j].Data[i].Speed;
                                totalAvgSpeedML += (long)MainForm.CyFile.F[j].Data[i].SpeedML;
                                countAvgSpeed++;
                                // The ML maximum is taken from the same sample as the plain
                                // maximum, so the pair always describes one sample rather than two
                                // independent extremes.
                                if (MainForm.CyFile.F[j].MaxSpeed < MainForm.CyFile.F[j].Data[i].Speed)
                                {
                                    MainForm.CyFile.F[j].MaxSpeed = MainForm.CyFile.F[j].Data[i].Speed;
                                    MainForm.CyFile.F[j].MaxSpeedMl = MainForm.CyFile.F[j].Data[i].SpeedML;
                                }
                                // A stored MinSpeed of 0 counts as unset, so the first positive
                                // speed is taken. Because only samples with positive speed reach
                                // this test, MinSpeed never returns to 0 once set.
                                if (MainForm.CyFile.F[j].MinSpeed > MainForm.CyFile.F[j].Data[i].Speed || MainForm.CyFile.F[j].MinSpeed == 0)
                                {
                                    MainForm.CyFile.F[j].MinSpeed = MainForm.CyFile.F[j].Data[i].Speed;
                                    MainForm.CyFile.F[j].MinSpeedMl = MainForm.CyFile.F[j].Data[i].SpeedML;
                                }
                            }

                            // Per-sample Distance values are added up, so the ride distance is
                            // their sum rather than the last reading. Samples of 500, 700 and 0
                            // give 1200, and the zero sample is skipped.
                            if (MainForm.CyFile.F[j].Data[i].Distance > 0)
                            {
                                totalDistance += MainForm.CyFile.F[j].Data[i].Distance;
                                countDistance++;
                            }

                            // Altitude extremes are checked only on samples with positive
                            // TripClimb. Altitude on level or descending samples is never
                            // considered.
                            if (MainForm.CyFile.F[j].Data[i].TripClimb > 0)
                            {
                                totalClimb += MainForm.CyFile.F[j].Data[i].TripClimb;
                                countClimb++;
                                // The comparison reads MaxAltitude while the write goes through
                                // MaxAltitudeM. The same read and write split is used for
                                // MinAltitude and for the period groups below.
                                if (MainForm.CyFile.F[j].MaxAltitude < MainForm.CyFile.F[j].Data[i].Altitude)
                                {
                                    MainForm.CyFile.F[j].MaxAltitudeM = MainForm.CyFile.F[j].Data[i].Altitude;
                                }
                                // A stored MinAltitude of 0 is treated as unset, so the first
                                // climbing sample's altitude is taken regardless of its value.
                                if (MainForm.CyFile.F[j].MinAltitude > MainForm.CyFile.F[j].Data[i].Altitude || MainForm.CyFile.F[j].MinAltitude == 0)
                                {
                                    MainForm.CyFile.F[j].MinAltitudeM = MainForm.CyFile.F[j].Data[i].Altitude;
                                }
                            }

                            if (MainForm.CyFile.F[j].Data[i].Cadence > 0)
                            {
                                totalCadence += MainForm.CyFile.F[j].Data[i].Cadence;
                                countCadence++;
                                if (MainForm.CyFile.F[j].MaxCadence < MainForm.CyFile.F[j].Data[i].Cadence)
                                {
                                    MainForm.CyFile.F[j].MaxCadence = MainForm.CyFile.F[j].Data[i].Cadence;
                                }
                                // A stored MinCadence of 0 counts as unset. As with speed, only
                                // positive cadences reach this point, so the minimum never falls
                                // back to 0.
                                if (MainForm.CyFile.F[j].MinCadence > MainForm.CyFile.F[j].Data[i].Cadence || MainForm.CyFile.F[j].MinCadence == 0)
                                {
                                    MainForm.CyFile.F[j].MinCadence = MainForm.CyFile.F[j].Data[i].Cadence;
                                }
                            }
                            // The test is nonzero, not positive, so readings below zero are
                            // counted and a reading of exactly zero is skipped. The Celsius and F
                            // sums advance together on one count.
                            if (MainForm.CyFile.F[j].Data[i].Temperature != 0)
                            {
                                totalTemp += MainForm.CyFile.F[j].Data[i].Temperature;
                                totalTempF += MainForm.CyFile.F[j].Data[i].TemperatureF;
                                countTemp++;
                                // The F maximum and minimum are copied from the same sample as the
                                // Celsius extreme, so each pair stays matched to one reading.
                                if (MainForm.CyFile.F[j].MaxTemperture < MainForm.CyFile.F[j].Data[i].Temperature)
                                {
                                    MainForm.CyFile.F[j].MaxTemperture = MainForm.CyFile.F[j].Data[i].Temperature;
                                    MainForm.CyFile.F[j].MaxTempertureF = MainForm.CyFile.F[j].Data[i].TemperatureF;
                                }
                                if (MainForm.CyFile.F[j].MinTemperture > MainForm.CyFile.F[j].Data[i].Temperature || MainForm.CyFile.F[j].MinTemperture == 0)
                                {
                                    MainForm.CyFile.F[j].MinTemperture = MainForm.CyFile.F[j].Data[i].Temperature;
                                    MainForm.CyFile.F[j].MinTempertureF = MainForm.CyFile.F[j].Data[i].TemperatureF;
                                }
                            }
                            // The sample is copied out, changed and stored back. This is the form
                            // a List of value-type elements needs, because a field set through the
                            // indexer would not compile for a struct. TripDistanceM holds the
                            // running distance so far divided by 1000: with samples of 500 and 700
                            // it becomes 0.5 and then 1.2.
                            VData Vdata = MainForm.CyFile.F[j].Data[i];
                            Vdata.TripDistanceM = totalDistance / 1000;
                            MainForm.CyFile.F[j].Data[i] = Vdata;
                        }
                    }
                    // Averages are computed only when at least one sample counted. A ride with no
                    // positive speed gets 0 for both speeds instead of a division by zero, which
                    // for a double would give NaN.
                    if (countAvgSpeed > 0)
                    {
                        MainForm.CyFile.F[j].AvgSpeed = (float)(totalAvgSpeed / countAvgSpeed);
                        MainForm.CyFile.F[j].AvgSpeedMl = (float)(totalAvgSpeedML / countAvgSpeed);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].AvgSpeed = (float)0;
                        MainForm.CyFile.F[j].AvgSpeedMl = (float)0;
                    }
                    // Integer division truncates before the byte cast. Pulses 120 and 121 give 241
                    // / 2 = 120.
                    if (countHr > 0)
                    {
                        MainForm.CyFile.F[j].AvgHR = (byte)(totalHr / countHr);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].AvgHR = (byte)0;
                    }
                    // TotalDistanceF is the total divided by 1.6 and truncated. 16000 gives 10000,
                    // and 1000 gives 625.
                    if (totalDistance > 0)
                    {
                        MainForm.CyFile.F[j].TotalDistance = totalDistance;
                        MainForm.CyFile.F[j].TotalDistanceF = (uint)(totalDistance / 1.6);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].TotalDistance = 0;
                        MainForm.CyFile.F[j].TotalDistanceF = 0;
                    }

                    // Cadence averages truncate the same way. Samples of 80, 81 and 82 give 243 /
                    // 3 = 81.
                    if (countCadence > 0)
                    {
                        MainForm.CyFile.F[j].AvgCadence = (ushort)(totalCadence / countCadence);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].AvgCadence = (ushort)0;
                    }

                    // The long division truncates toward zero, so negative averages round up. Sums
                    // of -7 over 2 samples give -3, not -4.
                    if (countTemp > 0)
                    {
                        MainForm.CyFile.F[j].AvgTemperture = (short)(totalTemp / countTemp);
                        MainForm.CyFile.F[j].AvgTempertureF = (short)(totalTempF / countTemp);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].AvgTemperture = 0;
                        MainForm.CyFile.F[j].AvgTempertureF = 0;
                    }

                    // 0.3048 is the number of metres in a foot, so TripClimbF is the climb divided
                    // by it and truncated. 100 becomes 328.
                    if (countClimb > 0)
                    {
                        MainForm.CyFile.F[j].TripClimb = (uint)totalClimb;
                        MainForm.CyFile.F[j].TripClimbF = (uint)(totalClimb / 0.3048);
                    }
                    else
                    {
                        MainForm.CyFile.F[j].TripClimb = (uint)0;
                        MainForm.CyFile.F[j].TripClimbF = (uint)0;
                    }
                    //算每天的資料
                    if (j == 0)
                    {
                        // The first ride opens all four groups. No earlier group exists, so
                        // nothing is appended to the lists for j == 0.
                        tempFileDay = new SumData(MainForm.CyFile.F[0]);
                        tempFileWeek = new SumData(MainForm.CyFile.F[0]);
                        tempFileMonth = new SumData(MainForm.CyFile.F[0]);
                        tempFileYear = new SumData(MainForm.CyFile.F[0]);
                        // The period accumulators start from the first ride's sums and counts.
                        dayHrSum = weekHrSum = monthHrSum = yearHrSum = totalHr;
                        dayHrCount = weekHrCount = monthHrCount = yearHrCount = countHr;
                        // Speed sums are seeded from totalAvgSpeed, which already holds
                        // whole-number values, so period averages use the same truncated speeds as
                        // the ride averages.
                        daySpeedSum = weekSpeedSum = monthSpeedSum = yearSpeedSum = totalAvgSpeed;
                        daySpeedCount = weekSpeedCount = monthSpeedCount = yearSpeedCount = countAvgSpeed;
                        dayCadenceSum = weekCadenceSum = monthCadenceSum = yearCadenceSum = totalCadence;
                        dayCadenceCount = weekCadenceCount = monthCadenceCount = yearCadenceCount = countCadence;
                        dayTempSum = weekTempSum = monthTempSum = yearTempSum = totalTemp;
                        dayTempCount = weekTempCount = monthTempCount = yearTempCount = countTemp;
                    }
                    else
                    {
                        // Only the calendar date is compared, and the time of day is ignored.
                        // Rides starting at 08:00 and 19:00 on one date merge, while a ride just
                        // after midnight opens a new day.
                        if (MainForm.CyFile.F[j].StartTime.Year == tempFileDay.StartDtae.Year && MainForm.CyFile.F[j].StartTime.Month == tempFileDay.StartDtae.Month && MainForm.CyFile.F[j].StartTime.Day == tempFileDay.StartDtae.Day)
                        {

                            // EndDtae becomes the start time of the latest merged ride, not the
                            // time that ride finished.
                            tempFileDay.EndDtae = MainForm.CyFile.F[j].StartTime;
                            // totalHr is the ride's pulse sum and countHr its sample count, so
                            // dayHrSum collects pulses and dayHrCount counts samples. The
                            // period average pools samples rather than averaging ride averages. If
                            // the accumulators hold 100 samples averaging 120 and this ride adds
                            // 300 averaging 140, the result is 54000 / 400 = 135, not 130.
                            dayHrSum += totalHr;
                            dayHrCount += countHr;
                            // The count can stay 0 across merged rides when none of them had a
                            // positive pulse, so the guard keeps the day average at 0 instead of
                            // dividing by zero.
                            if (dayHrCount == 0)
                            {
                                tempFileDay.AvgHR = 0;
                            }
                            else
                            {
                                tempFileDay.AvgHR = (byte)(dayHrSum / dayHrCount);
                            }
                            // Period extremes merge the rides' own extremes. As in the sample
                            // scan, a stored minimum under 30 is replaced by the ride's MinHR,
                            // whatever its value.
                            if (tempFileDay.MinHR > MainForm.CyFile.F[j].MinHR || tempFileDay.MinHR < 30)
                            {
                                tempFileDay.MinHR = MainForm.CyFile.F[j].MinHR;
                            }
                            if (tempFileDay.MaxHR < MainForm.CyFile.F[j].MaxHR)
                            {
                                tempFileDay.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            }

                            // daySpeedSum holds the day's speed sum, not a maximum. The day
                            // average is pooled over samples in the same way as heart rate.
                            daySpeedSum += totalAvgSpeed;
                            daySpeedCount += countAvgSpeed;
                            if (daySpeedCount == 0)
                            {
                                tempFileDay.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileDay.AvgSpeedKM = (float)(daySpeedSum / daySpeedCount);
                            }
                            // Speed extremes are compared through MinSpeed and MaxSpeed and
                            // written through the KM properties. A stored minimum of 0 counts as
                            // unset, the same rule the ride scan uses.
                            if (tempFileDay.MinSpeed > MainForm.CyFile.F[j].MinSpeed || tempFileDay.MinSpeed == 0)
                            {
                                tempFileDay.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            }

                            if (tempFileDay.MaxSpeed < MainForm.CyFile.F[j].MaxSpeed)
                            {
                                tempFileDay.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            }
                            // Cadence is pooled by samples, like heart rate. 1000 samples
                            // averaging 80 plus 500 averaging 90 give 125000 / 1500 = 83.
                            dayCadenceSum += totalCadence;
                            dayCadenceCount += countCadence;
                            if (dayCadenceCount == 0)
                            {
                                tempFileDay.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileDay.AvgCadence = (ushort)(dayCadenceSum / dayCadenceCount);
                            }

                            if (tempFileDay.MinCadence > MainForm.CyFile.F[j].MinCadence || tempFileDay.MinCadence == 0)
                            {
                                tempFileDay.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            }
                            if (tempFileDay.MaxCadence < MainForm.CyFile.F[j].MaxCadence)
                            {
                                tempFileDay.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            }
                            // The day's climb is a running sum of whole-ride climbs, read through
                            // TripClimb and written through TripClimbM. Two rides of 150 and 230
                            // leave 380.
                            tempFileDay.TripClimbM = tempFileDay.TripClimb + MainForm.CyFile.F[j].TripClimb;
                            if (tempFileDay.MinAltitude > MainForm.CyFile.F[j].MinAltitude || tempFileDay.MinAltitude == 0)
                            {
                                tempFileDay.MinAltitudeM = MainForm.CyFile.F[j].MinAltitude;
                            }
                            if (tempFileDay.MaxAltitude < MainForm.CyFile.F[j].MaxAltitude)
                            {
                                tempFileDay.MaxAltitudeM = MainForm.CyFile.F[j].MaxAltitude;
                            }

                            // Temperature is pooled over samples using the signed sum, so cold and
                            // warm rides in one day average by how many readings each contributed.
                            dayTempSum += totalTemp;
                            dayTempCount += countTemp;
                            if (dayTempCount == 0)
                            {
                                tempFileDay.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileDay.AvgTemperatureC = (short)(dayTempSum / dayTempCount);
                            }
                            if (tempFileDay.MinTemperature > MainForm.CyFile.F[j].MinTemperture || tempFileDay.MinTemperature == 0)
                            {
                                tempFileDay.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            }
                            if (tempFileDay.MaxTemperature < MainForm.CyFile.F[j].MaxTemperture)
                            {
                                tempFileDay.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            }
                            // Distance accumulates ride totals the same way as climb. Each ride's
                            // TotalDistance was set above, before this merge.
                            tempFileDay.TripDistanceM = tempFileDay.TripDistance + MainForm.CyFile.F[j].TotalDistance;
                        }
                        else
                        {
                            // The finished day is appended before it is replaced. Every field of
                            // the new group is then set from this ride alone, and the day
                            // accumulators are reseeded from its sums so that the next same-day
                            // ride pools correctly.
                            MainForm.CyFile.DayData.Add(tempFileDay);
                            tempFileDay = new SumData(MainForm.CyFile.F[j]);
                            dayHrSum = totalHr;
                            dayHrCount = countHr;
                            if (dayHrCount == 0)
                            {
                                tempFileDay.AvgHR = 0;
                            }
                            else
                            {
                                tempFileDay.AvgHR = (byte)(dayHrSum / dayHrCount);
                            }
                            // In a new group the extremes are copied outright instead of merged.
                            // The new day therefore starts from this ride's values, including a
                            // MinHR under 30 if the ride had one.
                            tempFileDay.MinHR = MainForm.CyFile.F[j].MinHR;
                            tempFileDay.MaxHR = MainForm.CyFile.F[j].MaxHR;

                            daySpeedSum = totalAvgSpeed;
                            daySpeedCount = countAvgSpeed;
                            if (daySpeedCount == 0)
                            {
                                tempFileDay.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileDay.AvgSpeedKM = (float)(daySpeedSum / daySpeedCount);
                            }
                            tempFileDay.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            tempFileDay.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            dayCadenceSum = totalCadence;
                            dayCadenceCount = countCadence;
                            if (dayCadenceCount == 0)
                            {
                                tempFileDay.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileDay.AvgCadence = (ushort)(dayCadenceSum / dayCadenceCount);
                            }
                            tempFileDay.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            tempFileDay.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            // Climb and altitude come straight from the ride, so the first later
                            // merge on the same day adds to this ride's climb rather than to zero.
                            tempFileDay.TripClimbM = MainForm.CyFile.F[j].TripClimb;
                            tempFileDay.MinAltitudeM = MainForm.CyFile.F[j].MinAltitude;
                            tempFileDay.MaxAltitudeM = MainForm.CyFile.F[j].MaxAltitude;
                            dayTempSum = totalTemp;
                            dayTempCount = countTemp;
                            if (dayTempCount == 0)
                            {
                                tempFileDay.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileDay.AvgTemperatureC = (short)(dayTempSum / dayTempCount);
                            }
                            tempFileDay.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            tempFileDay.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            // The new day's distance starts at this ride's total, and later
                            // same-day rides add theirs to it.
                            tempFileDay.TripDistanceM = MainForm.CyFile.F[j].TotalDistance;
                        }
                        //算每週的資料
                        int weekDay = (int)tempFileWeek.StartDtae.DayOfWeek;
                        DateTime StartOfWeek = tempFileWeek.StartDtae;
                        DateTime EndOfWeek = tempFileWeek.StartDtae;
                        // DayOfWeek counts Sunday as 0, so the bounds run from the previous Sunday
                        // to the following Sunday. A start on Wednesday at 10:00 has weekDay 3 and
                        // gives Sunday 10:00 through the next Sunday 10:00. Both bounds keep the
                        // time of day of the group's start.
                        StartOfWeek = tempFileWeek.StartDtae.AddDays(0 - weekDay);
                        EndOfWeek = tempFileWeek.StartDtae.AddDays(7 - weekDay);
                        // The snapped bounds are written back, so StartDtae becomes a Sunday. On
                        // later iterations weekDay is 0 and the bounds stay where they are.
                        tempFileWeek.StartDtae = StartOfWeek;
                        tempFileWeek.EndDtae = EndOfWeek;
                        // The ride must lie strictly between the bounds and in the same month and
                        // year as the snapped Sunday. A week whose Sunday falls on the 28th closes
                        // before a ride on the 1st of the next month, even when that ride is
                        // within seven days.
                        if (StartOfWeek < MainForm.CyFile.F[j].StartTime && MainForm.CyFile.F[j].StartTime < EndOfWeek && MainForm.CyFile.F[j].StartTime.Month == tempFileWeek.StartDtae.Month && MainForm.CyFile.F[j].StartTime.Year == tempFileWeek.StartDtae.Year)
                        {
                            // Week sums pool samples exactly as the day sums do. Unlike the day
                            // and month branches, no EndDtae update appears here, because the
                            // snapped bound already serves as the end.
                            weekHrSum += totalHr;
                            weekHrCount += countHr;
                            if (weekHrCount == 0)
                            {
                                tempFileWeek.AvgHR = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgHR = (byte)(weekHrSum / weekHrCount);
                            }
                            if (tempFileWeek.MinHR > MainForm.CyFile.F[j].MinHR || tempFileWeek.MinHR < 30)
                            {
                                tempFileWeek.MinHR = MainForm.CyFile.F[j].MinHR;
                            }
                            if (tempFileWeek.MaxHR < MainForm.CyFile.F[j].MaxHR)
                            {
                                tempFileWeek.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            }
                            weekSpeedSum += totalAvgSpeed;
                            weekSpeedCount += countAvgSpeed;
                            if (weekSpeedCount == 0)
                            {
                                tempFileWeek.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgSpeedKM = (float)(weekSpeedSum / weekSpeedCount);
                            }
                            if (tempFileWeek.MinSpeed > MainForm.CyFile.F[j].MinSpeed || tempFileWeek.MinSpeed == 0)
                            {
                                tempFileWeek.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            }
                            if (tempFileWeek.MaxSpeed < MainForm.CyFile.F[j].MaxSpeed)
                            {
                                tempFileWeek.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            }
                            weekCadenceSum += totalCadence;
                            weekCadenceCount += countCadence;
                            if (weekCadenceCount == 0)
                            {
                                tempFileWeek.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileWeek.AvgCadence = (ushort)(weekCadenceSum / weekCadenceCount);
                            }
                            if (tempFileWeek.MinCadence > MainForm.CyFile.F[j].MinCadence || tempFileWeek.MinCadence == 0)
                            {
                                tempFileWeek.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            }
                            if (tempFileWeek.MaxCadence < MainForm.CyFile.F[j].MaxCadence)
                            {
                                tempFileWeek.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            }
                            // Week climb and distance are running sums of whole-ride totals, in
                            // the same pattern as the day group.
                            tempFileWeek.TripClimbM = tempFileWeek.TripClimb + MainForm.CyFile.F[j].TripClimb;
                            if (tempFileWeek.MinAltitude > MainForm.CyFile.F[j].MinAltitude || tempFileWeek.MinAltitude == 0)
                            {
                                tempFileWeek.MinAltitudeM = MainForm.CyFile.F[j].MinAltitude;
                            }
                            if (tempFileWeek.MaxAltitude < MainForm.CyFile.F[j].MaxAltitude)
                            {
                                tempFileWeek.MaxAltitudeM = MainForm.CyFile.F[j].MaxAltitude;
                            }
                            weekTempSum += totalTemp;
                            weekTempCount += countTemp;
                            if (weekTempCount == 0)
                            {
                                tempFileWeek.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgTemperatureC = (short)(weekTempSum / weekTempCount);
                            }
                            if (tempFileWeek.MinTemperature > MainForm.CyFile.F[j].MinTemperture || tempFileWeek.MinTemperature == 0)
                            {
                                tempFileWeek.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            }
                            if (tempFileWeek.MaxTemperature < MainForm.CyFile.F[j].MaxTemperture)
                            {
                                tempFileWeek.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            }
                            tempFileWeek.TripDistanceM = tempFileWeek.TripDistance + MainForm.CyFile.F[j].TotalDistance;
                        }
                        else
                        {
                            // The closed week is appended and a new group is opened from this
                            // ride. Whatever StartDtae the new group receives is snapped to its
                            // Sunday at the top of the next iteration, before any ride is compared
                            // with it.
                            MainForm.CyFile.WeekData.Add(tempFileWeek);
                            tempFileWeek = new SumData(MainForm.CyFile.F[j]);
                            weekHrSum = totalHr;
                            weekHrCount = countHr;
                            if (weekHrCount == 0)
                            {
                                tempFileWeek.AvgHR = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgHR = (byte)(weekHrSum / weekHrCount);
                            }
                            tempFileWeek.MinHR = MainForm.CyFile.F[j].MinHR;
                            tempFileWeek.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            weekSpeedSum = totalAvgSpeed;
                            weekSpeedCount = countAvgSpeed;
                            if (weekSpeedCount == 0)
                            {
                                tempFileWeek.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgSpeedKM = (float)(weekSpeedSum / weekSpeedCount);
                            }
                            tempFileWeek.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            tempFileWeek.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            weekCadenceSum = totalCadence;
                            weekCadenceCount = countCadence;
                            if (weekCadenceCount == 0)
                            {
                                tempFileWeek.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileWeek.AvgCadence = (ushort)(weekCadenceSum / weekCadenceCount);
                            }
                            tempFileWeek.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            tempFileWeek.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            tempFileWeek.TripClimbM = MainForm.CyFile.F[j].TripClimb;
                            weekTempSum = totalTemp;
                            weekTempCount = countTemp;
                            if (weekTempCount == 0)
                            {
                                tempFileWeek.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileWeek.AvgTemperatureC = (short)(weekTempSum / weekTempCount);
                            }
                            tempFileWeek.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            tempFileWeek.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            tempFileWeek.TripDistanceM = MainForm.CyFile.F[j].TotalDistance;
                        }

                        //算每月的資料
                        if (MainForm.CyFile.F[j].StartTime.Month == tempFileMonth.StartDtae.Month && MainForm.CyFile.F[j].StartTime.Year == tempFileMonth.StartDtae.Year)
                        {
                            // Month groups match on calendar month and year only. EndDtae follows
                            // the start of the latest merged ride, so a month with rides on the
                            // 3rd and the 27th ends at the second ride's start.
                            tempFileMonth.EndDtae = MainForm.CyFile.F[j].StartTime;
                            monthHrSum += totalHr;
                            monthHrCount += countHr;
                            if (monthHrCount == 0)
                            {
                                tempFileMonth.AvgHR = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgHR = (byte)(monthHrSum / monthHrCount);
                            }
                            if (tempFileMonth.MinHR > MainForm.CyFile.F[j].MinHR || tempFileMonth.MinHR < 30)
                            {
                                tempFileMonth.MinHR = MainForm.CyFile.F[j].MinHR;
                            }
                            if (tempFileMonth.MaxHR < MainForm.CyFile.F[j].MaxHR)
                            {
                                tempFileMonth.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            }
                            monthSpeedSum += totalAvgSpeed;
                            monthSpeedCount += countAvgSpeed;
                            if (monthSpeedCount == 0)
                            {
                                tempFileMonth.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgSpeedKM = (float)(monthSpeedSum / monthSpeedCount);
                            }
                            if (tempFileMonth.MinSpeed > MainForm.CyFile.F[j].MinSpeed || tempFileMonth.MinSpeed == 0)
                            {
                                tempFileMonth.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            }
                            if (tempFileMonth.MaxSpeed < MainForm.CyFile.F[j].MaxSpeed)
                            {
                                tempFileMonth.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            }
                            monthCadenceSum += totalCadence;
                            monthCadenceCount += countCadence;
                            if (monthCadenceCount == 0)
                            {
                                tempFileMonth.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileMonth.AvgCadence = (ushort)(monthCadenceSum / monthCadenceCount);
                            }
                            if (tempFileMonth.MinCadence > MainForm.CyFile.F[j].MinCadence || tempFileMonth.MinCadence == 0)
                            {
                                tempFileMonth.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            }
                            if (tempFileMonth.MaxCadence < MainForm.CyFile.F[j].MaxCadence)
                            {
                                tempFileMonth.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            }
                            tempFileMonth.TripClimbM = tempFileMonth.TripClimb + MainForm.CyFile.F[j].TripClimb;
                            if (tempFileMonth.MinAltitude > MainForm.CyFile.F[j].MinAltitude || tempFileMonth.MinAltitude == 0)
                            {
                                tempFileMonth.MinAltitudeM = MainForm.CyFile.F[j].MinAltitude;
                            }
                            if (tempFileMonth.MaxAltitude < MainForm.CyFile.F[j].MaxAltitude)
                            {
                                tempFileMonth.MaxAltitudeM = MainForm.CyFile.F[j].MaxAltitude;
                            }

                            monthTempSum += totalTemp;
                            monthTempCount += countTemp;
                            if (monthTempCount == 0)
                            {
                                tempFileMonth.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgTemperatureC = (short)(monthTempSum / monthTempCount);
                            }
                            if (tempFileMonth.MinTemperature > MainForm.CyFile.F[j].MinTemperture || tempFileMonth.MinTemperature == 0)
                            {
                                tempFileMonth.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            }
                            if (tempFileMonth.MaxTemperature < MainForm.CyFile.F[j].MaxTemperture)
                            {
                                tempFileMonth.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            }
                            tempFileMonth.TripDistanceM = tempFileMonth.TripDistance + MainForm.CyFile.F[j].TotalDistance;
                        }
                        else
                        {
                            // A ride in a different month closes the open month, even when that
                            // ride is earlier than the group. Month and year are compared for
                            // equality, not order.
                            MainForm.CyFile.MonthData.Add(tempFileMonth);
                            tempFileMonth = new SumData(MainForm.CyFile.F[j]);
                            monthHrSum = totalHr;
                            monthHrCount = countHr;
                            if (monthHrCount == 0)
                            {
                                tempFileMonth.AvgHR = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgHR = (byte)(monthHrSum / monthHrCount);
                            }
                            tempFileMonth.MinHR = MainForm.CyFile.F[j].MinHR;
                            tempFileMonth.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            monthSpeedSum = totalAvgSpeed;
                            monthSpeedCount = countAvgSpeed;
                            if (monthSpeedCount == 0)
                            {
                                tempFileMonth.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgSpeedKM = (float)(monthSpeedSum / monthSpeedCount);
                            }
                            tempFileMonth.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            tempFileMonth.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            monthCadenceSum = totalCadence;
                            monthCadenceCount = countCadence;
                            if (monthCadenceCount == 0)
                            {
                                tempFileMonth.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileMonth.AvgCadence = (ushort)(monthCadenceSum / monthCadenceCount);
                            }
                            tempFileMonth.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            tempFileMonth.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            tempFileMonth.TripClimbM = MainForm.CyFile.F[j].TripClimb;
                            monthTempSum = totalTemp;
                            monthTempCount = countTemp;
                            if (monthTempCount == 0)
                            {
                                tempFileMonth.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileMonth.AvgTemperatureC = (short)(monthTempSum / monthTempCount);
                            }
                            tempFileMonth.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            tempFileMonth.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            tempFileMonth.TripDistanceM = MainForm.CyFile.F[j].TotalDistance;
                        }

                        //算每年的資料
                        if (MainForm.CyFile.F[j].StartTime.Year == tempFileYear.StartDtae.Year)
                        {
                            // Year groups match on year alone and otherwise follow the month
                            // pattern: EndDtae tracks the latest ride start, and sums and counts
                            // pool over samples.
                            tempFileYear.EndDtae = MainForm.CyFile.F[j].StartTime;
                            yearHrSum += totalHr;
                            yearHrCount += countHr;
                            if (yearHrCount == 0)
                            {
                                tempFileYear.AvgHR = 0;
                            }
                            else
                            {
                                tempFileYear.AvgHR = (byte)(yearHrSum / yearHrCount);
                            }
                            if (tempFileYear.MinHR > MainForm.CyFile.F[j].MinHR || tempFileYear.MinHR < 30)
                            {
                                tempFileYear.MinHR = MainForm.CyFile.F[j].MinHR;
                            }
                            if (tempFileYear.MaxHR < MainForm.CyFile.F[j].MaxHR)
                            {
                                tempFileYear.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            }
                            yearSpeedSum += totalAvgSpeed;
                            yearSpeedCount += countAvgSpeed;
                            if (yearSpeedCount == 0)
                            {
                                tempFileYear.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileYear.AvgSpeedKM = (float)(yearSpeedSum / yearSpeedCount);
                            }
                            if (tempFileYear.MinSpeed > MainForm.CyFile.F[j].MinSpeed || tempFileYear.MinSpeed == 0)
                            {
                                tempFileYear.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            }
                            if (tempFileYear.MaxSpeed < MainForm.CyFile.F[j].MaxSpeed)
                            {
                                tempFileYear.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            }
                            yearCadenceSum += totalCadence;
                            yearCadenceCount += countCadence;
                            if (yearCadenceCount == 0)
                            {
                                tempFileYear.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileYear.AvgCadence = (ushort)(yearCadenceSum / yearCadenceCount);
                            }
                            if (tempFileYear.MinCadence > MainForm.CyFile.F[j].MinCadence || tempFileYear.MinCadence == 0)
                            {
                                tempFileYear.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            }
                            if (tempFileYear.MaxCadence < MainForm.CyFile.F[j].MaxCadence)
                            {
                                tempFileYear.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            }
                            tempFileYear.TripClimbM = tempFileYear.TripClimb + MainForm.CyFile.F[j].TripClimb;
                            if (tempFileYear.MinAltitude > MainForm.CyFile.F[j].MinAltitude || tempFileYear.MinAltitude == 0)
                            {
                                tempFileYear.MinAltitudeM = MainForm.CyFile.F[j].MinAltitude;
                            }
                            if (tempFileYear.MaxAltitude < MainForm.CyFile.F[j].MaxAltitude)
                            {
                                tempFileYear.MaxAltitudeM = MainForm.CyFile.F[j].MaxAltitude;
                            }
                            yearTempSum += totalTemp;
                            yearTempCount += countTemp;
                            if (yearTempCount == 0)
                            {
                                tempFileYear.AvgTemperatureC = 0;
                            }
                            else { tempFileYear.AvgTemperatureC = (short)(yearTempSum / yearTempCount); }
                            if (tempFileYear.MinTemperature > MainForm.CyFile.F[j].MinTemperture || tempFileYear.MinTemperature == 0)
                            {
                                tempFileYear.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            }
                            if (tempFileYear.MaxTemperature < MainForm.CyFile.F[j].MaxTemperture)
                            {
                                tempFileYear.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            }
                            tempFileYear.TripDistanceM = tempFileYear.TripDistance + MainForm.CyFile.F[j].TotalDistance;
                        }
                        else
                        {
                            // When a ride's year differs, the year is closed and reseeded from the
                            // ride. If F spans two years, YearData ends with two entries.
                            MainForm.CyFile.YearData.Add(tempFileYear);
                            tempFileYear = new SumData(MainForm.CyFile.F[j]);
                            yearHrSum = totalHr;
                            yearHrCount = countHr;
                            if (yearHrCount == 0)
                            {
                                tempFileYear.AvgHR = 0;
                            }
                            else
                            {
                                tempFileYear.AvgHR = (byte)(yearHrSum / yearHrCount);
                            }
                            tempFileYear.MinHR = MainForm.CyFile.F[j].MinHR;
                            tempFileYear.MaxHR = MainForm.CyFile.F[j].MaxHR;
                            yearSpeedSum = totalAvgSpeed;
                            yearSpeedCount = countAvgSpeed;
                            if (yearSpeedCount == 0)
                            {
                                tempFileYear.AvgSpeedKM = 0;
                            }
                            else
                            {
                                tempFileYear.AvgSpeedKM = (float)(yearSpeedSum / yearSpeedCount);
                            }
                            tempFileYear.MinSpeedKM = MainForm.CyFile.F[j].MinSpeed;
                            tempFileYear.MaxSpeedKM = MainForm.CyFile.F[j].MaxSpeed;
                            yearCadenceSum = totalCadence;
                            yearCadenceCount = countCadence;
                            if (yearCadenceCount == 0)
                            {
                                tempFileYear.AvgCadence = (ushort)0;
                            }
                            else
                            {
                                tempFileYear.AvgCadence = (ushort)(yearCadenceSum / yearCadenceCount);
                            }
                            tempFileYear.MinCadence = MainForm.CyFile.F[j].MinCadence;
                            tempFileYear.MaxCadence = MainForm.CyFile.F[j].MaxCadence;
                            tempFileYear.TripClimbM = MainForm.CyFile.F[j].TripClimb;
                            yearTempSum = totalTemp;
                            yearTempCount = countTemp;
                            if (yearTempCount == 0)
                            {
                                tempFileYear.AvgTemperatureC = 0;
                            }
                            else
                            {
                                tempFileYear.AvgTemperatureC = (short)(yearTempSum / yearTempCount);
                            }
                            tempFileYear.MinTemperatureC = MainForm.CyFile.F[j].MinTemperture;
                            tempFileYear.MaxTemperatureC = MainForm.CyFile.F[j].MaxTemperture;
                            tempFileYear.TripDistanceM = MainForm.CyFile.F[j].TotalDistance;
                        }
                    }

                }
                // The groups still open when the loop ends are appended here. With a single ride,
                // each list holds exactly one entry built from that ride.
                MainForm.CyFile.DayData.Add(tempFileDay);
                MainForm.CyFile.WeekData.Add(tempFileWeek);
                MainForm.CyFile.MonthData.Add(tempFileMonth);
                MainForm.CyFile.YearData.Add(tempFileYear);
            }
            catch
            {
            }
        }
        #endregion

        #region 設定統計主顯示
        /// <summary>
        /// Toggles the compare panel over the graph. When the panel hides, it also hides the colour
        /// and date-selection controls that open from it.
        /// </summary>
        private void bu_Compare_Click(object sender, EventArgs e)
        {
            // The Disable_Button_Event and Enable_Button_Event calls bracket the whole layout and
            // visibility change. An exception in between would skip the re-enable.
            Disable_Button_Event();
            // The panel sits flush with the graph's right edge, just below its compare button.
            // The position is recomputed on every click, so it follows a resized form.
            pl_Compare.Location = new Point(graph1.Width - pl_Compare.Width, graph1.bu_Compare.Location.Y + graph1.bu_Compare.Height);
            // The panel is positioned before the toggle, so it appears in the right place
            // whichever way it flips.
            pl_Compare.Visible = !pl_Compare.Visible;
            if (pl_Compare.Visible)
            {
                // Focus and a repaint are requested only when the panel becomes visible. The
                // Invalidate makes it redraw its current contents.
                pl_Compare.Focus();
                pl_Compare.Invalidate();
            }
            else
            {
                // Hiding the panel also hides cyColor1 and pl_SelecDate, so neither stays on
                // screen without the panel behind it.
                cyColor1.Visible = false;
                pl_SelecDate.Visible = false;
            }
            Enable_Button_Event();
        }
    }
}
        #endregion
