/*
 * Builds the ride view around a shared ride list that the main form pushes in through the observer
 * Update method. The constructor creates the controls, fills the month box, hooks handlers on the
 * calendar's training list, the date panel and the chart's two date pickers, then calls Update
 * once with the main form's list. Update stores the list, loads its last ride (or an empty file
 * when there are none) and resets the month, the calendar date and the chart's time base. A change
 * to either chart date recomputes the statistics and repaints the chart. Shown and SizeChanged
 * keep the exit button pinned to the top-right corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYData;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace DralaTix
{
	public partial class CYCLE : System.Windows.Forms.Form, CYData.IObserver
	{
		public CYData.CYFileList	CyFile
		{
			// Write-only: assigning a list invalidates the form and all its child controls, so
			// every view repaints from the new data.
			set
			{
				cyFile = value;
				this.Invalidate(true);
			}
		}


		int File2Alpha = 150;
		public CYCLE()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			Icon = ALMERO.MainForm.MainIcon;


			// Together these make the form draw into an off-screen buffer and skip the separate
			// background erase, which keeps the stretched background from flickering.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			this.BackgroundImage = ALMERO.MainForm.MainBackgroundImage;



			// Items are added in month order, so the index is the month number minus one, which
			// Load and Update rely on.
			this.cB_Month.Items.Add(Month.January.ToString());
			this.cB_Month.Items.Add(Month.February.ToString());
			this.cB_Month.Items.Add(Month.March.ToString());
			this.cB_Month.Items.Add(Month.April.ToString());
			this.cB_Month.Items.Add(Month.May.ToString());
			this.cB_Month.Items.Add(Month.June.ToString());
			this.cB_Month.Items.Add(Month.July.ToString());
			this.cB_Month.Items.Add(Month.August.ToString());
			this.cB_Month.Items.Add(Month.September.ToString());
			this.cB_Month.Items.Add(Month.October.ToString());
			this.cB_Month.Items.Add(Month.November.ToString());
			this.cB_Month.Items.Add(Month.December.ToString());


			this.calendar.Click += new System.EventHandler(calendar_Click);
			// The calendar starts in the same flag mode as the radio button, which the designer
			// checks by default.
			this.calendar.FlagMode = this.rBFlag.Checked;
			this.calendar.lB_Training.Click += new System.EventHandler(lB_Training_Click);
			this.calendar.lB_Training.DoubleClick += new System.EventHandler(lB_Training_DoubleClick);
			this.calendar.lB_Training.VisibleChanged += new System.EventHandler(lB_Training_VisibleChanged);

			this.panelCalendarView.MouseEnter += new System.EventHandler(panelCalendarView_MouseEnter);
			this.pl_SelecDate.MouseEnter += new System.EventHandler(panelCalendarView_MouseEnter);
			this.pl_SelecDate.VisibleChanged += new System.EventHandler(pl_SelecDate_VisibleChanged);

			this.graph1.DT_Begin.ValueChanged  += new System.EventHandler(DT_Begin_ValueChanged);
			this.graph1.DT_End.ValueChanged  += new System.EventHandler(DT_End_ValueChanged);





			this.calendar.Image_Training = ALMERO.MainForm.Journal_Training;
			// Runs the observer callback once, so the form opens already showing the main form's
			// current list.
			this.Update(ALMERO.MainForm.CyFile);
		}

		private void CYCLE_Load(object sender, System.EventArgs e)
		{
			// Removing each handler before adding it keeps one handler per click even if Load runs
			// again; removing a handler that was never added does nothing.
			this.graph1.bu_Target.Click -= new System.EventHandler(this.bTarget_Click);
			this.graph1.bu_Compare.Click -= new EventHandler(this.bu_Compare_Click);
			this.graph1.bu_Target.Click += new System.EventHandler(this.bTarget_Click);
			this.graph1.bu_Compare.Click +=new EventHandler(this.bu_Compare_Click);

			// DateTime.Month runs from 1 to 12, so March gives index 2.
			this.cB_Month.SelectedIndex = DateTime.Now.Month-1;
			// NumericUpDown throws for a value outside its 2008–3000 range.
			this.nUpDownYear.Value = DateTime.Now.Year;
			this.calendar.Now = DateTime.Today;

			
			this.BackColor = ALMERO.MainForm.MainBackColor;
			this.panelToolBar.BackColor = ALMERO.MainForm.MainBackColor;
			this.pl_SelecDate.BackColor = ALMERO.MainForm.MainBackColor;
			this.splitter1.BackColor = ALMERO.MainForm.MainBackColor;
			this.splitter2.BackColor = ALMERO.MainForm.MainBackColor;
			this.panelCalendarView.BackColor = ALMERO.MainForm.MainBackColor;


			// Makes the exit button square and 10 pixels smaller than the title panel; with the
			// designer's 31-pixel panel it is 21 by 21.
			this.pBExit.Size = new Size(panel1.Height - 10, panel1.Height - 10);



			System.Windows.Forms.Label versionLabel = new System.Windows.Forms.Label();
			versionLabel.Text = "Version 1.00.0005";
			versionLabel.BackColor = System.Drawing.Color.Transparent;
			versionLabel.ForeColor = System.Drawing.Color.White;
			panel1.Controls.Add(versionLabel);
			versionLabel.Location = new Point(0, 0);
			

		}




		private void pBExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		public void Update(CYData.Subject subject)
		{
			// Every new ride list gets its per-ride figures, trip distances and summaries first,
			// then the Analyze series for the chosen range.
			CaTotal();
			this.Statistics();
			CyFile = (CYData.CYFileList)subject;

			// With no rides, an empty CYFile is loaded at index 0 so the views still have a file
			// to show.
			if(this.cyFile != null && this.cyFile.F.Count != 0)
				LoadCYFile(cyFile.F[cyFile.F.Count-1], cyFile.F.Count-1, 1);
			else
				LoadCYFile(new CYFile(), 0, 1);

			this.cB_Month.SelectedIndex = DateTime.Now.Month-1;
			this.calendar.Now = DateTime.Today;
			this.graph1.LB_TimeBas.SelectedIndex = 0;
			graph1.Invalidate(true);
		}

		private void CYCLE_Shown(object sender, System.EventArgs e)
		{
			// The font scaling has grown the calendar by now, so it is fitted again.
			FitCalendar();
			// Puts the button 6 pixels in from the right edge and 3 down; for a 1024-wide form and
			// a 21-wide button, x = 997.
			pBExit.Location = new Point(this.Width - pBExit.Width - 6, 3);
		}

		private void CYCLE_SizeChanged(object sender, System.EventArgs e)
		{
			// Repeats the placement on every resize so the button follows the right edge.
			pBExit.Location = new Point(this.Width - pBExit.Width - 6, 3);
		}


		/// <summary>
		/// A change to either end of the chart's date range recomputes the statistics for the new
		/// range before the chart repaints.
		/// </summary>
		private void DT_End_ValueChanged(object sender, System.EventArgs e)
		{
			this.Statistics();
			this.graph1.Invalidate();
		}

		private void DT_Begin_ValueChanged(object sender, System.EventArgs e)
		{
			this.Statistics();
			this.graph1.Invalidate();
		}



	}
}
