using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DralaTix
{
    public partial class Graph : UserControl
    {
        public Button bu_XBase;
        public Button bu_Target;
        public Button bu_Compare;
        public Button bu_TimeBas;
        public Button bu_Dec;
        public Button bu_Inc;
        public ListBox LB_TimeBas;
        public DateTimePicker DT_Begin;
        public DateTimePicker DT_End;
        private Label l_Begin;
        private Label l_End;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        public static HScrollBar hScroll;

        //File 1
        public Chart Chart_HeartRate = new Chart();
        public Chart Chart_Speed = new Chart();
        public Chart Chart_Distance = new Chart();
        public Chart Chart_Altitude = new Chart();
        public Chart Chart_Cadence = new Chart();
        public Chart Chart_Temperture = new Chart();
        public Chart Chart_Calorie = new Chart();
        public Chart Chart_Map = new Chart();
        public Chart Chart_Time = new Chart();
        public Chart Chart_RateofAscent = new Chart();
        public Chart Chart_TripClmb = new Chart();
        //File 2
        public Chart Chart_HeartRate2 = new Chart();
        public Chart Chart_Speed2 = new Chart();
        public Chart Chart_Distance2 = new Chart();
        public Chart Chart_Altitude2 = new Chart();
        public Chart Chart_Cadence2 = new Chart();
        public Chart Chart_Temperture2 = new Chart();
        public Chart Chart_Calorie2 = new Chart();
        public Chart Chart_Time2 = new Chart();

        public XBase ChartXBase = XBase.Time;
        /// <summary>
        /// Draws every visible series over one shared Y axis.
        /// </summary>
        public bool Mix = false;
        public bool File2Visable = false;
        public bool Chart_MouseUp = false;
        private bool V_L1_MouseDown, V_L2_MouseDown, H_L1_MouseDown, H_L2_MouseDown;
        private Point L1, L2, R1, R2, OldMousePostion;
        private int RWidth, RHeight, MaxIndex, ChartCol, Cindex, LineIndex, PointIndex, PointTime, TripTime;
        private int HiLimit, LoLimit;
        private DateTime StartPTime, EndPTime, TargetTime, BelowTime, AboveTime;
        private string StartP, EndP, unit;
        private Size minumunSize;
        public static int XStepWidth;

        //Totals of the measuring panel, file 1
        private int HiCount, LoCount, TargetCount;
        private int HRCount, SPCount, CadCount, DistCount, AltitudeCount, TempertureCount, TripClmbCount;
        private int TotalHR, TotalCadence, TotalAltitude, TotalTemperture, BaseAlt;
        private float TotalSP, AvgSpeed, MaxSpeed, MinSpeed, AvgTripClmb;
        private double TotalDistance, AvgIncDistance, MaxIncDistance, MinIncDistance;
        private ulong TotalTripClmb;
        private byte AvgHR, MaxHR, MinHR;
        private int AvgCadence, MaxCadence, MinCadence, AvgAltitude, MaxAltitude, MinAltitude, AvgTemperture, MaxTemperture, MinTemperture;
        //Totals of the measuring panel, file 2
        private int HiCount2, LoCount2, TargetCount2;
        private int HRCount2, SPCount2, CadCount2, DistCount2, AltitudeCount2, TempertureCount2, TripClmbCount2;
        private int TotalHR2, TotalCadence2, TotalAltitude2, TotalTemperture2, BaseAlt2;
        private float TotalSP2, AvgSpeed2, MaxSpeed2, MinSpeed2, AvgTripClmb2;
        private double TotalDistance2, AvgIncDistance2, MaxIncDistance2, MinIncDistance2;
        private ulong TotalTripClmb2;
        private byte AvgHR2, MaxHR2, MinHR2;
        private int AvgCadence2, MaxCadence2, MinCadence2, AvgAltitude2, MaxAltitude2, MinAltitude2, AvgTemperture2, MaxTemperture2, MinTemperture2;

        public Graph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The style of every Graph (the static Style). Line shows the Chart view's buttons, Bar
        /// the Analyze view's.
        /// </summary>
        public ChartStyles ChartStyle
        {
            get { return Style; }
            set
            {
                Style = value;
                bool line = (value == ChartStyles.Line);
                bu_Target.Visible = line;
                bu_Compare.Visible = line;
                bu_XBase.Visible = line;
                bu_TimeBas.Visible = !line;
                DT_Begin.Visible = !line;
                DT_End.Visible = !line;
                l_Begin.Visible = !line;
                l_End.Visible = !line;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Below this size only a message is drawn.
        /// </summary>
        public Size MinimunSize
        {
            get { return minumunSize; }
            set { minumunSize = value; }
        }

        public static List<float> XPos
        {
            get { return xPos; }
        }

        public static List<float> XLPos
        {
            get { return xLPos; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        /// <summary>
        /// Time in, below and above the target zone, 5 s a sample.
        /// </summary>
        private void CA_TargetTime()
        {
            TargetTime = new DateTime(1, 1, 1).AddSeconds(5 * TargetCount);
            BelowTime = new DateTime(1, 1, 1).AddSeconds(5 * LoCount);
            AboveTime = new DateTime(1, 1, 1).AddSeconds(5 * HiCount);
        }

        /// <summary>
        /// A bar of the given width centred on bottom.X, from bottom.Y up to top.Y, with a top and
        /// a side face 15 px deep in a darker shade.
        /// </summary>
        public void Draw3DBar(Graphics Graphic, Point bottom, int width, Point top, Color color)
        {
            int left = bottom.X - width / 2;
            int right = left + width;
            Color dark = Color.FromArgb(color.A, color.R * 2 / 3, color.G * 2 / 3, color.B * 2 / 3);
            Graphic.FillRectangle(new SolidBrush(color), left, top.Y, width, bottom.Y - top.Y);
            Graphic.FillPolygon(new SolidBrush(dark), new[] { new Point(left, top.Y), new Point(left + 15, top.Y - 15), new Point(right + 15, top.Y - 15), new Point(right, top.Y) });
            Graphic.FillPolygon(new SolidBrush(dark), new[] { new Point(right, top.Y), new Point(right + 15, top.Y - 15), new Point(right + 15, bottom.Y - 15), new Point(right, bottom.Y) });
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bu_XBase = new Button();
            this.bu_Target = new Button();
            this.bu_Compare = new Button();
            this.bu_TimeBas = new Button();
            this.bu_Dec = new Button();
            this.bu_Inc = new Button();
            this.LB_TimeBas = new ListBox();
            this.DT_Begin = new DateTimePicker();
            this.DT_End = new DateTimePicker();
            this.l_Begin = new Label();
            this.l_End = new Label();
            this.toolTip1 = new ToolTip(this.components);
            hScroll = new HScrollBar();
            this.SuspendLayout();
            // 
            // bu_XBase
            // 
            this.bu_XBase.Size = new Size(100, 23);
            this.bu_XBase.Text = "Distance Base";
            this.bu_XBase.Click += new EventHandler(this.bu_XBase_Click);
            this.bu_XBase.VisibleChanged += new EventHandler(this.bu_XBase_VisibleChanged);
            // 
            // bu_Target
            // 
            this.bu_Target.Size = new Size(75, 23);
            this.bu_Target.Text = "Target";
            this.bu_Target.MouseEnter += new EventHandler(this.bu_Target_MouseEnter);
            this.bu_Target.MouseLeave += new EventHandler(this.bu_Target_MouseLeave);
            // 
            // bu_Compare
            // 
            this.bu_Compare.Size = new Size(75, 23);
            this.bu_Compare.Text = "Compare";
            this.bu_Compare.MouseEnter += new EventHandler(this.bu_Compare_MouseEnter);
            this.bu_Compare.MouseLeave += new EventHandler(this.bu_Compare_MouseLeave);
            // 
            // bu_TimeBas
            // 
            this.bu_TimeBas.Size = new Size(75, 23);
            this.bu_TimeBas.Text = "File";
            this.bu_TimeBas.Click += new EventHandler(this.bu_TimeBas_Click);
            this.bu_TimeBas.MouseEnter += new EventHandler(this.bu_TimeBas_MouseEnter);
            this.bu_TimeBas.MouseLeave += new EventHandler(this.bu_TimeBas_MouseLeave);
            // 
            // bu_Dec
            // 
            this.bu_Dec.BackgroundImage = ALMERO.Properties.Resources.Zoom__M_;
            this.bu_Dec.BackgroundImageLayout = ImageLayout.Stretch;
            this.bu_Dec.Click += new EventHandler(this.bu_Dec_Click);
            this.bu_Dec.MouseEnter += new EventHandler(this.bu_Dec_MouseEnter);
            this.bu_Dec.MouseLeave += new EventHandler(this.bu_Dec_MouseLeave);
            // 
            // bu_Inc
            // 
            this.bu_Inc.BackgroundImage = ALMERO.Properties.Resources.Zoom__M_1;
            this.bu_Inc.BackgroundImageLayout = ImageLayout.Stretch;
            this.bu_Inc.Click += new EventHandler(this.bu_Inc_Click);
            this.bu_Inc.MouseEnter += new EventHandler(this.bu_Inc_MouseEnter);
            this.bu_Inc.MouseLeave += new EventHandler(this.bu_Inc_MouseLeave);
            // 
            // LB_TimeBas
            // 
            this.LB_TimeBas.Items.AddRange(new object[] { "File", "Day", "Week", "Month", "Year" });
            this.LB_TimeBas.Size = new Size(75, 70);
            this.LB_TimeBas.Visible = false;
            this.LB_TimeBas.SelectedIndexChanged += new EventHandler(this.LB_TimeBas_SelectedIndexChanged);
            this.LB_TimeBas.MouseClick += new MouseEventHandler(this.LB_TimeBas_MouseClick);
            // 
            // DT_Begin
            // 
            this.DT_Begin.Format = DateTimePickerFormat.Custom;
            this.DT_Begin.CustomFormat = "yyyy/MM/dd";
            this.DT_Begin.Size = new Size(100, 20);
            this.DT_Begin.ValueChanged += new EventHandler(this.DT_Begin_ValueChanged);
            // 
            // DT_End
            // 
            this.DT_End.Format = DateTimePickerFormat.Custom;
            this.DT_End.CustomFormat = "yyyy/MM/dd";
            this.DT_End.Size = new Size(100, 20);
            this.DT_End.ValueChanged += new EventHandler(this.DT_End_ValueChanged);
            // 
            // l_Begin
            // 
            this.l_Begin.Size = new Size(40, 20);
            this.l_Begin.Text = "Begin";
            // 
            // l_End
            // 
            this.l_End.Size = new Size(40, 20);
            this.l_End.Text = "End";
            // 
            // hScroll
            // 
            hScroll.ValueChanged += new EventHandler(this.hScroll_ValueChanged);
            // 
            // Charts
            // 
            this.Chart_HeartRate.Color = Color.Red;
            this.Chart_Speed.Color = Color.Gold;
            this.Chart_Distance.Color = Color.Green;
            this.Chart_Altitude.Color = Color.DarkOrchid;
            this.Chart_Cadence.Color = Color.Magenta;
            this.Chart_Temperture.Color = Color.Blue;
            this.Chart_HeartRate2.Color = Color.Brown;
            this.Chart_Speed2.Color = Color.Orange;
            this.Chart_Distance2.Color = Color.Chartreuse;
            this.Chart_Altitude2.Color = Color.Thistle;
            this.Chart_Cadence2.Color = Color.HotPink;
            this.Chart_Temperture2.Color = Color.RoyalBlue;
            // File 2 starts empty, as GFile2 does: the distance base scans its series even when
            // it is not shown.
            foreach (Chart chart in new Chart[] { Chart_HeartRate2, Chart_Speed2, Chart_Distance2, Chart_Altitude2, Chart_Cadence2, Chart_Temperture2 })
            {
                chart.CElement = new Element[0];
                chart.DElement = new Element[0];
            }
            // 
            // Graph
            // 
            this.Controls.Add(this.bu_XBase);
            this.Controls.Add(this.bu_Target);
            this.Controls.Add(this.bu_Compare);
            this.Controls.Add(this.bu_TimeBas);
            this.Controls.Add(this.bu_Dec);
            this.Controls.Add(this.bu_Inc);
            this.Controls.Add(this.LB_TimeBas);
            this.Controls.Add(this.DT_Begin);
            this.Controls.Add(this.DT_End);
            this.Controls.Add(this.l_Begin);
            this.Controls.Add(this.l_End);
            this.Controls.Add(hScroll);
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.MouseDown += new MouseEventHandler(this.Graph_MouseDown);
            this.MouseUp += new MouseEventHandler(this.Graph_MouseUp);
            this.MouseMove += new MouseEventHandler(this.Graph_MouseMove);
            this.MouseClick += new MouseEventHandler(this.Graph_MouseClick);
            this.MouseLeave += new EventHandler(this.Graph_MouseLeave);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
