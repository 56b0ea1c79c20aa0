/*
 * Draws the X-axis labels of a chart control and, when two vertical cursors are enabled, sums the
 * samples between them for up to two rides and prints a statistics panel. DrawX runs four stages
 * in order, each in its own try block: font sizing, axis labels, accumulation over the cursor
 * range, and the panel. The stages share state through fields of the partial Graph class.
 * Chart_MouseUp decides whether the accumulators are reset and refilled, so when it is false the
 * panel reprints the values left by an earlier call. The panel reads the counts, totals and
 * extremes from the accumulation stage, and it calls CA_TargetTime before it prints TargetTime,
 * BelowTime and AboveTime.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace DralaTix
{
	/// <summary>
	/// Summary description for Graph.
	/// </summary>
	public partial class Graph:System.Windows.Forms.UserControl
	{
		
		/// <summary>
		/// Draws the X-axis labels for the current scroll position. When the vertical cursor lines
		/// are enabled, it then totals the samples between them for ride 1 and ride 2 and prints
		/// the statistics panel. Each stage has its own try block, so an exception drops only that
		/// stage's output and the later stages still draw. Besides drawing, it writes PointTime,
		/// StartP, EndP, StartPTime, EndPTime, TripTime and the accumulator fields, and it can lower
		/// V_Line1_Index.
		/// </summary>
		public void DrawX(Graphics Graphic , Pen darkLinePen, Point oPoint)
		{
			// labelX and labelY hold the top-left corner of the label being drawn. Every label
			// loop below reuses them, so they carry no meaning between loops.
			int labelX = 0;
			int labelY = 0;
			int stepWidth = 0;
			// outString is reused: in the Week case it holds the two-line bar label, and in the
			// distance branch it holds the unit caption.
			String outString = "";
			// drawFont starts as the control's own Font object. It is replaced only when the tick
			// step is too narrow, and the reference comparison at the end of the method disposes
			// it only in that case.
			Font drawFont = this.Font;

			// rTime receives each computed label or elapsed time, converted from seconds or read
			// from week data, before it is formatted.
			DateTime rTime ;
			// timeZero is midnight of year 1 and serves as a zero base. AddSeconds(n) followed by
			// TimeOfDay gives n seconds as hh:mm:ss, so 3725 seconds prints as 01:02:05. Past 24
			// hours the day part falls away: 90000 seconds gives 01:00:00.
			DateTime timeZero = new DateTime(1,1,1,0,0,0);
			// DrawPoint is the top-left corner of the statistics panel. It stays at (0,0) if the
			// first stage throws before it is assigned, and the comparison layout later moves it
			// to ChartRange.X + 20.
			Point DrawPoint = new Point(0,0);
			try
			{
				// If ChartXSteps is zero, the division below throws into the empty catch, leaving
				// stepWidth at 0 and drawFont at the control font.
				DrawPoint = new Point(ChartRange.X + 60, ChartPos.Y);
				// stepWidth is the pixel width of one tick step; integer division drops the remainder, so
				// 605 / 10 gives 60.
				stepWidth = ChartWidth / ChartXSteps;
				// The font shrinks when ten characters at the current size would not fit in one
				// step. With stepWidth 60 and size 9, 90 > 60, so the new size is 60 / 10.5, about 5.7.
				if((drawFont.Size*10) > stepWidth)
				{
					// The replacement font keeps the family but uses the constructor's default
					// style and unit, so any bold or italic setting on the control font is dropped
					// for axis and panel text.
					drawFont = new Font(drawFont.FontFamily, (float)(stepWidth/10.5));
				}
			}
			catch{}
			// Second stage: axis labels. An exception anywhere in it stops the remaining labels
			// and skips the PointTime assignment, and the third stage still runs.
			try
			{
				// With a time base, the Bar style labels each bar from the bucket arrays of
				// Chart_Speed, and the other styles label ticks with elapsed time. A distance base
				// labels ticks in hundredths of an index.
				if(ChartXBase == XBase.Time)
				{
					if(Style == ChartStyles.Bar)
					{
						// The bucket is chosen by the exact text of the selected item. There is no
						// default case, so any other text draws neither a caption nor labels.
						switch(LB_TimeBas.SelectedItem.ToString())
						{
							// Each case first draws its axis caption at ChartRange in the control
							// font, not in the possibly smaller drawFont, and then fills the
							// ticks.
							case "File": 
								Graphic.DrawString("Date Time", this.Font,
									new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
								// Labels are taken from hScroll.Value onward, so scrolling shifts
								// which entries fill the visible ticks. Each case stops at the last
								// tick position or the last entry, whichever comes first.
								for (int i = 0 ; i < xPos.Count && hScroll.Value + i < Chart_Speed.Anl.Length ; i++)
							{
								// The label starts one step right of the tick and is pulled back
								// by a multiple of the font size. With xPos 100, stepWidth 60 and size 8,
								// it lands at 76.
								labelX = (int)(xPos[i] + stepWidth - drawFont.Size*3);
								labelY = oPoint.Y+5;
								// A label is drawn only for i below xPos.Count - 1, so the last
								// tick position has none. With five positions, labels appear at
								// indices 0 to 3.
								if (i < xPos.Count - 1)
								{
									Graphic.DrawString(Chart_Speed.Anl[hScroll.Value + i].X, drawFont,
										new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX, labelY));
								}
							}
								break;
							
							// Day, Month and Year use the same layout as File, each reading X
							// strings from its own array, with the label pulled back 1.5 font
							// sizes. At size 8 that is 12 pixels.
							case "Day": 
								Graphic.DrawString("Date", this.Font,
									new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
								for (int i = 0 ; i < xPos.Count && hScroll.Value + i < Chart_Speed.DayAvg.Length ; i++)
								{
									labelX = (int)(xPos[i] + stepWidth - drawFont.Size*1.5);
									labelY = oPoint.Y+5;
									if (i < xPos.Count - 1)
									{
										Graphic.DrawString(Chart_Speed.DayAvg[hScroll.Value + i].X, drawFont,
											new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX, labelY));
									}
								}
								break;
							
							// Week builds its text from the start date of a week record instead of
							// an X string, so its loop bound checks WeekAvg but reads WeekData.
							case "Week": 
								Graphic.DrawString("Week", this.Font,
									new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
								for (int i = 0 ; i < xPos.Count && hScroll.Value + i < Chart_Speed.WeekAvg.Length ; i++)
								{
									labelX = (int)(xPos[i] + stepWidth - drawFont.Size*2);
									labelY = oPoint.Y+5;
									if (i < xPos.Count - 1)
									{
										// The week record index is offset by AnlFirst at the Week
										// slot, so scrolled position 0 maps to that first entry
										// rather than to index 0 of WeekData.
										rTime = ALMERO.MainForm.CyFile.WeekData[AnlFirst[(int)AnlBas.Week] + hScroll.Value + i].StartDtae;
										// The week number is the day of the month divided by 7,
										// rounded up: day 1 gives 0 + 1 = 1, day 14 gives 2 + 0 =
										// 2, and day 15 gives 2 + 1 = 3. The newline splits the
										// label into a year/month line and a week line.
										outString = rTime.ToString("yyyy/MM\nWeek ")+((rTime.Day/7)+((rTime.Day%7)==0?0:1));
										Graphic.DrawString(outString, drawFont,
											new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX, labelY));
									}
								}
								break;
							
							// Month shares the Day layout and reads MonthAvg.
							case "Month": 
								Graphic.DrawString("Month", this.Font,
									new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
								for (int i = 0 ; i < xPos.Count && hScroll.Value + i < Chart_Speed.MonthAvg.Length ; i++)
								{
									labelX = (int)(xPos[i] + stepWidth - drawFont.Size*1.5);
									labelY = oPoint.Y+5;
									if (i < xPos.Count - 1)
									{
										Graphic.DrawString(Chart_Speed.MonthAvg[hScroll.Value + i].X, drawFont,
											new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX, labelY));
									}
								}
								break;
							
							// Year shares the Day layout and reads YearAvg.
							case "Year": 
								Graphic.DrawString("Year", this.Font,
									new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
								for (int i = 0 ; i < xPos.Count && hScroll.Value + i < Chart_Speed.YearAvg.Length ; i++)
								{
									labelX = (int)(xPos[i] + stepWidth - drawFont.Size*1.5);
									labelY = oPoint.Y+5;
									if (i < xPos.Count - 1)
									{
										Graphic.DrawString(Chart_Speed.YearAvg[hScroll.Value + i].X, drawFont,
											new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX, labelY));
									}
								}
								break;
						}
					}
					else
					{
						// The loop starts at 1, so the first tick position gets no label. Tick i
						// shows 5 * EoB * (scroll + i) seconds: with EoB 4, scroll 2 and i 3 that
						// is 100 seconds, printed as 00:01:40.
						for (int i = 1 ; i < xPos.Count ; i++)
						{
							labelX = (int)xPos[i];
							labelY = oPoint.Y;
							// timeZero is reset on every pass, so each label counts from the zero
							// base rather than from the previous label.
							timeZero = new DateTime(1,1,1,0,0,0);
							rTime = timeZero.AddSeconds(5 * EoB * (hScroll.Value + i));
							if (i < xPos.Count)
							{
								Graphic.DrawString(rTime.ToString("HH:mm:ss"), drawFont,
									new SolidBrush(Color.FromArgb(0,0,0)), new Point(labelX-15, labelY+5));
							}
						}
						Graphic.DrawString("Time", this.Font,
							new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
					}
				// PointTime is the elapsed time in seconds at the left edge of the view: EoB 4 and
				// scroll 2 give 40.
				PointTime = 5 * EoB * hScroll.Value;
				}
				else
				{
					// Distance ticks show EoB * (scroll + i) / 100 with two decimals: EoB 50,
					// scroll 1 and tick 2 give 1.50. The unit caption starts as Km and changes to
					// Mile inside the loop when the device setting is miles.
					double Dist = 0;
					outString = "Km";
					for (int i = 1; i < xPos.Count; i++)
					{
						labelX = (int)xPos[i];
						labelY = oPoint.Y;
						Dist = EoB * (hScroll.Value + i) / 100.0;
						if (ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Mile)
							outString = "Mile";
						if (i < xPos.Count)
						{
							Graphic.DrawString(Dist.ToString("F2"), drawFont,
								new SolidBrush(Color.FromArgb(0, 0, 0)), new Point(labelX-15, labelY+5));
						}
					}
					Graphic.DrawString(outString, this.Font,
						new SolidBrush(Color.FromArgb(0,0,0)), (PointF)ChartRange);
					// PointTime uses the same seconds formula as the time base, even though the
					// ticks here show distance.
					PointTime = 5 * EoB * hScroll.Value;
				}
			}
			catch{}

			// Third stage: statistics between the two vertical cursors. The stage is skipped
			// entirely while V_Line_Enable is false.
			try
			{
				// Init point values
				if(V_Line_Enable)
				{
					// The reset runs only on Chart_MouseUp, the same flag that gates the summing
					// below. The Max fields start very low and the Min fields very high, so the
					// first accepted sample replaces both.
					if(Chart_MouseUp)
					{
						TotalAltitude = 0;
						TotalCadence  = 0;
						TotalDistance = 0;
						TotalTemperture  = 0;
						TotalTripClmb = 0;
						TotalHR = 0;
						TotalSP = 0;
						AltitudeCount = 0;
						TempertureCount = 0;
						CadCount  = 0;
						SPCount  = 0;
						HRCount  = 0;
						DistCount = 0;
						HiCount = 0;
						LoCount = 0;
						TargetCount = 0;
						TripClmbCount = 0;
						AvgHR = 0;
						MaxHR = 0;
						// MinHR starts at 255, above the values the pulse channel is expected to
						// hold.
						MinHR = 255;
						MaxSpeed  = -9999;
						MinSpeed  = 9999;
						MaxCadence  = -999999;
						MinCadence  = 999999;
						MaxIncDistance  = -9999;
						MinIncDistance  = 9999;
						MaxAltitude  = -999999;
						// BaseAlt holds -99999 as a marker meaning no climb baseline yet. The
						// climb logic tests for that exact value.
						BaseAlt  = -99999;
						MinAltitude  = 99999;
						MaxTemperture  = -999999;
						MinTemperture  = 99999;
						// The fields ending in 2 repeat the same starting values for the second
						// ride, which is summed separately.
						TotalAltitude2 = 0;
						TotalCadence2  = 0;
						TotalDistance2 = 0;
						TotalTemperture2  = 0;
						TotalTripClmb2 = 0;
						TotalHR2 = 0;
						TotalSP2 = 0;
						AltitudeCount2 = 0;
						TempertureCount2 = 0;
						CadCount2  = 0;
						SPCount2  = 0;
						HRCount2  = 0;
						DistCount2 = 0;
						HiCount2 = 0;
						LoCount2 = 0;
						TargetCount2 = 0;
						TripClmbCount2 = 0;
						AvgHR2 = 0;
						MaxHR2 = 0;
						MinHR2 = 255;
						MaxSpeed2  = -9999;
						MinSpeed2  = 9999;
						MaxCadence2  = -999999;
						MinCadence2  = 999999;
						MaxIncDistance2  = -9999;
						MinIncDistance2  = 9999;
						MaxAltitude2  = -999999;
						BaseAlt2  = -99999;
						MinAltitude2  = 999999;
						MaxTemperture2  = -999999;
						MinTemperture2  = 999999;
					}
					// Check the x index base
					int StartIndex = 0;
					int EndIndex = 0;
					// Cursor indices become sample indices. Below XStepWidth they are added as they are;
					// otherwise they are scaled by EoB / XStepWidth. With EoB 8, XStepWidth 4, scroll 3 and a cursor
					// at 10, the result is 24 + 20 = 44.
					if(EoB < XStepWidth)
					{
						// When EoB is below XStepWidth, a cursor index is added unscaled: EoB 2,
						// scroll 3 and cursor 10 give 6 + 10 = 16.
						StartIndex = EoB * hScroll.Value + V_Line1_Index;
						EndIndex = EoB * hScroll.Value + V_Line2_Index;
						// The cursors may lie in either order. Recomputing with the cursors
						// exchanged keeps StartIndex at or below EndIndex.
						if(EndIndex < StartIndex)
						{
							EndIndex = EoB * hScroll.Value + V_Line1_Index;
							StartIndex = EoB * hScroll.Value + V_Line2_Index;
						}
					}
					else
					{
						// The multiplication happens before the integer division, so precision is
						// kept until the end: EoB 5, XStepWidth 4 and cursor 3 give 15 / 4 = 3.
						StartIndex = EoB * hScroll.Value + V_Line1_Index * EoB / XStepWidth;
						EndIndex = EoB * hScroll.Value + V_Line2_Index * EoB / XStepWidth;

						if(EndIndex < StartIndex)
						{
							EndIndex = EoB * hScroll.Value + V_Line1_Index * EoB / XStepWidth;
							StartIndex = EoB * hScroll.Value + V_Line2_Index * EoB / XStepWidth;
						}
					}
					// Only the start is clamped at zero here. EndIndex is capped against the list
					// length further down.
					if(StartIndex < 0)
						StartIndex = 0;

					// file1Points and file2Points hold each ride's list length. The summing loop
					// uses them so a ride contributes only the indices it has.
					int file1Points  = 0;
					int file2Points = 0;
					// An exception inside the accumulation ends it early. Totals gathered up to
					// that point stay in the fields and are still printed by the panel stage.
					try
					{
						CYData.VData point;
						CYData.VData point2;

						// Time mode reads the Data lists and distance mode reads the Dist lists.
						// Both the caps and the summing follow the same choice.
						if(ChartXBase == XBase.Time)
						{	
							file1Points = GFile.Data.Count;
							file2Points = GFile2.Data.Count;
							// EndIndex is capped by the longer ride only when ride 2 is visible
							// and longer. Otherwise it is capped by ride 1. With ride 1 at 100
							// samples, a visible ride 2 at 150 and EndIndex 200, the cap is 150.
							if((GFile2.Data.Count > GFile.Data.Count) && (GFile2.Data.Count > 0) 
								&& File2Visable == true)
							{
								if(EndIndex > GFile2.Data.Count)
								{
									EndIndex =  GFile2.Data.Count;
									if(EndIndex < 0)
										EndIndex = 0;
								}
							}
							else
							{
								if(EndIndex > GFile.Data.Count)
								{
									EndIndex =  GFile.Data.Count;
									if(EndIndex < 0)
										EndIndex = 0;
								}
							}
							//Point Time length
							timeZero = new DateTime(1,1,1,0,0,0);
							// Each index counts as 5 seconds: StartIndex 36 gives 180 seconds,
							// shown as "Start Time : 00:03:00". StartP and StartPTime keep the
							// value for other code.
							StartPTime = timeZero.AddSeconds(5 * StartIndex);
							StartP =  StartPTime.TimeOfDay.ToString();
							// The cursor summary is one row at ChartRange.Y + 50. Start time sits
							// at ChartPos.X, end time at +120 and pass time at +360.
							Graphic.DrawString("Start Time : " + StartP,drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), 
								new Point(ChartPos.X, ChartRange.Y + 50));

							EndPTime = timeZero.AddSeconds(5 * EndIndex);
							EndP =  EndPTime.TimeOfDay.ToString();
							Graphic.DrawString("End Time : " + EndP,drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), 
								new Point(ChartPos.X + 120, ChartRange.Y + 50));

							// Pass time is the index span times 5 seconds: EndIndex 180 and
							// StartIndex 36 give 720 seconds, or 00:12:00.
							rTime = timeZero.AddSeconds(5 * (EndIndex - StartIndex));
							Graphic.DrawString("Pass Time : " + rTime.TimeOfDay.ToString(),drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), 
								new Point(ChartPos.X + 360, ChartRange.Y + 50));
						}
						else
						{
							file1Points = GFile.Dist.Count;
							file2Points = GFile2.Dist.Count;
							if((GFile2.Dist.Count > GFile.Dist.Count) && (GFile2.Dist.Count > 0) 
								&& File2Visable == true)
							{
								if(EndIndex > GFile2.Dist.Count)
								{
									EndIndex =  GFile2.Dist.Count;
									if(EndIndex < 0)
										EndIndex = 0;
								}
							}
							else
							{
								if(EndIndex > GFile.Dist.Count)
								{
									EndIndex =  GFile.Dist.Count;
									if(EndIndex < 0)
										EndIndex = 0;
								}
							}
							// In distance mode TripTime is zeroed, and the index span divided by
							// 100 is shown as trip distance: a span of 250 gives 2.50. StartP and
							// EndP hold the two ends in the same scale.
							TripTime = 0;
							float Dist = ((EndIndex - StartIndex) / 100.0f);
							StartP = (StartIndex / 100.0f).ToString("F2");
							EndP = (EndIndex / 100.0f).ToString("F2");

							Graphic.DrawString("Trip Distance : " + Dist.ToString("F2"), drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), 
								new Point(ChartPos.X + 240, ChartRange.Y + 50));
							// Pass time in distance mode also counts 5 seconds per index, taken
							// from the same span as the trip distance.
							rTime = timeZero.AddSeconds(5 * (EndIndex - StartIndex));
							Graphic.DrawString("Pass Time : " + rTime.TimeOfDay.ToString(), drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), 
								new Point(ChartPos.X + 360, ChartRange.Y + 50));
						}

						// Everything from here to the end of the loop runs only on Chart_MouseUp,
						// so the totals are rebuilt only then.
						if(Chart_MouseUp)
						{
							if(ChartXBase == XBase.Time)
							{
								if(GFile.Data.Count > 0)
								{
									if (V_Line1_Index >= GFile.Data.Count)
									{
										point = GFile.Data[GFile.Data.Count-1];
									}
									else
									{
										point = GFile.Data[V_Line1_Index];
									}
								}
								if((GFile2.Data.Count > 0) && File2Visable == true)
								{
									if (V_Line1_Index >= GFile2.Data.Count)
									{
										point2 = GFile2.Data[GFile2.Data.Count - 1];
									}
									else
									{
										point2 = GFile2.Data[V_Line1_Index];
									}
								}
							}
							else
							{
								// In distance mode V_Line1_Index itself is lowered to the last
								// valid index of ride 1, then of ride 2, and the change stays in
								// the field. With 80 and 60 samples, cursor 90 becomes 79 and then
								// 59.
								if(GFile.Dist.Count > 0)
								{
									if (V_Line1_Index >= GFile.Dist.Count)
										V_Line1_Index = GFile.Dist.Count - 1;
									point = GFile.Dist[V_Line1_Index];
								}
								if(GFile2.Dist.Count > 0)
								{
									if (V_Line1_Index >= GFile2.Dist.Count)
										V_Line1_Index = GFile2.Dist.Count - 1;
									point2 = GFile2.Dist[V_Line1_Index];
								}
							}
							// Each ride adds only the indices below its own length, so a shorter
							// ride stops early while the longer one continues. With range 10 to 50
							// and 30 samples in ride 1, ride 1 adds 10 to 29 and ride 2 adds 10 to
							// 49.
							for(int i = StartIndex;i < EndIndex;i++)
							{
								if(i < file1Points)
								{
									if(ChartXBase == XBase.Time)
									{
										point = GFile.Data[i];
									}
									else
									{
										point = GFile.Dist[i];
									}

									// A channel is summed only while its chart is visible. HiLimit
									// and LoLimit apply to whichever channels are visible, and all
									// of them add to the same HiCount, LoCount and TargetCount.
									if(Chart_HeartRate.Visible == true)
									{
										// A zero pulse counts as no reading and is left out of the
										// total, the count, the extremes and the zones.
										if(point.Pulse != 0)
										{
											TotalHR += point.Pulse;
											HRCount++;
											if(MaxHR  < point.Pulse)
											{
												MaxHR = point.Pulse;
											}
											if(MinHR  > point.Pulse || MinHR < 30)
											{
												MinHR = point.Pulse;
											}
											// Above HiLimit counts as high, below LoLimit as low,
											// and anything else, including values equal to a
											// limit, counts as target. With limits 160 and 120,
											// 160 is target, 161 is high and 119 is low.
											if(H_Line_Enable == true)
											{
												if(point.Pulse > HiLimit)
												{
													HiCount++;
												}
												else if(point.Pulse < LoLimit)
												{
													LoCount++;
												}
												else
												{
													TargetCount++;
												}
											}
										}
									}
									if(Chart_Speed.Visible == true)
									{
										// The unit setting decides which speed field is read,
										// Speed or SpeedML, so the totals and extremes are in the
										// displayed unit.
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											if((point.Speed != 0))
											{
												TotalSP += point.Speed;
												SPCount++;
												if(MaxSpeed  < point.Speed)
												{
													MaxSpeed = point.Speed;
												}
												if(MinSpeed  > point.Speed || MinSpeed == 0)
												{
													MinSpeed = point.Speed;
												}
												if(H_Line_Enable == true)
												{
													if(point.Speed > HiLimit)
													{
														HiCount++;
													}
													else if(point.Speed < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
										else
										{
											if((point.SpeedML != 0))
											{
												TotalSP += point.SpeedML;
												SPCount++;
												if(MaxSpeed  < point.SpeedML)
												{
													MaxSpeed = point.SpeedML;
												}
												if(MinSpeed  > point.SpeedML || MinSpeed == 0)
												{
													MinSpeed = point.SpeedML;
												}
												if(H_Line_Enable == true)
												{
													if(point.SpeedML > HiLimit)
													{
														HiCount++;
													}
													else if(point.SpeedML < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
									}
									if(Chart_Cadence.Visible == true)
									{
										// Zero cadence counts as no reading, as with pulse and
										// speed.
										if((point.Cadence != 0))
										{
											TotalCadence += point.Cadence;
											CadCount++;
											if(MaxCadence  < point.Cadence)
											{
												MaxCadence = point.Cadence;
											}
											if(MinCadence  > point.Cadence || MinCadence == 0)
											{
												MinCadence = point.Cadence;
											}
											if(H_Line_Enable == true)
											{
												if(point.Cadence > HiLimit)
												{
													HiCount++;
												}
												else if(point.Cadence < LoLimit)
												{
													LoCount++;
												}
												else
												{
													TargetCount++;
												}
											}
										}
									}
									if(Chart_Distance.Visible == true)
									{
										// The distance fields are divided by 1000 before use: 2500
										// becomes 2.5. That scaled value is what the limits are
										// compared with.
										double distance = 0;
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											distance = point.Distance / 1000.0;
											if((distance != 0))
											{
												TotalDistance += distance;
												DistCount++;
												if(MaxIncDistance < distance)
												{
													MaxIncDistance = distance;
												}
												if(MinIncDistance > distance || MinIncDistance == 0)
												{
													MinIncDistance = distance;
												}
												if(H_Line_Enable == true)
												{
													if(distance > HiLimit)
													{
														HiCount++;
													}
													else if(distance < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
										else
										{
											distance = point.DistanceFt / 1000.0;
											if((distance != 0))
											{
												TotalDistance += distance;
												DistCount++;
												if(MaxIncDistance < distance)
												{
													MaxIncDistance = distance;
												}
												if(MinIncDistance > distance || MinIncDistance == 0)
												{
													MinIncDistance = distance;
												}
												if(H_Line_Enable == true)
												{
													if(distance > HiLimit)
													{
														HiCount++;
													}
													else if(distance < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
									}
									// Altitude has no zero filter, so every sample in range
									// counts, including samples at exactly 0.
									if(Chart_Altitude.Visible == true)
									{
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											TotalAltitude += point.Altitude;
											AltitudeCount++;
											if(MaxAltitude  < point.Altitude)
											{
												MaxAltitude = point.Altitude;	
											}
											if(MinAltitude  > point.Altitude)
											{
												MinAltitude = point.Altitude;
											}
											if(H_Line_Enable == true)
											{
												if(point.Altitude > HiLimit)
												{
													HiCount++;
												}
												else if(point.Altitude < LoLimit)
												{
													LoCount++;
												}
												else
												{
													TargetCount++;
												}
											}
											// Climb skips the first sample of the range, and the
											// next one sets the baseline. After that the baseline
											// moves only on a change of more than 3, and only
											// rises add. From 100: 102 is ignored, 104 adds 4, 100
											// lowers the baseline with no add, and 103 is ignored.
											if( i > StartIndex)
											{
												//Trip Clmb
												int altitudeChange = 0;
												if(BaseAlt == -99999)
												{
													BaseAlt = point.Altitude;
												}
												else
												{
													if((point.Altitude - BaseAlt > 3) || (point.Altitude - BaseAlt < -3))
													{
														altitudeChange = point.Altitude - BaseAlt;
														BaseAlt = point.Altitude;
													}
												}
												if(altitudeChange > 0)
												{
													TotalTripClmb += (ulong)altitudeChange;
												}
												// TripClmbCount counts every sample after the first
												// in the range, including the one that sets the
												// baseline. It is the divisor for the average climb
												// per minute.
												TripClmbCount++;
											}
										}
										else
										{
											TotalAltitude += point.AltitudeFt;
											AltitudeCount++;
											if(MaxAltitude  < point.AltitudeFt)
											{
												MaxAltitude = point.AltitudeFt;	
											}
											if(MinAltitude  > point.AltitudeFt)
											{
												MinAltitude = point.AltitudeFt;
											}
											if(H_Line_Enable == true)
											{
												if(point.AltitudeFt > HiLimit)
												{
													HiCount++;
												}
												else if(point.AltitudeFt < LoLimit)
												{
													LoCount++;
												}
												else
												{
													TargetCount++;
												}
											}
											// The feet branch runs the same climb rule on
											// AltitudeFt and shares BaseAlt, which the reset at
											// the top starts at -99999.
											if( i > StartIndex)
											{
												//Trip Clmb
												int altitudeChange = 0;
												if(BaseAlt == -99999)
												{
													BaseAlt = point.AltitudeFt;
												}
												else
												{
													if((point.AltitudeFt - BaseAlt > 3) || (point.AltitudeFt - BaseAlt < -3))
													{
														altitudeChange = point.AltitudeFt - BaseAlt;
														BaseAlt = point.AltitudeFt;
													}
												}
												if(altitudeChange > 0)
												{
													TotalTripClmb += (ulong)altitudeChange;
												}
												TripClmbCount++;
											}
										}
									}
									// The unit setting picks Temperature or TemperatureF. A zero
									// reading in either is skipped.
									if(Chart_Temperture.Visible == true)
									{
										if(ALMERO.MainForm.DevInfos.CorF == ALMERO.BaseInfo.Tempature.C)
										{
											if((point.Temperature != 0))
											{
												TotalTemperture += point.Temperature;
												TempertureCount++;
												if(MaxTemperture  < point.Temperature)
												{
													MaxTemperture = point.Temperature;
												}
												if(MinTemperture  > point.Temperature)
												{
													MinTemperture = point.Temperature;
												}
												if(H_Line_Enable == true)
												{
													if(point.Temperature > HiLimit)
													{
														HiCount++;
													}
													else if(point.Temperature < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
										else
										{
											if((point.TemperatureF != 0))
											{
												TotalTemperture += point.TemperatureF;
												TempertureCount++;
												if(MaxTemperture  < point.TemperatureF)
												{
													MaxTemperture = point.TemperatureF;
												}
												if(MinTemperture  > point.TemperatureF)
												{
													MinTemperture = point.TemperatureF;
												}
												if(H_Line_Enable == true)
												{
													if(point.TemperatureF > HiLimit)
													{
														HiCount++;
													}
													else if(point.TemperatureF < LoLimit)
													{
														LoCount++;
													}
													else
													{
														TargetCount++;
													}
												}
											}
										}
									}
								}
								// Ride 2 is summed only while File2Visable is set. It uses its own
								// totals and zone counters but the same HiLimit and LoLimit.
								if(File2Visable && i < file2Points)
								{
									if(ChartXBase == XBase.Time)
									{
										point2 = GFile2.Data[i];
									}
									else
									{
										point2 = GFile2.Dist[i];
									}

									if(Chart_HeartRate.Visible == true)
									{
										if(point2.Pulse != 0)
										{
											TotalHR2 += point2.Pulse;
											HRCount2++;
											if(MaxHR2  < point2.Pulse)
											{
												MaxHR2 = point2.Pulse;
											}
											if(MinHR2  > point2.Pulse || MinHR2 < 30)
											{
												MinHR2 = point2.Pulse;
											}
											if(H_Line_Enable == true)
											{
												if(point2.Pulse > HiLimit)
												{
													HiCount2++;
												}
												else if(point2.Pulse < LoLimit)
												{
													LoCount2++;
												}
												else
												{
													TargetCount2++;
												}
											}
										}
									}
									if(Chart_Speed.Visible == true)
									{
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											if(File2Visable && (point2.Speed != 0))
											{
												TotalSP2 += point2.Speed;
												SPCount2++;
												if(MaxSpeed2  < point2.Speed)
												{
													MaxSpeed2 = point2.Speed;
												}
												if(MinSpeed2  > point2.Speed || MinSpeed == 0)
												{
													MinSpeed2 = point2.Speed;
												}
												if(H_Line_Enable == true)
												{
													if(point2.Speed > HiLimit)
													{
														HiCount2++;
													}
													else if(point2.Speed < LoLimit)
													{
														LoCount2++;
													}
													else
													{
														TargetCount2++;
													}
												}
											}
										}
										else
										{
											if(File2Visable && (point2.SpeedML != 0))
											{
												TotalSP2 += point2.SpeedML;
												SPCount2++;
												if(MaxSpeed2  < point2.SpeedML)
												{
													MaxSpeed2 = point2.SpeedML;
												}
												if(MinSpeed2  > point2.SpeedML || MinSpeed2 == 0)
												{
													MinSpeed2 = point2.SpeedML;
												}
												if(H_Line_Enable == true)
												{
													if(point2.SpeedML > HiLimit)
													{
														HiCount2++;
													}
													else if(point2.SpeedML < LoLimit)
													{
														LoCount2++;
													}
													else
													{
														TargetCount2++;
													}
												}
											}
										}
									}
									if(Chart_Cadence.Visible == true)
									{
										if((point2.Cadence != 0))
										{
											TotalCadence2 += point2.Cadence;
											CadCount2++;
											if(MaxCadence2  < point2.Cadence)
											{
												MaxCadence2 = point2.Cadence;
											}
											if(MinCadence2  > point2.Cadence || MinCadence2 == 0)
											{
												MinCadence2 = point2.Cadence;
											}
											if(H_Line_Enable == true)
											{
												if(point2.Cadence > HiLimit)
												{
													HiCount2++;
												}
												else if(point2.Cadence < LoLimit)
												{
													LoCount2++;
												}
												else
												{
													TargetCount2++;
												}
											}
										}
									}
									if(Chart_Distance.Visible == true)
									{
										double distance2;
										distance2 = 0;
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											if(File2Visable)
											{
												distance2 =  point2.Distance / 1000.0;
												if((distance2 != 0))
												{
													TotalDistance2 += distance2 ;
													DistCount2++;
													if(MaxIncDistance2 < distance2)
													{
														MaxIncDistance2 = distance2;
													}
													if(MinIncDistance2 > distance2 || MinIncDistance2 == 0)
													{
														MinIncDistance2 = distance2;
													}
													if(H_Line_Enable == true)
													{
														if(distance2 > HiLimit)
														{
															HiCount2++;
														}
														else if(distance2 < LoLimit)
														{
															LoCount2++;
														}
														else
														{
															TargetCount2++;
														}
													}
												}
											}
										}
										else
										{
											if(File2Visable)
											{
												distance2 =  point2.DistanceFt / 1000.0;
												if((distance2 != 0))
												{
													TotalDistance2 += distance2;
													DistCount2++;
													if(MaxIncDistance2 < distance2)
													{
														MaxIncDistance2 = distance2;
													}
													if(MinIncDistance2 > distance2 || MinIncDistance2 == 0)
													{
														MinIncDistance2 = distance2;
													}
													if(H_Line_Enable == true)
													{
														if(distance2 > HiLimit)
														{
															HiCount2++;
														}
														else if(distance2 < LoLimit)
														{
															LoCount2++;
														}
														else
														{
															TargetCount2++;
														}
													}
												}
											}
										}
									}
									if(Chart_Altitude.Visible == true)
									{
										if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
										{
											if(File2Visable)
											{
												TotalAltitude2 += point2.Altitude;
												AltitudeCount2++;
												if(MaxAltitude2  < point2.Altitude)
												{
													MaxAltitude2 = point2.Altitude;	
												}
												if(MinAltitude2  > point2.Altitude)
												{
													MinAltitude2 = point2.Altitude;
												}
												if(H_Line_Enable == true)
												{
													if(point2.Altitude > HiLimit)
													{
														HiCount2++;
													}
													else if(point2.Altitude < LoLimit)
													{
														LoCount2++;
													}
													else
													{
														TargetCount2++;
													}
												}
											}
											if( i > StartIndex)
											{
												//Trip Clmb
												int altitudeChange = 0;
												// Ride 2 keeps its own baseline, BaseAlt2, so its
												// climb is measured apart from ride 1.
												if(BaseAlt2 == -99999)
												{
													BaseAlt2 = point2.Altitude;
												}
												else
												{
													if((point2.Altitude - BaseAlt2 > 3) || (point2.Altitude - BaseAlt2 < -3))
													{
														altitudeChange = point2.Altitude - BaseAlt2;
														BaseAlt2 = point2.Altitude;
													}
												}
												if(altitudeChange > 0)
												{
													TotalTripClmb2 += (ulong)altitudeChange;
												}
												TripClmbCount2++;
											}
										}
										else
										{
											// The feet altitude is copied to an int first. The
											// total and the climb steps then use that copy.
											int BufAlt2_ft_int = point2.AltitudeFt;
											TotalAltitude2 += BufAlt2_ft_int;
											AltitudeCount2++;
											if(MaxAltitude2  < point2.AltitudeFt)
											{
												MaxAltitude2 = point2.AltitudeFt;	
											}
											if(MinAltitude2  > point2.AltitudeFt)
											{
												MinAltitude2 = point2.AltitudeFt;
											}
											if(H_Line_Enable == true)
											{
												if(point2.AltitudeFt > HiLimit)
												{
													HiCount2++;
												}
												else if(point2.AltitudeFt < LoLimit)
												{
													LoCount2++;
												}
												else
												{
													TargetCount2++;
												}
											}
											if( i > StartIndex)
											{
												//Trip Clmb
												int altitudeChange = 0;
												if(BaseAlt2 == -99999)
												{
													BaseAlt2 = BufAlt2_ft_int;
												}
												else
												{
													if((BufAlt2_ft_int - BaseAlt2 > 3) || (BufAlt2_ft_int - BaseAlt2 < -3))
													{
														altitudeChange = BufAlt2_ft_int - BaseAlt2;
														BaseAlt2 = BufAlt2_ft_int;
													}
												}
												if(altitudeChange > 0)
												{
													TotalTripClmb2 += (ulong)altitudeChange;
												}
												TripClmbCount2++;
											}
										}
									}
									if(Chart_Temperture.Visible == true)
									{
										if(ALMERO.MainForm.DevInfos.CorF == ALMERO.BaseInfo.Tempature.C)
										{
											if(point2.Temperature != 0 && File2Visable)
											{
												TotalTemperture2 += point2.Temperature;
												TempertureCount2++;
												if(MaxTemperture2  < point2.Temperature)
												{
													MaxTemperture2 = point2.Temperature;
												}
												if(MinTemperture2  > point2.Temperature)
												{
													MinTemperture2 = point2.Temperature;
												}
												if(H_Line_Enable == true)
												{
													if(point2.Temperature > HiLimit)
													{
														HiCount2++;
													}
													else if(point2.Temperature < LoLimit)
													{
														LoCount2++;
													}
													else
													{
														TargetCount2++;
													}
												}
											}
										}
										else
										{
											if(File2Visable && (point2.TemperatureF != 0))
											{
												TotalTemperture2 += point2.TemperatureF;
												TempertureCount2++;
												if(MaxTemperture2  < point2.TemperatureF)
												{
													MaxTemperture2 = point2.TemperatureF;
												}
												if(MinTemperture2  > point2.TemperatureF)
												{
													MinTemperture2 = point2.TemperatureF;
												}
												if(H_Line_Enable == true)
												{
													if(point2.TemperatureF > HiLimit)
													{
														HiCount2++;
													}
													else if(point2.TemperatureF < LoLimit)
													{
														LoCount2++;
													}
													else
													{
														TargetCount2++;
													}
												}
											}
										}
									}
								}					
							}
						}
					}
					catch{}
				}
			}
			catch{}

			// Fourth stage: the panel. Besides drawing, it writes the Avg fields from the totals,
			// and an exception drops the rest of the panel.
			try
			{
				// Far alignment with a point origin right-aligns each value column so it ends at
				// textPoint.X.
				StringFormat rightAlign = new StringFormat();
				rightAlign.Alignment = StringAlignment.Far;
				Point textPoint = new Point();
				// Two layouts. With horizontal limit lines on and a non-Bar style, ride 1 is shown
				// with limits, zone times and a pie chart, and this branch does not test
				// V_Line_Enable. Otherwise, with cursors enabled, ride 1 and ride 2 are shown in
				// columns.
				if(H_Line_Enable == true && Style != ChartStyles.Bar)
				{
					// The three pie angles and zoneTotal start at zero. A channel block sets them
					// only when it has samples and a nonzero zone total.
					float hiAngle = 0;
					float targetAngle = 0;
					float loAngle = 0;
					int zoneTotal = 0;

					// High Limit Graph
					if(Chart_HeartRate.Visible == true)
					{
						// Every channel block in this layout starts at DrawPoint. Labels go in a
						// left column and values are right-aligned to end 140 pixels further
						// right.
						Graphic.DrawString("Avg HR\nMax HR\nMin HR\nHigh Limit\nLow Limit", drawFont,
							new SolidBrush(Color.FromArgb(0,0,0)), DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						
						if(HRCount == 0)
						{
							// With no pulse samples, the value column still prints the high and
							// low limits under three zero rows.
							Graphic.DrawString(" 0 BPM\n 0 BPM\n 0 BPM\n" + HiLimit + "BPM\n" + LoLimit + "BPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// The average is an integer division cast to byte, so the fraction is
							// dropped.
							AvgHR = (byte)(TotalHR / HRCount);
							zoneTotal = HiCount+LoCount+TargetCount;
							if(zoneTotal != 0)
							{
								// The angle is computed in integers before it is stored in a
								// float. Counts 1, 2 and 0 give 120, 240 and 0, while 1 of 7 gives
								// 51 rather than 51.4.
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}
							// CA_TargetTime is called before TargetTime, BelowTime and AboveTime
							// are read for printing.
							CA_TargetTime();

							// Six leading newlines push the zone-time captions below the five
							// label rows. The value string adds matching blank lines so the
							// captions and values line up.
							Graphic.DrawString("\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
							Graphic.DrawString(AvgHR + " BPM\n" + MaxHR + " BPM\n" + MinHR + " BPM\n" + HiLimit + " BPM\n" + 
								LoLimit + " BPM\n\n\n "+TargetTime.TimeOfDay+"\n\n "+BelowTime.TimeOfDay + "\n\n " +
								AboveTime.TimeOfDay , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}

					if(Chart_Speed.Visible == true)
					{
						Graphic.DrawString("Avg Speed\nMax Speed\nMin Speed\nHigh Limit\nLow Limit", drawFont,
							new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " Km/h";
						}
						else
						{
							unitText = " Mile/h";
						}
						if(SPCount == 0)
						{
							// With no speed samples, the high and low limits are still printed
							// with the unit under three zero rows.
							Graphic.DrawString("    0 " + unitText + "\n    0 " + unitText + "\n    0 " + unitText + "\n" + HiLimit + unitText + 
								"\n" + LoLimit + unitText, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						}
						else
						{
							// The float total keeps the fraction: 250 over 10 samples gives 25.0.
							AvgSpeed = TotalSP / SPCount;

							zoneTotal = HiCount+LoCount+TargetCount;
							if(zoneTotal != 0)
							{
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}
							CA_TargetTime();
							Graphic.DrawString("\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
							// Speeds print with one decimal, while the limits print in their
							// default form.
							Graphic.DrawString(AvgSpeed.ToString("F1") + unitText + "\n" + MaxSpeed.ToString("F1") + unitText + "\n" +
								MinSpeed.ToString("F1") + unitText + "\n" + HiLimit + unitText + "\n" + LoLimit + unitText +
								"\n\n\n"+TargetTime.TimeOfDay+"\n\n "+BelowTime.TimeOfDay + "\n\n " +
								AboveTime.TimeOfDay, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}

					if(Chart_Cadence.Visible == true)
					{
						Graphic.DrawString("Avg Cadence\nMax Cadence\nMin Cadence\nHigh Limit\nLow Limit", drawFont,
							new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						if(CadCount == 0)
						{
							Graphic.DrawString("= 0 RPM\n =   0 RPM\n =   0 RPM\n" + HiLimit + " RPM\n" + LoLimit + " RPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// AvgCadence takes the average from the cadence total and count.
							AvgCadence = TotalCadence / CadCount;

							zoneTotal = HiCount+LoCount+TargetCount;
							if(zoneTotal != 0)
							{
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}
							CA_TargetTime();
							Graphic.DrawString("\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);

							Graphic.DrawString(AvgCadence + " RPM\n" + MaxCadence + " RPM\n" + MinCadence + " RPM\n"+
								HiLimit + " RPM\n" + LoLimit + " RPM\n\n\n"+TargetTime.TimeOfDay+"\n\n"+
								BelowTime.TimeOfDay + "\n\n " + AboveTime.TimeOfDay, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}

					if(Chart_Distance.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " Km";
						}
						else
						{
							unitText = " Mile";
						}
						Graphic.DrawString("Trip Distance\nHigh Limit\nLow Limit", drawFont,
							new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						if(DistCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// AvgIncDistance is stored, but the panel prints TotalDistance, the
							// sum of the scaled distances in the range.
							AvgIncDistance = TotalDistance / DistCount;

							zoneTotal = HiCount+LoCount+TargetCount;
							if(zoneTotal != 0)
							{
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}
							CA_TargetTime();
							Graphic.DrawString("\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);

							Graphic.DrawString(TotalDistance.ToString("F1") + unitText + "\n"+ HiLimit + unitText + "\n" +
								LoLimit + unitText + "\n\n\n\n"+ TargetTime.TimeOfDay+"\n\n "+BelowTime.TimeOfDay + 
								"\n\n " + AboveTime.TimeOfDay,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}

					if(Chart_Altitude.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " M";
						}
						else
						{
							unitText = " Ft";
						}
						// The altitude labels have eight rows, with a blank row after the
						// climb-per-minute row. The value strings below keep four newlines before
						// the limits to match.
						Graphic.DrawString("Avg Altitude\nMax Altitude\nMin Altitude\nAvg Clmb per minute\n" + 
							"\nTrip Clmb\nHigh Limit\nLow Limit", drawFont,
							new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						if(AltitudeCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText + "\n\n\n\n" + HiLimit + unitText  
									+ "\n" + LoLimit + unitText
									, drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						}
						else
						{
							// AvgAltitude divides the altitude total by the sample count.
							AvgAltitude = TotalAltitude / AltitudeCount;

							zoneTotal = HiCount+LoCount+TargetCount;
							if(zoneTotal != 0)
							{
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}

							CA_TargetTime();

							Graphic.DrawString("\n\n\n\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);

							Graphic.DrawString(AvgAltitude + " " + unitText + "\n" + MaxAltitude + unitText + "\n" + MinAltitude + unitText
								+ "\n\n\n\n" + HiLimit + unitText +
								"\n" + LoLimit + unitText + "\n\n\n" + TargetTime.TimeOfDay + 
								"\n\n" + BelowTime.TimeOfDay + "\n\n " + AboveTime.TimeOfDay, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						// This block fills the climb rows in the same value column as the altitude
						// figures drawn just before it.
						if(TripClmbCount == 0)
						{
							Graphic.DrawString("\n\n\n\n 0 " + unitText + "/m\n 0 " + unitText, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						}
						else
						{
							// The climb rate treats each counted sample as 5 seconds, so there are
							// 12 samples per minute. A total of 40 over 48 samples gives 40 * 60 /
							// 48 / 5 = 10.0 per minute.
							AvgTripClmb = (float)TotalTripClmb * 60 / TripClmbCount / 5;

							Graphic.DrawString("\n\n\n\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);

							Graphic.DrawString("\n\n\n\n" + AvgTripClmb.ToString("F1") + unitText + "/m\n" +
								TotalTripClmb + unitText, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}

					if(Chart_Temperture.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.CorF == ALMERO.BaseInfo.Tempature.C)
						{
							unitText = " ˚C";
						}
						else
						{
							unitText = " ˚F";
						}
						Graphic.DrawString("Avg Temperture\nMax Temperture\nMin Temperture\nHigh Limit\nLow Limit",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						if(TempertureCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText
								+ "\nHigh Limit = " + HiLimit + unitText + "\nLow Limit = " + LoLimit + unitText
								, drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							zoneTotal = HiCount+LoCount+TargetCount;
							// AvgTemperture divides the temperature total by the number of nonzero
							// readings.
							AvgTemperture = TotalTemperture / TempertureCount;
							AvgTripClmb = (float)TotalTripClmb * 60 / TripClmbCount / 5;

							if(zoneTotal != 0)
							{
								hiAngle = 360*HiCount/zoneTotal;
								targetAngle = 360*TargetCount/zoneTotal;
								loAngle = 360*LoCount/zoneTotal;
							}

							CA_TargetTime();

							Graphic.DrawString("\n\n\n\n\n\nTime in Target Zone\n\nTime below Target Zone" +
								"\n\nTime above Target Zone" , drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), (PointF)DrawPoint);

							Graphic.DrawString(AvgTemperture + unitText + "\n" + MaxTemperture + unitText 
								+ "\n" + MinTemperture + unitText + "\n" 
								+ HiLimit + unitText + "\n" + LoLimit + unitText + "\n\n\n" + TargetTime.TimeOfDay
								+ "\n\n " + BelowTime.TimeOfDay + "\n\n " + AboveTime.TimeOfDay,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
					}
					// zoneTotal, hiAngle, targetAngle and loAngle keep the values from the last visible channel
					// block that set them.
					if(zoneTotal != 0)
					{

						// The legend starts 250 pixels below DrawPoint. Each entry adds one more
						// leading newline so the three colored lines stack.
						textPoint = new Point(DrawPoint.X , DrawPoint.Y + 250);
						Graphic.DrawString("Above Target Zone" , drawFont, new SolidBrush(Color.Red) , textPoint);
						Graphic.DrawString("\nTarget Zone" , drawFont, new SolidBrush(Color.Green) , textPoint);
						Graphic.DrawString("\n\nBelow Target Zone" , drawFont, new SolidBrush(Color.Blue) , textPoint);

						textPoint = new Point(DrawPoint.X + 160 , DrawPoint.Y + 250);
						// Each share is 100 times its count over zoneTotal with one decimal: 3 of
						// 12 gives 25.0 %.
						Graphic.DrawString(((100.0 * HiCount / zoneTotal)).ToString("F1") + " %" , drawFont, new SolidBrush(Color.Red) , textPoint,rightAlign );
						Graphic.DrawString("\n" + (100.0 * TargetCount / zoneTotal).ToString("F1") + " %" , drawFont, new SolidBrush(Color.Green) , textPoint,rightAlign);
						Graphic.DrawString("\n\n" + (100.0 * LoCount / zoneTotal).ToString("F1") + 
							" %" , drawFont, new SolidBrush(Color.Blue) , textPoint,rightAlign);

						// The slices are laid end to end from 0 degrees, clockwise in GDI+: red
						// first, then green from hiAngle, then blue from hiAngle + targetAngle. A zero slice is not
						// drawn.
						if(hiAngle != 0)
						{
							// The pie is drawn in a 150 by 100 box, starting 10 pixels right of
							// DrawPoint and 50 below the legend, which puts it 300 below
							// DrawPoint.
							Graphic.FillPie(new SolidBrush(Color.Red) , DrawPoint.X + 10 , textPoint.Y + 50 , 150 ,100 , 0 
								, hiAngle);
						}
						if(targetAngle != 0)
						{
							Graphic.FillPie(new SolidBrush(Color.LawnGreen) , DrawPoint.X + 10 , textPoint.Y + 50 , 150 ,100 , hiAngle
								, targetAngle);
						}
						if(loAngle != 0)
						{
							// The blue slice starts where red and green end, and its sweep is
							// loAngle plus one degree.
							Graphic.FillPie(new SolidBrush(Color.Blue) , DrawPoint.X + 10 , textPoint.Y + 50 , 150 ,100 , hiAngle+targetAngle
								, loAngle + 1);
						}
					}
				}
				else if(V_Line_Enable == true)
				{
					// The comparison layout starts 20 pixels into the chart range. Ride 1 values
					// end at +140 and ride 2 values at +200, under the File 1 and File 2 headings.
					DrawPoint = new Point(ChartRange.X + 20, ChartPos.Y);

					if(File2Visable == true)
					{
						textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y);
						Graphic.DrawString("File 1",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y);
						Graphic.DrawString("File 2",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
					}

					if(Chart_HeartRate.Visible == true)
					{
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y );
						}
						else
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y );
						}
						// The leading newline leaves the first row free for the File 1 and File 2
						// headings drawn above.
						Graphic.DrawString("\nAvg HR\nMax HR\nMin HR",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y );
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y );
						}

						if(HRCount == 0)
						{
							Graphic.DrawString("\n0 BPM\n0 BPM\n0 BPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// The average pulse is an integer division cast to byte, as in the
							// limit layout.
							AvgHR = (byte)(TotalHR / HRCount);
							Graphic.DrawString("\n" + AvgHR + " BPM\n" + MaxHR + " BPM\n" + MinHR + " BPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y );
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y );
							}
							
							if(HRCount2 == 0)
							{
								Graphic.DrawString("\n 0 BPM\n 0 BPM\n 0 BPM",
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							else
							{
								// Ride 2 is averaged from its own total and count, giving figures
								// independent of ride 1.
								AvgHR2 = (byte)(TotalHR2 / HRCount2);
								Graphic.DrawString("\n" + AvgHR2 + " BPM\n" + MaxHR2 + " BPM\n" + MinHR2 + " BPM",
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}

					if(Chart_Speed.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " Km/h";
						}
						else
						{
							unitText = " Mile/h";
						}

						// With Mix set, the blocks stack at fixed offsets below DrawPoint: 65 for
						// speed, 130 for cadence, 200 for altitude, 300 for temperature and 400
						// for distance. Otherwise each block aligns with its own chart, at Pos.Y
						// minus Height.
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y + 65);
						}
						else
						{
							textPoint = new Point(DrawPoint.X, Chart_Speed.Pos.Y - Chart_Speed.Height );
						}
						Graphic.DrawString("Avg Speed\nMax Speed\nMin Speed",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y + 65);
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140, Chart_Speed.Pos.Y - Chart_Speed.Height );
						}
						if(SPCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// The speed average keeps its fraction and prints with one decimal.
							AvgSpeed = TotalSP / SPCount;
							
							Graphic.DrawString(AvgSpeed.ToString("F1") + unitText + "\n" + MaxSpeed.ToString("F1") + unitText + "\n" +
								MinSpeed.ToString("F1") + unitText ,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y + 65);
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200, Chart_Speed.Pos.Y - Chart_Speed.Height );
							}
							if(SPCount2 == 0)
							{
								Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							else
							{
								// The second ride's speed average is printed in the +200 column
								// with the same unit text.
								AvgSpeed2 = TotalSP2 / SPCount2;
								
								Graphic.DrawString(AvgSpeed2.ToString("F1") + unitText + "\n" + MaxSpeed2.ToString("F1") + unitText + "\n" +
									MinSpeed2.ToString("F1") + unitText ,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}

					if(Chart_Cadence.Visible == true)
					{
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y + 130);
						}
						else
						{
							textPoint = new Point(DrawPoint.X, Chart_Cadence.Pos.Y - Chart_Cadence.Height);
						}
						Graphic.DrawString("Avg Cadence\nMax Cadence\nMin Cadence",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140 , DrawPoint.Y + 130);
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140 , Chart_Cadence.Pos.Y - Chart_Cadence.Height);
						}
						if(CadCount == 0)
						{
							Graphic.DrawString(" 0 RPM\n 0 RPM\n 0 RPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// AvgCadence is printed in its default number format, with no fixed
							// decimals.
							AvgCadence = TotalCadence / CadCount;
							Graphic.DrawString(AvgCadence + " RPM\n" + MaxCadence + " RPM\n" + MinCadence + " RPM",
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200 , DrawPoint.Y + 130);
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200 , Chart_Cadence.Pos.Y - Chart_Cadence.Height);
							}
							if(CadCount2 == 0)
							{
								Graphic.DrawString(" 0 RPM\n 0 RPM\n 0 RPM",
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							else
							{
								AvgCadence2 = TotalCadence2 / CadCount2;
								Graphic.DrawString(AvgCadence2 + " RPM\n" + MaxCadence2 + " RPM\n" + MinCadence2 + " RPM",
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}
					
					if(Chart_Distance.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " Km";
						}
						else
						{
							unitText = " Mile";
						}
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y + 400);
						}
						else
						{
							textPoint = new Point(DrawPoint.X, Chart_Distance.Pos.Y - Chart_Distance.Height);
						}
						Graphic.DrawString("Trip Distance",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140 , DrawPoint.Y + 400);
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140 , Chart_Distance.Pos.Y - Chart_Distance.Height);
						}
						if(DistCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						}
						else
						{
							// As in the limit layout, the average is stored and the total is
							// printed.
							AvgIncDistance = TotalDistance / DistCount;
							Graphic.DrawString(TotalDistance.ToString("F1") + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200 , DrawPoint.Y + 400);
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200 , Chart_Distance.Pos.Y - Chart_Distance.Height);
							}
							if(DistCount2 == 0)
							{
								Graphic.DrawString(" 0 " + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

							}
							else
							{
								// Ride 2 prints its own total distance in the second column.
								AvgIncDistance2 = TotalDistance2 / DistCount2;
								Graphic.DrawString(TotalDistance2.ToString("F1") + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}
					if(Chart_Altitude.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							unitText = " M";
						}
						else
						{
							unitText = " Ft";
						}
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y + 200);
						}
						else
						{
							textPoint = new Point(DrawPoint.X, Chart_Altitude.Pos.Y - Chart_Altitude.Height);
						}
						Graphic.DrawString("Avg Altitude\nMax Altitude\nMin Altitude\nAvg Clmb per minute\n" + 
							"\nTrip Clmb",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y + 200);
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140, Chart_Altitude.Pos.Y - Chart_Altitude.Height );
						}
						if(AltitudeCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// The average is an integer division, so the fraction is dropped before
							// printing.
							AvgAltitude = TotalAltitude / AltitudeCount;
							Graphic.DrawString(AvgAltitude + unitText + "\n" + MaxAltitude + unitText + "\n" + MinAltitude + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(TripClmbCount == 0)
						{
							Graphic.DrawString("\n\n\n\n 0 " + unitText + "/m\n 0 " + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

						}
						else
						{
							// Uses the same 12-samples-per-minute formula as the limit layout, on
							// ride 1's climb.
							AvgTripClmb = (float)TotalTripClmb * 60 / TripClmbCount / 5;
							Graphic.DrawString("\n\n\n\n" + AvgTripClmb.ToString("F1") + unitText + "/m\n" +
								TotalTripClmb + unitText, drawFont,
								new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y + 200);
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200, Chart_Altitude.Pos.Y - Chart_Altitude.Height );
							}
							if(AltitudeCount2 == 0)
							{
								Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							else
							{
								// The ride 2 altitude figures go in the +200 column, and the climb
								// rows below follow in the same column.
								AvgAltitude2 = TotalAltitude2 / AltitudeCount2;
								Graphic.DrawString(AvgAltitude2 + unitText + "\n " + MaxAltitude2 + unitText + "\n" + MinAltitude2 + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							if(TripClmbCount2 == 0)
							{
								Graphic.DrawString("\n\n\n\n 0 " + unitText + "/m\n 0 " + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);

							}
							else
							{
								// The ride 2 climb rate uses the same formula on its own total and
								// count.
								AvgTripClmb2 = (float)TotalTripClmb2 * 60 / TripClmbCount2 / 5;
								Graphic.DrawString("\n\n\n\n" + AvgTripClmb2.ToString("F1") + unitText + "/m\n " +
									TotalTripClmb2 + unitText, drawFont,
									new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}

					if(Chart_Temperture.Visible == true)
					{
						string unitText;
						if(ALMERO.MainForm.DevInfos.CorF == ALMERO.BaseInfo.Tempature.C)
						{
							unitText = " ˚C";
						}
						else
						{
							unitText = " ˚F";
						}
						
						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X, DrawPoint.Y + 300);
						}
						else
						{
							textPoint = new Point(DrawPoint.X, Chart_Temperture.Pos.Y - Chart_Temperture.Height);
						}
						Graphic.DrawString("Avg Temperture\nMax Temperture\nMin Temperture",
							drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint);

						if(Mix == true)
						{
							textPoint = new Point(DrawPoint.X + 140, DrawPoint.Y + 300);
						}
						else
						{
							textPoint = new Point(DrawPoint.X + 140, Chart_Temperture.Pos.Y - Chart_Temperture.Height);
						}
						if(TempertureCount == 0)
						{
							Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						else
						{
							// The average divides by the number of nonzero readings, since zero
							// temperatures were not counted.
							AvgTemperture = TotalTemperture / TempertureCount;
							Graphic.DrawString(AvgTemperture + unitText + "\n" + MaxTemperture + unitText + "\n" + MinTemperture + unitText,
								drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
						}
						if(File2Visable == true)
						{
							if(Mix == true)
							{
								textPoint = new Point(DrawPoint.X + 200, DrawPoint.Y + 300);
							}
							else
							{
								textPoint = new Point(DrawPoint.X + 200, Chart_Temperture.Pos.Y - Chart_Temperture.Height);
							}
							if(TempertureCount2 == 0)
							{
								Graphic.DrawString(" 0 " + unitText + "\n 0 " + unitText + "\n 0 " + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
							else
							{
								// Ride 2's temperature average uses its own nonzero count, so the
								// two columns can rest on different numbers of samples.
								AvgTemperture2 = TotalTemperture2/ TempertureCount2;
								Graphic.DrawString(AvgTemperture2 + unitText + "\n " + MaxTemperture2 + unitText + "\n" + MinTemperture2 + unitText,
									drawFont, new SolidBrush(Color.FromArgb(0,0,0)), textPoint, rightAlign);
							}
						}
					}
				}
			}
			catch{}
			// The smaller font made above for narrow steps is freed with this call.
			if(drawFont != this.Font)
				drawFont.Dispose();
		}
	}
}
