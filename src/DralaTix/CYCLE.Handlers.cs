using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALMERO;
using ALMERO.Properties;
using CYData;

namespace DralaTix
{
    public partial class CYCLE : Form, IObserver
    {
        private CYFileList cyFile;
        /// <summary>
        /// The file (1 or 2) that the date panel chooses.
        /// </summary>
        private int selectFile = 1;
        /// <summary>
        /// The compare panel's colour button that cyColor1 was opened for, and its chart.
        /// </summary>
        private ColorButton colorButton;
        private Chart colorChart;

        /// <summary>
        /// The Data table: one row per sample of the loaded ride.
        /// </summary>
        public class DataList : ListView
        {
            public DataList()
            {
                bool km = MainForm.DevInfos.KmorMile == BaseInfo.DiatanceType.Km;
                bool c = MainForm.DevInfos.CorF == BaseInfo.Tempature.C;
                this.Columns.Add("Time", 80);
                this.Columns.Add("Heart Rate (BPM)", 110);
                this.Columns.Add(km ? "Speed (Km/h)" : "Speed (Mile/h)", 100);
                this.Columns.Add(km ? "Distance (Km)" : "Distance (Mile)", 100);
                this.Columns.Add(km ? "Altitude (M)" : "Altitude (Ft)", 90);
                this.Columns.Add("Cadence (RPM)", 100);
                this.Columns.Add(c ? "Temperature (˚C)" : "Temperature (˚F)", 110);
            }
        }

        /// <summary>
        /// Hands a ride to the chart as file 1 or file 2: its samples on the time base (CElement)
        /// and on the distance base (DElement), in the units of DevInfos.
        /// </summary>
        public void LoadCYFile(CYFile file, int index, int which)
        {
            bool km = MainForm.DevInfos.KmorMile == BaseInfo.DiatanceType.Km;
            bool c = MainForm.DevInfos.CorF == BaseInfo.Tempature.C;
            // Entry i of Dist is the sample at which the ride first reached i / 100 km.
            file.Dist = new List<VData>();
            foreach (VData v in file.Data)
            {
                while (file.Dist.Count <= v.TripDistanceM * 100)
                {
                    file.Dist.Add(v);
                }
            }

            Chart[] charts;
            if (which == 1)
            {
                Graph.GFile = file;
                Graph.File1Index = index;
                charts = new Chart[] { graph1.Chart_HeartRate, graph1.Chart_Speed, graph1.Chart_Distance, graph1.Chart_Altitude, graph1.Chart_Cadence, graph1.Chart_Temperture };
                if (file.Data.Count > 0)
                    bn_File1.Text = file.StartTime.ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                Graph.GFile2 = file;
                Graph.File2Index = index;
                charts = new Chart[] { graph1.Chart_HeartRate2, graph1.Chart_Speed2, graph1.Chart_Distance2, graph1.Chart_Altitude2, graph1.Chart_Cadence2, graph1.Chart_Temperture2 };
                bn_File2.Text = file.StartTime.ToString("yyyy/MM/dd HH:mm:ss");
                cB_File2.Enabled = true;
            }

            for (int k = 0; k < charts.Length; k++)
            {
                charts[k].CElement = Series(file.Data, k, km, c);
                charts[k].DElement = Series(file.Dist, k, km, c);
                float max = 0, min = 0;
                foreach (Element e in charts[k].CElement)
                {
                    max = Math.Max(max, e.Y);
                    min = Math.Min(min, e.Y);
                }
                charts[k].YAxisMaximum = (int)Math.Ceiling(max);
                // Chart adds YAxisMinimum to every value, so readings below zero lift it.
                charts[k].YAxisMinimum = -(int)Math.Floor(min);
            }

            if (which == 1)
            {
                CYList.BeginUpdate();
                CYList.Items.Clear();
                for (int i = 0; i < file.Data.Count; i++)
                {
                    ListViewItem item = new ListViewItem(TimeSpan.FromSeconds(5 * i).ToString());
                    for (int k = 0; k < charts.Length; k++)
                    {
                        item.SubItems.Add(charts[k].CElement[i].Y.ToString(k == 2 ? "F2" : "0.#"));
                    }
                    CYList.Items.Add(item);
                }
                CYList.EndUpdate();
            }
            graph1.Invalidate();
        }

        /// <summary>
        /// One series of the samples: 0 heart rate, 1 speed, 2 distance so far, 3 altitude,
        /// 4 cadence, 5 temperature.
        /// </summary>
        private static Element[] Series(List<VData> data, int series, bool km, bool c)
        {
            Element[] elements = new Element[data.Count];
            for (int i = 0; i < data.Count; i++)
            {
                VData v = data[i];
                float y;
                switch (series)
                {
                    case 0: y = (v.Pulse == 255) ? 0 : v.Pulse; break;
                    case 1: y = km ? v.Speed : v.SpeedML; break;
                    case 2: y = (float)(km ? v.TripDistanceM : v.TripDistanceFt / 1000); break;
                    case 3: y = km ? v.Altitude : v.AltitudeFt; break;
                    case 4: y = v.Cadence; break;
                    default: y = c ? v.Temperature : v.TemperatureF; break;
                }
                elements[i] = new Element(TimeSpan.FromSeconds(5 * i).ToString(), y);
            }
            return elements;
        }

        #region 按鈕事件
        private void Disable_Button_Event()
        {
            this.pB_Training.Click -= new System.EventHandler(this.pBTraining_Click);
            this.pB_Chart.Click -= new System.EventHandler(this.pBChart_Click);
            this.pB_Data.Click -= new System.EventHandler(this.pBData_Click);
            this.pB_Analyze.Click -= new System.EventHandler(this.pBAnalyze_Click);
            this.pB_Calendar.Click -= new System.EventHandler(this.pBCalendar_Click);
        }

        private void Enable_Button_Event()
        {
            this.pB_Training.Click += new System.EventHandler(this.pBTraining_Click);
            this.pB_Chart.Click += new System.EventHandler(this.pBChart_Click);
            this.pB_Data.Click += new System.EventHandler(this.pBData_Click);
            this.pB_Analyze.Click += new System.EventHandler(this.pBAnalyze_Click);
            this.pB_Calendar.Click += new System.EventHandler(this.pBCalendar_Click);
        }

        private void pBTraining_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MainForm.OpenCyFile(openFileDialog1.FileName);
            }
        }

        private void pBChart_Click(object sender, EventArgs e)
        {
            graph1.ChartStyle = ChartStyles.Line;
            graph1.Invalidate();
        }

        private void pBData_Click(object sender, EventArgs e)
        {
            CYList.Visible = !CYList.Visible;
            splitter2.Visible = CYList.Visible;
        }

        private void pBAnalyze_Click(object sender, EventArgs e)
        {
            graph1.ChartStyle = ChartStyles.Bar;
            Graph.V_Line_Enable = false;
            Graph.H_Line_Enable = false;
            this.Statistics();
            graph1.Invalidate();
        }

        private void pBCalendar_Click(object sender, EventArgs e)
        {
            panelCalendarView.Visible = !panelCalendarView.Visible;
            splitter1.Visible = panelCalendarView.Visible;
        }

        private void pBTraining_MouseEnter(object sender, EventArgs e)
        {
            pB_Training.BackgroundImage = Resources.New_Bt_Tra_2;
            this.Cursor = Cursors.Hand;
        }

        private void pBTraining_MouseLeave(object sender, EventArgs e)
        {
            pB_Training.BackgroundImage = Resources.New_Bt_Tra_1;
            this.Cursor = Cursors.Default;
        }

        private void pBChart_MouseEnter(object sender, EventArgs e)
        {
            pB_Chart.BackgroundImage = Resources.New_Bt_Cht_2;
            this.Cursor = Cursors.Hand;
        }

        private void pBChart_MouseLeave(object sender, EventArgs e)
        {
            pB_Chart.BackgroundImage = Resources.New_Bt_Cht_1;
            this.Cursor = Cursors.Default;
        }

        private void pBData_MouseEnter(object sender, EventArgs e)
        {
            pB_Data.BackgroundImage = Resources.New_Bt_Data_2_2;
            this.Cursor = Cursors.Hand;
        }

        private void pBData_MouseLeave(object sender, EventArgs e)
        {
            pB_Data.BackgroundImage = Resources.New_Bt_Data_2_1;
            this.Cursor = Cursors.Default;
        }

        private void pBAnalyze_MouseEnter(object sender, EventArgs e)
        {
            pB_Analyze.BackgroundImage = Resources.New_Bt_Ana_2;
            this.Cursor = Cursors.Hand;
        }

        private void pBAnalyze_MouseLeave(object sender, EventArgs e)
        {
            pB_Analyze.BackgroundImage = Resources.New_Bt_Ana_1;
            this.Cursor = Cursors.Default;
        }

        private void pBCalendar_MouseEnter(object sender, EventArgs e)
        {
            pB_Calendar.BackgroundImage = Resources.New_Bt_Ja_2_2;
            this.Cursor = Cursors.Hand;
        }

        private void pBCalendar_MouseLeave(object sender, EventArgs e)
        {
            pB_Calendar.BackgroundImage = Resources.New_Bt_Ja_2_1;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 圖表顯示
        private void cBHR_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_HeartRate.Visible = cB_HR.Checked;
            graph1.Chart_HeartRate2.Visible = cB_HR.Checked;
            graph1.Invalidate();
        }

        private void cBSpeed_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_Speed.Visible = cB_Speed.Checked;
            graph1.Chart_Speed2.Visible = cB_Speed.Checked;
            graph1.Invalidate();
        }

        private void cBDistance_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_Distance.Visible = cB_Distance.Checked;
            graph1.Chart_Distance2.Visible = cB_Distance.Checked;
            graph1.Invalidate();
        }

        private void cBAltitude_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_Altitude.Visible = cB_Altitude.Checked;
            graph1.Chart_Altitude2.Visible = cB_Altitude.Checked;
            graph1.Invalidate();
        }

        private void cBCadence_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_Cadence.Visible = cB_Cadence.Checked;
            graph1.Chart_Cadence2.Visible = cB_Cadence.Checked;
            graph1.Invalidate();
        }

        /// <summary>
        /// The temperature series.
        /// </summary>
        private void cB_Temperture_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Chart_Temperture.Visible = cB_Temperture.Checked;
            graph1.Chart_Temperture2.Visible = cB_Temperture.Checked;
            graph1.Invalidate();
        }

        private void cBMix_CheckedChanged(object sender, EventArgs e)
        {
            graph1.Mix = cB_Mix.Checked;
            graph1.Invalidate();
        }

        /// <summary>
        /// colorDialog1 starts from the button's colour; on OK the button and the chart take the
        /// chosen one.
        /// </summary>
        private void PickColor(ColorButton button, Chart chart)
        {
            colorDialog1.Color = button.Color;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button.Color = colorDialog1.Color;
                chart.Color = colorDialog1.Color;
                graph1.Invalidate();
            }
        }

        private void lHR_Click(object sender, EventArgs e)
        {
            PickColor(l_HR, graph1.Chart_HeartRate);
        }

        private void lSP_Click(object sender, EventArgs e)
        {
            PickColor(l_SP, graph1.Chart_Speed);
        }

        private void lDist_Click(object sender, EventArgs e)
        {
            PickColor(l_Dist, graph1.Chart_Distance);
        }

        private void lAlt_Click(object sender, EventArgs e)
        {
            PickColor(l_Alt, graph1.Chart_Altitude);
        }

        private void lCad_Click(object sender, EventArgs e)
        {
            PickColor(l_Cad, graph1.Chart_Cadence);
        }

        /// <summary>
        /// The temperature colour.
        /// </summary>
        private void l_Temperture_Click(object sender, EventArgs e)
        {
            PickColor(l_Temperture, graph1.Chart_Temperture);
        }

        private void graph1_Click(object sender, EventArgs e)
        {
            pl_Compare.Visible = false;
            cyColor1.Visible = false;
            pl_SelecDate.Visible = false;
            graph1.LB_TimeBas.Visible = false;
        }
        #endregion

        #region 游標
        private void panelToolBar_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void panelToolBar_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void panelCalendarView_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void pl_SelecDate_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void CYList_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void bn_File1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void bn_File1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void bn_File2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void bn_File2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 行事曆
        /// <summary>
        /// The year and month pickers, and so the journal, move to the month, within the years
        /// the year picker offers.
        /// </summary>
        private void ShowMonth(DateTime month)
        {
            if (month.Year >= nUpDownYear.Minimum && month.Year <= nUpDownYear.Maximum)
            {
                nUpDownYear.Value = month.Year;
                cB_Month.SelectedIndex = month.Month - 1;
            }
        }

        private void bn_left_Click(object sender, EventArgs e)
        {
            ShowMonth(calendar.Now.AddMonths(-1));
        }

        private void bn_right_Click(object sender, EventArgs e)
        {
            ShowMonth(calendar.Now.AddMonths(1));
        }

        private void cB_Month_SelectedIndexChanged(object sender, EventArgs e)
        {
            calendar.Now = new DateTime(calendar.Now.Year, cB_Month.SelectedIndex + 1, 1);
        }

        private void nUpDownYear_ValueChanged(object sender, EventArgs e)
        {
            calendar.Now = new DateTime((int)nUpDownYear.Value, calendar.Now.Month, 1);
        }

        /// <summary>
        /// The calendar fits the panel it sits in, with the arrows under it.
        /// </summary>
        private void FitCalendar()
        {
            calendar.Size = new Size(calendar.Parent.ClientSize.Width, calendar.Parent.ClientSize.Height - calendar.Top - bn_left.Height);
            bn_left.Top = calendar.Bottom;
            bn_right.Top = calendar.Bottom;
        }

        private void panelCalendarView_SizeChanged(object sender, EventArgs e)
        {
            FitCalendar();
        }

        /// <summary>
        /// Flag mode on.
        /// </summary>
        private void rBFlag_Click(object sender, EventArgs e)
        {
            calendar.FlagMode = true;
        }

        /// <summary>
        /// Flag mode off.
        /// </summary>
        private void rBNoFlag_Click(object sender, EventArgs e)
        {
            calendar.FlagMode = false;
        }

        /// <summary>
        /// A click hides the ride list; a click on a day with rides shows it again.
        /// </summary>
        private void calendar_Click(object sender, EventArgs e)
        {
            calendar.lB_Training.Visible = false;
        }

        private void calendar_MouseClick(object sender, MouseEventArgs e)
        {
            calendar.SelectDay(e.Location);
        }

        /// <summary>
        /// Loads the clicked ride: as file 1, or as the file the date panel was opened for.
        /// </summary>
        private void lB_Training_Click(object sender, EventArgs e)
        {
            if (calendar.lB_Training.SelectedIndex >= 0)
            {
                int index = calendar.Days[calendar.SelectIndex].Index[calendar.lB_Training.SelectedIndex];
                LoadCYFile(MainForm.CyFile.F[index], index, pl_SelecDate.Visible ? selectFile : 1);
            }
        }

        private void lB_Training_DoubleClick(object sender, EventArgs e)
        {
            lB_Training_Click(sender, e);
            pBChart_Click(sender, e);
            pl_SelecDate.Visible = false;
        }

        private void lB_Training_VisibleChanged(object sender, EventArgs e)
        {
            if (!calendar.lB_Training.Visible)
            {
                calendar.lB_Training.SelectedIndex = -1;
            }
        }
        #endregion

        #region 比較
        private void bn_File1_Click(object sender, EventArgs e)
        {
            selectFile = 1;
            pl_SelecDate.Visible = true;
            pl_SelecDate.BringToFront();
        }

        private void bn_File2_Click(object sender, EventArgs e)
        {
            selectFile = 2;
            pl_SelecDate.Visible = true;
            pl_SelecDate.BringToFront();
        }

        /// <summary>
        /// While the date panel shows, the journal's calendar, pickers and arrows sit in it.
        /// </summary>
        private void pl_SelecDate_VisibleChanged(object sender, EventArgs e)
        {
            Control panel = pl_SelecDate.Visible ? pl_SelecDate : panelCalendarView;
            panel.Controls.Add(calendar);
            panel.Controls.Add(cB_Month);
            panel.Controls.Add(nUpDownYear);
            panel.Controls.Add(bn_left);
            panel.Controls.Add(bn_right);
            FitCalendar();
        }

        private void cB_File2_CheckedChanged(object sender, EventArgs e)
        {
            graph1.File2Visable = cB_File2.Checked;
            graph1.Invalidate();
        }

        /// <summary>
        /// Shows cyColor1 by a colour button of the compare panel; the picked colour goes to the
        /// button and its chart.
        /// </summary>
        private void ShowColor(ColorButton button, Chart chart)
        {
            colorButton = button;
            colorChart = chart;
            cyColor1.Location = this.PointToClient(button.PointToScreen(new Point(0, button.Height)));
            cyColor1.Visible = true;
            cyColor1.BringToFront();
        }

        private void cyColor1_ColorPicked(object sender, Color color)
        {
            colorButton.Color = color;
            colorChart.Color = color;
            cyColor1.Visible = false;
            graph1.Invalidate();
        }

        private void l_HR1_Click(object sender, EventArgs e)
        {
            ShowColor(l_HR1, graph1.Chart_HeartRate);
        }

        private void l_SP1_Click(object sender, EventArgs e)
        {
            ShowColor(l_SP1, graph1.Chart_Speed);
        }

        private void l_Dist1_Click(object sender, EventArgs e)
        {
            ShowColor(l_Dist1, graph1.Chart_Distance);
        }

        private void l_Alt1_Click(object sender, EventArgs e)
        {
            ShowColor(l_Alt1, graph1.Chart_Altitude);
        }

        private void l_Cad1_Click(object sender, EventArgs e)
        {
            ShowColor(l_Cad1, graph1.Chart_Cadence);
        }

        private void l_Tem1_Click(object sender, EventArgs e)
        {
            ShowColor(l_Tem1, graph1.Chart_Temperture);
        }

        private void l_HR2_Click(object sender, EventArgs e)
        {
            ShowColor(l_HR2, graph1.Chart_HeartRate2);
        }

        private void l_SP2_Click(object sender, EventArgs e)
        {
            ShowColor(l_SP2, graph1.Chart_Speed2);
        }

        private void l_Dist2_Click(object sender, EventArgs e)
        {
            ShowColor(l_Dist2, graph1.Chart_Distance2);
        }

        private void l_Alt2_Click(object sender, EventArgs e)
        {
            ShowColor(l_Alt2, graph1.Chart_Altitude2);
        }

        private void l_Cad2_Click(object sender, EventArgs e)
        {
            ShowColor(l_Cad2, graph1.Chart_Cadence2);
        }

        private void l_Tem2_Click(object sender, EventArgs e)
        {
            ShowColor(l_Tem2, graph1.Chart_Temperture2);
        }

        /// <summary>
        /// Measuring lines on or off.
        /// </summary>
        private void bTarget_Click(object sender, EventArgs e)
        {
            Graph.V_Line_Enable = !Graph.V_Line_Enable;
            Graph.H_Line_Enable = Graph.V_Line_Enable;
            graph1.Invalidate();
        }
        #endregion
    }
}
