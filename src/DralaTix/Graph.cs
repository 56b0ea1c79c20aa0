/*
 * Paints the whole graph control in one pass. It places the child buttons, pickers and scroll bar,
 * picks a font size and margins from the control's size, and works out the plot rectangle and X
 * grid positions. These are kept in shared fields such as ChartPos, ChartWidth, ChartHeight, xPos
 * and xLPos, which the later drawing and the measuring-line code read, so they must be set before
 * any series is drawn. In overlaid mode (Mix) the visible series, plus the second file's series
 * when File2Visable is set, share one Y range and one grid from DrawGrid. Otherwise the charts are
 * stacked in horizontal bands from the bottom up, and each band that is drawn gets its own Y
 * range, grid, unit text and title. Two vertical and two horizontal measuring lines can then be
 * drawn on top, and an exception after the scroll-bar setup ends the paint silently.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DralaTix
{
	/// <summary>
	/// 數據圖控制項
	/// </summary>
	public partial class Graph : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Draws everything onto the Graphics it is given. Besides drawing, it writes layout
		/// fields, the scroll bar's range and value, each chart's axis bounds and position, and the
		/// measuring-line indexes. A call therefore also prepares the state that the next call and
		/// the mouse handling see.
		/// </summary>
		public void Draw(Graphics Graphic)
		{
			// The controls are placed before the minimum-size check, so they still move when the
			// chart is too small to draw. bu_XBase, bu_Dec and bu_Inc use ChartPos, ChartWidth and
			// ChartHeight as the previous paint left them, because those fields are only
			// recomputed further down.
			bu_XBase.Location = new Point(ChartPos.X + ChartWidth, ChartPos.Y + 20 + ChartHeight);
			bu_Target.Location = new Point(this.Width - bu_Target.Width, 0);
			bu_Compare.Location = new Point(this.Width - bu_Target.Width, bu_Target.Height);
			// bu_TimeBas takes the same spot as bu_Target, and LB_TimeBas takes the same spot as
			// bu_Compare, one button height lower.
			bu_TimeBas.Location = new Point(this.Width - bu_Target.Width, 0);
			LB_TimeBas.Location = new Point(this.Width - bu_Target.Width, bu_Target.Height);
			// The step buttons sit at 2/5 and 3/5 of the plot width, 3 px from the top. With a
			// ChartWidth of 880 they land at X 352 and 528.
			bu_Dec.Location = new Point(ChartWidth * 2 / 5, 3);
			bu_Inc.Location = new Point(ChartWidth * 3 / 5, 3);
			// The date pickers are placed by the control's full width, not the plot width. Each
			// label is then put directly to its picker's left by subtracting the label's own
			// width.
			DT_Begin.Location = new Point(this.Width / 5, 3);
			DT_End.Location = new Point(this.Width * 3 / 5, 3);
			l_Begin.Location = new Point(DT_Begin.Location.X - l_Begin.Width, DT_Begin.Location.Y);
			l_End.Location = new Point(DT_End.Location.X - l_End.Width, DT_End.Location.Y);
			// Centred both ways, so the warning below sits in the middle of the whole control
			// rectangle.
			StringFormat drawFormat = new StringFormat();
			drawFormat.Alignment = StringAlignment.Center;
			drawFormat.LineAlignment = StringAlignment.Center;
			// When the control is smaller than minumunSize in either direction, only the warning
			// is drawn. The method returns here, so every layout field, scroll setting and chart
			// position keeps its value from the last full paint.
			if (this.Width < minumunSize.Width || this.Height < minumunSize.Height)
			{
				Graphic.DrawString("Please enlarge this window to see in detail.", this.Font, Brushes.Black, new Rectangle(0, 0, this.Width, this.Height), drawFormat);
				return;
			}
			// The decrease and increase buttons are shown only outside the bar style, and their
			// visibility is reset on every paint.
			if (ChartStyle == ChartStyles.Bar)
			{
				bu_Dec.Visible = false;
				bu_Inc.Visible = false;
			}
			else
			{
				bu_Dec.Visible = true;
				bu_Inc.Visible = true;
			}

			// The font size must be set before the margins, because Left and Right are multiples
			// of Font.Size.
			// Setting Font repaints the control, so a new Font is set only when the size changes.
			if (this.Height < 668)
			{
				if (this.Font.Size != 9)
					this.Font = new System.Drawing.Font(this.Font.FontFamily, 9);
			}
			else
			{
				if (this.Font.Size != 10)
					this.Font = new System.Drawing.Font(this.Font.FontFamily, 10);
			}

			// RawYMax keeps a maximum from before rounding. The temperature and cadence bands use
			// it to tell whether rounding changed the value.
			int Legend, Left, Right, Bottom, RawYMax;
			// With the vertical measuring lines on, the right margin grows from 6 to 25 font sizes
			// and the bottom margin from a tenth to a sixth of the height. At font size 10 and a
			// height of 700, that gives Right 250 instead of 60 and Bottom 116 instead of 70.
			if (V_Line_Enable)
			{
				Legend = this.Height / 10;
				Bottom = this.Height / 6;
				Left = (int)(this.Font.Size * 6);
				Right = (int)(this.Font.Size * 25);
			}
			else
			{
				Legend = this.Height / 10;
				Bottom = this.Height / 10;
				Left = (int)(this.Font.Size * 6);
				Right = (int)(this.Font.Size * 6);
			}

			// ChartPos is the plot's top-left corner and ChartRange its bottom-right corner. With
			// Width 1000, Height 700, font size 10 and the lines off, ChartPos is (60, 70),
			// ChartRange is (940, 630), ChartHeight is 560 and ChartWidth is 880. Band titles and
			// horizontal-line labels are later placed at ChartRange.X.
			ChartPos = new Point(Left, Legend);
			ChartRange = new Point(Width - Right, Height - Bottom);
			ChartHeight = Height - Bottom - Legend;
			ChartWidth = Width - Left - Right;


			// The step buttons are square, a 25th of the control's height on each side, so a
			// height of 700 gives 28 px.
			int StepButtonSide = Height / 25;
			bu_Dec.Size = new Size(StepButtonSide, StepButtonSide);
			bu_Inc.Size = bu_Dec.Size;

			// The measuring-line objects get zero width or zero height, spanning the plot's full
			// height or width. The lines themselves are drawn later with DrawLine from each
			// object's Location, so only position and length matter.
			V_Line1.Width = 0;
			V_Line1.Height = ChartHeight;
			V_Line2.Width = 0;
			V_Line2.Height = ChartHeight;
			H_Line1.Width = ChartWidth;
			H_Line1.Height = 0;
			H_Line2.Width = ChartWidth;
			H_Line2.Height = 0;
			// Only the line style writes the file's start time at the top-left. With no data
			// points, just the caption is drawn.
			if (ChartStyle == ChartStyles.Line)
			{
				if (GFile.Data.Count == 0)
				{
					Graphic.DrawString("File Date : ", Font, Brushes.Black, new Point(0, 3));
				}
				else
				{
					Graphic.DrawString("File Date : " + GFile.StartTime.ToString("yyyy / MM / dd HH : mm"), Font, Brushes.Black, new Point(0, 3));
				}
			}
			// This grey pen is used for every background grid line that DrawGrid draws in both
			// modes.
			Pen LinePen = new Pen(Color.FromArgb(158, 158, 162));
			// AxisOrigin starts at the control's left Margin and the plot's bottom. Overlaid mode
			// moves it to the plot's bottom-left corner. Stacked mode passes this starting value
			// to DrawX.
			Point AxisOrigin = new Point(this.Margin.Left, this.Height - Bottom);
			// ChartCol is recounted only in stacked mode. In overlaid mode it stays 0 and
			// eachChartHeight stays the full plot height.
			ChartCol = 0;
			eachChartHeight = ChartHeight;
			// The X grid positions are rebuilt from scratch on every paint, so a resize is
			// reflected at once.
			xPos = new List<float>();
			// One X gridline per 9 × font size pixels, and the byte cast truncates. A ChartWidth
			// of 880 at font size 10 gives 880 / 90 = 9 steps, XStepWidth = 97, and xPos = 60, 157, 254 and
			// so on. A ChartWidth under 9 × Font.Size makes ChartXSteps 0. The next line then
			// divides by zero, and it sits outside the try.
			ChartXSteps = (byte)(ChartWidth / (Font.Size * 9));
			XStepWidth = ChartWidth / ChartXSteps;
			// xMagnification is data columns per pixel. With EoB 10, 9 steps and ChartWidth 880 it
			// is 90 / 880 ≈ 0.102. Stacked mode uses it to turn LineIndex into PointIndex.
			xMagnification = EoB * ChartXSteps / (float)ChartWidth;
			// xPos gets one entry per step starting at the plot's left edge. No entry is added at
			// the right edge, because DrawGrid's base lines close that side.
			for (int i = 0; i < ChartXSteps; i++)
			{
				xPos.Add(ChartPos.X + i * XStepWidth);
			}
			xLPos=new List<float>();
			// xLPos has two layouts, and the measuring-line code indexes it accordingly. When EoB
			// >= XStepWidth it holds every pixel column twice, 2 × ChartWidth entries, read later at index ×
			// 2. Otherwise it holds ChartXSteps × EoB + 1 entries spaced XStepWidth / EoB apart. With XStepWidth 97
			// and EoB 10 that is 91 entries 9.7 px apart.
			if(EoB>=XStepWidth){
				// Two equal entries per pixel keep the list twice the plot width long, so the
				// pixel-offset index used by the measuring lines can be read at index × 2.
				for (int i = 0; i < ChartWidth; i++){
					xLPos.Add(i);xLPos.Add(i);
				}
			}
			else{
				// The bound is inclusive, so the last entry lies at ChartXSteps × XStepWidth. That
				// is 873 in the 880-pixel example, short of the right edge because XStepWidth was
				// truncated.
				for (float i = 0; i <= ChartXSteps * EoB; i++){
					xLPos.Add(i * XStepWidth / EoB);
				}
			}
			// The default of 13 Y steps is shared across all bands. Stacked mode divides it by the
			// band count, and overlaid mode replaces it with HeartRate's own step count.
			ChartYSteps = 13;
			if (!Mix)
			{
				// Eleven visibility flags are counted, including Map, RateofAscent and TripClmb.
				// The bands are sized from this count.
				ChartCol = (Chart_Altitude.Visible ?  1 : 0) + (Chart_Cadence.Visible ?  1 : 0) + (Chart_Calorie.Visible ?  1 : 0) + (Chart_Distance.Visible ?  1 : 0) + (Chart_HeartRate.Visible ?  1 : 0) + (Chart_Map.Visible ?  1 : 0) + (Chart_RateofAscent.Visible ?  1 : 0) + (Chart_Speed.Visible ?  1 : 0) + (Chart_Temperture.Visible ?  1 : 0) + (Chart_TripClmb.Visible ?  1 : 0)+ (Chart_Time.Visible ?  1 : 0);
				eachChartHeight = 0;
				if (ChartCol != 0)
				{
					// The plot height is split evenly, and so are the 13 Y steps. With ChartHeight
					// 560 and three visible charts, each band is 186 px tall with 4 steps.
					eachChartHeight = ChartHeight / ChartCol;
					ChartYSteps = (byte)(13 / ChartCol);
					// In stacked mode the scroll bar is shown whenever at least one chart is
					// visible. In overlaid mode this block is skipped, so the scroll bar keeps
					// whatever visibility it had before.
					hScroll.Visible = true;
				}
				else
				{
					hScroll.Visible = false;
				}
			}
			if (hScroll.Visible)
			{
				try
				{
					// The old maximum is kept so the scroll position is moved only when the range
					// has actually changed.
					int OldMax = hScroll.Maximum;
					if (ChartXBase == XBase.Time)
					{
						if (Style == ChartStyles.Bar)
						{
							// For bars on a time base, the range is the length of HeartRate's Anl
							// array, one scroll step per entry.
							hScroll.Maximum = Chart_HeartRate.Anl.Length;
							if (OldMax != hScroll.Maximum && Chart_HeartRate.Anl.Length > 0)
							{
								// PointTime is divided by 5 and by EoB to give a scroll step. The
								// bar moves back to that step only when it lies between 0 and the
								// current value, and otherwise resets to 0, so it never moves
								// right here. With PointTime 3000 and EoB 10 the step is 60: a
								// value of 80 becomes 60, and a value of 40 becomes 0.
								int ScrollFromPoint = PointTime / 5 / EoB;
								if (ScrollFromPoint > 0&& ScrollFromPoint < hScroll.Value)
								{
									hScroll.Value = ScrollFromPoint;
								}
								else
								{
									hScroll.Value = 0;
								}
							}
							if (hScroll.Value > hScroll.Maximum && hScroll.Value < 0)
							{
								hScroll.Value = 0;
							}

						}
						else
						{
							// CA_MaxXIndex runs first so MaxIndex is current before it sets the
							// range. MaxIndex 1000 with EoB 10 gives a maximum of 106, six steps
							// beyond the data.
							CA_MaxXIndex();
							hScroll.Maximum = MaxIndex / EoB + 6;
							if (OldMax != hScroll.Maximum && MaxIndex>0)
							{
								int ScrollFromPoint = PointTime / 5 / EoB;
								if (ScrollFromPoint > 0 && ScrollFromPoint < hScroll.Value)
								{
									hScroll.Value = ScrollFromPoint;
								}
								else
								{
									hScroll.Value = 0;
								}
							}
							// The value goes back to 0 only when it is below 6 and within 6 of the
							// maximum, which happens for very short ranges. For example, a maximum
							// of 8 and a value of 3 give 9 > 8 and -3 < 0.
							if (hScroll.Value + 6 > hScroll.Maximum && hScroll.Value - 6 < 0)
							{
								hScroll.Value = 0;
							}
						}

					}
					else
					{
						// The non-time base uses MaxIndex as it was last computed, without calling
						// CA_MaxXIndex first.
						hScroll.Maximum = MaxIndex / EoB + 6;
						if (OldMax != hScroll.Maximum && MaxIndex > 0)
						{
							int ScrollFromPoint = PointTime / 5 / EoB;
							if (ScrollFromPoint > 0 && ScrollFromPoint < hScroll.Value)
							{
								hScroll.Value = ScrollFromPoint;
							}
							else
							{
								hScroll.Value = 0;
							}
						}
						if (hScroll.Value + 6 > hScroll.Maximum && hScroll.Value - 6 < 0)
						{
							hScroll.Value = 0;
						}
					}
				}
				catch
				{
					// A failure anywhere in the range setup leaves the bar at the start. One
					// example is HScrollBar.Value throwing when it is set outside Minimum to
					// Maximum.
					hScroll.Value = 0;
				}
				// The scroll bar runs under the plot along the control's bottom edge, 2 px up. It
				// is as wide as the plot and starts at the left margin.
				hScroll.Location = new Point(Left, this.Height - hScroll.Height - 2);
				hScroll.Width = ChartWidth;
				hScroll.Visible = true;
			}

			// BandBottom starts at the bottom edge of the plot. Stacked mode walks it upward band by
			// band.
			int BandBottom = Height - Bottom;
			// Everything from here on is inside a try whose catch is empty. An exception in any
			// series, band or measuring line stops the paint and leaves whatever has been drawn so
			// far.
			try
			{
				// The extreme starting values make the first scanned point replace both bounds.
				int YMax = -999999;
				int YMin = 999999;
				if (Mix)
				{
					// In overlaid mode every chart shares one origin, the plot's bottom-left
					// corner, so all series draw over the same area.
					Point DrawPoint = new Point(Left, BandBottom);
					#region  圖表數值最大最小值
					// A time-based X axis reads each chart's CElement array. Any other base reads
					// DElement.
					if (ChartXBase == XBase.Time)
					{
						if (Chart_Altitude.Visible)
						{
							for (int i = 0; i < Chart_Altitude.CElement.Length; i++)
							{
								if (YMax < Chart_Altitude.CElement[i].Y) { YMax = (int)Chart_Altitude.CElement[i].Y; }
								if (YMin > Chart_Altitude.CElement[i].Y) { YMin = (int)Chart_Altitude.CElement[i].Y; }
							}
						}
						if (Chart_Temperture.Visible)
						{
							for (int i = 0; i < Chart_Temperture.CElement.Length; i++)
							{
								if (YMax < Chart_Temperture.CElement[i].Y) { YMax = (int)Chart_Temperture.CElement[i].Y; }
								if (YMin > Chart_Temperture.CElement[i].Y) { YMin = (int)Chart_Temperture.CElement[i].Y; }
							}
						}
						if (Chart_Distance.Visible)
						{
							for (int i = 0; i < Chart_Distance.CElement.Length; i++)
							{
								if (YMax < Chart_Distance.CElement[i].Y) { YMax = (int)Chart_Distance.CElement[i].Y; }
								if (YMin > Chart_Distance.CElement[i].Y) { YMin = (int)Chart_Distance.CElement[i].Y; }
							}
						}
						if (Chart_Time.Visible)
						{
							for (int i = 0; i < Chart_Time.CElement.Length; i++)
							{
								if (YMax < Chart_Time.CElement[i].Y) { YMax = (int)Chart_Time.CElement[i].Y; }
								if (YMin > Chart_Time.CElement[i].Y) { YMin = (int)Chart_Time.CElement[i].Y; }
							}
						}
						if (Chart_Cadence.Visible)
						{
							for (int i = 0; i < Chart_Cadence.CElement.Length; i++)
							{
								if (YMax < Chart_Cadence.CElement[i].Y) { YMax = (int)Chart_Cadence.CElement[i].Y; }
								if (YMin > Chart_Cadence.CElement[i].Y) { YMin = (int)Chart_Cadence.CElement[i].Y; }
							}
						}
						if (Chart_Speed.Visible)
						{
							for (int i = 0; i < Chart_Speed.CElement.Length; i++)
							{
								if (YMax < Chart_Speed.CElement[i].Y) { YMax = (int)Chart_Speed.CElement[i].Y; }
								if (YMin > Chart_Speed.CElement[i].Y) { YMin = (int)Chart_Speed.CElement[i].Y; }
							}
						}
						if (Chart_HeartRate.Visible)
						{
							// A visible HeartRate widens the shared range to at least 0 to 260,
							// whatever the other series hold.
							if (YMax < 260) { YMax = 260; }
							if (YMin > 0) { YMin = 0; }
						}
						// In the time-based branch the range is always at least 0 to 50. This also
						// replaces the starting extremes when no visible series has points.
						if (YMax < 50) { YMax = 50; }
						if (YMin > 0) { YMin = 0; } 

						// The second file's series join the range scan only when File2Visable is
						// set. Each one is included when the matching first-file chart is visible.
						if (File2Visable)
						{
							if (Chart_Altitude.Visible)
							{
								for (int i = 0; i < Chart_Altitude2.CElement.Length; i++)
								{
									if (YMax < Chart_Altitude2.CElement[i].Y) { YMax = (int)Chart_Altitude2.CElement[i].Y; }
									if (YMin > Chart_Altitude2.CElement[i].Y) { YMin = (int)Chart_Altitude2.CElement[i].Y; }
								}
							}
							if (Chart_Temperture.Visible)
							{
								for (int i = 0; i < Chart_Temperture2.CElement.Length; i++)
								{
									if (YMax < Chart_Temperture2.CElement[i].Y) { YMax = (int)Chart_Temperture2.CElement[i].Y; }
									if (YMin > Chart_Temperture2.CElement[i].Y) { YMin = (int)Chart_Temperture2.CElement[i].Y; }
								}
							}
							if (Chart_Distance.Visible)
							{
								for (int i = 0; i < Chart_Distance2.CElement.Length; i++)
								{
									if (YMax < Chart_Distance2.CElement[i].Y) { YMax = (int)Chart_Distance2.CElement[i].Y; }
									if (YMin > Chart_Distance2.CElement[i].Y) { YMin = (int)Chart_Distance2.CElement[i].Y; }
								}
							}
							if (Chart_Time.Visible)
							{
								for (int i = 0; i < Chart_Time2.CElement.Length; i++)
								{
									if (YMax < Chart_Time2.CElement[i].Y) { YMax = (int)Chart_Time2.CElement[i].Y; }
									if (YMin > Chart_Time2.CElement[i].Y) { YMin = (int)Chart_Time2.CElement[i].Y; }
								}
							}
							if (Chart_Cadence.Visible)
							{
								for (int i = 0; i < Chart_Cadence2.CElement.Length; i++)
								{
									if (YMax < Chart_Cadence2.CElement[i].Y) { YMax = (int)Chart_Cadence2.CElement[i].Y; }
									if (YMin > Chart_Cadence2.CElement[i].Y) { YMin = (int)Chart_Cadence2.CElement[i].Y; }
								}
							}
							if (Chart_Speed.Visible)
							{
								for (int i = 0; i < Chart_Speed2.CElement.Length; i++)
								{
									if (YMax < Chart_Speed2.CElement[i].Y) { YMax = (int)Chart_Speed2.CElement[i].Y; }
									if (YMin > Chart_Speed2.CElement[i].Y) { YMin = (int)Chart_Speed2.CElement[i].Y; }
								}
							}
							if (Chart_HeartRate.Visible)
							{
								if (YMax < 260) { YMax = 260; }
								if (YMin > 0) { YMin = 0; }
							}
						}
						// The minimum is rounded down to a multiple of 10 and the maximum up. A
						// minimum of -23 becomes (-2 - 1) × 10 = -30, a maximum of 137 becomes
						// 140, and 260 stays 260. Any minimum of 0 or above is set to 0.
						if (YMin >= 0) { YMin = 0; }
						else
						{
							YMin = (YMin / 10 - (YMin % 10 == 0 ? 0 : 1)) * 10;
						}
						if (YMax > 0)
						{
							YMax = (YMax / 10 + (YMax % 10 == 0 ? 0 : 1)) * 10;
						}
						else
						{
							YMax = 0;
						}
						if (Chart_Temperture.Visible)
						{
							// YAxisMinimum holds the size of the negative part as a positive
							// number, here 30 for a minimum of -30. DrawGrid then labels the first
							// gridline with 0 × yDistance − 30 = -30.
							Chart_Temperture.YAxisMaximum = YMax;
							Chart_Temperture.YAxisMinimum = -YMin;
							Chart_Temperture.Pos = DrawPoint;
							Chart_Temperture.Resize();
							Chart_Temperture.Invalidate();
						}
						if (Chart_Map.Visible)
						{
							Chart_Map.YAxisMaximum = YMax;
							Chart_Map.YAxisMinimum = -YMin;
							Chart_Map.Pos = DrawPoint;
							Chart_Map.Resize();
							Chart_Map.Invalidate();
						}
						if (Chart_Altitude.Visible)
						{
							Chart_Altitude.YAxisMaximum = YMax;
							Chart_Altitude.YAxisMinimum = -YMin;
							Chart_Altitude.Pos = DrawPoint;
							Chart_Altitude.Resize();
							Chart_Altitude.Invalidate();
						}
						if (Chart_Calorie.Visible)
						{
							Chart_Calorie.YAxisMaximum = YMax;
							Chart_Calorie.YAxisMinimum = -YMin;
							Chart_Calorie.Pos = DrawPoint;
							Chart_Calorie.Resize();
							Chart_Calorie.Invalidate();
						}
						if (Chart_Distance.Visible)
						{
							Chart_Distance.YAxisMaximum = YMax;
							Chart_Distance.YAxisMinimum = -YMin;
							Chart_Distance.Pos = DrawPoint;
							Chart_Distance.Resize();
							Chart_Distance.Invalidate();
						}
						if (Chart_Time.Visible)
						{
							Chart_Time.YAxisMaximum = YMax;
							Chart_Time.YAxisMinimum = -YMin;
							Chart_Time.Pos = DrawPoint;
							Chart_Time.Resize();
							Chart_Time.Invalidate();
						}
						if (Chart_Cadence.Visible)
						{
							Chart_Cadence.YAxisMaximum = YMax;
							Chart_Cadence.YAxisMinimum = -YMin;
							Chart_Cadence.Pos = DrawPoint;
							Chart_Cadence.Resize();
							Chart_Cadence.Invalidate();
						}
						if (Chart_Speed.Visible)
						{
							Chart_Speed.YAxisMaximum = YMax;
							Chart_Speed.YAxisMinimum = -YMin;
							Chart_Speed.Pos = DrawPoint;
							Chart_Speed.Resize();
							Chart_Speed.Invalidate();
						}
						// HeartRate is set up even when hidden, because the shared grid takes its
						// step count and axis bounds from this chart.
						Chart_HeartRate.YAxisMaximum = YMax;
						Chart_HeartRate.YAxisMinimum = -YMin;
						Chart_HeartRate.Pos = DrawPoint;
						Chart_HeartRate.Resize();
						Chart_HeartRate.Invalidate();

						if (File2Visable)
						{
							if (Chart_Temperture.Visible)
							{
								Chart_Temperture2.YAxisMaximum = YMax;
								Chart_Temperture2.YAxisMinimum = -YMin;
								Chart_Temperture2.Pos = DrawPoint;
								Chart_Temperture2.Resize();
								Chart_Temperture2.Invalidate();
							}
							if (Chart_Altitude.Visible)
							{
								Chart_Altitude2.YAxisMaximum = YMax;
								Chart_Altitude2.YAxisMinimum = -YMin;
								Chart_Altitude2.Pos = DrawPoint;
								Chart_Altitude2.Resize();
								Chart_Altitude2.Invalidate();
							}
							if (Chart_Calorie.Visible)
							{
								Chart_Calorie2.YAxisMaximum = YMax;
								Chart_Calorie2.YAxisMinimum = -YMin;
								Chart_Calorie2.Pos = DrawPoint;
								Chart_Calorie2.Resize();
								Chart_Calorie2.Invalidate();
							}
							if (Chart_Distance.Visible)
							{
								Chart_Distance2.YAxisMaximum = YMax;
								Chart_Distance2.YAxisMinimum = -YMin;
								Chart_Distance2.Pos = DrawPoint;
								Chart_Distance2.Resize();
								Chart_Distance2.Invalidate();
							}
							if (Chart_Time.Visible)
							{
								Chart_Time2.YAxisMaximum = YMax;
								Chart_Time2.YAxisMinimum = -YMin;
								Chart_Time2.Pos = DrawPoint;
								Chart_Time2.Resize();
								Chart_Time2.Invalidate();
							}
							if (Chart_Cadence.Visible)
							{
								Chart_Cadence2.YAxisMaximum = YMax;
								Chart_Cadence2.YAxisMinimum = -YMin;
								Chart_Cadence2.Pos = DrawPoint;
								Chart_Cadence2.Resize();
								Chart_Cadence2.Invalidate();
							}
							if (Chart_Speed.Visible)
							{
								Chart_Speed2.YAxisMaximum = YMax;
								Chart_Speed2.YAxisMinimum = -YMin;
								Chart_Speed2.Pos = DrawPoint;
								Chart_Speed2.Resize();
								Chart_Speed2.Invalidate();
							}
							if (Chart_HeartRate.Visible)
							{
								Chart_HeartRate2.YAxisMaximum = YMax;
								Chart_HeartRate2.YAxisMinimum = -YMin;
								Chart_HeartRate2.Pos = DrawPoint;
								Chart_HeartRate2.Resize();
								Chart_HeartRate2.Invalidate();
							}
						}
					}
					else
					{
						// In the non-time branch there is no 0 to 50 floor, and nothing is rounded
						// to tens. The bounds are raised only by the visible series and by a
						// visible HeartRate.
						if (Chart_Altitude.Visible && Chart_Altitude.DElement != null)
						{
							for (int i = 0; i < Chart_Altitude.DElement.Length; i++)
							{
								if (YMax < Chart_Altitude.DElement[i].Y) { YMax = (int)Chart_Altitude.DElement[i].Y; }
								if (YMin > Chart_Altitude.DElement[i].Y) { YMin = (int)Chart_Altitude.DElement[i].Y; }
							}
						}
						if (Chart_Temperture.Visible)
						{
							for (int i = 0; i < Chart_Temperture.DElement.Length; i++)
							{
								if (YMax < Chart_Temperture.DElement[i].Y) { YMax = (int)Chart_Temperture.DElement[i].Y; }
								if (YMin > Chart_Temperture.DElement[i].Y) { YMin = (int)Chart_Temperture.DElement[i].Y; }
							}
						}
						if (Chart_Cadence.Visible)
						{
							for (int i = 0; i < Chart_Cadence.DElement.Length; i++)
							{
								if (YMax < Chart_Cadence.DElement[i].Y) { YMax = (int)Chart_Cadence.DElement[i].Y; }
								if (YMin > Chart_Cadence.DElement[i].Y) { YMin = (int)Chart_Cadence.DElement[i].Y; }
							}
						}
						if (Chart_Speed.Visible)
						{
							for (int i = 0; i < Chart_Speed.DElement.Length; i++)
							{
								if (YMax < Chart_Speed.DElement[i].Y) { YMax = (int)Chart_Speed.DElement[i].Y; }
								if (YMin > Chart_Speed.DElement[i].Y) { YMin = (int)Chart_Speed.DElement[i].Y; }
							}
						}
						if (Chart_HeartRate.Visible)
						{
							if (YMax < 260) { YMax = 260; }
							if (YMin > 0) { YMin = 0; }
						}
						// The second file's series are scanned here without a File2Visable test,
						// whenever the matching first-file chart is visible.
						if (Chart_Altitude.Visible)
						{
							for (int i = 0; i < Chart_Altitude2.DElement.Length; i++)
							{
								if (YMax < Chart_Altitude2.DElement[i].Y) { YMax = (int)Chart_Altitude2.DElement[i].Y; }
								if (YMin > Chart_Altitude2.DElement[i].Y) { YMin = (int)Chart_Altitude2.DElement[i].Y; }
							}
						}
						if (Chart_Temperture.Visible)
						{
							for (int i = 0; i < Chart_Temperture2.DElement.Length; i++)
							{
								if (YMax < Chart_Temperture2.DElement[i].Y) { YMax = (int)Chart_Temperture2.DElement[i].Y; }
								if (YMin > Chart_Temperture2.DElement[i].Y) { YMin = (int)Chart_Temperture2.DElement[i].Y; }
							}
						}
						if (Chart_Cadence.Visible)
						{
							for (int i = 0; i < Chart_Cadence2.DElement.Length; i++)
							{
								if (YMax < Chart_Cadence2.DElement[i].Y) { YMax = (int)Chart_Cadence2.DElement[i].Y; }
								if (YMin > Chart_Cadence2.DElement[i].Y) { YMin = (int)Chart_Cadence2.DElement[i].Y; }
							}
						}
						if (Chart_Speed.Visible)
						{
							for (int i = 0; i < Chart_Speed2.DElement.Length; i++)
							{
								if (YMax < Chart_Speed2.DElement[i].Y) { YMax = (int)Chart_Speed2.DElement[i].Y; }
								if (YMin > Chart_Speed2.DElement[i].Y) { YMin = (int)Chart_Speed2.DElement[i].Y; }
							}
						}
						if (Chart_HeartRate.Visible)
						{
							if (YMax < 260) { YMax = 260; }
							if (YMin > 0) { YMin = 0; }
						}

						// The non-time branch calls Reload_DBase after Resize, where the time
						// branch calls Invalidate. No Distance chart is set up in this branch.
						if (Chart_Temperture.Visible)
						{
							Chart_Temperture.YAxisMaximum = YMax;
							Chart_Temperture.YAxisMinimum = -YMin;
							Chart_Temperture.Pos = DrawPoint;
							Chart_Temperture.Resize();
							Chart_Temperture.Reload_DBase();
						}
						if (Chart_Map.Visible)
						{
							Chart_Map.YAxisMaximum = YMax;
							Chart_Map.YAxisMinimum = -YMin;
							Chart_Map.Pos = DrawPoint;
							Chart_Map.Resize();
							Chart_Map.Reload_DBase();
						}
						if (Chart_Altitude.Visible)
						{
							Chart_Altitude.YAxisMaximum = YMax;
							Chart_Altitude.YAxisMinimum = -YMin;
							Chart_Altitude.Pos = DrawPoint;
							Chart_Altitude.Resize();
							Chart_Altitude.Reload_DBase();
						}
						if (Chart_Calorie.Visible)
						{
							Chart_Calorie.YAxisMaximum = YMax;
							Chart_Calorie.YAxisMinimum = -YMin;
							Chart_Calorie.Pos = DrawPoint;
							Chart_Calorie.Resize();
							Chart_Calorie.Reload_DBase();
						}
						if (Chart_Time.Visible)
						{
							Chart_Time.YAxisMaximum = YMax;
							Chart_Time.YAxisMinimum = -YMin;
							Chart_Time.Pos = DrawPoint;
							Chart_Time.Resize();
							Chart_Time.Reload_DBase();
						}
						if (Chart_Cadence.Visible)
						{
							Chart_Cadence.YAxisMaximum = YMax;
							Chart_Cadence.YAxisMinimum = -YMin;
							Chart_Cadence.Pos = DrawPoint;
							Chart_Cadence.Resize();
							Chart_Cadence.Reload_DBase();
						}
						if (Chart_Speed.Visible)
						{
							Chart_Speed.YAxisMaximum = YMax;
							Chart_Speed.YAxisMinimum = -YMin;
							Chart_Speed.Pos = DrawPoint;
							Chart_Speed.Resize();
							Chart_Speed.Reload_DBase();
						}
						Chart_HeartRate.YAxisMaximum = YMax;
						Chart_HeartRate.YAxisMinimum = -YMin;
						Chart_HeartRate.Pos = DrawPoint;
						Chart_HeartRate.Resize();
						Chart_HeartRate.Reload_DBase();

						if (Chart_Temperture.Visible)
						{
							Chart_Temperture2.YAxisMaximum = YMax;
							Chart_Temperture2.YAxisMinimum = -YMin;
							Chart_Temperture2.Pos = DrawPoint;
							Chart_Temperture2.Resize();
							Chart_Temperture2.Reload_DBase();
						}
						if (Chart_Altitude.Visible)
						{
							Chart_Altitude2.YAxisMaximum = YMax;
							Chart_Altitude2.YAxisMinimum = -YMin;
							Chart_Altitude2.Pos = DrawPoint;
							Chart_Altitude2.Resize();
							Chart_Altitude2.Reload_DBase();
						}
						if (Chart_Calorie.Visible)
						{
							Chart_Calorie2.YAxisMaximum = YMax;
							Chart_Calorie2.YAxisMinimum = -YMin;
							Chart_Calorie2.Pos = DrawPoint;
							Chart_Calorie2.Resize();
							Chart_Calorie2.Reload_DBase();
						}
						if (Chart_Time.Visible)
						{
							Chart_Time2.YAxisMaximum = YMax;
							Chart_Time2.YAxisMinimum = -YMin;
							Chart_Time2.Pos = DrawPoint;
							Chart_Time2.Resize();
							Chart_Time2.Reload_DBase();
						}
						if (Chart_Cadence.Visible)
						{
							Chart_Cadence2.YAxisMaximum = YMax;
							Chart_Cadence2.YAxisMinimum = -YMin;
							Chart_Cadence2.Pos = DrawPoint;
							Chart_Cadence2.Resize();
							Chart_Cadence2.Reload_DBase();
						}
						if (Chart_Speed.Visible)
						{
							Chart_Speed2.YAxisMaximum = YMax;
							Chart_Speed2.YAxisMinimum = -YMin;
							Chart_Speed2.Pos = DrawPoint;
							Chart_Speed2.Resize();
							Chart_Speed2.Reload_DBase();
						}
						if (Chart_HeartRate.Visible)
						{
							Chart_HeartRate2.YAxisMaximum = YMax;
							Chart_HeartRate2.YAxisMinimum = -YMin;
							Chart_HeartRate2.Pos = DrawPoint;
							Chart_HeartRate2.Resize();
							Chart_HeartRate2.Reload_DBase();
						}
					}
					#endregion

					#region  畫格線圖表和

					// GridYs collects the shared gridline Y positions passed to DrawGrid.
					List<int> GridYs = new List<int>();
					// The shared axis has the line count that HeartRate, resized last on the same span,
					// worked out for itself.
					ChartYSteps = Chart_HeartRate.YSteps;
					// Each Y step is ChartHeight / ChartYSteps less one pixel, 560 / 13 − 1 ≈
					// 42.1. GridYs holds the ChartYSteps + 1 gridline Y values from the bottom up,
					// using integer division, for example 630, 587 and so on.
					float YStepHeight = (float)ChartHeight / ChartYSteps - 1;
					for (int i = 0; i < ChartYSteps + 1; i++){
						GridYs.Add(ChartRange.Y - i * ChartHeight / ChartYSteps);
					}
					// The grid and the X axis are drawn from the plot's bottom-left corner, which
					// is the origin every chart received above.
					AxisOrigin = new Point(Left, BandBottom);
					// The labels use HeartRate's axis bounds, which were set to the shared YMax
					// and −YMin above. The unit text is empty because the axis mixes several
					// series.
					DrawGrid(Graphic, LinePen, AxisOrigin, ChartWidth, ChartHeight, YStepHeight, xPos, GridYs, Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, "");
					DrawX(Graphic, LinePen, AxisOrigin);

					#region  畫圖­畫圖表­海­拔
					// Later drawing covers earlier drawing. The filled altitude area therefore
					// goes first, and every line drawn after it stays visible on top of it.
					if (Chart_Altitude.Visible)
					{
						SolidBrush AlBrush = new SolidBrush(Chart_Altitude.Color);
						Pen AlPen = new Pen(AlBrush, 1.5f);
						// Resize and then Invalidate or Reload_DBase come before points or
						// FillPoints are read, so the drawn shapes match the current axis and
						// position.
						Chart_Altitude.Resize();
						{
							if (Chart_Altitude.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Altitude.Invalidate();
								}
								else
								{
									Chart_Altitude.Reload_DBase();
								}

								if (Style == ChartStyles.Bar)
								{
									// Each bar is drawn from the chart's baseline at Pos.Y up to
									// its point, with 30 passed as the bar width to Draw3DBar.
									for (int i = 0; i < Chart_Altitude.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_Altitude.points[i].X, Chart_Altitude.Pos.Y), 30, Chart_Altitude.points[i], Chart_Altitude.Color);
									}
								}
								else
								{
									Graphic.FillPolygon(AlBrush, Chart_Altitude.FillPoints, FillMode.Alternate);
									// The small 4 × 5 marker shows the sample at LineIndex. It is
									// drawn only when the index is in range and the vertical
									// measuring lines are off, and it is nudged up 2 px to centre
									// it on the line.
									if (LineIndex < Chart_Altitude.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_Altitude.Color), Chart_Altitude.points[LineIndex].X, Chart_Altitude.points[LineIndex].Y-2, 4, 5);
								}
							}
						}
						if (File2Visable)
						{
							AlBrush = new SolidBrush(Chart_Altitude2.Color);
							AlPen = new Pen(AlBrush, 1.5f);
							// The second file's chart copies the first one's position and size, so
							// both series are scaled into the same rectangle.
							Chart_Altitude2.Pos = Chart_Altitude.Pos;
							Chart_Altitude2.Height = Chart_Altitude.Height;
							Chart_Altitude2.Width = Chart_Altitude.Width;
							Chart_Altitude2.Resize();
							if (Chart_Altitude2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Altitude2.Invalidate();
								}
								else
								{
									Chart_Altitude2.Reload_DBase();
								}
								Graphic.FillPolygon(AlBrush, Chart_Altitude2.FillPoints);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­卡­路­里
					if (Chart_Calorie.Visible)
					{
						SolidBrush CBrush = new SolidBrush(Chart_Calorie.Color);
						Pen CPen = new Pen(CBrush, 1.5f);
						Chart_Calorie.Resize();
						{
							if (Chart_Calorie.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Calorie.Invalidate();
								}
								else
								{
									Chart_Calorie.Reload_DBase();
								}
								if (Style == ChartStyles.Bar)
								{
									for (int i = 0; i < Chart_Calorie.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_Calorie.points[i].X, Chart_Calorie.Pos.Y), 30, Chart_Calorie.points[i], Chart_Calorie.Color);
									}
								}
								else
								{
									Graphic.DrawLines(CPen, Chart_Calorie.points);
									if (LineIndex < Chart_Calorie.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_Calorie.Color), Chart_Calorie.points[LineIndex].X, Chart_Calorie.points[LineIndex].Y-2, 4, 5);
								}
							}
						}
						if (File2Visable)
						{
							CBrush = new SolidBrush(Chart_Calorie2.Color);
							CPen = new Pen(CBrush, 1.5f);
							Chart_Calorie2.Pos = Chart_Calorie.Pos;
							Chart_Calorie2.Height = Chart_Calorie.Height;
							Chart_Calorie2.Width = Chart_Calorie.Width;
							Chart_Calorie2.Resize();
							if (Chart_Calorie2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Calorie2.Invalidate();
								}
								else
								{
									Chart_Calorie2.Reload_DBase();
								}
								Graphic.DrawLines(CPen, Chart_Calorie2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­里­程
					// Distance is drawn only on a time-based X axis, so its inner time test is
					// always true.
					if ((ChartXBase == XBase.Time) && (Chart_Distance.Visible))
					{
						SolidBrush DBrush = new SolidBrush(Chart_Distance.Color);
						Pen DPen = new Pen(DBrush, 1.5f);
						Chart_Distance.Resize();
						{
							if (Chart_Distance.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Distance.Invalidate();
								}
								if (Style == ChartStyles.Bar)
								{
									for (int i = 0; i < Chart_Distance.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_Distance.points[i].X, Chart_Distance.Pos.Y), 30, Chart_Distance.points[i], Chart_Distance.Color);
									}
								}
								else
								{
									Graphic.DrawLines(DPen, Chart_Distance.points);
									if (LineIndex < Chart_Distance.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_Distance.Color), Chart_Distance.points[LineIndex].X, Chart_Distance.points[LineIndex].Y-2, 4, 5);
								}
							}
						}
						if (File2Visable)
						{
							DBrush = new SolidBrush(Chart_Distance2.Color);
							DPen = new Pen(DBrush, 1.5f);
							Chart_Distance2.Pos = Chart_Distance.Pos;
							Chart_Distance2.Height = Chart_Distance.Height;
							Chart_Distance2.Width = Chart_Distance.Width;
							Chart_Distance2.Resize();
							if (Chart_Distance2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Distance2.Invalidate();
								}
								Graphic.DrawLines(DPen, Chart_Distance2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­溫­度
					if (Chart_Temperture.Visible)
					{
						SolidBrush TBrush = new SolidBrush(Chart_Temperture.Color);
						Pen TPen = new Pen(TBrush, 1.5f);
						Chart_Temperture.Resize();
						if (Chart_Temperture.CElement != null)
						{
							if (ChartXBase == XBase.Time)
							{
								Chart_Temperture.Invalidate();
							}
							else
							{
								Chart_Temperture.Reload_DBase();
							}
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Temperture.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Temperture.points[i].X, Chart_Temperture.Pos.Y), 30, Chart_Temperture.points[i], Chart_Temperture.Color);
								}
							}
							else
							{
								Graphic.DrawLines(TPen, Chart_Temperture.points);
								if (LineIndex < Chart_Temperture.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Temperture.Color), Chart_Temperture.points[LineIndex].X, Chart_Temperture.points[LineIndex].Y-2, 4, 5);
							}
						}
						if (File2Visable)
						{
							TBrush = new SolidBrush(Chart_Temperture2.Color);
							TPen = new Pen(TBrush, 1.5f);
							Chart_Temperture2.Pos = Chart_Temperture.Pos;
							Chart_Temperture2.Height = Chart_Temperture.Height;
							Chart_Temperture2.Width = Chart_Temperture.Width;
							Chart_Temperture2.Resize();
							if (Chart_Temperture2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Temperture2.Invalidate();
								}
								else
								{
									Chart_Temperture2.Reload_DBase();
								}
								Graphic.DrawLines(TPen, Chart_Temperture2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­時­間
					if (Chart_Time.Visible)
					{
						SolidBrush TrBrush = new SolidBrush(Chart_Time.Color);
						Pen TrPen = new Pen(TrBrush, 1.5f);
						Chart_Time.Resize();
						{
							if (Chart_Time.CElement != null)
							{
								// Unlike the other series, Time is not invalidated on a time base;
								// it is reloaded only on other bases.
								if (ChartXBase != XBase.Time)
								{
									Chart_Time.Reload_DBase();
								}
								if (Style == ChartStyles.Bar)
								{
									for (int i = 0; i < Chart_Time.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_Time.points[i].X, Chart_Time.Pos.Y), 30, Chart_Time.points[i], Chart_Time.Color);
									}
								}
								else
								{
									Graphic.DrawLines(TrPen, Chart_Time.points);
									// The Time marker uses PointIndex, which only stacked mode
									// computes. Here it holds the value from an earlier paint. It
									// is also 4 × 4 with no upward offset.
									if (PointIndex < Chart_Time.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_Time.Color), Chart_Time.points[PointIndex].X, Chart_Time.points[PointIndex].Y, 4, 4);
								}
							}
						}
						if (File2Visable)
						{
							TrBrush = new SolidBrush(Chart_Time2.Color);
							TrPen = new Pen(TrBrush, 1.5f);
							Chart_Time2.Pos = Chart_Time.Pos;
							Chart_Time2.Height = Chart_Time.Height;
							Chart_Time2.Width = Chart_Time.Width;
							Chart_Time2.Resize();
							if (Chart_Time2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Time2.Invalidate();
								}
								else
								{
									Chart_Time2.Reload_DBase();
								}
								Graphic.DrawLines(TrPen, Chart_Time2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­踏­頻
					if (Chart_Cadence.Visible)
					{
						SolidBrush CaBrush = new SolidBrush(Chart_Cadence.Color);
						Pen CaPen = new Pen(CaBrush, 1.5f);
						Chart_Cadence.Resize();
						if (Chart_Cadence.CElement != null)
						{
							if (ChartXBase == XBase.Time)
							{
								Chart_Cadence.Invalidate();
							}
							else
							{
								Chart_Cadence.Reload_DBase();
							}
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Cadence.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Cadence.points[i].X, Chart_Cadence.Pos.Y), 30, Chart_Cadence.points[i], Chart_Cadence.Color);
								}
							}
							else
							{
								Graphic.DrawLines(CaPen, Chart_Cadence.points);
								if (LineIndex < Chart_Cadence.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Cadence.Color), Chart_Cadence.points[LineIndex].X, Chart_Cadence.points[LineIndex].Y-2, 4, 5);
							}
						}
						if (File2Visable)
						{
							CaBrush = new SolidBrush(Chart_Cadence2.Color);
							CaPen = new Pen(CaBrush, 1.5f);
							Chart_Cadence2.Pos = Chart_Cadence.Pos;
							Chart_Cadence2.Height = Chart_Cadence.Height;
							Chart_Cadence2.Width = Chart_Cadence.Width;
							Chart_Cadence2.Resize();
							if (Chart_Cadence2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Cadence2.Invalidate();
								}
								else
								{
									Chart_Cadence2.Reload_DBase();
								}
								Graphic.DrawLines(CaPen, Chart_Cadence2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­速­度
					if (Chart_Speed.Visible)
					{
						SolidBrush SpBrush = new SolidBrush(Chart_Speed.Color);
						Pen SpPen = new Pen(SpBrush, 1.5f);
						Chart_Speed.Resize();
						{
							if (Chart_Speed.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Speed.Invalidate();
								}
								else
								{
									Chart_Speed.Reload_DBase();
								}
								if (Style == ChartStyles.Bar)
								{
									for (int i = 0; i < Chart_Speed.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_Speed.points[i].X, Chart_Speed.Pos.Y), 30, Chart_Speed.points[i], Chart_Speed.Color);
									}
								}
								else
								{
									Graphic.DrawLines(SpPen, Chart_Speed.points);
									if (LineIndex < Chart_Speed.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_Speed.Color), Chart_Speed.points[LineIndex].X, Chart_Speed.points[LineIndex].Y-2, 4, 5);
								}
							}
						}
						if (File2Visable)
						{
							SpBrush = new SolidBrush(Chart_Speed2.Color);
							SpPen = new Pen(SpBrush, 1.5f);
							Chart_Speed2.Pos = Chart_Speed.Pos;
							Chart_Speed2.Height = Chart_Speed.Height;
							Chart_Speed2.Width = Chart_Speed.Width;
							Chart_Speed2.Resize();
							if (Chart_Speed2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_Speed2.Invalidate();
								}
								else
								{
									Chart_Speed2.Reload_DBase();
								}
								Graphic.DrawLines(SpPen, Chart_Speed2.points);
							}
						}
					}
					#endregion

					#region  畫圖­畫圖表­心­跳
					// HeartRate is drawn last in overlaid mode, so its line lies on top of all the
					// others.
					if (Chart_HeartRate.Visible)
					{
						SolidBrush HBrush = new SolidBrush(Chart_HeartRate.Color);
						Pen HPen = new Pen(HBrush, 1.5f);
						Chart_HeartRate.Resize();
						{
							if (Chart_HeartRate.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_HeartRate.Invalidate();
								}
								else
								{
									Chart_HeartRate.Reload_DBase();
								}
								if (Style == ChartStyles.Bar)
								{
									for (int i = 0; i < Chart_HeartRate.points.Length; i++)
									{
										Draw3DBar(Graphic, new Point(Chart_HeartRate.points[i].X, Chart_HeartRate.Pos.Y), 30, Chart_HeartRate.points[i], Chart_HeartRate.Color);
									}
								}
								else
								{
									Graphic.DrawLines(HPen, Chart_HeartRate.points);
									if (LineIndex < Chart_HeartRate.points.Length && !V_Line_Enable)
										Graphic.FillRectangle(new SolidBrush(Chart_HeartRate.Color), Chart_HeartRate.points[LineIndex].X, Chart_HeartRate.points[LineIndex].Y-2, 4, 5);
								}
							}
						}
						if (File2Visable)
						{
							HBrush = new SolidBrush(Chart_HeartRate2.Color);
							HPen = new Pen(HBrush, 1.5f);
							Chart_HeartRate2.Pos = Chart_HeartRate.Pos;
							Chart_HeartRate2.Height = Chart_HeartRate.Height;
							Chart_HeartRate2.Width = Chart_HeartRate.Width;
							Chart_HeartRate2.Resize();
							if (Chart_HeartRate2.CElement != null)
							{
								if (ChartXBase == XBase.Time)
								{
									Chart_HeartRate2.Invalidate();
								}
								else
								{
									Chart_HeartRate2.Reload_DBase();
								}
								Graphic.DrawLines(HPen, Chart_HeartRate2.points);
							}
						}
					}
					#endregion

					#endregion
				}
				else
				{
					///C1. 計算各 Chart Y Asis 最大值
					Chart_Map.YAxisMaximum = 255;
					// In stacked mode each chart's Pos is the bottom-left of its band. BandBottom
					// rises by one band height only after a visible chart, so a hidden chart gets
					// the same Pos as the next one. With three visible bands of 186 px starting at
					// 630, Altitude sits at 630, Speed at 444 and HeartRate at 258.
					Chart_Map.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Map.Visible ?  1 : 0);
					// These preset maxima are replaced by scanned values in the Altitude,
					// Temperature, Calorie, Distance and Cadence sections when those bands are
					// visible. Time and Speed keep theirs, and HeartRate is reset to 240 in its
					// own section.
					Chart_Altitude.YAxisMaximum = 255;
					Chart_Altitude.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Altitude.Visible ?  1 : 0);
					Chart_Temperture.YAxisMaximum = 255;
					Chart_Temperture.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Temperture.Visible ?  1 : 0);
					Chart_Calorie.YAxisMaximum = 255;
					Chart_Calorie.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Calorie.Visible ?  1 : 0);
					Chart_Distance.YAxisMaximum = 240;
					Chart_Distance.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Distance.Visible ?  1 : 0);
					Chart_Time.YAxisMaximum = 240;
					Chart_Time.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Time.Visible ?  1 : 0);
					Chart_Cadence.YAxisMaximum = 250;
					Chart_Cadence.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Cadence.Visible ?  1 : 0);
					Chart_Speed.YAxisMaximum = 100;
					Chart_Speed.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_Speed.Visible ?  1 : 0);
					Chart_HeartRate.YAxisMaximum = 260;
					Chart_HeartRate.Pos = new Point(Left, BandBottom);

					BandBottom -= eachChartHeight * (Chart_HeartRate.Visible ?  1 : 0);
					///C2.  離散顯示片段Buf 內容
					if (EoB > XStepWidth)
					{
						// When there are more data columns per step than pixels, LineIndex is
						// turned into a sample index through the doubled pixel list and
						// xMagnification. With EoB 200, 9 steps, width 880 and LineIndex 100, the
						// result is (int)(200 / 2.045) = 97. Otherwise the two indexes are equal.
						PointIndex = (int)(LineIndex * 2 / xMagnification);
					}
					else
					{
						PointIndex = LineIndex;
					}
					// With no data, the maximum and minimum are set to 50 and 0 before the
					// altitude scan. Otherwise they keep their starting extremes, which the scan
					// replaces. The bar style picks which data list to check from the time-base
					// list's selected text.
					switch (ChartStyle)
					{
						case ChartStyles.Line:
							if (GFile.Data.Count <= 0) { YMax = 50; YMin = 0; }
							break;
						case ChartStyles.Bar:
							// A null selection in LB_TimeBas throws here and ends the paint
							// through the outer catch.
							switch (LB_TimeBas.SelectedItem.ToString())
							{
								case "File":
									if (GFile.Data.Count <= 0) { YMax = 50; YMin = 0; }
									break;
								case "Day":
									if (ALMERO.MainForm.CyFile.DayData.Count <= 0) { YMax = 50; YMin = 0; }
									break;
								case "Week":
									if (ALMERO.MainForm.CyFile.WeekData.Count <= 0) { YMax = 50; YMin = 0; }
									break;
								case "Month":
									if (ALMERO.MainForm.CyFile.MonthData.Count <= 0) { YMax = 50; YMin = 0; }
									break;
								case "Year":
									if (ALMERO.MainForm.CyFile.YearData.Count <= 0) { YMax = 50; YMin = 0; }
									break;
							}
							break;
					}
					#region  更新畫圖­畫圖表­海­拔 Y 軸
					// Altitude starts from the bounds set above. Each later section that scans its
					// own series first clears YMax and YMin to 0, so no band takes its axis from
					// another series.
					if (Chart_Altitude.Visible)
					{
						if (ChartStyle == ChartStyles.Line)
						{
							try
							{
								// An empty altitude array falls back to 0 to 50. A failure while
								// reading the array is swallowed, so the bounds keep whatever they
								// held.
								if (Chart_Altitude.CElement.Length <= 0) { YMax = 50; YMin = 0; }
								for (int i = 0; i < Chart_Altitude.CElement.Length; i++)
								{
									if (YMax < Chart_Altitude.CElement[i].Y) { YMax = (int)Chart_Altitude.CElement[i].Y; }
									if (YMin > Chart_Altitude.CElement[i].Y) { YMin = (int)Chart_Altitude.CElement[i].Y; }
								}
							}
							catch { }
						}
						else if (ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km)
						{
							switch (LB_TimeBas.SelectedItem.ToString())
							{
								case "File":
									for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.F[i].TripClimb) { YMax = (int)ALMERO.MainForm.CyFile.F[i].TripClimb; }
										// The extra YMin == 0 test lets the next trip replace a
										// zero minimum. A zero is kept only if it comes from the
										// last trip in the list.
										if (YMin > ALMERO.MainForm.CyFile.F[i].TripClimb || YMin == 0) { YMin = (int)ALMERO.MainForm.CyFile.F[i].TripClimb; }
									}
									break;
								case "Day":
									for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.DayData[i].TripClimb) { YMax = (int)ALMERO.MainForm.CyFile.DayData[i].TripClimb; }
										if (YMin > ALMERO.MainForm.CyFile.DayData[i].TripClimb) { YMin = (int)ALMERO.MainForm.CyFile.DayData[i].TripClimb; }
									}
									break;
								case "Week":
									for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.WeekData[i].TripClimb) { YMax = (int)ALMERO.MainForm.CyFile.WeekData[i].TripClimb; }
										if (YMin > ALMERO.MainForm.CyFile.WeekData[i].TripClimb) { YMin = (int)ALMERO.MainForm.CyFile.WeekData[i].TripClimb; }
									}
									break;
								case "Month":
									for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.MonthData[i].TripClimb) { YMax = (int)ALMERO.MainForm.CyFile.MonthData[i].TripClimb; }
										if (YMin > ALMERO.MainForm.CyFile.MonthData[i].TripClimb) { YMin = (int)ALMERO.MainForm.CyFile.MonthData[i].TripClimb; }
									}
									break;
								case "Year":
									for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.YearData[i].TripClimb) { YMax = (int)ALMERO.MainForm.CyFile.YearData[i].TripClimb; }
										if (YMin > ALMERO.MainForm.CyFile.YearData[i].TripClimb) { YMin = (int)ALMERO.MainForm.CyFile.YearData[i].TripClimb; }
									}
									break;
							}
						}
						else
						{
							switch (LB_TimeBas.SelectedItem.ToString())
							{
								case "File":
									for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
									{
										// Non-km units read the foot-based fields: TripClimbF for
										// files and TripClimbFt for the day, week, month and year
										// lists.
										if (YMax < ALMERO.MainForm.CyFile.F[i].TripClimbF) { YMax = (int)ALMERO.MainForm.CyFile.F[i].TripClimbF; }
										if (YMin > ALMERO.MainForm.CyFile.F[i].TripClimbF) { YMin = (int)ALMERO.MainForm.CyFile.F[i].TripClimbF; }
									}
									break;
								case "Day":
									for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.DayData[i].TripClimbFt) { YMax = (int)ALMERO.MainForm.CyFile.DayData[i].TripClimbFt; }
										if (YMin > ALMERO.MainForm.CyFile.DayData[i].TripClimbFt) { YMin = (int)ALMERO.MainForm.CyFile.DayData[i].TripClimbFt; }
									}
									break;
								case "Week":
									for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.WeekData[i].TripClimbFt) { YMax = (int)ALMERO.MainForm.CyFile.WeekData[i].TripClimbFt; }
										if (YMin > ALMERO.MainForm.CyFile.WeekData[i].TripClimbFt) { YMin = (int)ALMERO.MainForm.CyFile.WeekData[i].TripClimbFt; }
									}
									break;
								case "Month":
									for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.MonthData[i].TripClimbFt) { YMax = (int)ALMERO.MainForm.CyFile.MonthData[i].TripClimbFt; }
										if (YMin > ALMERO.MainForm.CyFile.MonthData[i].TripClimbFt) { YMin = (int)ALMERO.MainForm.CyFile.MonthData[i].TripClimbFt; }
									}
									break;
								case "Year":
									for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.YearData[i].TripClimbFt) { YMax = (int)ALMERO.MainForm.CyFile.YearData[i].TripClimbFt; }
										if (YMin > ALMERO.MainForm.CyFile.YearData[i].TripClimbFt) { YMin = (int)ALMERO.MainForm.CyFile.YearData[i].TripClimbFt; }
									}
									break;
							}
						}
						// A negative maximum, including the untouched starting extreme, becomes
						// 50. Otherwise the maximum is cut to a multiple of 10 and then raised by
						// two more steps of 10, so 137 becomes 150 and 140 becomes 160.
						if (YMax < 0) { YMax = 50; }
						else
						{
							YMax = (YMax / 10 + 2) * 10;
						}
						// Only a negative minimum, rounded down to a multiple of 10, reaches the
						// axis; -7 becomes -10. Any minimum of 0 or above leads to YAxisMinimum 0.
						if (YMin != 0) { YMin = (YMin / 10 - (YMin % 10 == 0 ? 0 : 1)) * 10; }
						if (YMin < 0)
						{
							Chart_Altitude.YAxisMaximum = YMax;
							Chart_Altitude.YAxisMinimum = -YMin;
						}
						else
						{
							Chart_Altitude.YAxisMaximum = YMax;
							Chart_Altitude.YAxisMinimum = 0;
						}
						Chart_Altitude.Resize();
						Chart_Altitude.Invalidate();
						// The unit is written to a shared field. Each band sets it again before
						// its own DrawGrid call.
						if (ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km) unit = " M"; else unit = " Ft";
						// Each band's grid is drawn from the band's own position, size, gridline
						// spacing and YPos. The X positions come from XPos, so the vertical
						// gridlines line up across bands.
						DrawGrid(Graphic, LinePen, Chart_Altitude.Pos, Chart_Altitude.Width, Chart_Altitude.Height, Chart_Altitude.GridLineSpacing, XPos, Chart_Altitude.YPos, Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, unit);
						// The band title is drawn in the chart's colour just right of the plot, 10
						// px above the band's bottom edge.
						Graphic.DrawString("Altitude", Font, new SolidBrush(Chart_Altitude.Color), ChartRange.X, Chart_Altitude.Pos.Y - 10);
						SolidBrush AlBrush = new SolidBrush(Chart_Altitude.Color);
						Pen AlPen = new Pen(AlBrush, 1.5f);
						Chart_Altitude.Resize();
						if (Chart_Altitude.CElement != null)
						{
							Chart_Altitude.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Altitude.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Altitude.points[i].X, Chart_Altitude.Pos.Y), 30, Chart_Altitude.points[i], Chart_Altitude.Color);
								}
							}
							else
							{
								Graphic.DrawLines(AlPen, Chart_Altitude.points);
								// The stacked-mode markers use PointIndex, so they follow the
								// sample index worked out above rather than LineIndex.
								if (PointIndex < Chart_Altitude.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Altitude.Color), Chart_Altitude.points[PointIndex].X, Chart_Altitude.points[PointIndex].Y-2, 4, 5);
							}
						}
					}
					#endregion

					#region  更新畫圖­畫圖表­卡­路­里 Y 軸
					if (Chart_Calorie.Visible)
					{
						// Both bounds restart at 0, so a band whose values are all positive keeps
						// a minimum of 0.
						YMax = 0; YMin = 0;
						if (ChartStyle == ChartStyles.Line)
						{
							if (Chart_Calorie.CElement.Length <= 0) { YMax = 50; YMin = 0; }
							for (int i = 0; i < Chart_Calorie.CElement.Length; i++)
							{
								if (YMax < Chart_Calorie.CElement[i].Y) { YMax = (int)Chart_Calorie.CElement[i].Y; }
								if (YMin > Chart_Calorie.CElement[i].Y) { YMin = (int)Chart_Calorie.CElement[i].Y; }
							}
						}
						else
						{
							// The bars of the selected period, the ones the strip draws.
							Element[] Bars = (XBas == AnlBas.File) ? Chart_Calorie.Anl : (XBas == AnlBas.Day) ? Chart_Calorie.DayAvg : (XBas == AnlBas.Week) ? Chart_Calorie.WeekAvg : (XBas == AnlBas.Month) ? Chart_Calorie.MonthAvg : Chart_Calorie.YearAvg;
							for (int i = 0; Bars != null && i < Bars.Length; i++)
							{
								if (YMax < Bars[i].Y) { YMax = (int)Bars[i].Y; }
							}
						}
						// Two steps of headroom are added after cutting to tens. A peak of 463
						// gives 480, and no bars at all give 20.
						YMax = (YMax / 10 + 2) * 10;
						Chart_Calorie.YAxisMaximum = YMax;
						Chart_Calorie.YAxisMinimum = 0;
						Chart_Calorie.Resize();
						DrawGrid(Graphic, LinePen, Chart_Calorie.Pos, Chart_Calorie.Width, Chart_Calorie.Height, Chart_Calorie.GridLineSpacing, XPos, Chart_Calorie.YPos, Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, "KCal");
						Graphic.DrawString("Calorie", Font, new SolidBrush(Chart_Calorie.Color), ChartRange.X, Chart_Calorie.Pos.Y - 10);
						SolidBrush CBrush = new SolidBrush(Chart_Calorie.Color);
						Pen CPen = new Pen(CBrush, 1.5f);
						Chart_Calorie.Resize();
						if (Chart_Calorie.CElement != null)
						{
							Chart_Calorie.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Calorie.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Calorie.points[i].X, Chart_Calorie.Pos.Y), 30, Chart_Calorie.points[i], Chart_Calorie.Color);
								}
							}
							else
							{
								Graphic.DrawLines(CPen, Chart_Calorie.points);
								if (PointIndex < Chart_Calorie.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Calorie.Color), Chart_Calorie.points[PointIndex].X, Chart_Calorie.points[PointIndex].Y-2, 4, 5);
							}
						}
					}
					#endregion

					#region  更新畫圖­畫圖表­溫­度 Y 軸
					if (Chart_Temperture.Visible)
					{
						YMax = 0; YMin = 0;
						// The unit and the fields that are read both follow the C or F setting.
						// The line style uses the same YMin == 0 replacement as the altitude file
						// case.
						if (ALMERO.MainForm.DevInfos.CorF == ALMERO.BaseInfo.Tempature.C)
						{
							unit = " ˚C";
							if (ChartStyle == ChartStyles.Line)
							{
								if (Chart_Temperture.CElement.Length == 0) { YMax = 50; YMin = 0; }
								for (int i = 0; i < Chart_Temperture.CElement.Length; i++)
								{
									if (YMax < Chart_Temperture.CElement[i].Y) { YMax = (int)Chart_Temperture.CElement[i].Y; }
									if (YMin > Chart_Temperture.CElement[i].Y || YMin == 0) { YMin = (int)Chart_Temperture.CElement[i].Y; }
								}
								// Only for Celsius lines is the top forced up to at least 50.
								if (YMax < 50) { YMax = 50; }
							}
							else
							{
								switch (LB_TimeBas.SelectedItem.ToString())
								{
									case "File":
										if (ALMERO.MainForm.CyFile.F.Count == 0) { YMax = 50; YMin = 0; }
										for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
										{
											for (int j = 0; j < ALMERO.MainForm.CyFile.F[i].Data.Count; j++)
											{
												if (YMax < ALMERO.MainForm.CyFile.F[i].Data[j].Temperature) { YMax = ALMERO.MainForm.CyFile.F[i].Data[j].Temperature; }
												if (YMin > ALMERO.MainForm.CyFile.F[i].Data[j].Temperature) { YMin = ALMERO.MainForm.CyFile.F[i].Data[j].Temperature; }
											}
										}
										break;
									case "Day":
										if (ALMERO.MainForm.CyFile.DayData.Count == 0) { YMax = 50; YMin = 0; }
										for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.DayData[i].MaxTemperature) { YMax = ALMERO.MainForm.CyFile.DayData[i].MaxTemperature; }
											if (YMin > ALMERO.MainForm.CyFile.DayData[i].MinTemperature) { YMin = ALMERO.MainForm.CyFile.DayData[i].MinTemperature; }
										}
										break;
									case "Week":
										if (ALMERO.MainForm.CyFile.WeekData.Count == 0) { YMax = 50; YMin = 0; }
										for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.WeekData[i].MaxTemperature) { YMax = ALMERO.MainForm.CyFile.WeekData[i].MaxTemperature; }
											if (YMin > ALMERO.MainForm.CyFile.WeekData[i].MinTemperature) { YMin = ALMERO.MainForm.CyFile.WeekData[i].MinTemperature; }
										}
										break;
									case "Month":
										if (ALMERO.MainForm.CyFile.MonthData.Count == 0) { YMax = 50; YMin = 0; }
										for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.MonthData[i].MaxTemperature) { YMax = ALMERO.MainForm.CyFile.MonthData[i].MaxTemperature; }
											if (YMin > ALMERO.MainForm.CyFile.MonthData[i].MinTemperature) { YMin = ALMERO.MainForm.CyFile.MonthData[i].MinTemperature; }
										}
										break;
									case "Year":
										if (ALMERO.MainForm.CyFile.YearData.Count == 0) { YMax = 50; YMin = 0; }
										for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.YearData[i].MaxTemperature) { YMax = ALMERO.MainForm.CyFile.YearData[i].MaxTemperature; }
											if (YMin > ALMERO.MainForm.CyFile.YearData[i].MinTemperature) { YMin = ALMERO.MainForm.CyFile.YearData[i].MinTemperature; }
										}
										break;
								}
							}

						}
						else
						{
							unit = " ˚F";
							if (ChartStyle == ChartStyles.Line)
							{
								// An empty Fahrenheit series falls back to a maximum of 100
								// instead of 50.
								if (Chart_Temperture.CElement.Length == 0) { YMax = 100; YMin = 0; }
								for (int i = 0; i < Chart_Temperture.CElement.Length; i++)
								{
									if (YMax < Chart_Temperture.CElement[i].Y) { YMax = (int)Chart_Temperture.CElement[i].Y; }
									if (YMin > Chart_Temperture.CElement[i].Y || YMin == 0) { YMin = (int)Chart_Temperture.CElement[i].Y; }
								}
							}
							else
							{
								switch (LB_TimeBas.SelectedItem.ToString())
								{
									case "File":

										for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
										{
											for (int j = 0; j < ALMERO.MainForm.CyFile.F[i].Data.Count; j++)
											{
												if (YMax < ALMERO.MainForm.CyFile.F[i].Data[j].TemperatureF) { YMax = ALMERO.MainForm.CyFile.F[i].Data[j].TemperatureF; }
												if (YMin > ALMERO.MainForm.CyFile.F[i].Data[j].TemperatureF) { YMin = ALMERO.MainForm.CyFile.F[i].Data[j].TemperatureF; }
											}
										}
										break;
									case "Day":
										for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.DayData[i].MaxTemperatureF) { YMax = ALMERO.MainForm.CyFile.DayData[i].MaxTemperatureF; }
											if (YMin > ALMERO.MainForm.CyFile.DayData[i].MinTemperatureF) { YMin = ALMERO.MainForm.CyFile.DayData[i].MinTemperatureF; }
										}
										break;
									case "Week":
										for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.WeekData[i].MaxTemperatureF) { YMax = ALMERO.MainForm.CyFile.WeekData[i].MaxTemperatureF; }
											if (YMin > ALMERO.MainForm.CyFile.WeekData[i].MinTemperatureF) { YMin = ALMERO.MainForm.CyFile.WeekData[i].MinTemperatureF; }
										}
										break;
									case "Month":
										for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.MonthData[i].MaxTemperatureF) { YMax = ALMERO.MainForm.CyFile.MonthData[i].MaxTemperatureF; }
											if (YMin > ALMERO.MainForm.CyFile.MonthData[i].MinTemperatureF) { YMin = ALMERO.MainForm.CyFile.MonthData[i].MinTemperatureF; }
										}
										break;
									case "Year":
										for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
										{
											if (YMax < ALMERO.MainForm.CyFile.YearData[i].MaxTemperatureF) { YMax = ALMERO.MainForm.CyFile.YearData[i].MaxTemperatureF; }
											if (YMin > ALMERO.MainForm.CyFile.YearData[i].MinTemperatureF) { YMin = ALMERO.MainForm.CyFile.YearData[i].MinTemperatureF; }
										}
										break;
								}
							}
						}

						// The maximum is rounded up to tens, and a value already on a multiple of
						// 10 gets another 10. So 32 becomes 40, and 40 becomes 50.
						RawYMax = YMax;
						YMax = (YMax / 10 + (YMax % 10 == 0 ? 0 : 1)) * 10;
						if (RawYMax == YMax) { YMax += 10; }
						// A non-positive maximum becomes 50. A minimum above 50 is dropped to 0
						// before the minimum is rounded.
						if (YMax <= 0) { YMax = 50; }
						if (YMin > 50) { YMin = 0; }
						if (YMin != 0) { YMin = (YMin / 10 - (YMin % 10 == 0 ? 0 : 1)) * 10; }
						if (YMin < 0)
						{
							Chart_Temperture.YAxisMaximum = YMax;
							Chart_Temperture.YAxisMinimum = -YMin;
						}
						else
						{
							Chart_Temperture.YAxisMaximum = YMax;
							Chart_Temperture.YAxisMinimum = 0;
						}
						Chart_Temperture.Resize();
						Chart_Temperture.Invalidate();
						DrawGrid(Graphic, LinePen, Chart_Temperture.Pos, Chart_Temperture.Width, Chart_Temperture.Height, Chart_Temperture.GridLineSpacing, XPos, Chart_Temperture.YPos, Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, unit);
						Graphic.DrawString("Temperture", Font, new SolidBrush(Chart_Temperture.Color), ChartRange.X, Chart_Temperture.Pos.Y - 10);
						SolidBrush TBrush = new SolidBrush(Chart_Temperture.Color);
						Pen TPen = new Pen(TBrush, 1.5f);
						Chart_Temperture.Resize();
						if (Chart_Temperture.CElement != null)
						{
							Chart_Temperture.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Temperture.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Temperture.Minpoints[i].X, Chart_Temperture.Pos.Y), 30, Chart_Temperture.Minpoints[i], Chart_Temperture.Color);
									// Each temperature bar is drawn as three stacked blocks:
									// baseline to Minpoints, Minpoints to points, then points to
									// Maxpoints. The upper two blocks use the chart colour with
									// its channels rotated. For example, (200, 50, 20) gives (20,
									// 200, 50) and (50, 20, 200).
									Draw3DBar(Graphic, Chart_Temperture.Minpoints[i], 30, Chart_Temperture.points[i], Color.FromArgb(Chart_Temperture.Color.B, Chart_Temperture.Color.R, Chart_Temperture.Color.G));
									Draw3DBar(Graphic, Chart_Temperture.points[i], 30, Chart_Temperture.Maxpoints[i], Color.FromArgb(Chart_Temperture.Color.G, Chart_Temperture.Color.B, Chart_Temperture.Color.R));
								}
							}
							else
							{
								Graphic.DrawLines(TPen, Chart_Temperture.points);
								if (PointIndex < Chart_Temperture.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Temperture.Color), Chart_Temperture.points[PointIndex].X, Chart_Temperture.points[PointIndex].Y-2, 4, 5);
							}
						}
					}
					#endregion

					#region  Startof 更新畫圖­畫圖表­里­程 Y 軸
					if (Chart_Distance.Visible)
					{
						YMax = 0; YMin = 0;
						if (ChartStyle == ChartStyles.Line)
						{
							if (Chart_Distance.CElement.Length <= 0) { YMax = 50; YMin = 0; }
							for (int i = 0; i < Chart_Distance.CElement.Length; i++)
							{
								// A fractional maximum is rounded up and a negative fractional
								// minimum is rounded down. So 12.3 becomes 13, and -2.5 becomes
								// -3.
								if (YMax < Chart_Distance.CElement[i].Y) { YMax = (int)Chart_Distance.CElement[i].Y; if ((int)Chart_Distance.CElement[i].Y < Chart_Distance.CElement[i].Y) { YMax++; } }
								if (YMin > Chart_Distance.CElement[i].Y) { YMin = (int)Chart_Distance.CElement[i].Y; if ((int)Chart_Distance.CElement[i].Y > Chart_Distance.CElement[i].Y) { YMin--; } }
							}
						}
						else
						{
							switch (LB_TimeBas.SelectedItem.ToString())
							{
								case "File":
									for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
									{
										// Each total is divided by 1000 and truncated, so 12345
										// becomes 12.
										int Value = (int)(ALMERO.MainForm.CyFile.F[i].TotalDistance / 1000d);
										if (YMax < Value) { YMax = Value; }
										if (YMin > Value) { YMin = Value; }
									}
									break;
								case "Day":
									for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
									{
										int Value = (int)(ALMERO.MainForm.CyFile.DayData[i].TripDistance / 1000d);
										if (YMax < Value) { YMax = Value; }
										if (YMin > Value) { YMin = Value; }
									}
									break;
								case "Week":
									for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
									{
										int Value = (int)(ALMERO.MainForm.CyFile.WeekData[i].TripDistance / 1000d);
										if (YMax < Value) { YMax = Value; }
										if (YMin > Value) { YMin = Value; }
									}
									break;
								case "Month":
									for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
									{
										int Value = (int)(ALMERO.MainForm.CyFile.MonthData[i].TripDistance / 1000d);
										if (YMax < Value) { YMax = Value; }
										if (YMin > Value) { YMin = Value; }
									}
									break;
								case "Year":
									for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
									{
										int Value = (int)(ALMERO.MainForm.CyFile.YearData[i].TripDistance / 1000d);
										if (YMax < Value) { YMax = Value; }
										if (YMin > Value) { YMin = Value; }
									}
									break;
							}
						}
						YMax = (YMax / 10 + (YMax % 10 == 0 ? 0 : 1)) * 10;
						if (YMax == 0) { YMax = 10; }
						// After the line above, YMax is at least 10, so this only applies when
						// there are more than 10 steps. That happens with a single band, where
						// there are 13 steps; the step count is then set to 10.
						if (YMax < ChartYSteps) { ChartYSteps = 10; }
						// Widens the maximum so each step has a round size. Above 10, Div is
						// rounded up to a multiple of 10, so YMax 250 over 4 steps gives Div 62.5,
						// then 70, and YMax 280. When Div is 10 or less and not exactly 1 it
						// becomes 5, or 10 if 5 × steps falls short. YMax 30 over 4 steps ends at
						// 40.
						float Div = (float)YMax / ChartYSteps;
						if (Div > 10)
						{
							Div = ((int)Div / 10 + (Div % 10 == 0 ? 0 : 1)) * 10;
						}
						else if (Div != 1)
						{
							Div = 5;
							if ((int)(Div * ChartYSteps) < YMax) { Div = 10; }
						}
						YMax = (int)(Div * ChartYSteps);
						Chart_Distance.YAxisMaximum = YMax;
						Chart_Distance.YAxisMinimum = 0;
						// A negative minimum is stored as a positive amount, the same way as in
						// the other bands.
						if (YMin < 0) { Chart_Distance.YAxisMinimum = -YMin; }
						Chart_Distance.Resize();
						Chart_Distance.Invalidate();
						if (ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km) unit = " Km"; else unit = " Mile";
						DrawGrid(Graphic, LinePen, Chart_Distance.Pos, Chart_Distance.Width, Chart_Distance.Height, Chart_Distance.GridLineSpacing, XPos, Chart_Distance.YPos, Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, unit);
						Graphic.DrawString("Distance", Font, new SolidBrush(Chart_Distance.Color), ChartRange.X, Chart_Distance.Pos.Y - 10);
						SolidBrush DBrush = new SolidBrush(Chart_Distance.Color);
						Pen DPen = new Pen(DBrush, 1.5f);
						Chart_Distance.Resize();
						if (Chart_Distance.CElement != null)
						{
							Chart_Distance.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Distance.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Distance.points[i].X, Chart_Distance.Pos.Y), 30, Chart_Distance.points[i], Chart_Distance.Color);
								}
							}
							else
							{
								Graphic.DrawLines(DPen, Chart_Distance.points);
								if (PointIndex < Chart_Distance.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Distance.Color), Chart_Distance.points[PointIndex].X, Chart_Distance.points[PointIndex].Y - 2, 4, 5);
							}
						}
					}
					#endregion  Endof

					#region  Startof 更新畫圖­畫圖表­時­間 Y 軸
					if (Chart_Time.Visible)
					{
						// The Time band keeps its preset maximum of 240 with a minimum of 0. Only
						// its grid and title are drawn here.
						Chart_Time.YAxisMinimum = 0;
						Chart_Time.Resize();
						DrawGrid(Graphic, LinePen, Chart_Time.Pos, Chart_Time.Width, Chart_Time.Height, Chart_Time.GridLineSpacing, XPos, Chart_Time.YPos, Chart_Time.YAxisMaximum, Chart_Time.YAxisMinimum, "Time");
						Graphic.DrawString("Trip Time", Font, new SolidBrush(Chart_Time.Color), ChartRange.X, Chart_Time.Pos.Y - 10);
					}
					#endregion  Endof

					#region  Startof 更新畫圖­畫圖表­踏­頻 Y 軸
					if (Chart_Cadence.Visible)
					{
						YMax = 0; YMin = 0;
						if (ChartStyle == ChartStyles.Line)
						{
							// An empty cadence series, or an empty list for the chosen time base,
							// falls back to a maximum of 100.
							if (Chart_Cadence.CElement.Length == 0) { YMax = 100; YMin = 0; }
							for (int i = 0; i < Chart_Cadence.CElement.Length; i++)
							{
								if (YMax < Chart_Cadence.CElement[i].Y) { YMax = (int)Chart_Cadence.CElement[i].Y; }
								if (YMin > Chart_Cadence.CElement[i].Y) { YMin = (int)Chart_Cadence.CElement[i].Y; }
							}
						}
						else
						{
							switch (LB_TimeBas.SelectedItem.ToString())
							{
								case "File":
									if (ALMERO.MainForm.CyFile.F.Count == 0) { YMax = 100; YMin = 0; }
									for (int i = 0; i < ALMERO.MainForm.CyFile.F.Count; i++)
									{
										for (int j = 0; j < ALMERO.MainForm.CyFile.F[i].Data.Count; j++)
										{
											if (YMax < ALMERO.MainForm.CyFile.F[i].Data[j].Cadence) { YMax = ALMERO.MainForm.CyFile.F[i].Data[j].Cadence; }
											if (YMin > ALMERO.MainForm.CyFile.F[i].Data[j].Cadence) { YMin = ALMERO.MainForm.CyFile.F[i].Data[j].Cadence; }
										}
									}
									break;
								case "Day":
									if (ALMERO.MainForm.CyFile.DayData.Count == 0) { YMax = 100; YMin = 0; }
									for (int i = 0; i < ALMERO.MainForm.CyFile.DayData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.DayData[i].MaxCadence) { YMax = ALMERO.MainForm.CyFile.DayData[i].MaxCadence; }
										if (YMin > ALMERO.MainForm.CyFile.DayData[i].MinCadence) { YMin = ALMERO.MainForm.CyFile.DayData[i].MinCadence; }
									}
									break;
								case "Week":
									if (ALMERO.MainForm.CyFile.WeekData.Count == 0) { YMax = 100; YMin = 0; }
									for (int i = 0; i < ALMERO.MainForm.CyFile.WeekData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.WeekData[i].MaxCadence) { YMax = ALMERO.MainForm.CyFile.WeekData[i].MaxCadence; }
										if (YMin > ALMERO.MainForm.CyFile.WeekData[i].MinCadence) { YMin = ALMERO.MainForm.CyFile.WeekData[i].MinCadence; }
									}
									break;
								case "Month":
									if (ALMERO.MainForm.CyFile.MonthData.Count == 0) { YMax = 100; YMin = 0; }
									for (int i = 0; i < ALMERO.MainForm.CyFile.MonthData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.MonthData[i].MaxCadence) { YMax = ALMERO.MainForm.CyFile.MonthData[i].MaxCadence; }
										if (YMin > ALMERO.MainForm.CyFile.MonthData[i].MinCadence) { YMin = ALMERO.MainForm.CyFile.MonthData[i].MinCadence; }
									}
									break;
								case "Year":
									if (ALMERO.MainForm.CyFile.YearData.Count == 0) { YMax = 100; YMin = 0; }
									for (int i = 0; i < ALMERO.MainForm.CyFile.YearData.Count; i++)
									{
										if (YMax < ALMERO.MainForm.CyFile.YearData[i].MaxCadence) { YMax = ALMERO.MainForm.CyFile.YearData[i].MaxCadence; }
										if (YMin > ALMERO.MainForm.CyFile.YearData[i].MinCadence) { YMin = ALMERO.MainForm.CyFile.YearData[i].MinCadence; }
									}
									break;
							}
						}
						RawYMax = YMax;
						YMax = (YMax / 10 + (YMax % 10 == 0 ? 0 : 1)) * 10;
						// Cadence uses the same rule as temperature, so 87 becomes 90 and 90
						// becomes 100. A result of 0 becomes 20, and the axis minimum is always 0.
						if (RawYMax == YMax) { YMax += 10; }
						if (YMax == 0) { YMax = 20; }
						if (YMin != 0) { YMin = (YMin / 10 - (YMin % 10 == 0 ? 0 : 1)) * 10; }
						Chart_Cadence.YAxisMaximum = YMax;
						Chart_Cadence.YAxisMinimum = 0;
						Chart_Cadence.Resize();
						DrawGrid(Graphic, LinePen, Chart_Cadence.Pos, Chart_Cadence.Width, Chart_Cadence.Height, Chart_Cadence.GridLineSpacing, XPos, Chart_Cadence.YPos, Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, "RPM");
						Graphic.DrawString("Cadence", Font, new SolidBrush(Chart_Cadence.Color), ChartRange.X, Chart_Cadence.Pos.Y - 10);
						SolidBrush CaBrush = new SolidBrush(Chart_Cadence.Color);
						Pen CaPen = new Pen(CaBrush, 1.5f);
						Chart_Cadence.Resize();
						if (Chart_Cadence.CElement != null)
						{
							Chart_Cadence.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Cadence.points.Length; i++)
								{
									// Cadence bars use the same three-block layout and rotated
									// colours as temperature.
									Draw3DBar(Graphic, new Point(Chart_Cadence.Minpoints[i].X, Chart_Cadence.Pos.Y), 30, Chart_Cadence.Minpoints[i], Chart_Cadence.Color);
									Draw3DBar(Graphic, Chart_Cadence.Minpoints[i], 30, Chart_Cadence.points[i], Color.FromArgb(Chart_Cadence.Color.B, Chart_Cadence.Color.R, Chart_Cadence.Color.G));
									Draw3DBar(Graphic, Chart_Cadence.points[i], 30, Chart_Cadence.Maxpoints[i], Color.FromArgb(Chart_Cadence.Color.G, Chart_Cadence.Color.B, Chart_Cadence.Color.R));
								}
							}
							else
							{
								Graphic.DrawLines(CaPen, Chart_Cadence.points);
								if (PointIndex < Chart_Cadence.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Cadence.Color), Chart_Cadence.points[PointIndex].X, Chart_Cadence.points[PointIndex].Y - 2, 4, 5);
							}
						}
					}
					#endregion

					#region  Startof 更新畫圖­畫圖表­速­度 Y 軸
					if (Chart_Speed.Visible)
					{
						// Speed keeps its preset maximum of 100. Only its minimum is reset here.
						Chart_Speed.YAxisMinimum = 0;
						Chart_Speed.Resize();
						if (ALMERO.MainForm.DevInfos.KmorMile == ALMERO.BaseInfo.DiatanceType.Km) unit = "Km/h"; else unit = "Mile/h";
						DrawGrid(Graphic, LinePen, Chart_Speed.Pos, Chart_Speed.Width, Chart_Speed.Height, Chart_Speed.GridLineSpacing, XPos, Chart_Speed.YPos, Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, unit);
						Graphic.DrawString("Speed", Font, new SolidBrush(Chart_Speed.Color), ChartRange.X, Chart_Speed.Pos.Y - 10);
						SolidBrush SpBrush = new SolidBrush(Chart_Speed.Color);
						Pen SpPen = new Pen(SpBrush, 1.5f);
						Chart_Speed.Resize();
						if (Chart_Speed.CElement != null)
						{
							Chart_Speed.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_Speed.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_Speed.Minpoints[i].X, Chart_Speed.Pos.Y), 30, Chart_Speed.Minpoints[i], Chart_Speed.Color);
									Draw3DBar(Graphic, Chart_Speed.Minpoints[i], 30, Chart_Speed.points[i], Color.FromArgb(Chart_Speed.Color.B, Chart_Speed.Color.R, Chart_Speed.Color.G));
									Draw3DBar(Graphic, Chart_Speed.points[i], 30, Chart_Speed.Maxpoints[i], Color.FromArgb(Chart_Speed.Color.G, Chart_Speed.Color.B, Chart_Speed.Color.R));
								}
							}
							else
							{
								Graphic.DrawLines(SpPen, Chart_Speed.points);
								if (PointIndex < Chart_Speed.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_Speed.Color), Chart_Speed.points[PointIndex].X, Chart_Speed.points[PointIndex].Y - 2, 4, 5);
							}
						}
					}
					#endregion

					#region  Startof 更新畫圖­畫圖表­心­跳 Y 軸
					if (Chart_HeartRate.Visible)
					{
						// In stacked mode HeartRate always has a fixed axis from 0 to 240, with no
						// scan.
						Chart_HeartRate.YAxisMaximum = 240;
						Chart_HeartRate.YAxisMinimum = 0;
						Chart_HeartRate.Resize();
						DrawGrid(Graphic, LinePen, Chart_HeartRate.Pos, Chart_HeartRate.Width, Chart_HeartRate.Height, Chart_HeartRate.GridLineSpacing, XPos, Chart_HeartRate.YPos, Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, "BPM");
						Graphic.DrawString("HeartRate", Font, new SolidBrush(Chart_HeartRate.Color), ChartRange.X, Chart_HeartRate.Pos.Y - 10);
						SolidBrush HBrush = new SolidBrush(Chart_HeartRate.Color);
						Pen HPen = new Pen(HBrush, 1.5f);
						Chart_HeartRate.Resize();
						if (Chart_HeartRate.CElement != null)
						{
							Chart_HeartRate.Invalidate();
							if (Style == ChartStyles.Bar)
							{
								for (int i = 0; i < Chart_HeartRate.points.Length; i++)
								{
									Draw3DBar(Graphic, new Point(Chart_HeartRate.Minpoints[i].X, Chart_HeartRate.Pos.Y), 30, Chart_HeartRate.Minpoints[i], Chart_HeartRate.Color);
									Draw3DBar(Graphic, Chart_HeartRate.Minpoints[i], 30, Chart_HeartRate.points[i], Color.FromArgb(Chart_HeartRate.Color.B, Chart_HeartRate.Color.R, Chart_HeartRate.Color.G));
									Draw3DBar(Graphic, Chart_HeartRate.points[i], 30, Chart_HeartRate.Maxpoints[i], Color.FromArgb(Chart_HeartRate.Color.G, Chart_HeartRate.Color.B, Chart_HeartRate.Color.R));
								}
							}
							else
							{
								Graphic.DrawLines(HPen, Chart_HeartRate.points);
								if (PointIndex < Chart_HeartRate.points.Length && !V_Line_Enable)
									Graphic.FillRectangle(new SolidBrush(Chart_HeartRate.Color), Chart_HeartRate.points[PointIndex].X, Chart_HeartRate.points[PointIndex].Y-2, 4, 5);
							}
						}
					}
					#endregion

					if (ChartCol != 0)
					{
						// The X axis is drawn once for the stacked bands, from AxisOrigin as it
						// was first set, and only when at least one chart was counted.
						DrawX(Graphic, LinePen, AxisOrigin);
					}
				}

				#region  畫圖­畫垂直線
				if (V_Line_Enable)
				{
					// MaxIndex is refreshed first, because both lines are clamped against it.
					CA_MaxXIndex();
					Pen VLinePen = new Pen(Brushes.DarkGreen);
					// While a line is held down with the mouse, its X is left alone. It is only
					// snapped to a data column once it is released.
					if (!V_L1_MouseDown)
					{
						V_Line1.Y = ChartPos.Y;
						// Snaps to the nearest column by adding half a column before the integer
						// division by XStepWidth. A pixel offset of 100 with EoB 10 and XStepWidth 97 gives
						// (int)(1000 + 48.5) / 97 = 10, and xLPos[10] puts the line at ChartPos.X
						// + 97.
						if (EoB < XStepWidth)
						{
							V_Line1_Index = (int)((V_Line1.X - ChartPos.X) * EoB + XStepWidth * 0.5f) / XStepWidth;
							if (V_Line1_Index < 0) { V_Line1_Index = 0; }
							// The index is clamped to the last entry in XLPos.
							if (V_Line1_Index >= XLPos.Count - 1) { V_Line1_Index = XLPos.Count - 1; }
							// The sample index plus the scrolled offset must stay within MaxIndex.
							// With MaxIndex 500, scroll value 45 and EoB 10, any index of 50 or
							// more becomes 50.
							if (V_Line1_Index + hScroll.Value * EoB >= MaxIndex)
							{
								V_Line1_Index = MaxIndex - hScroll.Value * EoB;
							}
							V_Line1.X = ChartPos.X + (int)xLPos[V_Line1_Index];
						}
						else{
							// This branch pairs with the doubled pixel list built when EoB >= XStepWidth.
							// The index is a pixel offset and is read at index × 2.
							V_Line1_Index = V_Line1.X - ChartPos.X;
							if (V_Line1_Index < 0) { V_Line1_Index = 0; }
							if (V_Line1_Index >= XLPos.Count - 1) { V_Line1_Index = XLPos.Count - 1; }
							if (V_Line1_Index * EoB / XStepWidth + hScroll.Value * EoB > MaxIndex)
							{
								// An index past the data is pulled back to the pixel of the last
								// column. With EoB 200, XStepWidth 97, scroll value 0 and MaxIndex
								// 1000, pixel 600 maps to column 1237. That is over 1000, so the
								// index becomes 1001 × 97 / 200 = 485.
								V_Line1_Index = (MaxIndex - hScroll.Value * EoB + 1) * XStepWidth / EoB;
							}
							V_Line1.X = ChartPos.X + (int)xLPos[V_Line1_Index*2];
						}
					}
					// The line is drawn from the top of the plot down through its full height.
					Graphic.DrawLine(VLinePen, V_Line1.Location, new Point(V_Line1.Location.X, V_Line1.Location.Y + ChartHeight));

					if (!V_L2_MouseDown)
					{
						V_Line2.Y = ChartPos.Y;
						if (EoB < XStepWidth)
						{
							// The second line uses the same snapping and clamping as the first.
							V_Line2_Index = (int)((V_Line2.X - ChartPos.X) * EoB + XStepWidth * 0.5f) / XStepWidth;
							if (V_Line2_Index < 0) { V_Line2_Index = 0; }
							if (V_Line2_Index > XLPos.Count - 1) { V_Line2_Index = XLPos.Count - 1; }
							if (V_Line2_Index + hScroll.Value * EoB > MaxIndex)
							{
								V_Line2_Index = MaxIndex - hScroll.Value * EoB;
							}
							V_Line2.X = ChartPos.X + (int)xLPos[V_Line2_Index];
						}
						else{
							V_Line2_Index = V_Line2.X - ChartPos.X;
							if (V_Line2_Index < 0) { V_Line2_Index = 0; }
							if (V_Line2_Index >= XLPos.Count - 1) { V_Line2_Index = XLPos.Count - 1; }
							if (V_Line2_Index * EoB / XStepWidth + hScroll.Value * EoB > MaxIndex)
							{
								V_Line2_Index = (MaxIndex - hScroll.Value * EoB + 1) * XStepWidth / EoB;
							}
							V_Line2.X = ChartPos.X + (int)xLPos[V_Line2_Index*2];
						}
					}
					Graphic.DrawLine(VLinePen, V_Line2.Location, new Point(V_Line2.Location.X, V_Line2.Location.Y + ChartHeight));

					// At font size 10 the flags are 55 px wide, and the labels are raised 18 px
					// above the plot's top edge.
					int FlagWidth = (int)(Font.Size*5.5);
					float LabelRise = (float)(Font.Size*1.8);
					// The flags and labels follow the lines' screen order, not which line is
					// which. StartP always marks the left line and EndP the right one, and they
					// swap when the lines cross.
					if (V_Line1.Location.X < V_Line2.Location.X)
					{
						Graphic.FillPolygon(new SolidBrush(Color.Green), PoL(V_Line1.Location, FlagWidth));
						Graphic.FillPolygon(new SolidBrush(Color.Green), PoR(V_Line2.Location, FlagWidth));

						// The start label is placed a flag's width to the left of its line, and
						// the end label 4 px to its right.
						Graphic.DrawString(StartP, Font, new SolidBrush(Color.White), new PointF(V_Line1.X - FlagWidth, V_Line1.Y - LabelRise));
						Graphic.DrawString(EndP, Font, new SolidBrush(Color.White), new PointF(V_Line2.X + 4, V_Line2.Y - LabelRise));
					}
					else
					{
						Graphic.FillPolygon(new SolidBrush(Color.Green), PoR(V_Line1.Location, FlagWidth));
						Graphic.FillPolygon(new SolidBrush(Color.Green), PoL(V_Line2.Location, FlagWidth));

						Graphic.DrawString(EndP, Font, new SolidBrush(Color.White), new PointF(V_Line1.X + 4, V_Line1.Y - LabelRise));
						Graphic.DrawString(StartP, Font, new SolidBrush(Color.White), new PointF(V_Line2.X - FlagWidth, V_Line2.Y - LabelRise));
					}
				}
				#endregion

				#region  畫圖­畫平行線
				if (H_Line_Enable)
				{
					Pen HLinePen = new Pen(Brushes.DarkGreen);
					// CaHLinePos is called once for each visible band, in a fixed order from
					// Altitude to HeartRate, with that band's axis bounds and YAxis.
					if (Chart_Altitude.Visible) CaHLinePos(Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, Chart_Altitude.YAxis);
					if (Chart_Calorie.Visible) CaHLinePos(Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, Chart_Calorie.YAxis);
					if (Chart_Distance.Visible) CaHLinePos(Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, Chart_Distance.YAxis);
					if (Chart_Temperture.Visible) CaHLinePos(Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, Chart_Temperture.YAxis);
					if (Chart_Cadence.Visible) CaHLinePos(Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, Chart_Cadence.YAxis);
					if (Chart_Speed.Visible) CaHLinePos(Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, Chart_Speed.YAxis);
					if (Chart_HeartRate.Visible) CaHLinePos(Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, Chart_HeartRate.YAxis);
					// The larger index goes to HiLimit and the smaller to LoLimit, whichever line
					// is higher. Indexes 80 and 140 give HiLimit 140 and LoLimit 80.
					if (H_Line1_Index > H_Line2_Index)
					{ HiLimit = H_Line1_Index; LoLimit = H_Line2_Index; }
					else
					{ HiLimit = H_Line2_Index; LoLimit = H_Line1_Index; }
					// Each horizontal line spans the plot width and ends in a marker at the right
					// edge. Its index value is written just right of the plot and centred on the
					// line by half a font size.
					Graphic.DrawLine(HLinePen, H_Line1.Location, new Point(H_Line1.Location.X + ChartWidth, H_Line1.Location.Y));
					Graphic.FillPolygon(new SolidBrush(Color.Green), Rol(new Point(H_Line1.Location.X + ChartWidth, H_Line1.Location.Y)));
					Graphic.DrawString(H_Line1_Index.ToString(), Font, new SolidBrush(Color.White), new PointF(ChartRange.X + 8, H_Line1.Y - Font.Size / 2 - 1));
					
					Graphic.DrawLine(HLinePen, H_Line2.Location, new Point(H_Line2.Location.X + ChartWidth, H_Line2.Location.Y));
					Graphic.FillPolygon(new SolidBrush(Color.Green), Rol(new Point(H_Line2.Location.X + ChartWidth, H_Line2.Location.Y)));
					Graphic.DrawString(H_Line2_Index.ToString(), Font, new SolidBrush(Color.White), new PointF(ChartRange.X + 8, H_Line2.Y - Font.Size / 2 - 1));
				}
				#endregion
			}
			catch
			{
			}
		}
	}
}
