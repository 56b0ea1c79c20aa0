/*
 * Places two horizontal marker lines on the chart, builds the outlines of their labels, and turns
 * mouse drags into marker values. CaHLinePos maps each marker value to a Y pixel using
 * ChartRange.Y and ChartHeight, but skips any marker whose drag flag is set. The CA_H_Line index
 * methods do the reverse mapping while a marker is dragged. PoL and PoR also store corner points
 * in the shared fields L1/R1 and L2/R2. CA_MaxXIndex sets MaxIndex to the length of the longest
 * visible series.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace DralaTix
{
    public partial class Graph : UserControl
    {
        //水平线: 检查与调整
        private void CaHLinePos(int Maximum, int Minimum, int YAxis)
        {
            if (!H_L1_MouseDown)
            {
                // An out-of-range value is reset to a default; with YAxis 300 and Minimum 0 it
                // becomes 200, two thirds up the axis.
                if (H_Line1_Index > Maximum || H_Line1_Index < -Minimum) { H_Line1_Index = 2 * YAxis / 3 - Minimum; }
                H_Line1.X = ChartPos.X;
                // The value is offset by Minimum, then scaled by ChartHeight/YAxis, multiplying
                // before the integer division; value 200 with ChartHeight 600 lands 400 px above
                // ChartRange.Y.
                H_Line1.Y = ChartRange.Y - (H_Line1_Index + Minimum) * ChartHeight / YAxis;
            }

            if (!H_L2_MouseDown)
            {
                if (H_Line2_Index > Maximum || H_Line2_Index < -Minimum) { H_Line2_Index = YAxis / 3 - Minimum; }
                H_Line2.X = ChartPos.X;
                H_Line2.Y = ChartRange.Y - (H_Line2_Index + Minimum) * ChartHeight / YAxis;
            }
        }
        //计算左侧多边形参数
        public Point[] PoL(Point anchor, int PoWidth)
        {
            int a = anchor.X, b = anchor.Y;

            // The outline runs from the anchor leftward to an arrow tip 9 px past PoWidth at mid
            // height, and stands 20 px tall above the anchor.
            Point[] point = {new Point(a + 1, b),new Point(a - 4, b - 3),
                           new Point(a - PoWidth , b - 3),new Point(a - PoWidth - 9 , b - 12),
                           new Point(a - PoWidth , b - 20),new Point(a + 1, b - 20)};
            // L1 and R1 hold the top-left and bottom-right corners of the tag body.
            L1 = new Point(a - PoWidth, b - 20);
            R1 = new Point(a + 1, b);
            return point;
        }
        //计算右侧多边形参数
        public Point[] PoR(Point anchor, int PoWidth)
        {
            int a = anchor.X, b = anchor.Y;

            Point[] point = {anchor,new Point(a + 4, b - 3),
                           new Point(a + PoWidth , b - 3),new Point(a + PoWidth + 9 , b - 12),
                           new Point(a + PoWidth , b - 20),new Point(a , b - 20)};
            L2 = new Point(a, b - 20);
            R2 = new Point(a + PoWidth, b);
            return point;
        }
        //计算右侧圆角方形
        public Point[] Rol(Point anchor)
        {
            int a = anchor.X, b = anchor.Y;
            // Both sizes follow the font; a 9 pt font gives width 54 and half-height 6.
            RWidth = (int)(Font.Size * 6);
            RHeight = (int)(Font.Size / 1.5);

            Point[] point = {anchor,new Point(a + 4, b - RHeight),new Point(a + RWidth , b - RHeight),
                            new Point(a + RWidth , b + RHeight + 2), new Point(a + 4, b + RHeight + 2)};
            return point;
        }
        private void hScroll_ValueChanged(object sender, EventArgs e)
        {
            // Scrolling only forces a repaint.
            Invalidate();
        }
        //计算最大显示个数
        private void CA_MaxXIndex()
        {
            MaxIndex = 0;
            // Time mode counts Data entries and distance mode counts Dist entries; the second file
            // counts only while File2Visable is set.
            if (ChartXBase == XBase.Time)
            {
                MaxIndex = GFile.Data.Count;
                if (File2Visable && MaxIndex < GFile2.Data.Count) { MaxIndex = GFile2.Data.Count; }
            }
            else//按距离
            {
                MaxIndex = GFile.Dist.Count;
                if (File2Visable && MaxIndex < GFile2.Dist.Count) { MaxIndex = GFile2.Dist.Count; }
            }
        }
        //鼠标拖动水平标志线
        private void CA_H_Line1_Index(int Max, int Min, int YAxis, MouseEventArgs e)
        {
            // This reverses the mapping in CaHLinePos, adding 1, and clamps the result to the
            // range -Min to Max.
            H_Line1_Index = (ChartRange.Y - e.Y) * YAxis / ChartHeight - Min + 1;
            if (H_Line1_Index < -Min) { H_Line1_Index = -Min; }
            else if (H_Line1_Index > Max) { H_Line1_Index = Max; }
        }
        private void CA_H_Line2_Index(int Max, int Min, int YAxis, MouseEventArgs e)
        {
            H_Line2_Index = (ChartRange.Y - e.Y) * YAxis / ChartHeight - Min + 1;
            if (H_Line2_Index < -Min) { H_Line2_Index = -Min; }
            else if (H_Line2_Index > Max) { H_Line2_Index = Max; }
        }
    }
}
