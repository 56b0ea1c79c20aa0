/*
 * Mouse, button and list handlers for a chart control whose drawing settings live in static fields
 * shared by every Graph instance. Graph_MouseDown hit-tests the pointer against two vertical and
 * two horizontal marker lines and sets one pair of drag flags. Graph_MouseUp reads those flags,
 * snaps a dropped vertical line onto a position taken from xLPos, stores its index and clears the
 * flag. The zoom buttons move EoB along fixed ladders that depend on ChartXBase and xAxisBase, and
 * the time-base list sets XBas and the date formats. Most handlers end with Invalidate, so
 * painting picks up the changed statics.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CYData;

namespace DralaTix
{
    public partial class Graph : UserControl
    {
        /// <summary>
        /// Groups the four edges and the size of a drawing area as plain int fields; being a
        /// struct, it is copied on assignment.
        /// </summary>
        public struct DrawInfo
        {
            public int Top, Bottom, Left, Right, Height, Width;
        }
        //Graph
        public static int eachChartHeight = 0;
        public static int ChartHeight = 0;
        public static int ChartWidth = 0;
        public static byte ChartYSteps = 13;
        /// <summary>
        /// ChartXSteps is the numerator of xMagnification in LB_TimeBas_MouseClick, where it is
        /// divided by ChartWidth.
        /// </summary>
        public static byte ChartXSteps = 5;
        /// <summary>
        /// Only X of ChartPos is read in this file: it is the left edge that pixel offsets are
        /// measured from, and a horizontal line can be grabbed only to the right of it.
        /// </summary>
        private static System.Drawing.Point ChartPos = new System.Drawing.Point(0, 0);
        /// <summary>
        /// ChartRange.X is the right limit for grabbing a horizontal line, widened by 30 px for the
        /// tight test and by RWidth for the loose one.
        /// </summary>
        private static System.Drawing.Point ChartRange = new System.Drawing.Point(0, 0);
        /// <summary>
        /// The zoom buttons switch this between Second, Minument and Hour when EoB runs past the
        /// end of a ladder.
        /// </summary>
        public static TimeBase xAxisBase = TimeBase.Second;
        /// <summary>
        /// Zoom step shared by the time and distance modes; Graph_MouseUp scales a pixel offset by
        /// it and adds hScroll.Value * EoB before comparing with MaxIndex.
        /// </summary>
        public static int EoB = 1;
        /// <summary>
        /// Recomputed only in LB_TimeBas_MouseClick; ChartWidth starts at 0, and float division by
        /// it gives Infinity rather than an exception.
        /// </summary>
        public static float xMagnification = 1f;
        /// <summary>
        /// A vertical line's position is the X of its rectangle and a horizontal line's is the Y;
        /// Graph_MouseDown grabs within 4 px of X or 6 px of Y.
        /// </summary>
        public static System.Drawing.Rectangle V_Line1;
        public static System.Drawing.Rectangle V_Line2;
        public static System.Drawing.Rectangle H_Line1;
        public static System.Drawing.Rectangle H_Line2;
        public static ChartStyles Style = ChartStyles.Line;
        public static AnlBas XBas = AnlBas.File;
        /// <summary>
        /// Where the bars of each base begin in the full ride, day, week, month and year lists.
        /// </summary>
        public static int[] AnlFirst = new int[5];
        /// <summary>
        /// H_Line_Enable is cleared on every time-base selection and set again only for the File
        /// entry.
        /// </summary>
        public static bool V_Line_Enable = false;
        public static bool H_Line_Enable = false;
        /// <summary>
        /// Graph_MouseUp overwrites the two vertical indexes on each drop; the horizontal ones are
        /// not changed in this file.
        /// </summary>
        public static int V_Line1_Index = 1, V_Line2_Index = 5;
        public static int H_Line1_Index = 100, H_Line2_Index = 50;
        private static System.Collections.Generic.List<float> xPos = new System.Collections.Generic.List<float>();
        public static int File1Index = 0;
        public static int File2Index = 0;
        public static CYData.CYFile GFile = new CYData.CYFile() , GFile2 = new CYData.CYFile();
        /// <summary>
        /// Pixel offsets from ChartPos.X that a dropped vertical line snaps to; Graph_MouseUp
        /// bounds its index with XLPos.Count before reading this list.
        /// </summary>
        private static System.Collections.Generic.List<float> xLPos = new System.Collections.Generic.List<float>();
        /// <summary>
        /// Seconds per unit of the selected time base (1, 60 or 3600), set in
        /// LB_TimeBas_MouseClick.
        /// </summary>
        private static int BaseTime = 1;
        /// <summary>
        /// 滑鼠按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Graph_MouseDown(object sender, MouseEventArgs e)
        {
            if (V_Line_Enable == true)
            {
                // A press inside this box grabs whichever vertical line lies within the box's X
                // range, preferring V_Line1; if neither does, no flag is set and the later tests
                // are skipped.
                if (e.Location.X > L1.X && e.Location.X < R1.X && e.Location.Y > L1.Y && e.Location.Y < R1.Y)
                {
                    if (V_Line1.X >= L1.X && V_Line1.X <= R1.X)
                    {
                        V_L1_MouseDown = true;
                        V_L2_MouseDown = false;
                    }
                    else
                    {
                        if (V_Line2.X >= L1.X && V_Line2.X <= R1.X)
                        {
                            V_L1_MouseDown = false;
                            V_L2_MouseDown = true;
                        }
                    }
                }
                else
                    if (e.Location.X > L2.X && e.Location.X < R2.X && e.Location.Y > L2.Y && e.Location.Y < R2.Y)
                    {
                        if (V_Line1.X >= L2.X && V_Line1.X <= R2.X)
                        {
                            V_L1_MouseDown = true;
                            V_L2_MouseDown = false;
                        }
                        else
                        {
                            if (V_Line2.X >= L2.X && V_Line2.X <= R2.X)
                            {
                                V_L1_MouseDown = false;
                                V_L2_MouseDown = true;
                            }
                        }
                    }
                    else
                        if (e.Location.X > V_Line1.X - 4 && e.Location.X < V_Line1.X + 4)
                        {
                            V_L1_MouseDown = true;
                            V_L2_MouseDown = false;
                        }
                        else
                            if (e.Location.X > V_Line2.X - 4 && e.Location.X < V_Line2.X + 4)
                            {
                                V_L1_MouseDown = false;
                                V_L2_MouseDown = true;
                            }
                            else
                                if (e.Location.Y > H_Line1.Y - 6 && e.Location.Y < H_Line1.Y + 6 && e.X > ChartPos.X && e.X < ChartRange.X + 30 && H_Line_Enable == true)
                                {
                                    H_L1_MouseDown = true;
                                    H_L2_MouseDown = false;
                                }
                                else
                                    if (e.Location.Y > H_Line2.Y - 6 && e.Location.Y < H_Line2.Y + 6 && e.X > ChartPos.X && e.X < ChartRange.X + 30 && H_Line_Enable == true)
                                    {
                                        H_L1_MouseDown = false;
                                        H_L2_MouseDown = true;
                                    }
                                    else
                                        if (e.Location.Y > H_Line1.Y - RHeight && e.Location.Y < H_Line1.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth && H_Line_Enable == true)
                                        {
                                            H_L1_MouseDown = true;
                                            H_L2_MouseDown = false;
                                        }
                                        else
                                            if (e.Location.Y > H_Line2.Y - RHeight && e.Location.Y < H_Line2.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth && H_Line_Enable == true)
                                            {
                                                H_L1_MouseDown = false;
                                                H_L2_MouseDown = true;
                                            }
            }

            // Runs after the block above whatever it found, and also when vertical lines are
            // disabled, so in bar style horizontal lines can be grabbed on their own. It only sets
            // the H flags and leaves any V flag from above set; Graph_MouseUp then handles the V
            // flag first.
            if (Style == ChartStyles.Bar && H_Line_Enable == true)
            {
                // 高度Y軸H_Line1
                if (e.Location.Y > H_Line1.Y - 6 && e.Location.Y < H_Line1.Y + 6 && e.X > ChartPos.X && e.X < ChartRange.X + 30)
                {
                    H_L1_MouseDown = true;
                    H_L2_MouseDown = false;
                }
                else
                    if (e.Location.Y > H_Line2.Y - 6 && e.Location.Y < H_Line2.Y + 6 && e.X > ChartPos.X && e.X < ChartRange.X + 30)
                    {
                        H_L1_MouseDown = false;
                        H_L2_MouseDown = true;
                    }
                    else
                        if (e.Location.Y > H_Line1.Y - RHeight && e.Location.Y < H_Line1.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth && H_Line_Enable == true)
                        {
                            H_L1_MouseDown = true;
                            H_L2_MouseDown = false;
                        }
                        else
                            if (e.Location.Y > H_Line2.Y - RHeight && e.Location.Y < H_Line2.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth && H_Line_Enable == true)
                            {
                                H_L1_MouseDown = false;
                                H_L2_MouseDown = true;
                            }
            }
        }/// <summary>
        /// 滑鼠放開事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Graph_MouseUp(object sender, MouseEventArgs e)
        {
            int index;
            // Called before MaxIndex is read in the clamps below.
            CA_MaxXIndex();
            // Only one drag is finished per release, checked in the order V_Line1, V_Line2,
            // H_Line1, H_Line2.
            if (V_L1_MouseDown == true)
            {
                // The dropped pixel is mapped in one of two ways. When EoB < XStepWidth the index is a
                // sample within the visible window; otherwise it is the pixel offset itself.
                if (EoB < XStepWidth)
                {
                    // Adding XStepWidth/2 before dividing rounds to the nearest sample instead of
                    // truncating. Example: offset 23 px, EoB 2, XStepWidth 10 gives (46 + 5) / 10 = 5.1, so
                    // index 5.
                    index = (int)(((float)(V_Line1.X - ChartPos.X) * (float)EoB + XStepWidth / 2f) / XStepWidth);//處理最小pos問題
                    // Keeps the index within 0 and XLPos.Count - 1 before it is used to read
                    // xLPos.
                    if (index < 0)
                        index = 0;
                    if (index >= XLPos.Count - 1)
                        index = XLPos.Count - 1;
                    // Stops the line at the last sample, counting the hScroll.Value * EoB samples
                    // already scrolled past. Example: MaxIndex 40, scroll 3, EoB 2 and index 36
                    // give 36 + 6 = 42, so index becomes 34.
                    if (index + hScroll.Value * EoB > MaxIndex)
                    {
                        index = MaxIndex - (hScroll.Value * EoB);
                    }
                    // Moves the line onto the stored position, so its X matches a sample rather
                    // than the raw drop point.
                    V_Line1.X = ChartPos.X + (int)xLPos[index];
                }
                else
                {
                    // In this branch the index starts as the raw pixel offset from ChartPos.X,
                    // clamped to the same range as above.
                    index = V_Line1.X - ChartPos.X;
                    if (index < 0) index = 0;
                    if (index >= (XLPos.Count - 1)) index = (XLPos.Count - 1);
                    // Here the sample is index * EoB / XStepWidth in integer division. Past MaxIndex the
                    // pixel offset is recomputed from the last allowed sample. Example: MaxIndex
                    // 40, scroll 2, EoB 10, XStepWidth 5 gives (40 - 20 + 1) * 5 / 10 = 10.
                    if (((index * EoB / XStepWidth)) + (hScroll.Value * EoB) > MaxIndex)
                    {
                        index = (MaxIndex - (hScroll.Value * EoB) + 1) * XStepWidth / EoB;
                    }
                    // The snapped X is read from xLPos at twice the pixel offset.
                    V_Line1.X = ChartPos.X + (int)xLPos[index * 2];
                }
                // The stored index is relative to the scrolled view, not an absolute sample
                // number. In the EoB >= XStepWidth branch it is a pixel offset.
                V_Line1_Index = index;
                // Clearing the flag ends the drag; the cursor goes back to Default and
                // Chart_MouseUp is set, as in every branch that finishes a drag.
                V_L1_MouseDown = false;
                this.Cursor = Cursors.Default;
                this.Chart_MouseUp = true;
            }
            else
            {
                if (V_L2_MouseDown == true)
                {
                    // Same snapping and clamping as for V_Line1, applied to V_Line2 and
                    // V_Line2_Index; the upper clamp here uses > rather than >=, which ends with
                    // the same index.
                    if (EoB < XStepWidth)
                    {
                        index = (int)(((float)(V_Line2.X - ChartPos.X) * (float)EoB + XStepWidth / 2f) / XStepWidth);
                        if (index < 0)
                            index = 0;
                        if (index > XLPos.Count - 1)
                            index = XLPos.Count - 1;
                        if (index + hScroll.Value * EoB > MaxIndex)
                        {
                            index = MaxIndex - (hScroll.Value * EoB);
                        }
                        V_Line2.X = ChartPos.X + (int)xLPos[index];
                    }
                    else
                    {
                        index = V_Line2.X - ChartPos.X;
                        if (index < 0) index = 0;
                        if (index >= (XLPos.Count - 1)) index = (XLPos.Count - 1);
                        if (((index * EoB / XStepWidth)) + (hScroll.Value * EoB) > MaxIndex)
                        {
                            index = (MaxIndex - (hScroll.Value * EoB) + 1) * XStepWidth / EoB;
                        }
                        V_Line2.X = ChartPos.X + (int)xLPos[index * 2];
                    }
                    V_Line2_Index = index;
                    V_L2_MouseDown = false;
                    this.Cursor = Cursors.Default;
                    this.Chart_MouseUp = true;
                }
                else
                    if (H_L1_MouseDown == true)
                    {
                        H_L1_MouseDown = false;
                        this.Cursor = Cursors.Default;
                        this.Chart_MouseUp = true;
                    }
                    else
                        if (H_L2_MouseDown == true)
                        {
                            H_L2_MouseDown = false;
                            this.Cursor = Cursors.Default;
                            this.Chart_MouseUp = true;
                        }
            }
            // Repaints after every release, including one that ended no drag.
            this.Invalidate();
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// 滑鼠進入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_TimeBas_MouseEnter(object sender, EventArgs e)
        {
            // The pointer becomes a hand over the button and returns to Default on leave; the
            // Compare and Target buttons below do the same.
            this.Cursor = Cursors.Hand;

        }
        /// <summary>
        /// 滑鼠離開按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_TimeBas_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// 滑鼠滑入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Compare_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 滑鼠滑出按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Compare_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// 滑鼠滑入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Target_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

        }
        /// <summary>
        /// 滑鼠滑出按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Target_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 滑鼠單擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Graph_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Time Base 滑出後秀出被選取之項目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LB_TimeBas_MouseClick(object sender, MouseEventArgs e)
        {
            // Switches on the current xAxisBase, not on the list item clicked. For minutes and
            // hours EoB is reset to BaseTime / 5, that is 12 or 720, discarding any zoom step; for
            // seconds EoB is kept and left out of xMagnification. Example: minutes, ChartXSteps 5
            // and ChartWidth 600 give 12 * 5 / 600 = 0.1.
            switch (Graph.xAxisBase)
            {
                case TimeBase.Second:
                    BaseTime = 1;
                    Graph.xMagnification = (float)Graph.ChartXSteps / (float)Graph.ChartWidth;
                    break;
                case TimeBase.Minument:
                    BaseTime = 60;
                    Graph.EoB = BaseTime / 5;
                    Graph.xMagnification = (float)Graph.EoB * (float)Graph.ChartXSteps / (float)Graph.ChartWidth;
                    break;
                case TimeBase.Hour:
                    BaseTime = 60 * 60;
                    Graph.EoB = BaseTime / 5;
                    Graph.xMagnification = (float)Graph.EoB * (float)Graph.ChartXSteps / (float)Graph.ChartWidth;
                    break;
            }
            this.Invalidate();
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// Zoom Decrease放大x axis,x軸sample rate縮小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Inc_Click(object sender, EventArgs e)
        {
            // Steps EoB one rung down the ladder of the current mode; xAxisBase and EoB carry over
            // between clicks.
            switch (ChartXBase)
            {
                case XBase.Time:
                    switch (Graph.xAxisBase)
                    {
                        // Leaving hours always enters minutes at EoB 360, whatever the hour value
                        // was.
                        case TimeBase.Hour:
                            Graph.xAxisBase = TimeBase.Minument;
                            Graph.EoB = 6 * 60;
                            break;
                        case TimeBase.Minument:
                            // Minute ladder downward: 360, 240, 180, 120, 60, 48, 36, 24, 12. From
                            // 12 the subtraction gives 0, which is below 12 and moves to seconds
                            // at EoB 12; a value of 300 also reaches 240 through the 60 step.
                            if (Graph.EoB == 360)
                            {
                                Graph.EoB = 240;
                                break;
                            }
                            if (Graph.EoB > 60)
                            {
                                Graph.EoB -= 60;
                                break;
                            }
                            Graph.EoB -= 12;
                            if (Graph.EoB < 12)
                            {
                                Graph.xAxisBase = TimeBase.Second;
                                Graph.EoB = 12;
                            }
                            break;
                        case TimeBase.Second:
                            // Second ladder downward: 12, 6, 4, 3, 2, 1. Decrementing 6 gives 5,
                            // which is skipped to 4, and any result of 1 or less stays at 1.
                            if (Graph.EoB == 12)
                            {
                                Graph.EoB = 6;
                                break;
                            }
                            Graph.EoB--;
                            if (Graph.EoB == 5)
                            {
                                Graph.EoB = 4;
                            }
                            if (Graph.EoB <= 1)
                            {
                                Graph.EoB = 1;
                            }
                            break;
                    }
                    break;
                case XBase.Distance://EoB:1,2,5,10,20,25,50,100,200,250,500,1000
                    // Each rung maps to the next smaller one and 1 stays at 1. EoB is shared with
                    // time mode, so a value off this ladder, such as 12 or 360 left from time
                    // mode, resets to 20.
                    switch (Graph.EoB)
                    {
                        case 1:
                            Graph.EoB = 1;
                            break;
                        case 2:
                            Graph.EoB = 1;
                            break;
                        case 5:
                            Graph.EoB = 2;
                            break;
                        case 10:
                            Graph.EoB = 5;
                            break;
                        case 20:
                            Graph.EoB = 10;
                            break;
                        case 25:
                            Graph.EoB = 20;
                            break;
                        case 50:
                            Graph.EoB = 25;
                            break;
                        case 100:
                            Graph.EoB = 50;
                            break;
                        case 200:
                            Graph.EoB = 100;
                            break;
                        case 250:
                            Graph.EoB = 200;
                            break;
                        case 500:
                            Graph.EoB = 250;
                            break;
                        case 1000:
                            Graph.EoB = 500;
                            break;
                        default:
                            Graph.EoB = 20;
                            break;
                    }

                    break;
            }

            this.Invalidate();
        }
        /// <summary>
        /// Zoom Increase縮小x axis,x軸sample rate放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Dec_Click(object sender, EventArgs e)
        {
            // Mirror of bu_Inc, stepping EoB one rung up the ladder of the current mode.
            switch (ChartXBase)
            {
                case XBase.Time:
                    switch (Graph.xAxisBase)
                    {
                        // Hours are the top of the time ladder, so nothing changes here.
                        case TimeBase.Hour:
                            Graph.xAxisBase = TimeBase.Hour;
                            break;
                        case TimeBase.Minument:
                            // Minute ladder upward: 12, 24, 36, 48, 60, then 120, 180, 240, 360,
                            // skipping 300. Adding 60 to 360 gives 420, past 361, which moves to
                            // hours at EoB 720.
                            if (Graph.EoB < 60)
                            {
                                Graph.EoB += 12;
                                break;
                            }
                            Graph.EoB += 60;
                            if (Graph.EoB == 300)
                            {
                                Graph.EoB = 360;
                            }
                            if (Graph.EoB >= 361)
                            {
                                Graph.xAxisBase = TimeBase.Hour;
                                Graph.EoB = 12 * 60;
                            }
                            break;
                        case TimeBase.Second:
                            // Second ladder upward: 1, 2, 3, 4, 6, with 5 skipped. Reaching 7 or
                            // more, including 13 from EoB 12, moves to minutes at EoB 12.
                            Graph.EoB++;
                            if (Graph.EoB == 5)
                            {
                                Graph.EoB = 6;
                            }
                            if (Graph.EoB >= 7)
                            {
                                Graph.xAxisBase = TimeBase.Minument;
                                Graph.EoB = 12;
                            }
                            break;
                    }
                    break;
                case XBase.Distance://EoB:1,2,5,10,20,25,50,100,200,250,500,1000
                    // Each rung maps to the next larger one, 1000 stays at 1000, and any value off
                    // the ladder resets to 20.
                    switch (Graph.EoB)
                    {
                        case 1:
                            Graph.EoB = 2;
                            break;
                        case 2:
                            Graph.EoB = 5;
                            break;
                        case 5:
                            Graph.EoB = 10;
                            break;
                        case 10:
                            Graph.EoB = 20;
                            break;
                        case 20:
                            Graph.EoB = 25;
                            break;
                        case 25:
                            Graph.EoB = 50;
                            break;
                        case 50:
                            Graph.EoB = 100;
                            break;
                        case 100:
                            Graph.EoB = 200;
                            break;
                        case 200:
                            Graph.EoB = 250;
                            break;
                        case 250:
                            Graph.EoB = 500;
                            break;
                        case 500:
                            Graph.EoB = 1000;
                            break;
                        case 1000:
                            break;
                        default:
                            Graph.EoB = 20;
                            break;
                    }
                    break;
            }
            this.Invalidate();
        }
        /// <summary>
        /// 滑鼠離開繪圖區，Hide Info Text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Graph_MouseLeave(object sender, EventArgs e)
        {
            // Hides toolTip1 when the pointer leaves the control.
            toolTip1.Hide(this);
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// 按鈕縮小 滑鼠進入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Dec_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the zoom button image and sets a hand cursor; leaving restores the other
            // image and the default cursor. bu_Inc below does the same with its own pair of
            // images.
            this.bu_Dec.BackgroundImage = ALMERO.Properties.Resources.Zoom__C_;
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 按鈕縮小 滑鼠離開
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Dec_MouseLeave(object sender, EventArgs e)
        {
            this.bu_Dec.BackgroundImage = ALMERO.Properties.Resources.Zoom__M_;
            this.Cursor = Cursors.Default;
        }
        // Button SetCtrlProperty ___________________________________________________________________
        /// <summary>
        /// 按鈕放大 滑鼠進入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Inc_MouseEnter(object sender, EventArgs e)
        {
            this.bu_Inc.BackgroundImage = ALMERO.Properties.Resources.Zoom__C_1;
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 按鈕放大 滑鼠離開
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Inc_MouseLeave(object sender, EventArgs e)
        {
            this.bu_Inc.BackgroundImage = ALMERO.Properties.Resources.Zoom__M_1;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 開始日期顯示控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DT_Begin_ValueChanged(object sender, EventArgs e)
        {
            // The two pickers bound each other: the end date cannot be set before the start, and
            // the start cannot be set after the end.
            this.DT_End.MinDate = DT_Begin.Value;
        }
        /// <summary>
        /// 結束日期顯示控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DT_End_ValueChanged(object sender, EventArgs e)
        {
            this.DT_Begin.MaxDate = DT_End.Value;
        }
        /// <summary>
        /// TimeBase 按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_TimeBas_Click(object sender, EventArgs e)
        {
            // Toggles the time-base list; choosing an item in LB_TimeBas_SelectedIndexChanged
            // hides it again.
            LB_TimeBas.Visible = (!LB_TimeBas.Visible);
        }
        /// <summary>
        /// ChartBase 按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_XBase_Click(object sender, EventArgs e)
        {
            // The button text names the mode the next click will switch to, not the current one.
            // Mix is set to true on entering distance mode and is not reset here.
            if (ChartXBase == XBase.Distance)
            {
                bu_XBase.Text = "Distance Base";
                ChartXBase = XBase.Time;
            }
            else
            {
                bu_XBase.Text = "Time Base";
                ChartXBase = XBase.Distance;
                Mix = true;
            }
            this.Invalidate();
        }
        /// <summary>
        /// 選取時間基底
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LB_TimeBas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Horizontal lines are disabled first and re-enabled only for File, so every other
            // base, and any unmatched item, leaves them off.
            H_Line_Enable = false;
            switch (LB_TimeBas.SelectedItem.ToString())
            {
                // Each case sets XBas and a date format as coarse as the base: full date for File
                // and Day, year and month for Week and Month, year alone for Year.
                case "File":
                    this.DT_Begin.CustomFormat = "yyyy/MM/dd";
                    this.DT_End.CustomFormat = "yyyy/MM/dd";
                    XBas = AnlBas.File;
                    H_Line_Enable = true;
                    break;
                case "Day":
                    this.DT_Begin.CustomFormat = "yyyy/MM/dd";
                    this.DT_End.CustomFormat = "yyyy/MM/dd";
                    XBas = AnlBas.Day;
                    break;
                case "Week":
                    this.DT_Begin.CustomFormat = "yyyy/MM";
                    this.DT_End.CustomFormat = "yyyy/MM";
                    XBas = AnlBas.Week;
                    break;
                case "Month":
                    this.DT_Begin.CustomFormat = "yyyy/MM";
                    this.DT_End.CustomFormat = "yyyy/MM";
                    XBas = AnlBas.Month;
                    break;
                case "Year":
                    this.DT_Begin.CustomFormat = "yyyy";
                    this.DT_End.CustomFormat = "yyyy";
                    XBas = AnlBas.Year;
                    break;
                // An unmatched item keeps the previous XBas and formats but still updates the
                // button text below.
                default:
                    break;
            }

            this.bu_TimeBas.Text = LB_TimeBas.SelectedItem.ToString();
            this.LB_TimeBas.Visible = false;
            this.Invalidate();
        }
        /// <summary>
        /// ChartBase 按鈕VisibleChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_XBase_VisibleChanged(object sender, EventArgs e)
        {
            // When the button is hidden, ChartXBase is forced back to Time; no repaint is
            // requested here, so the change shows on the next paint.
            if (bu_XBase.Visible == false)
            {
                ChartXBase = XBase.Time;
            }
        }
    }
}
