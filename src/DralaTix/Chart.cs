/*
 * Turns one trace's data series into screen points for drawing, using static Graph members for
 * size, scroll offset, style and x spacing. Resize must run first: it sets YAxis, the span that
 * every later division uses, rounds it up to whole gridlines and fills YPos with gridline heights.
 * In bar style, Invalidate reads the Avg, Max and Min series chosen by Graph.XBas into points,
 * Maxpoints and Minpoints, one per x slot; otherwise it samples CElement into points and
 * FillPoints. Reload_DBase builds the same line layout from DElement. Every y is pos.Y minus
 * (sample + YAxisMinimum) * height / YAxis, and errors are swallowed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DralaTix
{
    public class Chart
    {
        /// <summary>
        /// Total span in value units, set by Resize to YAxisMaximum + YAxisMinimum and possibly
        /// rounded up. It is the divisor of every y mapping, so it must not be 0 when points are
        /// built.
        /// </summary>
        public int YAxis;
        /// <summary>
        /// Offset added to every sample and to the span, so a sample Y is drawn Y + YAxisMinimum
        /// units above the baseline.
        /// </summary>
        public int YAxisMinimum;
        // The gridlines of this chart, worked out by Resize from Graph.ChartYSteps.
        public byte YSteps;
        private int yAxisMaximum=255;
        /// <summary>
        /// Gridline y coordinates from Resize, baseline first, each entry one gridline higher.
        /// </summary>
        private List<int> yPos = new List<int>();
        /// <summary>
        /// Closed outline for filling: the baseline under pos.X, then every entry of points, then
        /// the baseline under the last point.
        /// </summary>
        public Point[] FillPoints;
        public Color Color = Color.Black;
        /// <summary>
        /// In bar style, the average of each slot; in line style, either one point per sample or a
        /// min/max pair per pixel column.
        /// </summary>
        public Point[] points;
        public Point[] Maxpoints;
        public Point[] Minpoints;
        /// <summary>
        /// Bottom-left corner of the plot area; y values are subtracted from pos.Y, so larger
        /// values are drawn higher.
        /// </summary>
        private Point pos = new Point();
        private int height;
        private int width;
        /// <summary>
        /// Pixels between gridlines, the float form of the step used for YPos.
        /// </summary>
        public float GridLineSpacing;
        /// <summary>
        /// Series for the File basis in bar style; Max and Min are read at the same index as Anl.
        /// </summary>
        public Element[] Anl;
        public Element[] Max;
        public Element[] Min;

        /// <summary>
        /// Series for the Day, Week, Month and Year bases, each an average with its own max and min
        /// read at the same index.
        /// </summary>
        public Element[] DayAvg;
        public Element[] DayMax;
        public Element[] DayMin;
        public Element[] WeekAvg;
        public Element[] WeekMax;
        public Element[] WeekMin;
        public Element[] MonthAvg;
        public Element[] MonthMax;
        public Element[] MonthMin;
        public Element[] YearAvg;
        public Element[] YearMax;
        public Element[] YearMin;
        /// <summary>
        /// Line-style source read by Reload_DBase.
        /// </summary>
        public Element[] DElement;
        /// <summary>
        /// Line-style source read by Invalidate, exposed as CElement.
        /// </summary>
        private Element[] element;
        /// <summary>
        /// Only stored; Invalidate picks its layout from Graph.Style, not from this value.
        /// </summary>
        private ChartStyles chartStyle;
        public bool Visible;


        
            /// <summary>
            /// Top of the data range, 255 until set; Resize adds YAxisMinimum to it to get YAxis.
            /// </summary>
            public int YAxisMaximum
        {
                get
                {
                    return yAxisMaximum;
                }
                set
                {
                    yAxisMaximum = value;
                }
            }
        
        /// <summary>
        /// Resize overwrites this from Graph.eachChartHeight, and Width from Graph.ChartWidth.
        /// </summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The list that Resize last built; each Resize replaces it rather than clearing it.
        /// </summary>
        public List<int> YPos
        {
            get { return yPos; }
        }

        /// <summary>
        /// Takes its size from Graph, then picks units per gridline (Steps) and a gridline count
        /// (YSteps) so that Steps * YSteps covers the span. With the default maximum 255, minimum 0
        /// and ChartYSteps 10, Steps is 25, rounds up to 30 and YAxis becomes 300, giving eleven
        /// YPos entries 30 units apart.
        /// </summary>
        public void Resize()
        {
            // Any exception, such as a zero span, is swallowed and leaves yPos empty or partly
            // filled.
            try
            {
                // A fresh list on each call, so a caller still holding an earlier YPos list keeps
                // the old positions.
                yPos = new List<int>();
                YAxis = YAxisMaximum + YAxisMinimum;
                Height = Graph.eachChartHeight;
                Width = Graph.ChartWidth;
                int Steps = 0;
                YSteps = Graph.ChartYSteps;
                
                // Integer division, so the span is cut into YSteps lines of Steps units each,
                // truncated.
                Steps = YAxis / YSteps;

                if (Steps > 5)
                {
                    // Rounds Steps up to a multiple of 10 and sets YAxis to YSteps * Steps, so the
                    // top gridline meets the top edge. When Steps is already a multiple of 10,
                    // YAxis keeps any remainder: 205 with 10 lines stays 205 and the top line sits
                    // at 200.
                    if (Steps % 10 > 0)
                    {
                        Steps = (Steps / 10 + 1) * 10;
                        YAxis = YSteps * Steps;
                    }
                }
                else
                {
                    // Small spans get one unit per line and as many lines as units. Otherwise
                    // there are five units per line, so a span of 40 gives 8 lines. Both paths
                    // change only this chart's count, so charts resized afterwards still start
                    // from the shared Graph.ChartYSteps.
                    if (Steps <= 1 && YAxis <= 15)
                    {
                        Steps = 1;
                        YSteps = (byte)YAxis;
                    }
                    else
                    {
                        // The count truncates, so a span of 23 gives 4 lines reaching 20 while
                        // YAxis stays 23.
                        Steps = 5;
                        YSteps = (byte)(YAxis / Steps);
                    }
                }
                // With Steps 30, Height 200 and YAxis 300 this is 20 px.
                GridLineSpacing = (float)Steps * (float)Height / (float)YAxis;
                for (int i = 0; i < YSteps + 1; i++)
                {
                    // Integer arithmetic with the division last, so each entry truncates on its
                    // own and errors do not pile up: in the case above, i = 1 gives pos.Y − 20.
                    yPos.Add(pos.Y - i * Steps * height / YAxis);
                }
            }
            catch { }

        }

        /// <summary>
        /// YPos and the point arrays hold absolute coordinates, so a new position shows only after
        /// Resize and Invalidate run again.
        /// </summary>
        public Point Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        /// <summary>
        /// The series that Invalidate samples in line style.
        /// </summary>
        public Element[] CElement
        {
            get { return element; }
            set { element = value; }
        }

        public ChartStyles ChartStyle
        {
            get { return chartStyle; }
            set { chartStyle = value; }
        }

        /// <summary>
        /// Rebuilds the point arrays from the current Graph state, so it is needed after Resize and
        /// after any scroll or data change. points, Maxpoints and Minpoints are cleared first, so a
        /// bar basis whose average series is null leaves them null.
        /// </summary>
        public void Invalidate() 
        {
            float value=0;
            float minValue = 0;
            float maxValue = 0;
            int i = 0;
            this.points = null;
            this.Maxpoints = null;
            this.Minpoints = null;
            try
            {
                if (Graph.Style == ChartStyles.Bar)
                {
                    switch (Graph.XBas)
                    {
                        // Bars sit at the inner XPos.Count − 1 slots, slot i at pos.X + (i + 1) *
                        // xStep; width 600 with 7 XPos entries gives six bars about 85.7 px apart,
                        // starting 85.7 px in. The sample index is hScroll.Value + i.
                        case AnlBas.File:
                            if (Anl != null)
                            {
                                float xStep = (float)width / (float)Graph.XPos.Count;
                                points = new Point[Graph.XPos.Count - 1];
                                Maxpoints = new Point[Graph.XPos.Count - 1];
                                Minpoints = new Point[Graph.XPos.Count - 1]; 
                                for (i = 0; i < Graph.XPos.Count - 1; i++)
                                {
                                    // Slots past the end of the series get value 0 and sit on the
                                    // baseline. A lookup that throws, such as a shorter Max or Min
                                    // series, places all three points at YAxisMinimum instead.
                                    if (Graph.hScroll.Value + i < Anl.Length)
                                    {
                                        try
                                        {
                                            value = Anl[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            if (Max != null)
                                            {
                                                maxValue = Max[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                                minValue = Min[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            }
                                        }
                                        catch 
                                        { 
                                            value = YAxisMinimum;
                                            maxValue = YAxisMinimum;
                                            minValue = YAxisMinimum;
                                        }
                                    }
                                    else
                                    {
                                        value = 0;
                                        maxValue = 0;
                                        minValue = 0;
                                    }
                                    // With height 200, YAxis 300, Y 40 and YAxisMinimum 20, value
                                    // 60 maps to 40 px above pos.Y.
                                    points[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((value * height / YAxis)));
                                    Maxpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((maxValue * height / YAxis)));
                                    Minpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((minValue * height / YAxis)));
                                }
                            }
                            break;
                        // Repeats the File layout, reading the Day series.
                        case AnlBas.Day:
                            if (DayAvg != null)
                            {
                                float xStep = (float)width / (float)Graph.XPos.Count;
                                points = new Point[Graph.XPos.Count - 1];
                                Maxpoints = new Point[Graph.XPos.Count - 1];
                                Minpoints = new Point[Graph.XPos.Count - 1]; 
                                for (i = 0; i < Graph.XPos.Count - 1; i++)
                                {
                                    if (Graph.hScroll.Value + i < DayAvg.Length)
                                    {
                                        try
                                        {
                                            value = DayAvg[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            if (DayMax != null)
                                            {
                                                maxValue = DayMax[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                                minValue = DayMin[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            }
                                        }
                                        catch
                                        {
                                            value = YAxisMinimum;
                                            maxValue = YAxisMinimum;
                                            minValue = YAxisMinimum;
                                        }
                                    }
                                    else
                                    {
                                        value = 0;
                                        maxValue = 0;
                                        minValue = 0;
                                    }
                                    points[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((value * height / YAxis)));
                                    Maxpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((maxValue * height / YAxis)));
                                    Minpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((minValue * height / YAxis)));
                                }
                            }
                            break;
                        // Repeats the File layout, reading the Week series.
                        case AnlBas.Week:
                            if (WeekAvg != null)
                            {
                                float xStep = (float)width / (float)Graph.XPos.Count;
                                points = new Point[Graph.XPos.Count - 1];
                                Maxpoints = new Point[Graph.XPos.Count - 1];
                                Minpoints = new Point[Graph.XPos.Count - 1];
                                for (i = 0; i < Graph.XPos.Count - 1; i++)
                                {
                                    if (Graph.hScroll.Value + i < WeekAvg.Length)
                                    {
                                        try
                                        {
                                            value = WeekAvg[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            if (WeekMax != null)
                                            {
                                                maxValue = WeekMax[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                                minValue = WeekMin[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            }
                                        }
                                        catch
                                        {
                                            value = YAxisMinimum;
                                            maxValue = YAxisMinimum;
                                            minValue = YAxisMinimum;
                                        }
                                    }
                                    else
                                    {
                                        value = 0;
                                        maxValue = 0;
                                        minValue = 0;
                                    }
                                    points[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((value * height / YAxis)));
                                    Maxpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((maxValue * height / YAxis)));
                                    Minpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((minValue * height / YAxis)));
                                }
                            }
                            break;
                        // Repeats the File layout, reading the Month series.
                        case AnlBas.Month:
                            if (MonthAvg != null)
                            {
                                float xStep = (float)width / (float)Graph.XPos.Count;
                                points = new Point[Graph.XPos.Count - 1];
                                Maxpoints = new Point[Graph.XPos.Count - 1];
                                Minpoints = new Point[Graph.XPos.Count - 1];
                                for (i = 0; i < Graph.XPos.Count - 1; i++)
                                {
                                    if (Graph.hScroll.Value + i < MonthAvg.Length)
                                    {
                                        try
                                        {
                                            value = MonthAvg[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            if (MonthMax != null)
                                            {
                                                maxValue = MonthMax[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                                minValue = MonthMin[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            }
                                        }
                                        catch
                                        {
                                            value =  YAxisMinimum;
                                            maxValue = YAxisMinimum;
                                            minValue = YAxisMinimum;
                                        }
                                    }
                                    else
                                    {
                                        value = 0;
                                        maxValue = 0;
                                        minValue = 0; 
                                    }
                                    points[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((value * height / YAxis)));
                                    Maxpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((maxValue * height / YAxis)));
                                    Minpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((minValue * height / YAxis)));
                                }                                    
                            }
                            break;
                        // Repeats the File layout, reading the Year series.
                        case AnlBas.Year:
                            if (YearAvg != null)
                            {
                                float xStep = (float)width / (float)Graph.XPos.Count;
                                points = new Point[Graph.XPos.Count - 1];
                                Maxpoints = new Point[Graph.XPos.Count - 1];
                                Minpoints = new Point[Graph.XPos.Count - 1];
                                for (i = 0; i < Graph.XPos.Count - 1; i++)
                                {
                                    if (Graph.hScroll.Value + i < YearAvg.Length)
                                    {
                                        try
                                        {
                                            value = YearAvg[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            if (YearMax != null)
                                            {
                                                maxValue = YearMax[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                                minValue = YearMin[Graph.hScroll.Value + i].Y + YAxisMinimum;
                                            }
                                        }
                                        catch
                                        {
                                            value = YAxisMinimum;
                                            maxValue = YAxisMinimum;
                                            minValue = YAxisMinimum;
                                        }
                                    }
                                    else
                                    {
                                        value = 0;
                                        maxValue = 0;
                                        minValue = 0; 
                                    }
                                    points[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((value * height / YAxis)));
                                    Maxpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((maxValue * height / YAxis)));
                                    Minpoints[i] = new Point((int)(pos.X + xStep + (i * xStep)), pos.Y - (int)((minValue * height / YAxis)));
                                }                                    
                            }
                            break;
                    }
                }
                else
                {
                    // When EoB > XStepWidth, each pixel column gets two points at the same X, the lowest
                    // and the highest of its samples. Dense data is drawn as vertical strokes and
                    // no samples are skipped.
                    if (Graph.EoB > Graph.XStepWidth)
                    {
                        // Holds one start point plus Width pairs; pair k occupies index 2k+1 (its
                        // lowest value) and 2k+2 (its highest).
                        points = new Point[(Width * 2) + 1];
                        // Two more slots than points, for the baseline corners at each end.
                        FillPoints = new Point[points.Length + 2];
                        // If the start sample hScroll.Value * EoB is past the end, this throws and
                        // the outer catch leaves the rest of both arrays at default points.
                        points[0] = new Point(pos.X, pos.Y - (int)(((element[Graph.hScroll.Value * Graph.EoB].Y + YAxisMinimum) * height / YAxis)));
                        FillPoints[1] = points[0];
                        for (i = 0; i < points.Length - 1; i += 2)
                        {
                            // Pair k = i/2 starts xMagnification * k samples after the scroll
                            // start: with xMagnification 3, pair 2 covers samples start+6 to
                            // start+8.
                            int index = Graph.hScroll.Value * Graph.EoB + (int)(i * Graph.xMagnification / 2);
                            if (element.Length > index)
                            {
                                value = element[index].Y + YAxisMinimum;
                                minValue = element[index].Y + YAxisMinimum;
                                // Below 1 the scan is skipped, so the pair holds a single sample
                                // and both points coincide.
                                if (Graph.xMagnification >= 1)
                                {
                                    for (int j = 0; j < (int)Graph.xMagnification; j++)
                                    {
                                        if (element.Length > index + j)
                                        {
                                            if (element[index + j].Y + YAxisMinimum > value) value = element[index + j].Y + YAxisMinimum;
                                            if (element[index + j].Y + YAxisMinimum < minValue) minValue = element[index + j].Y + YAxisMinimum;
                                        }
                                    }
                                }
                                // Both points take their x from Graph.XLPos at index i + 1, so
                                // each column is a vertical stroke from min to max.
                                points[i + 1] = new Point(pos.X + (int)(Graph.XLPos[i + 1]), pos.Y - (int)((minValue * height / YAxis)));
                                points[i + 2] = new Point(pos.X + (int)(Graph.XLPos[i + 1]), pos.Y - (int)((value * height / YAxis)));
                            }
                            else
                            {
                                // Past the data, the pair drops to the baseline at the previous x
                                // and returns to the previous point.
                                points[i + 1] = new Point(points[i].X, pos.Y);
                                points[i + 2] = points[i];
                            }
                            // FillPoints is points shifted by one, which leaves index 0 for the
                            // left baseline corner.
                            FillPoints[i + 2] = points[i + 1];
                            FillPoints[i + 3] = points[i + 2];
                        }
                        

                    }
                    else
                    {
                        // One point per sample: ChartXSteps grid steps of EoB samples each, plus
                        // the start sample.
                        points = new Point[Graph.ChartXSteps * Graph.EoB + 1];
                        FillPoints = new Point[points.Length + 2];
                        // The scroll position counts grid steps, so each step advances EoB
                        // samples.
                        int j = Graph.hScroll.Value * Graph.EoB; ;
                        if (j < element.Length)
                        {
                            points[0] = new Point(pos.X, pos.Y - (int)(((element[j].Y + YAxisMinimum) * height / YAxis)));
                            FillPoints[1] = points[0];

                            for (i = 1; i < points.Length; i++)
                            {
                                if (j + i < element.Length)
                                {
                                    value = element[j + i].Y + YAxisMinimum;

                                    // Each sample advances XStepWidth/EoB pixels, so XStepWidth 10 and EoB 5 give 2
                                    // px.
                                    points[i] = new Point(pos.X + i * Graph.XStepWidth / Graph.EoB, pos.Y - (int)((value * height / YAxis)));
                                }
                                else
                                {
                                    // After the last sample the line drops to the baseline, and
                                    // the rest of the array stays under the previous x.
                                    points[i] = new Point(points[i - 1].X, pos.Y);
                                }
                                FillPoints[i + 1] = points[i];
                            }


                        }
                    }
                    // Baseline corners at both ends close the fill polygon. The loop leaves i set,
                    // so points[i − 1] is the last point in this branch and the last pair's
                    // minimum in the other, which shares its x.
                    FillPoints[0] = new Point(pos.X, pos.Y);
                    FillPoints[points.Length + 1] = new Point(points[i - 1].X, pos.Y);
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds the line layout of Invalidate from DElement whatever Graph.Style is, without
        /// clearing Maxpoints and Minpoints. The per-column bounds check differs, and FillPoints is
        /// closed inside each branch.
        /// </summary>
        public void Reload_DBase()
        {
            float value=0;
            float minValue=0;
            int i = 0;
            // This scales by the YAxis that Resize rounded up, as the gridlines do.
            int YAx = YAxis;
            try
            {
                if (Graph.EoB > Graph.XStepWidth)
                {
                    points = new Point[(Width * 2) + 1];
                    FillPoints = new Point[points.Length + 2];
                    points[0] = new Point(pos.X, pos.Y - (int)(((DElement[Graph.hScroll.Value * Graph.EoB].Y + YAxisMinimum) * height / YAx)));
                    FillPoints[1] = points[0];
                    for (i = 0; i < points.Length - 1; i += 2)
                    {
                        int index = Graph.hScroll.Value * Graph.EoB + (int)(i * Graph.xMagnification / 2);
                        // A column is drawn only if the sample just after its window exists. With
                        // xMagnification 4, start 0 and 10 samples, columns 0 and 1 pass (4 and 8
                        // are below 10), but column 2 (12) falls to the baseline.
                        if (Graph.hScroll.Value * Graph.EoB + ((i / 2) + 1) * Graph.xMagnification < DElement.Length)
                        {
                            value = DElement[index].Y + YAxisMinimum;
                            minValue = DElement[index].Y + YAxisMinimum;
                            if (Graph.xMagnification >= 1)
                            {
                                // j is compared with the float itself, so xMagnification 2.5 scans
                                // three samples here (j = 0, 1, 2).
                                for (int j = 0; j < Graph.xMagnification; j++)
                                {
                                    if (DElement.Length > index + j)
                                    {
                                        if (DElement[index + j].Y + YAxisMinimum > value) value = DElement[index + j].Y + YAxisMinimum;
                                        if (DElement[index + j].Y + YAxisMinimum < minValue) minValue = DElement[index + j].Y + YAxisMinimum;
                                    }
                                }
                            }
                            points[i + 1] = new Point(pos.X + (int)(Graph.XLPos[i + 1]), pos.Y - (int)((minValue * height / YAx)));
                            points[i + 2] = new Point(pos.X + (int)(Graph.XLPos[i + 1]), pos.Y - (int)((value * height / YAx)));
                        }
                        else
                        {
                            points[i + 1] = new Point(points[i].X, pos.Y);
                            points[i + 2] = points[i];
                        }
                        FillPoints[i + 2] = points[i + 1];
                        FillPoints[i + 3] = points[i + 2];
                    }
                    FillPoints[0] = new Point(pos.X, pos.Y);
                    FillPoints[points.Length + 1] = new Point(points[i - 1].X, pos.Y);

                    
                }
                else
                {
                    // One point per sample from hScroll.Value * EoB on, as in Invalidate.
                    points = new Point[Graph.ChartXSteps * Graph.EoB + 1];
                    FillPoints = new Point[points.Length + 2];
                    int j = Graph.hScroll.Value * Graph.EoB;
                    if (j < DElement.Length)
                    {
                        points[0] = new Point(pos.X, pos.Y - (int)(((DElement[j].Y + YAxisMinimum) * height / YAx)));
                        FillPoints[1] = points[0];
                        for (i = 1; i < points.Length; i++)
                        {
                            // Points past the data drop to the baseline under the previous x.
                            if (j + i < DElement.Length)
                            {
                                value = DElement[j + i].Y + YAxisMinimum;
                                // The x advance is integer: i * XStepWidth is divided by EoB, so
                                // XStepWidth 7 and EoB 2 give offsets 3, 7 and 10.
                                points[i] = new Point(pos.X + i * Graph.XStepWidth / Graph.EoB, pos.Y - (int)((value * height / YAx)));
                            }
                            else
                            {
                                points[i] = new Point(points[i - 1].X, pos.Y);
                            }

                            FillPoints[i + 1] = points[i];
                        }
                    }
                    // Closes the fill polygon under the last point; the loop leaves i at
                    // points.Length, so points[i − 1] is the last point.
                    FillPoints[points.Length + 1] = new Point(points[i - 1].X, pos.Y);

                    FillPoints[0] = new Point(pos.X, pos.Y);
                    
                }

            }
            catch { }
        }
    }




}
