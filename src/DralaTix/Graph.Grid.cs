using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;


namespace DralaTix
{
    public partial class Graph : UserControl
    {
        /// <summary>
        /// This function is responsible for drawing the background-grid of all charts.
        /// It's so long, because it can draw two different charts.
        /// Depending on Style it draws either a sort of 3D perspective but 2D on-screen chart, or a normal chart.
        /// </summary>
        public void DrawGrid(Graphics Graphic, Pen darkLinePen, Point oPoint, int Width, int Height, float Range,
            List<float> xPos, List<int> yPos, int YAxisMaximum, int YAxisMinimum, string Unit)
        {
            int x, y, X, Y, DataPointsAmount;
            String yValue = "";
            StringFormat dStringFormat = new StringFormat();
            // With a point as the layout origin, Far alignment makes each label end at that
            // point's X, so the labels sit right-aligned toward the axis.
            dStringFormat.Alignment = StringAlignment.Far;
            int yDistance;
            int xLeft = 0;

            //calculate the distance between the values on the Y-Axis so there are only 5-10-20... values
            yDistance = (YAxisMaximum + YAxisMinimum) / (yPos.Count - 1);
            // Requires at least two yPos entries, because one entry divides by zero above. Steps
            // from 2 to 5 become 5 (3 gives 5), 1 stays 1, and 0 or a negative step also becomes
            // 5.
            if (yDistance > 5)
            {
                // Steps above 5 that are already multiples of 10, like 40, are kept as they are.
                if (yDistance % 10 > 0)
                    yDistance = (yDistance / 10 + 1) * 10; //round number up to the next multiple of 10 (i.e.: 29 to 30 or 21 to 30)
            }
            else if (yDistance != 1)
                yDistance = 5;

            // The perspective look shifts the back plane 15 px right and 15 px up. Every back line
            // and stripe uses that same offset so it meets the depth lines.
            if (Style == ChartStyles.Bar)
            {
                // The 2D/3D CHART
                // It draws this perspective chart relative to the origin-point oPoint.

                //The background at the left side
                Graphic.FillPolygon(new SolidBrush(Color.FromArgb(220, 220, 230)), new[] { oPoint, new Point(oPoint.X, oPoint.Y - Height), new Point(oPoint.X + 15, oPoint.Y - Height - 15), new Point(oPoint.X + 15, oPoint.Y - 15) });
                //The background at the bottom
                Graphic.FillPolygon(new SolidBrush(Color.FromArgb(220, 220, 230)), new[] { oPoint, new Point(oPoint.X + Width, oPoint.Y), new Point(oPoint.X + Width + 15, oPoint.Y - 15), new Point(oPoint.X + 15, oPoint.Y - 15) });

                //Draw bright stripes in background
                for (y = 0; y < yPos.Count; y++)
                {
                    // Only odd rows get a bright stripe, which gives the alternating look. Each
                    // stripe is Range high.
                    if (y % 2 != 0)
                        Graphic.FillRectangle(new SolidBrush(Color.FromArgb(240, 240, 250)), oPoint.X + 15, yPos[y] - 15, Width, Range);
                }

                // This is the right edge of the labels, one font size left of the axis.
                xLeft = (oPoint.X - (int)Font.Size);
                //prevent showing YAxis-values outside the chart
                if (xLeft < 0)
                    xLeft = 0;

                //Draw Y-AXIS parts
                for (Y = 0; Y < yPos.Count - 1; Y++)
                {
                    Graphic.DrawLine(Pens.Black, new Point(oPoint.X, yPos[Y]), new Point(oPoint.X - 4, yPos[Y]));//Small line on Y-Axis
                    // The label is the row index times the step, minus YAxisMinimum. For example,
                    // step 10, minimum 20 and row 3 give 10.
                    yValue = ((Y * yDistance) - YAxisMinimum).ToString();//get value on Y-axis
                    Graphic.DrawString(yValue, Font, new SolidBrush(Color.FromArgb(0, 0, 0)), new Point(xLeft, yPos[Y] - (int)Font.Size), dStringFormat);//Write value on Y-AXIS
                    if (Y != 0)//For all but the 0-Line of the chart, draw them
                        Graphic.DrawLine(darkLinePen, new Point(oPoint.X + 15, yPos[Y] - 15), new Point(oPoint.X + Width + 15, yPos[Y] - 15));//Darker background lines for background grid (and 3D-perspective effect)
                    Graphic.DrawLine(darkLinePen, new Point(oPoint.X, yPos[Y]), new Point(oPoint.X + 15, yPos[Y] - 15));//Darker background lines for background grid (and 3D-perspective effect)

                }

                Graphic.DrawString(Unit, Font, new SolidBrush(Color.FromArgb(0, 0, 0)), new Point(xLeft, yPos[yPos.Count - 1] + (int)Font.Size), dStringFormat);

                //Draw X-AXIS parts
                for (X = 0; X < xPos.Count; X++)
                {
                    // The first x position gets neither a back line nor a depth line.
                    if (X != 0)
                    {
                        //Darker vertical background line
                        Graphic.DrawLine(darkLinePen, new Point((int)xPos[X] + 15, oPoint.Y - 15), new Point((int)xPos[X] + 15, oPoint.Y - Height - 15));

                        // X-axis ticks are drawn only while the horizontal scrollbar is visible.
                        if (hScroll.Visible)
                            if (X != xPos.Count)
                                Graphic.DrawLine(Pens.Black, new Point((int)xPos[X], oPoint.Y), new Point((int)xPos[X], oPoint.Y + 4));//Little line on X-Axis (only when tooolong and you need the hscroll
                        Graphic.DrawLine(darkLinePen, new Point((int)xPos[X], oPoint.Y), new Point((int)xPos[X] + 15, oPoint.Y - 15));//darker line on X-Axis
                    }
                }
                //Lines on top of chart so it looks more beautiful
                Graphic.DrawLine(Pens.Black, oPoint, new Point(oPoint.X + Width, oPoint.Y));//BaseLine
                // The base lines are drawn last so they stay on top of the stripes and grid lines.
                Graphic.DrawLine(Pens.Black, oPoint, new Point(oPoint.X, oPoint.Y - Height));//BaseLine

            }

            else
            {
                // The NORMAL 2D-CHART
                // It draws this chart relative to the origin-point oPoint.

                DataPointsAmount = ChartWidth / ChartXSteps;

                //Draw bright stripes in background
                for (y = 0; y < yPos.Count; y++)
                {
                    if (y % 2 != 0)
                        Graphic.FillRectangle(new SolidBrush(Color.FromArgb(240, 240, 250)), oPoint.X, yPos[y], Width, Range);
                }

                //Draw Y-AXIS parts
                xLeft = (oPoint.X - (int)Font.Size);
                //prevent showing YAxis-values outside the chart
                if (xLeft < 0)
                    xLeft = 0;

                // The loop stops before the last yPos entry. That row gets no label, tick or grid
                // line, and the unit caption is drawn at that height instead.
                for (y = 0; y < yPos.Count - 1; y++)
                {
                    Graphic.DrawLine(Pens.Black, new Point(oPoint.X, yPos[y]), new Point(oPoint.X - 4, yPos[y]));//Small line on Y-Axis
                    yValue = ((y * yDistance) - YAxisMinimum).ToString();//write on YAxis
                    Graphic.DrawString(yValue, Font, new SolidBrush(Color.FromArgb(0, 0, 0)), new Point(xLeft, yPos[y] - (int)Font.Size), dStringFormat);
                    if (y != 0)//For all but the 0-Line of the chart, draw them
                        Graphic.DrawLine(darkLinePen, new Point(oPoint.X, yPos[y]), new Point(oPoint.X + Width, yPos[y]));
                }

                // The unit caption goes one font size below the last yPos entry and shares the
                // label's right edge.
                Graphic.DrawString(Unit, Font, new SolidBrush(Color.FromArgb(0, 0, 0)), new Point(xLeft, yPos[yPos.Count - 1] + (int)Font.Size), dStringFormat);

                //Draw X-AXIS parts
                for (X = 0; X < xPos.Count; X++)
                {
                    x = (int)xPos[X];
                    // This reuses y, which is free once the Y-axis loop is done.
                    y = oPoint.Y;
                    Graphic.DrawLine(darkLinePen, new Point(x, y), new Point(x, y - Height));
                }

                //Two base lines of the chart
                Graphic.DrawLine(Pens.Black, oPoint, new Point(oPoint.X + Width, oPoint.Y));
                Graphic.DrawLine(Pens.Black, oPoint, new Point(oPoint.X, oPoint.Y - Height));
            }
        }
    }
}
