/*
 * Creates and lays out the toolbar, calendar panel, chart, hidden compare panel and bottom list,
 * and wires their events to handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYData;

namespace DralaTix
{
    public partial class CYCLE : Form, CYData.IObserver
    {
        #region Initialization

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYCLE));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cB_Mix = new System.Windows.Forms.CheckBox();
            this.cB_Cadence = new System.Windows.Forms.CheckBox();
            this.cB_Altitude = new System.Windows.Forms.CheckBox();
            this.cB_Temperture = new System.Windows.Forms.CheckBox();
            this.cB_Distance = new System.Windows.Forms.CheckBox();
            this.cB_Speed = new System.Windows.Forms.CheckBox();
            this.cB_HR = new System.Windows.Forms.CheckBox();
            this.panelToolBar = new System.Windows.Forms.Panel();
            this.l_Temperture = new CYData.ColorButton();
            this.l_Cad = new CYData.ColorButton();
            this.l_Dist = new CYData.ColorButton();
            this.l_Alt = new CYData.ColorButton();
            this.l_SP = new CYData.ColorButton();
            this.l_HR = new CYData.ColorButton();
            this.pB_Calendar = new System.Windows.Forms.PictureBox();
            this.pB_Analyze = new System.Windows.Forms.PictureBox();
            this.gBoxFlag = new System.Windows.Forms.GroupBox();
            this.rBFlag = new System.Windows.Forms.RadioButton();
            this.rBNoFlag = new System.Windows.Forms.RadioButton();
            this.pB_Data = new System.Windows.Forms.PictureBox();
            this.pB_Chart = new System.Windows.Forms.PictureBox();
            this.pB_Training = new System.Windows.Forms.PictureBox();
            this.panelGView = new System.Windows.Forms.Panel();
            this.graph1 = new Graph();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelCalendarView = new System.Windows.Forms.Panel();
            this.bn_left = new System.Windows.Forms.Button();
            this.bn_right = new System.Windows.Forms.Button();
            this.nUpDownYear = new System.Windows.Forms.NumericUpDown();
            this.cB_Month = new System.Windows.Forms.ComboBox();
            this.calendar = new CYData.Calendar();
            this.pl_SelecDate = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pBExit = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pl_Compare = new System.Windows.Forms.Panel();
            this.cB_File2 = new System.Windows.Forms.CheckBox();
            this.l_Tem1 = new CYData.ColorButton();
            this.l_Cad1 = new CYData.ColorButton();
            this.l_Dist1 = new CYData.ColorButton();
            this.l_Alt1 = new CYData.ColorButton();
            this.l_SP1 = new CYData.ColorButton();
            this.l_HR1 = new CYData.ColorButton();
            this.cB_File1_Cad = new System.Windows.Forms.Label();
            this.cB_File1_Dist = new System.Windows.Forms.Label();
            this.cB_File1_SP = new System.Windows.Forms.Label();
            this.l_Tem2 = new CYData.ColorButton();
            this.l_Cad2 = new CYData.ColorButton();
            this.l_Dist2 = new CYData.ColorButton();
            this.l_Alt2 = new CYData.ColorButton();
            this.l_SP2 = new CYData.ColorButton();
            this.l_HR2 = new CYData.ColorButton();
            this.cB_File2_Cad = new System.Windows.Forms.Label();
            this.cB_File2_Dist = new System.Windows.Forms.Label();
            this.cB_File2_SP = new System.Windows.Forms.Label();
            this.bn_File2 = new System.Windows.Forms.Button();
            this.bn_File1 = new System.Windows.Forms.Button();
            this.cB_File2_Alt = new System.Windows.Forms.Label();
            this.cB_File1_Alt = new System.Windows.Forms.Label();
            this.cB_File2_Tem = new System.Windows.Forms.Label();
            this.cB_File1_Temp = new System.Windows.Forms.Label();
            this.cB_File1_HR = new System.Windows.Forms.Label();
            this.cB_File2_HR = new System.Windows.Forms.Label();
            this.cyColor1 = new ALMERO.CYColor();
            this.CYList = new CYCLE.DataList();
            this.panelToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Analyze)).BeginInit();
            this.gBoxFlag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Training)).BeginInit();
            this.panelGView.SuspendLayout();
            this.panelCalendarView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownYear)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBExit)).BeginInit();
            this.pl_Compare.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cB_Mix
            // 
            this.cB_Mix.AutoSize = true;
            this.cB_Mix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Mix.ForeColor = System.Drawing.Color.White;
            this.cB_Mix.Location = new System.Drawing.Point(746, 4);
            this.cB_Mix.Name = "cB_Mix";
            this.cB_Mix.Size = new System.Drawing.Size(50, 20);
            this.cB_Mix.TabIndex = 19;
            this.cB_Mix.TabStop = false;
            this.cB_Mix.Text = "Mix";
            this.cB_Mix.UseVisualStyleBackColor = true;
            this.cB_Mix.CheckedChanged += new System.EventHandler(this.cBMix_CheckedChanged);
            // 
            // cB_Cadence
            // 
            this.cB_Cadence.AutoSize = true;
            this.cB_Cadence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Cadence.ForeColor = System.Drawing.Color.White;
            this.cB_Cadence.Location = new System.Drawing.Point(613, 26);
            this.cB_Cadence.Name = "cB_Cadence";
            this.cB_Cadence.Size = new System.Drawing.Size(89, 20);
            this.cB_Cadence.TabIndex = 17;
            this.cB_Cadence.TabStop = false;
            this.cB_Cadence.Text = "Cadence";
            this.cB_Cadence.UseVisualStyleBackColor = true;
            this.cB_Cadence.CheckedChanged += new System.EventHandler(this.cBCadence_CheckedChanged);
            // 
            // cB_Altitude
            // 
            this.cB_Altitude.AutoSize = true;
            this.cB_Altitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Altitude.ForeColor = System.Drawing.Color.White;
            this.cB_Altitude.Location = new System.Drawing.Point(498, 24);
            this.cB_Altitude.Name = "cB_Altitude";
            this.cB_Altitude.Size = new System.Drawing.Size(79, 20);
            this.cB_Altitude.TabIndex = 15;
            this.cB_Altitude.TabStop = false;
            this.cB_Altitude.Text = "Altitude";
            this.cB_Altitude.UseVisualStyleBackColor = true;
            this.cB_Altitude.CheckedChanged += new System.EventHandler(this.cBAltitude_CheckedChanged);
            // 
            // cB_Temperture
            // 
            this.cB_Temperture.AutoSize = true;
            this.cB_Temperture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Temperture.ForeColor = System.Drawing.Color.White;
            this.cB_Temperture.Location = new System.Drawing.Point(345, 25);
            this.cB_Temperture.Name = "cB_Temperture";
            this.cB_Temperture.Size = new System.Drawing.Size(116, 20);
            this.cB_Temperture.TabIndex = 13;
            this.cB_Temperture.TabStop = false;
            this.cB_Temperture.Text = "Temperature";
            this.cB_Temperture.UseVisualStyleBackColor = true;
            this.cB_Temperture.CheckedChanged += new System.EventHandler(this.cB_Temperture_CheckedChanged);
            // 
            // cB_Distance
            // 
            this.cB_Distance.AutoSize = true;
            this.cB_Distance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Distance.ForeColor = System.Drawing.Color.White;
            this.cB_Distance.Location = new System.Drawing.Point(614, 5);
            this.cB_Distance.Name = "cB_Distance";
            this.cB_Distance.Size = new System.Drawing.Size(88, 20);
            this.cB_Distance.TabIndex = 11;
            this.cB_Distance.TabStop = false;
            this.cB_Distance.Text = "Distance";
            this.cB_Distance.UseVisualStyleBackColor = true;
            this.cB_Distance.CheckedChanged += new System.EventHandler(this.cBDistance_CheckedChanged);
            // 
            // cB_Speed
            // 
            this.cB_Speed.AutoSize = true;
            this.cB_Speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Speed.ForeColor = System.Drawing.Color.White;
            this.cB_Speed.Location = new System.Drawing.Point(498, 3);
            this.cB_Speed.Name = "cB_Speed";
            this.cB_Speed.Size = new System.Drawing.Size(73, 20);
            this.cB_Speed.TabIndex = 9;
            this.cB_Speed.TabStop = false;
            this.cB_Speed.Text = "Speed";
            this.cB_Speed.UseVisualStyleBackColor = true;
            this.cB_Speed.CheckedChanged += new System.EventHandler(this.cBSpeed_CheckedChanged);
            // 
            // cB_HR
            // 
            this.cB_HR.AutoSize = true;
            this.cB_HR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_HR.ForeColor = System.Drawing.Color.White;
            this.cB_HR.Location = new System.Drawing.Point(345, 3);
            this.cB_HR.Name = "cB_HR";
            this.cB_HR.Size = new System.Drawing.Size(102, 20);
            this.cB_HR.TabIndex = 7;
            this.cB_HR.TabStop = false;
            this.cB_HR.Text = "Heart Rate";
            this.cB_HR.UseVisualStyleBackColor = true;
            this.cB_HR.CheckedChanged += new System.EventHandler(this.cBHR_CheckedChanged);
            // 
            // panelToolBar
            // 
            this.panelToolBar.BackColor = System.Drawing.Color.Black;
            this.panelToolBar.Controls.Add(this.cB_Altitude);
            this.panelToolBar.Controls.Add(this.l_Temperture);
            this.panelToolBar.Controls.Add(this.l_Cad);
            this.panelToolBar.Controls.Add(this.l_Dist);
            this.panelToolBar.Controls.Add(this.l_Alt);
            this.panelToolBar.Controls.Add(this.l_SP);
            this.panelToolBar.Controls.Add(this.l_HR);
            this.panelToolBar.Controls.Add(this.pB_Calendar);
            this.panelToolBar.Controls.Add(this.pB_Analyze);
            this.panelToolBar.Controls.Add(this.gBoxFlag);
            this.panelToolBar.Controls.Add(this.pB_Data);
            this.panelToolBar.Controls.Add(this.pB_Chart);
            this.panelToolBar.Controls.Add(this.pB_Training);
            this.panelToolBar.Controls.Add(this.cB_Cadence);
            this.panelToolBar.Controls.Add(this.cB_Temperture);
            this.panelToolBar.Controls.Add(this.cB_Mix);
            this.panelToolBar.Controls.Add(this.cB_Distance);
            this.panelToolBar.Controls.Add(this.cB_HR);
            this.panelToolBar.Controls.Add(this.cB_Speed);
            this.panelToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolBar.Location = new System.Drawing.Point(0, 31);
            this.panelToolBar.Name = "panelToolBar";
            this.panelToolBar.Size = new System.Drawing.Size(804, 50);
            this.panelToolBar.TabIndex = 4;
            this.panelToolBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelToolBar_MouseMove);
            this.panelToolBar.MouseEnter += new System.EventHandler(this.panelToolBar_MouseEnter);
            // 
            // l_Temperture
            // 
            this.l_Temperture.BackColor = System.Drawing.Color.White;
            this.l_Temperture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Temperture.Color = System.Drawing.Color.Blue;
            this.l_Temperture.Location = new System.Drawing.Point(457, 27);
            this.l_Temperture.Name = "l_Temperture";
            this.l_Temperture.Size = new System.Drawing.Size(27, 18);
            this.l_Temperture.TabIndex = 44;
            this.l_Temperture.TabStop = false;
            this.l_Temperture.Click += new System.EventHandler(this.l_Temperture_Click);
            // 
            // l_Cad
            // 
            this.l_Cad.BackColor = System.Drawing.Color.White;
            this.l_Cad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Cad.Color = System.Drawing.Color.Magenta;
            this.l_Cad.Location = new System.Drawing.Point(698, 27);
            this.l_Cad.Name = "l_Cad";
            this.l_Cad.Size = new System.Drawing.Size(27, 18);
            this.l_Cad.TabIndex = 48;
            this.l_Cad.TabStop = false;
            this.l_Cad.Click += new System.EventHandler(this.lCad_Click);
            // 
            // l_Dist
            // 
            this.l_Dist.BackColor = System.Drawing.Color.White;
            this.l_Dist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Dist.Color = System.Drawing.Color.Green;
            this.l_Dist.Location = new System.Drawing.Point(698, 4);
            this.l_Dist.Name = "l_Dist";
            this.l_Dist.Size = new System.Drawing.Size(27, 18);
            this.l_Dist.TabIndex = 47;
            this.l_Dist.TabStop = false;
            this.l_Dist.Click += new System.EventHandler(this.lDist_Click);
            // 
            // l_Alt
            // 
            this.l_Alt.BackColor = System.Drawing.Color.White;
            this.l_Alt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Alt.Color = System.Drawing.Color.DarkOrchid;
            this.l_Alt.Location = new System.Drawing.Point(576, 27);
            this.l_Alt.Name = "l_Alt";
            this.l_Alt.Size = new System.Drawing.Size(27, 18);
            this.l_Alt.TabIndex = 46;
            this.l_Alt.TabStop = false;
            this.l_Alt.Click += new System.EventHandler(this.lAlt_Click);
            // 
            // l_SP
            // 
            this.l_SP.BackColor = System.Drawing.Color.White;
            this.l_SP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_SP.Color = System.Drawing.Color.Gold;
            this.l_SP.Location = new System.Drawing.Point(576, 4);
            this.l_SP.Name = "l_SP";
            this.l_SP.Size = new System.Drawing.Size(27, 18);
            this.l_SP.TabIndex = 45;
            this.l_SP.TabStop = false;
            this.l_SP.Click += new System.EventHandler(this.lSP_Click);
            // 
            // l_HR
            // 
            this.l_HR.BackColor = System.Drawing.Color.White;
            this.l_HR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_HR.Color = System.Drawing.Color.Red;
            this.l_HR.Location = new System.Drawing.Point(457, 4);
            this.l_HR.Name = "l_HR";
            this.l_HR.Size = new System.Drawing.Size(27, 18);
            this.l_HR.TabIndex = 43;
            this.l_HR.TabStop = false;
            this.l_HR.Click += new System.EventHandler(this.lHR_Click);
            // 
            // pB_Calendar
            // 
            this.pB_Calendar.BackColor = System.Drawing.Color.Transparent;
            this.pB_Calendar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pB_Calendar.BackgroundImage")));
            this.pB_Calendar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pB_Calendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pB_Calendar.Location = new System.Drawing.Point(240, 0);
            this.pB_Calendar.Name = "pB_Calendar";
            this.pB_Calendar.Size = new System.Drawing.Size(60, 50);
            this.pB_Calendar.TabIndex = 33;
            this.pB_Calendar.TabStop = false;
            this.toolTip1.SetToolTip(this.pB_Calendar, "Journal");
            this.pB_Calendar.MouseLeave += new System.EventHandler(this.pBCalendar_MouseLeave);
            this.pB_Calendar.Click += new System.EventHandler(this.pBCalendar_Click);
            this.pB_Calendar.MouseEnter += new System.EventHandler(this.pBCalendar_MouseEnter);
            // 
            // pB_Analyze
            // 
            this.pB_Analyze.BackColor = System.Drawing.Color.Transparent;
            this.pB_Analyze.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pB_Analyze.BackgroundImage")));
            this.pB_Analyze.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pB_Analyze.Dock = System.Windows.Forms.DockStyle.Left;
            this.pB_Analyze.Location = new System.Drawing.Point(180, 0);
            this.pB_Analyze.Name = "pB_Analyze";
            this.pB_Analyze.Size = new System.Drawing.Size(60, 50);
            this.pB_Analyze.TabIndex = 34;
            this.pB_Analyze.TabStop = false;
            this.toolTip1.SetToolTip(this.pB_Analyze, "Analyze");
            this.pB_Analyze.MouseLeave += new System.EventHandler(this.pBAnalyze_MouseLeave);
            this.pB_Analyze.Click += new System.EventHandler(this.pBAnalyze_Click);
            this.pB_Analyze.MouseEnter += new System.EventHandler(this.pBAnalyze_MouseEnter);
            // 
            // gBoxFlag
            // 
            this.gBoxFlag.BackColor = System.Drawing.Color.Transparent;
            this.gBoxFlag.Controls.Add(this.rBFlag);
            this.gBoxFlag.Controls.Add(this.rBNoFlag);
            this.gBoxFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBoxFlag.Location = new System.Drawing.Point(420, 49);
            this.gBoxFlag.Name = "gBoxFlag";
            this.gBoxFlag.Size = new System.Drawing.Size(195, 41);
            this.gBoxFlag.TabIndex = 42;
            this.gBoxFlag.TabStop = false;
            // 
            // rBFlag
            // 
            this.rBFlag.AutoSize = true;
            this.rBFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rBFlag.Checked = true;
            this.rBFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBFlag.Image = global::ALMERO.Properties.Resources.Flag2;
            this.rBFlag.Location = new System.Drawing.Point(17, 7);
            this.rBFlag.Name = "rBFlag";
            this.rBFlag.Size = new System.Drawing.Size(44, 30);
            this.rBFlag.TabIndex = 17;
            this.rBFlag.TabStop = true;
            this.rBFlag.UseVisualStyleBackColor = true;
            this.rBFlag.Click += new System.EventHandler(this.rBFlag_Click);
            // 
            // rBNoFlag
            // 
            this.rBNoFlag.AutoSize = true;
            this.rBNoFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rBNoFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBNoFlag.Image = global::ALMERO.Properties.Resources.NoFlag;
            this.rBNoFlag.Location = new System.Drawing.Point(109, 7);
            this.rBNoFlag.Name = "rBNoFlag";
            this.rBNoFlag.Size = new System.Drawing.Size(44, 30);
            this.rBNoFlag.TabIndex = 18;
            this.rBNoFlag.UseVisualStyleBackColor = true;
            this.rBNoFlag.Click += new System.EventHandler(this.rBNoFlag_Click);
            // 
            // pB_Data
            // 
            this.pB_Data.BackColor = System.Drawing.Color.Transparent;
            this.pB_Data.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pB_Data.BackgroundImage")));
            this.pB_Data.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pB_Data.Dock = System.Windows.Forms.DockStyle.Left;
            this.pB_Data.Location = new System.Drawing.Point(120, 0);
            this.pB_Data.Name = "pB_Data";
            this.pB_Data.Size = new System.Drawing.Size(60, 50);
            this.pB_Data.TabIndex = 32;
            this.pB_Data.TabStop = false;
            this.toolTip1.SetToolTip(this.pB_Data, "Data");
            this.pB_Data.MouseLeave += new System.EventHandler(this.pBData_MouseLeave);
            this.pB_Data.Click += new System.EventHandler(this.pBData_Click);
            this.pB_Data.MouseEnter += new System.EventHandler(this.pBData_MouseEnter);
            // 
            // pB_Chart
            // 
            this.pB_Chart.BackColor = System.Drawing.Color.Transparent;
            this.pB_Chart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pB_Chart.BackgroundImage")));
            this.pB_Chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pB_Chart.Dock = System.Windows.Forms.DockStyle.Left;
            this.pB_Chart.Location = new System.Drawing.Point(60, 0);
            this.pB_Chart.Name = "pB_Chart";
            this.pB_Chart.Size = new System.Drawing.Size(60, 50);
            this.pB_Chart.TabIndex = 30;
            this.pB_Chart.TabStop = false;
            this.toolTip1.SetToolTip(this.pB_Chart, "Chart");
            this.pB_Chart.MouseLeave += new System.EventHandler(this.pBChart_MouseLeave);
            this.pB_Chart.Click += new System.EventHandler(this.pBChart_Click);
            this.pB_Chart.MouseEnter += new System.EventHandler(this.pBChart_MouseEnter);
            // 
            // pB_Training
            // 
            this.pB_Training.BackColor = System.Drawing.Color.Transparent;
            this.pB_Training.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pB_Training.BackgroundImage")));
            this.pB_Training.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pB_Training.Dock = System.Windows.Forms.DockStyle.Left;
            this.pB_Training.Location = new System.Drawing.Point(0, 0);
            this.pB_Training.Name = "pB_Training";
            this.pB_Training.Size = new System.Drawing.Size(60, 50);
            this.pB_Training.TabIndex = 31;
            this.pB_Training.TabStop = false;
            this.toolTip1.SetToolTip(this.pB_Training, "Training");
            this.pB_Training.MouseLeave += new System.EventHandler(this.pBTraining_MouseLeave);
            this.pB_Training.Click += new System.EventHandler(this.pBTraining_Click);
            this.pB_Training.MouseEnter += new System.EventHandler(this.pBTraining_MouseEnter);
            // 
            // panelGView
            // 
            this.panelGView.BackColor = System.Drawing.Color.Transparent;
            this.panelGView.Controls.Add(this.graph1);
            this.panelGView.Controls.Add(this.splitter1);
            this.panelGView.Controls.Add(this.panelCalendarView);
            this.panelGView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGView.Location = new System.Drawing.Point(0, 81);
            this.panelGView.Name = "panelGView";
            this.panelGView.Size = new System.Drawing.Size(804, 353);
            this.panelGView.TabIndex = 8;
            // 
            // graph1
            // 
            this.graph1.BackColor = System.Drawing.Color.White;
            this.graph1.ChartStyle = ChartStyles.Bar;
            this.graph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph1.Font = new System.Drawing.Font("PMingLiU", 9F);
            this.graph1.Location = new System.Drawing.Point(277, 0);
            this.graph1.MinimunSize = new System.Drawing.Size(200, 100);
            this.graph1.Name = "graph1";
            this.graph1.Size = new System.Drawing.Size(527, 353);
            this.graph1.TabIndex = 3;
            this.graph1.Click += new System.EventHandler(this.graph1_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(272, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 353);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // panelCalendarView
            // 
            this.panelCalendarView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCalendarView.BackColor = System.Drawing.Color.Black;
            this.panelCalendarView.Controls.Add(this.bn_left);
            this.panelCalendarView.Controls.Add(this.bn_right);
            this.panelCalendarView.Controls.Add(this.nUpDownYear);
            this.panelCalendarView.Controls.Add(this.cB_Month);
            this.panelCalendarView.Controls.Add(this.calendar);
            this.panelCalendarView.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCalendarView.Location = new System.Drawing.Point(0, 0);
            this.panelCalendarView.Name = "panelCalendarView";
            this.panelCalendarView.Size = new System.Drawing.Size(272, 353);
            this.panelCalendarView.TabIndex = 5;
            this.panelCalendarView.SizeChanged += new System.EventHandler(this.panelCalendarView_SizeChanged);
            // 
            // bn_left
            // 
            this.bn_left.BackColor = System.Drawing.Color.Black;
            this.bn_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bn_left.BackgroundImage")));
            this.bn_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bn_left.Location = new System.Drawing.Point(60, 359);
            this.bn_left.Name = "bn_left";
            this.bn_left.Size = new System.Drawing.Size(46, 22);
            this.bn_left.TabIndex = 44;
            this.bn_left.UseVisualStyleBackColor = false;
            this.bn_left.Click += new System.EventHandler(this.bn_left_Click);
            // 
            // bn_right
            // 
            this.bn_right.BackColor = System.Drawing.Color.Black;
            this.bn_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bn_right.BackgroundImage")));
            this.bn_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bn_right.Location = new System.Drawing.Point(203, 359);
            this.bn_right.Name = "bn_right";
            this.bn_right.Size = new System.Drawing.Size(46, 22);
            this.bn_right.TabIndex = 43;
            this.bn_right.UseVisualStyleBackColor = false;
            this.bn_right.Click += new System.EventHandler(this.bn_right_Click);
            // 
            // nUpDownYear
            // 
            this.nUpDownYear.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nUpDownYear.Location = new System.Drawing.Point(150, 10);
            this.nUpDownYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nUpDownYear.Minimum = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.nUpDownYear.Name = "nUpDownYear";
            this.nUpDownYear.Size = new System.Drawing.Size(99, 23);
            this.nUpDownYear.TabIndex = 2;
            this.nUpDownYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nUpDownYear.Value = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.nUpDownYear.ValueChanged += new System.EventHandler(this.nUpDownYear_ValueChanged);
            // 
            // cB_Month
            // 
            this.cB_Month.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cB_Month.FormattingEnabled = true;
            this.cB_Month.Location = new System.Drawing.Point(12, 12);
            this.cB_Month.Name = "cB_Month";
            this.cB_Month.Size = new System.Drawing.Size(100, 21);
            this.cB_Month.TabIndex = 1;
            this.cB_Month.Text = "January";
            this.cB_Month.SelectedIndexChanged += new System.EventHandler(this.cB_Month_SelectedIndexChanged);
            // 
            // calendar
            // 
            this.calendar.BackColor = System.Drawing.Color.Transparent;
            this.calendar.Color_OtherMonth = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(189)))), ((int)(((byte)(213)))));
            this.calendar.Color_OtherMonth2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(220)))));
            this.calendar.Color_ThisMonth = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.calendar.Color_ThisMonth2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.calendar.Color_Today = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.calendar.Color_Today2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(200)))));
            this.calendar.Image_Memo = global::ALMERO.Properties.Resources.Flag;
            this.calendar.Image_Training = null;
            this.calendar.Location = new System.Drawing.Point(0, 46);
            this.calendar.Name = "calendar";
            this.calendar.Now = new System.DateTime(2009, 1, 20, 0, 0, 0, 0);
            this.calendar.Size = new System.Drawing.Size(525, 313);
            this.calendar.TabIndex = 0;
            this.calendar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.calendar_MouseClick);
            // 
            // pl_SelecDate
            // 
            this.pl_SelecDate.BackColor = System.Drawing.Color.Black;
            this.pl_SelecDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_SelecDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pl_SelecDate.Location = new System.Drawing.Point(48, 82);
            this.pl_SelecDate.Name = "pl_SelecDate";
            this.pl_SelecDate.Size = new System.Drawing.Size(396, 303);
            this.pl_SelecDate.TabIndex = 45;
            this.pl_SelecDate.Visible = false;
            this.pl_SelecDate.MouseEnter += new System.EventHandler(this.pl_SelecDate_MouseEnter);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 431);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(804, 3);
            this.splitter2.TabIndex = 9;
            this.splitter2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pBExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(804, 31);
            this.panel1.TabIndex = 55;
            // 
            // pBExit
            // 
            this.pBExit.BackColor = System.Drawing.Color.DimGray;
            this.pBExit.BackgroundImage = global::ALMERO.Properties.Resources._X_1;
            this.pBExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBExit.Location = new System.Drawing.Point(953, 0);
            this.pBExit.Name = "pBExit";
            this.pBExit.Size = new System.Drawing.Size(20, 20);
            this.pBExit.TabIndex = 53;
            this.pBExit.TabStop = false;
            this.pBExit.Tag = "Exit";
            this.pBExit.Click += new System.EventHandler(this.pBExit_Click);
            // 
            // pl_Compare
            // 
            this.pl_Compare.BackColor = System.Drawing.Color.Black;
            this.pl_Compare.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pl_Compare.Controls.Add(this.cB_File2);
            this.pl_Compare.Controls.Add(this.l_Tem1);
            this.pl_Compare.Controls.Add(this.l_Cad1);
            this.pl_Compare.Controls.Add(this.l_Dist1);
            this.pl_Compare.Controls.Add(this.l_Alt1);
            this.pl_Compare.Controls.Add(this.l_SP1);
            this.pl_Compare.Controls.Add(this.l_HR1);
            this.pl_Compare.Controls.Add(this.cB_File1_Cad);
            this.pl_Compare.Controls.Add(this.cB_File1_Dist);
            this.pl_Compare.Controls.Add(this.cB_File1_SP);
            this.pl_Compare.Controls.Add(this.l_Tem2);
            this.pl_Compare.Controls.Add(this.l_Cad2);
            this.pl_Compare.Controls.Add(this.l_Dist2);
            this.pl_Compare.Controls.Add(this.l_Alt2);
            this.pl_Compare.Controls.Add(this.l_SP2);
            this.pl_Compare.Controls.Add(this.l_HR2);
            this.pl_Compare.Controls.Add(this.cB_File2_Cad);
            this.pl_Compare.Controls.Add(this.cB_File2_Dist);
            this.pl_Compare.Controls.Add(this.cB_File2_SP);
            this.pl_Compare.Controls.Add(this.bn_File2);
            this.pl_Compare.Controls.Add(this.bn_File1);
            this.pl_Compare.Controls.Add(this.cB_File2_Alt);
            this.pl_Compare.Controls.Add(this.cB_File1_Alt);
            this.pl_Compare.Controls.Add(this.cB_File2_Tem);
            this.pl_Compare.Controls.Add(this.cB_File1_Temp);
            this.pl_Compare.Controls.Add(this.cB_File1_HR);
            this.pl_Compare.Controls.Add(this.cB_File2_HR);
            this.pl_Compare.Location = new System.Drawing.Point(420, 344);
            this.pl_Compare.Name = "pl_Compare";
            this.pl_Compare.Size = new System.Drawing.Size(383, 186);
            this.pl_Compare.TabIndex = 7;
            this.pl_Compare.Visible = false;
            // 
            // cB_File2
            // 
            this.cB_File2.AutoSize = true;
            this.cB_File2.Enabled = false;
            this.cB_File2.Location = new System.Drawing.Point(13, 97);
            this.cB_File2.Name = "cB_File2";
            this.cB_File2.Size = new System.Drawing.Size(15, 14);
            this.cB_File2.TabIndex = 78;
            this.cB_File2.UseVisualStyleBackColor = true;
            this.cB_File2.CheckedChanged += new System.EventHandler(this.cB_File2_CheckedChanged);
            // 
            // l_Tem1
            // 
            this.l_Tem1.BackColor = System.Drawing.Color.White;
            this.l_Tem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Tem1.Color = System.Drawing.Color.Blue;
            this.l_Tem1.Location = new System.Drawing.Point(105, 62);
            this.l_Tem1.Name = "l_Tem1";
            this.l_Tem1.Size = new System.Drawing.Size(27, 18);
            this.l_Tem1.TabIndex = 73;
            this.l_Tem1.TabStop = false;
            this.l_Tem1.Click += new System.EventHandler(this.l_Tem1_Click);
            // 
            // l_Cad1
            // 
            this.l_Cad1.BackColor = System.Drawing.Color.White;
            this.l_Cad1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Cad1.Color = System.Drawing.Color.Magenta;
            this.l_Cad1.Location = new System.Drawing.Point(333, 62);
            this.l_Cad1.Name = "l_Cad1";
            this.l_Cad1.Size = new System.Drawing.Size(27, 18);
            this.l_Cad1.TabIndex = 77;
            this.l_Cad1.TabStop = false;
            this.l_Cad1.Click += new System.EventHandler(this.l_Cad1_Click);
            // 
            // l_Dist1
            // 
            this.l_Dist1.BackColor = System.Drawing.Color.White;
            this.l_Dist1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Dist1.Color = System.Drawing.Color.Green;
            this.l_Dist1.Location = new System.Drawing.Point(333, 40);
            this.l_Dist1.Name = "l_Dist1";
            this.l_Dist1.Size = new System.Drawing.Size(27, 18);
            this.l_Dist1.TabIndex = 76;
            this.l_Dist1.TabStop = false;
            this.l_Dist1.Click += new System.EventHandler(this.l_Dist1_Click);
            // 
            // l_Alt1
            // 
            this.l_Alt1.BackColor = System.Drawing.Color.White;
            this.l_Alt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Alt1.Color = System.Drawing.Color.DarkOrchid;
            this.l_Alt1.Location = new System.Drawing.Point(211, 62);
            this.l_Alt1.Name = "l_Alt1";
            this.l_Alt1.Size = new System.Drawing.Size(27, 18);
            this.l_Alt1.TabIndex = 75;
            this.l_Alt1.TabStop = false;
            this.l_Alt1.Click += new System.EventHandler(this.l_Alt1_Click);
            // 
            // l_SP1
            // 
            this.l_SP1.BackColor = System.Drawing.Color.White;
            this.l_SP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_SP1.Color = System.Drawing.Color.Gold;
            this.l_SP1.Location = new System.Drawing.Point(211, 40);
            this.l_SP1.Name = "l_SP1";
            this.l_SP1.Size = new System.Drawing.Size(27, 18);
            this.l_SP1.TabIndex = 74;
            this.l_SP1.TabStop = false;
            this.l_SP1.Click += new System.EventHandler(this.l_SP1_Click);
            // 
            // l_HR1
            // 
            this.l_HR1.BackColor = System.Drawing.Color.White;
            this.l_HR1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_HR1.Color = System.Drawing.Color.Red;
            this.l_HR1.Location = new System.Drawing.Point(105, 40);
            this.l_HR1.Name = "l_HR1";
            this.l_HR1.Size = new System.Drawing.Size(27, 18);
            this.l_HR1.TabIndex = 72;
            this.l_HR1.TabStop = false;
            this.l_HR1.Click += new System.EventHandler(this.l_HR1_Click);
            // 
            // cB_File1_Cad
            // 
            this.cB_File1_Cad.AutoSize = true;
            this.cB_File1_Cad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_Cad.ForeColor = System.Drawing.Color.White;
            this.cB_File1_Cad.Location = new System.Drawing.Point(260, 63);
            this.cB_File1_Cad.Name = "cB_File1_Cad";
            this.cB_File1_Cad.Size = new System.Drawing.Size(70, 16);
            this.cB_File1_Cad.TabIndex = 71;
            this.cB_File1_Cad.Text = "Cadence";
            // 
            // cB_File1_Dist
            // 
            this.cB_File1_Dist.AutoSize = true;
            this.cB_File1_Dist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_Dist.ForeColor = System.Drawing.Color.White;
            this.cB_File1_Dist.Location = new System.Drawing.Point(260, 42);
            this.cB_File1_Dist.Name = "cB_File1_Dist";
            this.cB_File1_Dist.Size = new System.Drawing.Size(69, 16);
            this.cB_File1_Dist.TabIndex = 68;
            this.cB_File1_Dist.Text = "Distance";
            // 
            // cB_File1_SP
            // 
            this.cB_File1_SP.AutoSize = true;
            this.cB_File1_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_SP.ForeColor = System.Drawing.Color.White;
            this.cB_File1_SP.Location = new System.Drawing.Point(150, 42);
            this.cB_File1_SP.Name = "cB_File1_SP";
            this.cB_File1_SP.Size = new System.Drawing.Size(54, 16);
            this.cB_File1_SP.TabIndex = 67;
            this.cB_File1_SP.Text = "Speed";
            // 
            // l_Tem2
            // 
            this.l_Tem2.BackColor = System.Drawing.Color.White;
            this.l_Tem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Tem2.Color = System.Drawing.Color.RoyalBlue;
            this.l_Tem2.Location = new System.Drawing.Point(105, 152);
            this.l_Tem2.Name = "l_Tem2";
            this.l_Tem2.Size = new System.Drawing.Size(27, 18);
            this.l_Tem2.TabIndex = 61;
            this.l_Tem2.TabStop = false;
            this.l_Tem2.Click += new System.EventHandler(this.l_Tem2_Click);
            // 
            // l_Cad2
            // 
            this.l_Cad2.BackColor = System.Drawing.Color.White;
            this.l_Cad2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Cad2.Color = System.Drawing.Color.HotPink;
            this.l_Cad2.Location = new System.Drawing.Point(333, 152);
            this.l_Cad2.Name = "l_Cad2";
            this.l_Cad2.Size = new System.Drawing.Size(27, 18);
            this.l_Cad2.TabIndex = 65;
            this.l_Cad2.TabStop = false;
            this.l_Cad2.Click += new System.EventHandler(this.l_Cad2_Click);
            // 
            // l_Dist2
            // 
            this.l_Dist2.BackColor = System.Drawing.Color.White;
            this.l_Dist2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Dist2.Color = System.Drawing.Color.Chartreuse;
            this.l_Dist2.Location = new System.Drawing.Point(333, 130);
            this.l_Dist2.Name = "l_Dist2";
            this.l_Dist2.Size = new System.Drawing.Size(27, 18);
            this.l_Dist2.TabIndex = 64;
            this.l_Dist2.TabStop = false;
            this.l_Dist2.Click += new System.EventHandler(this.l_Dist2_Click);
            // 
            // l_Alt2
            // 
            this.l_Alt2.BackColor = System.Drawing.Color.White;
            this.l_Alt2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_Alt2.Color = System.Drawing.Color.Thistle;
            this.l_Alt2.Location = new System.Drawing.Point(211, 152);
            this.l_Alt2.Name = "l_Alt2";
            this.l_Alt2.Size = new System.Drawing.Size(27, 18);
            this.l_Alt2.TabIndex = 63;
            this.l_Alt2.TabStop = false;
            this.l_Alt2.Click += new System.EventHandler(this.l_Alt2_Click);
            // 
            // l_SP2
            // 
            this.l_SP2.BackColor = System.Drawing.Color.White;
            this.l_SP2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_SP2.Color = System.Drawing.Color.Orange;
            this.l_SP2.Location = new System.Drawing.Point(211, 130);
            this.l_SP2.Name = "l_SP2";
            this.l_SP2.Size = new System.Drawing.Size(27, 18);
            this.l_SP2.TabIndex = 62;
            this.l_SP2.TabStop = false;
            this.l_SP2.Click += new System.EventHandler(this.l_SP2_Click);
            // 
            // l_HR2
            // 
            this.l_HR2.BackColor = System.Drawing.Color.White;
            this.l_HR2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l_HR2.Color = System.Drawing.Color.Brown;
            this.l_HR2.Location = new System.Drawing.Point(105, 130);
            this.l_HR2.Name = "l_HR2";
            this.l_HR2.Size = new System.Drawing.Size(27, 18);
            this.l_HR2.TabIndex = 60;
            this.l_HR2.TabStop = false;
            this.l_HR2.Click += new System.EventHandler(this.l_HR2_Click);
            // 
            // cB_File2_Cad
            // 
            this.cB_File2_Cad.AutoSize = true;
            this.cB_File2_Cad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_Cad.ForeColor = System.Drawing.Color.White;
            this.cB_File2_Cad.Location = new System.Drawing.Point(260, 152);
            this.cB_File2_Cad.Name = "cB_File2_Cad";
            this.cB_File2_Cad.Size = new System.Drawing.Size(70, 16);
            this.cB_File2_Cad.TabIndex = 59;
            this.cB_File2_Cad.Text = "Cadence";
            // 
            // cB_File2_Dist
            // 
            this.cB_File2_Dist.AutoSize = true;
            this.cB_File2_Dist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_Dist.ForeColor = System.Drawing.Color.White;
            this.cB_File2_Dist.Location = new System.Drawing.Point(260, 132);
            this.cB_File2_Dist.Name = "cB_File2_Dist";
            this.cB_File2_Dist.Size = new System.Drawing.Size(69, 16);
            this.cB_File2_Dist.TabIndex = 56;
            this.cB_File2_Dist.Text = "Distance";
            // 
            // cB_File2_SP
            // 
            this.cB_File2_SP.AutoSize = true;
            this.cB_File2_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_SP.ForeColor = System.Drawing.Color.White;
            this.cB_File2_SP.Location = new System.Drawing.Point(150, 132);
            this.cB_File2_SP.Name = "cB_File2_SP";
            this.cB_File2_SP.Size = new System.Drawing.Size(54, 16);
            this.cB_File2_SP.TabIndex = 55;
            this.cB_File2_SP.Text = "Speed";
            // 
            // bn_File2
            // 
            this.bn_File2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bn_File2.ForeColor = System.Drawing.Color.White;
            this.bn_File2.Location = new System.Drawing.Point(31, 89);
            this.bn_File2.Name = "bn_File2";
            this.bn_File2.Size = new System.Drawing.Size(329, 30);
            this.bn_File2.TabIndex = 53;
            this.bn_File2.Text = "Add File 2";
            this.bn_File2.UseVisualStyleBackColor = true;
            this.bn_File2.MouseLeave += new System.EventHandler(this.bn_File2_MouseLeave);
            this.bn_File2.Click += new System.EventHandler(this.bn_File2_Click);
            this.bn_File2.MouseEnter += new System.EventHandler(this.bn_File2_MouseEnter);
            // 
            // bn_File1
            // 
            this.bn_File1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bn_File1.ForeColor = System.Drawing.Color.White;
            this.bn_File1.Location = new System.Drawing.Point(10, 10);
            this.bn_File1.Name = "bn_File1";
            this.bn_File1.Size = new System.Drawing.Size(350, 30);
            this.bn_File1.TabIndex = 51;
            this.bn_File1.Text = "Add File 1";
            this.bn_File1.UseVisualStyleBackColor = true;
            this.bn_File1.MouseLeave += new System.EventHandler(this.bn_File1_MouseLeave);
            this.bn_File1.Click += new System.EventHandler(this.bn_File1_Click);
            this.bn_File1.MouseEnter += new System.EventHandler(this.bn_File1_MouseEnter);
            // 
            // cB_File2_Alt
            // 
            this.cB_File2_Alt.AutoSize = true;
            this.cB_File2_Alt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_Alt.ForeColor = System.Drawing.Color.White;
            this.cB_File2_Alt.Location = new System.Drawing.Point(150, 152);
            this.cB_File2_Alt.Name = "cB_File2_Alt";
            this.cB_File2_Alt.Size = new System.Drawing.Size(60, 16);
            this.cB_File2_Alt.TabIndex = 58;
            this.cB_File2_Alt.Text = "Altitude";
            // 
            // cB_File1_Alt
            // 
            this.cB_File1_Alt.AutoSize = true;
            this.cB_File1_Alt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_Alt.ForeColor = System.Drawing.Color.White;
            this.cB_File1_Alt.Location = new System.Drawing.Point(150, 61);
            this.cB_File1_Alt.Name = "cB_File1_Alt";
            this.cB_File1_Alt.Size = new System.Drawing.Size(60, 16);
            this.cB_File1_Alt.TabIndex = 70;
            this.cB_File1_Alt.Text = "Altitude";
            // 
            // cB_File2_Tem
            // 
            this.cB_File2_Tem.AutoSize = true;
            this.cB_File2_Tem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_Tem.ForeColor = System.Drawing.Color.White;
            this.cB_File2_Tem.Location = new System.Drawing.Point(10, 152);
            this.cB_File2_Tem.Name = "cB_File2_Tem";
            this.cB_File2_Tem.Size = new System.Drawing.Size(97, 16);
            this.cB_File2_Tem.TabIndex = 57;
            this.cB_File2_Tem.Text = "Temperature";
            // 
            // cB_File1_Temp
            // 
            this.cB_File1_Temp.AutoSize = true;
            this.cB_File1_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_Temp.ForeColor = System.Drawing.Color.White;
            this.cB_File1_Temp.Location = new System.Drawing.Point(10, 62);
            this.cB_File1_Temp.Name = "cB_File1_Temp";
            this.cB_File1_Temp.Size = new System.Drawing.Size(97, 16);
            this.cB_File1_Temp.TabIndex = 69;
            this.cB_File1_Temp.Text = "Temperature";
            // 
            // cB_File1_HR
            // 
            this.cB_File1_HR.AutoSize = true;
            this.cB_File1_HR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File1_HR.ForeColor = System.Drawing.Color.White;
            this.cB_File1_HR.Location = new System.Drawing.Point(10, 42);
            this.cB_File1_HR.Name = "cB_File1_HR";
            this.cB_File1_HR.Size = new System.Drawing.Size(83, 16);
            this.cB_File1_HR.TabIndex = 66;
            this.cB_File1_HR.Text = "Heart Rate";
            // 
            // cB_File2_HR
            // 
            this.cB_File2_HR.AutoSize = true;
            this.cB_File2_HR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_File2_HR.ForeColor = System.Drawing.Color.White;
            this.cB_File2_HR.Location = new System.Drawing.Point(10, 130);
            this.cB_File2_HR.Name = "cB_File2_HR";
            this.cB_File2_HR.Size = new System.Drawing.Size(83, 16);
            this.cB_File2_HR.TabIndex = 54;
            this.cB_File2_HR.Text = "Heart Rate";
            // 
            // cyColor1
            // 
            this.cyColor1.BackColor = System.Drawing.SystemColors.Control;
            this.cyColor1.Location = new System.Drawing.Point(28, 422);
            this.cyColor1.Name = "cyColor1";
            this.cyColor1.Size = new System.Drawing.Size(158, 135);
            this.cyColor1.TabIndex = 9;
            this.cyColor1.TabStop = false;
            this.cyColor1.Visible = false;
            this.cyColor1.ColorPicked += new ALMERO.ColorPickedEventHandler(this.cyColor1_ColorPicked);
            // 
            // CYList
            // 
            this.CYList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CYList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CYList.GridLines = true;
            this.CYList.Location = new System.Drawing.Point(0, 434);
            this.CYList.Name = "CYList";
            this.CYList.Size = new System.Drawing.Size(804, 151);
            this.CYList.TabIndex = 5;
            this.CYList.UseCompatibleStateImageBehavior = false;
            this.CYList.View = System.Windows.Forms.View.Details;
            this.CYList.MouseEnter += new System.EventHandler(this.CYList_MouseEnter);
            // 
            // CYCLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(804, 585);
            this.Controls.Add(this.cyColor1);
            this.Controls.Add(this.pl_SelecDate);
            this.graph1.Controls.Add(this.pl_Compare);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panelGView);
            this.Controls.Add(this.CYList);
            this.Controls.Add(this.panelToolBar);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CYCLE";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CYCLE_Load);
            this.SizeChanged += new System.EventHandler(this.CYCLE_SizeChanged);
            this.Shown += new System.EventHandler(this.CYCLE_Shown);
            this.panelToolBar.ResumeLayout(false);
            this.panelToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Analyze)).EndInit();
            this.gBoxFlag.ResumeLayout(false);
            this.gBoxFlag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Training)).EndInit();
            this.panelGView.ResumeLayout(false);
            this.panelCalendarView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownYear)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBExit)).EndInit();
            this.pl_Compare.ResumeLayout(false);
            this.pl_Compare.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
