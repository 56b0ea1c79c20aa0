/*
 * Builds every chart series for the statistics view from the loaded rides and their day, week,
 * month and year summaries, limited to the date range set on graph1's two date pickers. Statistics
 * first scans each of the five lists to count the entries that fall in the range and to note the
 * index of the first one. It then sizes one Element array per plotted quantity from those counts
 * and fills the arrays by reading consecutive entries from each first index. Distance, speed and
 * climb fields are chosen by the distance unit setting, and temperature fields separately by the
 * temperature setting. Finally it stores the five start indices in Graph.AnlFirst and assigns
 * every array to the matching property of graph1's charts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYData;
using ALMERO;

namespace DralaTix
{
	public partial class CYCLE : System.Windows.Forms.Form, IObserver
	{        
        /// <summary>
        /// Reads MainForm.CyFile, MainForm.DevInfos and graph1's DT_Begin and DT_End, and writes to
        /// Graph.AnlFirst and the chart properties of graph1; it returns nothing. Each counting
        /// scan and each fill loop has its own try with an empty catch. A failure in one of them
        /// leaves that step's counts, or its array slots, where they stopped, and the steps after
        /// it still run. Each call builds new arrays and replaces the ones the charts held.
        /// </summary>
        private void Statistics()
        {
            // day is the loop index for every list in this method, including rides, weeks, months
            // and years, not only the day summaries.
            int day = 0;
            // Each count ends as the number of entries in its list that pass the range test and
            // becomes the length of that level's arrays. With an empty ride list they all stay 0,
            // so every array is built with length zero rather than left null.
            int rideCount = 0;
            int dayCount = 0;
            int weekCount = 0;
            int monthCount = 0;
            int firstYear = 0;
            int yearCount = 0;
            // Each firstX holds the list index of the first matching entry. With no match it stays
            // 0, and the fill loops then run zero times, so that 0 is never used to read an entry.
            int firstRide = 0, firstDay = 0, firstWeek = 0, firstMonth = 0;

            DateTime entryDate;
            // The month bounds used by the month test. rangeMonthStart becomes the first day of
            // the begin date's month and rangeMonthEnd the last day of the end date's month.
            DateTime rangeMonthEnd;
            DateTime rangeMonthStart;

            // An empty ride list counts as no data. All five lists are replaced by new empty
            // lists, which drops any summaries they still held, and every count stays 0.
            if (MainForm.CyFile.F.Count <= 0)
            {
                MainForm.CyFile.F = new List<CYFile>();
                MainForm.CyFile.DayData = new List<SumData>();
                MainForm.CyFile.WeekData = new List<SumData>();
                MainForm.CyFile.MonthData = new List<SumData>();
                MainForm.CyFile.YearData = new List<SumData>();
            }
            else
            {
                // An exception inside this loop is swallowed. rideCount and firstRide then keep whatever
                // they had reached, and the arrays below are sized from that partial count.
                try
                {
                    // Every ride is tested, because the scan does not stop at the first ride past
                    // the end date.
                    for (day = 0; day < MainForm.CyFile.F.Count; day++)
                    {
                        // Only the date part of StartTime is compared, so a ride at 23:59 on the
                        // end date is still counted.
                        entryDate = MainForm.CyFile.F[day].StartTime;

                        // Rides are taken when their date lies within the range, with both ends
                        // included, as the day and week summaries below are.
                        if (this.graph1.DT_Begin.Value.Date <= entryDate.Date)
                        {
                            if (this.graph1.DT_End.Value.Date >= entryDate.Date)
                            {
                                rideCount++;
                                // The index is recorded only when the count first reaches 1, so
                                // later matches never move firstRide away from the earliest
                                // matching position.
                                if (rideCount == 1)
                                {
                                    firstRide = day;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // The same scan runs over the day summaries, keyed on StartDtae with both ends
                    // of the range included at date precision.
                    for (day = 0; day < MainForm.CyFile.DayData.Count; day++)
                    {
                        entryDate = MainForm.CyFile.DayData[day].StartDtae;

                        if (this.graph1.DT_Begin.Value.Date <= entryDate.Date)
                        {
                            if (entryDate.Date <= this.graph1.DT_End.Value.Date)
                            {
                                dayCount++;
                                if (dayCount == 1)
                                {
                                    firstDay = day;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // Week summaries are tested by StartDtae alone. A week that starts before the
                    // begin date is left out even when it runs into the range, and a week that
                    // starts on or before the end date is kept even if it ends after it. For
                    // example, with a range from 2021-03-10 to 2021-03-20, a week starting
                    // 2021-03-08 is skipped and one starting 2021-03-15 is kept.
                    for (day = 0; day < MainForm.CyFile.WeekData.Count; day++)
                    {
                        entryDate = MainForm.CyFile.WeekData[day].StartDtae;

                        if (this.graph1.DT_Begin.Value.Date <= entryDate.Date)
                        {
                            if (entryDate.Date <= this.graph1.DT_End.Value.Date)
                            {
                                weekCount++;
                                if (weekCount == 1)
                                {
                                    firstWeek = day;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // monthCount counts the month summaries that pass the test below, and firstMonth keeps
                    // the index of the first one.
                    for (day = 0; day < MainForm.CyFile.MonthData.Count; day++)
                    {
                        // The month bounds are recomputed from the pickers on each pass, and they
                        // come out the same every time.
                        entryDate = MainForm.CyFile.MonthData[day].StartDtae;
                        // Snaps the begin date to day 1 of its month. For 2021-03-17, AddDays(1 -
                        // 17) subtracts 16 days and gives 2021-03-01.
                        rangeMonthStart = graph1.DT_Begin.Value.Date;
                        rangeMonthStart = rangeMonthStart.AddDays(1 - rangeMonthStart.Day);
                        // Snaps the end date to the last day of its month by going to day 1,
                        // adding a month and stepping back one day. For example, 2021-05-09
                        // becomes 2021-05-01, then 2021-06-01, then 2021-05-31. This gives the
                        // right last day for months of 28, 29, 30 or 31 days.
                        rangeMonthEnd = graph1.DT_End.Value.Date;
                        rangeMonthEnd = rangeMonthEnd.AddDays(1 - rangeMonthEnd.Day);
                        rangeMonthEnd = rangeMonthEnd.AddMonths(1);
                        rangeMonthEnd = rangeMonthEnd.AddDays(-1);

                        // Because the bounds are widened to whole months, a month summary dated
                        // anywhere in the begin or end month is kept, even if its date is before
                        // the begin date or after the end date.
                        if (rangeMonthStart.Date <= entryDate.Date)
                        {
                            if (entryDate.Date <= rangeMonthEnd.Date)
                            {
                                monthCount++;
                                if (monthCount == 1)
                                {
                                    firstMonth = day;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // The year results go into yearCount for the count and firstYear for the first index.
                    for (day = 0; day < MainForm.CyFile.YearData.Count; day++)
                    {
                        entryDate = MainForm.CyFile.YearData[day].StartDtae;

                        // Only the year numbers are compared. With a range from 2020-11-05 to
                        // 2022-02-01, summaries dated anywhere in 2020, 2021 or 2022 all match.
                        if (this.graph1.DT_Begin.Value.Year <= entryDate.Year)
                        {
                            if (entryDate.Year <= this.graph1.DT_End.Value.Year)
                            {
                                yearCount++;
                                if (yearCount == 1)
                                {
                                    firstYear = day;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // All arrays of one level share that level's count, so index i refers to the same
            // source entry across every quantity of that level. These ride arrays hold one point
            // per ride, not per day.
            Element[] anLHR = new Element[rideCount];
            Element[] anLSpeed = new Element[rideCount];
            Element[] anLDistance = new Element[rideCount];
            Element[] anLAltitude = new Element[rideCount];
            Element[] anLCadence = new Element[rideCount];

            // The temperature arrays are sized here but filled later, in a separate pass chosen by
            // the temperature setting.
            Element[] anLTemperture = new Element[rideCount];
            Element[] anLMaxTemperture = new Element[rideCount];
            Element[] anLMinTemperture = new Element[rideCount];

            // The per-ride Max and Min arrays come from each ride's own extreme fields.
            Element[] anLMaxHR = new Element[rideCount];
            Element[] anLMinHR = new Element[rideCount];

            Element[] anLMaxSpeed = new Element[rideCount];
            Element[] anLMinSpeed = new Element[rideCount];

            Element[] anLMaxCadence = new Element[rideCount];
            Element[] anLMinCadence = new Element[rideCount];

            // For the day arrays, as at the other levels, the temperature arrays are left to the
            // temperature pass. Altitude and distance get a single series each.
            Element[] anDAHR = new Element[dayCount];
            Element[] anDAvgSpeed = new Element[dayCount];
            Element[] anDDistance = new Element[dayCount];
            Element[] anDAltitude = new Element[dayCount];
            Element[] anDAvgCadence = new Element[dayCount];
            Element[] anDMaxHR = new Element[dayCount];
            Element[] anDMaxSpeed = new Element[dayCount];
            Element[] anDMaxCadence = new Element[dayCount];
            Element[] anDMinHR = new Element[dayCount];
            Element[] anDMinSpeed = new Element[dayCount];
            Element[] anDMinCadence = new Element[dayCount];
            Element[] anDAvgTemperture = new Element[dayCount];
            Element[] anDMaxTemperture = new Element[dayCount];
            Element[] anDMinTemperture = new Element[dayCount];

            // The week arrays use weekCount. anWTripClimb holds each week's TripClimb for the
            // altitude chart.
            Element[] anWAHR = new Element[weekCount];
            Element[] anWMaxHR = new Element[weekCount];
            Element[] anWMinHR = new Element[weekCount];
            Element[] anWAvgSpeed = new Element[weekCount];
            Element[] anWMaxSpeed = new Element[weekCount];
            Element[] anWMinSpeed = new Element[weekCount];
            Element[] anWDistance = new Element[weekCount];
            Element[] anWTripClimb = new Element[weekCount];
            Element[] anWAvgCadence = new Element[weekCount];
            Element[] anWAvgTemp = new Element[weekCount];
            Element[] anWMaxTemp = new Element[weekCount];
            Element[] anWMinTemp = new Element[weekCount];
            Element[] anWMaxCadence = new Element[weekCount];
            Element[] anWMinCadence = new Element[weekCount];

            // The month arrays are sized by monthCount, which counts month summaries inside the
            // widened whole-month bounds.
            Element[] anMAHR = new Element[monthCount];
            Element[] anMMaxHR = new Element[monthCount];
            Element[] anMMinHR = new Element[monthCount];
            Element[] anMAvgSpeed = new Element[monthCount];
            Element[] anMMaxSpeed = new Element[monthCount];
            Element[] anMMinSpeed = new Element[monthCount];
            Element[] anMDistance = new Element[monthCount];
            Element[] anMTripClimb = new Element[monthCount];
            Element[] anMAvgCadence = new Element[monthCount];
            Element[] anMMaxCadence = new Element[monthCount];
            Element[] anMMinCadence = new Element[monthCount];
            Element[] anMAvgTemp = new Element[monthCount];
            Element[] anMMaxTemp = new Element[monthCount];
            Element[] anMMinTemp = new Element[monthCount];

            // The year arrays are sized by yearCount, which counts summaries whose year lies
            // between the two pickers' years.
            Element[] anYAHR = new Element[yearCount];
            Element[] anYMaxHR = new Element[yearCount];
            Element[] anYMinHR = new Element[yearCount];
            Element[] anYAvgSpeed = new Element[yearCount];
            Element[] anYMaxSpeed = new Element[yearCount];
            Element[] anYMinSpeed = new Element[yearCount];
            Element[] anYDistance = new Element[yearCount];
            Element[] anYTripClimb = new Element[yearCount];
            Element[] anYAvgCadence = new Element[yearCount];
            Element[] anYMaxCadence = new Element[yearCount];
            Element[] anYMinCadence = new Element[yearCount];
            Element[] anYAvgTemp = new Element[yearCount];
            Element[] anYMaxTemp = new Element[yearCount];
            Element[] anYMinTemp = new Element[yearCount];

            // The Km branch reads AvgSpeed, MaxSpeed, MinSpeed, TotalDistance or TripDistance, and
            // TripClimb. The other branch reads the same quantities from fields suffixed Ml, ML, F
            // or Ft. Heart rate and cadence come from the same fields in both branches.
            if (MainForm.DevInfos.KmorMile == BaseInfo.DiatanceType.Km)
            {
                try
                {
                    // If a read or cast throws, the rest of this loop is skipped and its arrays
                    // keep null in the slots not yet reached. The day loop after it still runs.
                    for (day = 0; day < rideCount; day++)
                    {
                        // Reads rideCount rides in a row, starting at the first match firstRide. This picks
                        // exactly the matching rides only when F is ordered by StartTime, so that
                        // all rides inside the range sit next to each other. If they are not
                        // adjacent, rides outside the range are drawn and some matching ones are
                        // left out.
                        CYFile sp = MainForm.CyFile.F[firstRide + day];
                        // Ride labels put the year on the first line and month/day plus the time
                        // on the second. In .NET custom date formats, '/' and ':' are replaced by
                        // the current culture's date and time separators.
                        anLHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.AvgHR);
                        anLSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.AvgSpeed);
                        // The distance is divided by 1000 before plotting, so a TotalDistance of
                        // 25300 is plotted as 25.3.
                        float plotDistance = (float)(sp.TotalDistance / 1000);
                        anLDistance[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), plotDistance);
                        anLAltitude[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.TripClimb);
                        anLCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.AvgCadence);
                        // The heart rate, speed and cadence extremes come from the ride's own
                        // MaxHR, MinHR and similar fields, not from the day summaries.
                        anLMaxHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MaxHR);
                        anLMinHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MinHR);
                        anLMaxSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.MaxSpeed);
                        anLMinSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.MinSpeed);
                        anLMaxCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MaxCadence);
                        anLMinCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MinCadence);
                    }
                }
                catch
                {
                }
                // Each level has its own try, so a failure while filling rides does not stop the
                // day summaries from being filled.
                try
                {
                    // Day points run dayCount entries on from firstDay. Like the rides, this picks
                    // exactly the matching summaries only when DayData is ordered by StartDtae.
                    for (day = 0; day < dayCount; day++)
                    {
                        SumData sp = MainForm.CyFile.DayData[firstDay + day];
                        // Day labels carry the date with no time, with the year on the first line.
                        anDAHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.AvgHR);
                        anDMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MaxHR);
                        anDMinHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MinHR);
                        anDAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.AvgSpeed);
                        anDMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.MaxSpeed);
                        anDMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.MinSpeed);
                        // The same divide by 1000 is applied to TripDistance, so 42000 is plotted
                        // as 42.
                        float plotDistance = (float)(sp.TripDistance / 1000);
                        anDDistance[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), plotDistance);
                        anDAltitude[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.TripClimb);
                        anDAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.AvgCadence);
                        anDMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MaxCadence);
                        anDMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MinCadence);
                    }
                }
                catch
                {
                }

                try
                {
                    // Week points run weekCount entries on from firstWeek.
                    for (day = 0; day < weekCount; day++)
                    {
                        SumData sp = MainForm.CyFile.WeekData[firstWeek + day];
                        anWAHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.AvgHR);
                        anWMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MaxHR);
                        anWMinHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MinHR);
                        anWAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.AvgSpeed);
                        anWMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.MaxSpeed);
                        anWMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.MinSpeed);
                        float plotDistance = (float)(sp.TripDistance / 1000);
                        anWDistance[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), plotDistance);
                        anWTripClimb[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.TripClimb);
                        anWAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.AvgCadence);
                        anWMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MaxCadence);
                        anWMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MinCadence);
                    }
                }
                catch
                {
                }

                try
                {
                    // Month points run monthCount entries on from firstMonth.
                    for (day = 0; day < monthCount; day++)
                    {
                        SumData sp = MainForm.CyFile.MonthData[firstMonth + day];
                        // Month labels show the year, then a line break and a space before the
                        // two-digit month, so March 2021 reads 2021 above " 03".
                        anMAHR[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.AvgHR);
                        anMMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.MaxHR);
                        anMMinHR[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.MinHR);
                        anMAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), sp.AvgSpeed);
                        anMMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), sp.MaxSpeed);
                        anMMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), sp.MinSpeed);
                        float plotDistance = (float)(sp.TripDistance / 1000);
                        anMDistance[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), plotDistance);
                        anMTripClimb[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.TripClimb);
                        anMAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.AvgCadence);
                        anMMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.MaxCadence);
                        anMMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)sp.MinCadence);
                    }
                }
                catch
                {
                }

                try
                {
                    // Year points are labeled with the four-digit year only.
                    for (day = 0; day < yearCount; day++)
                    {
                        SumData sp = MainForm.CyFile.YearData[firstYear + day];
                        anYAHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.AvgHR);
                        anYMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MaxHR);
                        anYMinHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MinHR);
                        anYAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.AvgSpeed);
                        anYMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.MaxSpeed);
                        anYMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.MinSpeed);
                        float plotDistance = (float)(sp.TripDistance / 1000);
                        anYDistance[day] = new Element(sp.StartDtae.ToString("yyyy"), plotDistance);
                        anYTripClimb[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.TripClimb);
                        anYAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.AvgCadence);
                        anYMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MaxCadence);
                        anYMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MinCadence);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    // This is the miles branch for rides. Speed comes from the Ml fields, and
                    // distance and climb come from the F fields.
                    for (day = 0; day < rideCount; day++)
                    {
                        CYFile sp = MainForm.CyFile.F[firstRide + day];
                        anLHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.AvgHR);
                        anLSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.AvgSpeedMl);
                        // The cast to double happens before the division, so the quotient keeps
                        // its fraction whatever numeric type TotalDistanceF has.
                        float plotDistance = (float)((double)sp.TotalDistanceF / 1000);
                        anLDistance[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), plotDistance);
                        // Climb comes from TripClimbF here instead of TripClimb. The heart rate
                        // and cadence fields are the same ones the Km branch reads.
                        anLAltitude[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.TripClimbF);
                        anLCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.AvgCadence);
                        anLMaxHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MaxHR);
                        anLMinHR[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MinHR);
                        anLMaxSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.MaxSpeedMl);
                        anLMinSpeed[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), sp.MinSpeedMl);
                        anLMaxCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MaxCadence);
                        anLMinCadence[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)sp.MinCadence);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    // In this branch the day summaries read the ML speed fields and the Ft
                    // distance and climb fields.
                    for (day = 0; day < dayCount; day++)
                    {
                        SumData sp = MainForm.CyFile.DayData[firstDay + day];
                        anDAHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.AvgHR);
                        anDMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MaxHR);
                        anDMinHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MinHR);
                        anDAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.AvgSpeedML);
                        anDMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.MaxSpeedML);
                        anDMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), sp.MinSpeedML);
                        // The same divide by 1000 as in the Km branch is applied to
                        // TripDistanceFt. This method does no other conversion.
                        float plotDistance = (float)(sp.TripDistanceFt / 1000);
                        anDDistance[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), plotDistance);
                        anDAltitude[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.TripClimbFt);
                        anDAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.AvgCadence);
                        anDMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MaxCadence);
                        anDMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)sp.MinCadence);
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // The week loop in miles matches the Km week loop except for the ML and Ft
                    // fields. Its labels are built the same way, so points line up whichever unit
                    // is chosen.
                    for (day = 0; day < weekCount; day++)
                    {
                        SumData sp = MainForm.CyFile.WeekData[firstWeek + day];
                        anWAHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.AvgHR);
                        anWMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MaxHR);
                        anWMinHR[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MinHR);
                        anWAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.AvgSpeedML);
                        anWMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.MaxSpeedML);
                        anWMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), sp.MinSpeedML);
                        float plotDistance = (float)(sp.TripDistanceFt / 1000);
                        anWDistance[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), plotDistance);
                        anWTripClimb[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.TripClimbFt);
                        anWAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.AvgCadence);
                        anWMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MaxCadence);
                        anWMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)sp.MinCadence);
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    for (day = 0; day < monthCount; day++)
                    {
                        // This loop reads MonthData[firstMonth + day] directly on each line
                        // instead of through a local. The fields and labels match the other miles
                        // loops.
                        anMAHR[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].AvgHR);
                        anMMaxHR[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].MaxHR);
                        anMMinHR[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].MinHR);
                        anMAvgSpeed[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), MainForm.CyFile.MonthData[firstMonth + day].AvgSpeedML);
                        anMMaxSpeed[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), MainForm.CyFile.MonthData[firstMonth + day].MaxSpeedML);
                        anMMinSpeed[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), MainForm.CyFile.MonthData[firstMonth + day].MinSpeedML);
                        float plotDistance = (float)(MainForm.CyFile.MonthData[firstMonth + day].TripDistanceFt / 1000);
                        anMDistance[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), plotDistance);
                        anMTripClimb[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].TripClimbFt);
                        anMAvgCadence[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].AvgCadence);
                        anMMaxCadence[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].MaxCadence);
                        anMMinCadence[day] = new Element(MainForm.CyFile.MonthData[firstMonth + day].StartDtae.ToString("yyyy\n MM"), (float)MainForm.CyFile.MonthData[firstMonth + day].MinCadence);
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // Year summaries in miles use the ML speed fields and the Ft distance and
                    // climb fields.
                    for (day = 0; day < yearCount; day++)
                    {
                        SumData sp = MainForm.CyFile.YearData[firstYear + day];
                        anYAHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.AvgHR);
                        anYMaxHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MaxHR);
                        anYMinHR[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MinHR);
                        anYAvgSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.AvgSpeedML);
                        anYMaxSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.MaxSpeedML);
                        anYMinSpeed[day] = new Element(sp.StartDtae.ToString("yyyy"), sp.MinSpeedML);
                        float plotDistance = (float)(sp.TripDistanceFt / 1000);
                        anYDistance[day] = new Element(sp.StartDtae.ToString("yyyy"), plotDistance);
                        anYTripClimb[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.TripClimbFt);
                        anYAvgCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.AvgCadence);
                        anYMaxCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MaxCadence);
                        anYMinCadence[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)sp.MinCadence);
                    }
                }
                catch (Exception)
                {
                }
            }

            // The temperature unit is chosen apart from the distance unit, so any mix of the two
            // settings is handled. Celsius reads AvgTemperture, MaxTemperture and MinTemperture on
            // rides and the Temperature fields on summaries. Otherwise the same names with an F
            // suffix are read.
            if (MainForm.DevInfos.CorF == BaseInfo.Tempature.C)
            {
                try
                {
                    // These loops fill only the temperature arrays. They use the same counts and
                    // start indices as the unit pass, so index i refers to the same entry in both
                    // passes.
                    for (day = 0; day < rideCount; day++)
                    {
                        CYFile sp = MainForm.CyFile.F[firstRide + day];
                        anLTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.AvgTemperture));
                        anLMaxTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.MaxTemperture));
                        anLMinTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.MinTemperture));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // Day temperatures reuse the day labels, so the temperature points line up
                    // with the other day series.
                    for (day = 0; day < dayCount; day++)
                    {
                        SumData sp = MainForm.CyFile.DayData[firstDay + day];
                        anDAvgTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.AvgTemperature));
                        anDMaxTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.MaxTemperature));
                        anDMinTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.MinTemperature));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // Week temperature labels are built exactly like the other week labels.
                    for (day = 0; day < weekCount; day++)
                    {
                        SumData sp = MainForm.CyFile.WeekData[firstWeek + day];
                        anWAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.AvgTemperature));
                        anWMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.MaxTemperature));
                        anWMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.MinTemperature));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // Month temperatures use the same " MM" label form as the other month series.
                    for (day = 0; day < monthCount; day++)
                    {
                        SumData sp = MainForm.CyFile.MonthData[firstMonth + day];
                        anMAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.AvgTemperature));
                        anMMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.MaxTemperature));
                        anMMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.MinTemperature));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // Year temperatures are labeled by year only, like the other year series.
                    for (day = 0; day < yearCount; day++)
                    {
                        SumData sp = MainForm.CyFile.YearData[firstYear + day];
                        anYAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.AvgTemperature));
                        anYMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.MaxTemperature));
                        anYMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.MinTemperature));
                    }
                }
                catch (Exception)
                {
                }

            }
            else
            {
                try
                {
                    // On the Fahrenheit side, the loops and labels are the same as above, reading
                    // the F-suffixed temperature fields of rides and summaries.
                    for (day = 0; day < rideCount; day++)
                    {
                        CYFile sp = MainForm.CyFile.F[firstRide + day];
                        anLTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.AvgTempertureF));
                        anLMaxTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.MaxTempertureF));
                        anLMinTemperture[day] = new Element(sp.StartTime.ToString("yyyy\nMM/dd  HH:mm"), (float)(sp.MinTempertureF));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    for (day = 0; day < dayCount; day++)
                    {
                        SumData sp = MainForm.CyFile.DayData[firstDay + day];
                        anDAvgTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.AvgTemperatureF));
                        anDMaxTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.MaxTemperatureF));
                        anDMinTemperture[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd"), (float)(sp.MinTemperatureF));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    for (day = 0; day < weekCount; day++)
                    {
                        SumData sp = MainForm.CyFile.WeekData[firstWeek + day];
                        anWAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.AvgTemperatureF));
                        anWMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.MaxTemperatureF));
                        anWMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy\nMM/dd") + sp.EndDtae.ToString("\n\nMM/dd"), (float)(sp.MinTemperatureF));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    for (day = 0; day < monthCount; day++)
                    {
                        SumData sp = MainForm.CyFile.MonthData[firstMonth + day];
                        anMAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.AvgTemperatureF));
                        anMMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.MaxTemperatureF));
                        anMMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy\n MM"), (float)(sp.MinTemperatureF));
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    for (day = 0; day < yearCount; day++)
                    {
                        SumData sp = MainForm.CyFile.YearData[firstYear + day];
                        anYAvgTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.AvgTemperatureF));
                        anYMaxTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.MaxTemperatureF));
                        anYMinTemp[day] = new Element(sp.StartDtae.ToString("yyyy"), (float)(sp.MinTemperatureF));
                    }
                }
                catch (Exception)
                {
                }
            }

            // Stores the five start indices in ride, day, week, month, year order. The point at
            // position i of a level's series came from list index AnlFirst[k] + i of that level,
            // and a level with no match has 0 here.
            Graph.AnlFirst = new int[] { firstRide, firstDay, firstWeek, firstMonth, firstYear };
            // For the ride level, Anl receives the per-ride average and Max and Min the per-ride
            // extremes. Altitude and distance receive only Anl.
            graph1.Chart_HeartRate.Anl = anLHR;
            graph1.Chart_Cadence.Anl = anLCadence;
            graph1.Chart_Speed.Anl = anLSpeed;

            graph1.Chart_Altitude.Anl = anLAltitude;
            graph1.Chart_Distance.Anl = anLDistance;

            graph1.Chart_Temperture.Anl = anLTemperture;

            // Cadence, speed and temperature get their Max and Min from the same ride range as
            // heart rate.
            graph1.Chart_HeartRate.Max = anLMaxHR;
            graph1.Chart_HeartRate.Min = anLMinHR;

            graph1.Chart_Cadence.Max = anLMaxCadence;
            graph1.Chart_Cadence.Min = anLMinCadence;

            graph1.Chart_Speed.Max = anLMaxSpeed;
            graph1.Chart_Speed.Min = anLMinSpeed;
            graph1.Chart_Temperture.Max = anLMaxTemperture;
            graph1.Chart_Temperture.Min = anLMinTemperture;

            // The summary series go to DayX, WeekX, MonthX and YearX on each chart. Arrays are
            // handed over as they are, so any slot a fill loop did not reach stays null in the
            // chart's data.
            graph1.Chart_HeartRate.DayAvg = anDAHR;
            graph1.Chart_HeartRate.DayMax = anDMaxHR;
            graph1.Chart_HeartRate.DayMin = anDMinHR;
            graph1.Chart_HeartRate.WeekAvg = anWAHR;
            graph1.Chart_HeartRate.WeekMax = anWMaxHR;
            graph1.Chart_HeartRate.WeekMin = anWMinHR;
            graph1.Chart_HeartRate.MonthAvg = anMAHR;
            graph1.Chart_HeartRate.MonthMax = anMMaxHR;
            graph1.Chart_HeartRate.MonthMin = anMMinHR;
            graph1.Chart_HeartRate.YearAvg = anYAHR;
            graph1.Chart_HeartRate.YearMax = anYMaxHR;
            graph1.Chart_HeartRate.YearMin = anYMinHR;

            graph1.Chart_Cadence.DayAvg = anDAvgCadence;
            graph1.Chart_Cadence.DayMax = anDMaxCadence;
            graph1.Chart_Cadence.DayMin = anDMinCadence;
            graph1.Chart_Cadence.WeekAvg = anWAvgCadence;
            graph1.Chart_Cadence.WeekMax = anWMaxCadence;
            graph1.Chart_Cadence.WeekMin = anWMinCadence;
            graph1.Chart_Cadence.MonthAvg = anMAvgCadence;
            graph1.Chart_Cadence.MonthMax = anMMaxCadence;
            graph1.Chart_Cadence.MonthMin = anMMinCadence;
            graph1.Chart_Cadence.YearAvg = anYAvgCadence;
            graph1.Chart_Cadence.YearMax = anYMaxCadence;
            graph1.Chart_Cadence.YearMin = anYMinCadence;

            graph1.Chart_Speed.DayAvg = anDAvgSpeed;
            graph1.Chart_Speed.DayMax = anDMaxSpeed;
            graph1.Chart_Speed.DayMin = anDMinSpeed;
            graph1.Chart_Speed.WeekAvg = anWAvgSpeed;
            graph1.Chart_Speed.WeekMax = anWMaxSpeed;
            graph1.Chart_Speed.WeekMin = anWMinSpeed;
            graph1.Chart_Speed.MonthAvg = anMAvgSpeed;
            graph1.Chart_Speed.MonthMax = anMMaxSpeed;
            graph1.Chart_Speed.MonthMin = anMMinSpeed;
            graph1.Chart_Speed.YearAvg = anYAvgSpeed;
            graph1.Chart_Speed.YearMax = anYMaxSpeed;
            graph1.Chart_Speed.YearMin = anYMinSpeed;

            // Altitude and distance get only the Avg slot at each level. For altitude that slot
            // holds TripClimb, or TripClimbFt in the miles branch, and for distance it holds the
            // trip distance divided by 1000.
            graph1.Chart_Altitude.DayAvg = anDAltitude;
            graph1.Chart_Altitude.WeekAvg = anWTripClimb;
            graph1.Chart_Altitude.MonthAvg = anMTripClimb;
            graph1.Chart_Altitude.YearAvg = anYTripClimb;
            graph1.Chart_Distance.DayAvg = anDDistance;
            graph1.Chart_Distance.WeekAvg = anWDistance;
            graph1.Chart_Distance.MonthAvg = anMDistance;
            graph1.Chart_Distance.YearAvg = anYDistance;
            // The temperature chart gets average, maximum and minimum at every level, in whichever
            // unit the temperature setting chose.
            graph1.Chart_Temperture.DayAvg = anDAvgTemperture;
            graph1.Chart_Temperture.DayMax = anDMaxTemperture;
            graph1.Chart_Temperture.DayMin = anDMinTemperture;
            graph1.Chart_Temperture.WeekAvg = anWAvgTemp;
            graph1.Chart_Temperture.WeekMax = anWMaxTemp;
            graph1.Chart_Temperture.WeekMin = anWMinTemp;
            graph1.Chart_Temperture.MonthAvg = anMAvgTemp;
            graph1.Chart_Temperture.MonthMax = anMMaxTemp;
            graph1.Chart_Temperture.MonthMin = anMMinTemp;
            graph1.Chart_Temperture.YearAvg = anYAvgTemp;
            graph1.Chart_Temperture.YearMax = anYMaxTemp;
            graph1.Chart_Temperture.YearMin = anYMinTemp;

        }
	}
}
