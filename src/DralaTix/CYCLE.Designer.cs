namespace DralaTix
{
    public partial class CYCLE
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox cB_Mix;
        private System.Windows.Forms.CheckBox cB_Cadence;
        private System.Windows.Forms.CheckBox cB_Altitude;
        private System.Windows.Forms.CheckBox cB_Temperture;
        private System.Windows.Forms.CheckBox cB_Distance;
        private System.Windows.Forms.CheckBox cB_Speed;
        private System.Windows.Forms.CheckBox cB_HR;
        private System.Windows.Forms.Panel panelToolBar;
        private CYData.ColorButton l_Temperture;
        private CYData.ColorButton l_Cad;
        private CYData.ColorButton l_Dist;
        private CYData.ColorButton l_Alt;
        private CYData.ColorButton l_SP;
        private CYData.ColorButton l_HR;
        private System.Windows.Forms.PictureBox pB_Calendar;
        private System.Windows.Forms.PictureBox pB_Analyze;
        private System.Windows.Forms.GroupBox gBoxFlag;
        private System.Windows.Forms.RadioButton rBFlag;
        private System.Windows.Forms.RadioButton rBNoFlag;
        private System.Windows.Forms.PictureBox pB_Data;
        private System.Windows.Forms.PictureBox pB_Chart;
        private System.Windows.Forms.PictureBox pB_Training;
        private System.Windows.Forms.Panel panelGView;
        private Graph graph1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panelCalendarView;
        private System.Windows.Forms.Button bn_left;
        private System.Windows.Forms.Button bn_right;
        private System.Windows.Forms.NumericUpDown nUpDownYear;
        private System.Windows.Forms.ComboBox cB_Month;
        private CYData.Calendar calendar;
        private System.Windows.Forms.Panel pl_SelecDate;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pBExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pl_Compare;
        private System.Windows.Forms.CheckBox cB_File2;
        private CYData.ColorButton l_Tem1;
        private CYData.ColorButton l_Cad1;
        private CYData.ColorButton l_Dist1;
        private CYData.ColorButton l_Alt1;
        private CYData.ColorButton l_SP1;
        private CYData.ColorButton l_HR1;
        private System.Windows.Forms.Label cB_File1_Cad;
        private System.Windows.Forms.Label cB_File1_Dist;
        private System.Windows.Forms.Label cB_File1_SP;
        private CYData.ColorButton l_Tem2;
        private CYData.ColorButton l_Cad2;
        private CYData.ColorButton l_Dist2;
        private CYData.ColorButton l_Alt2;
        private CYData.ColorButton l_SP2;
        private CYData.ColorButton l_HR2;
        private System.Windows.Forms.Label cB_File2_Cad;
        private System.Windows.Forms.Label cB_File2_Dist;
        private System.Windows.Forms.Label cB_File2_SP;
        private System.Windows.Forms.Button bn_File2;
        private System.Windows.Forms.Button bn_File1;
        private System.Windows.Forms.Label cB_File2_Alt;
        private System.Windows.Forms.Label cB_File1_Alt;
        private System.Windows.Forms.Label cB_File2_Tem;
        private System.Windows.Forms.Label cB_File1_Temp;
        private System.Windows.Forms.Label cB_File1_HR;
        private System.Windows.Forms.Label cB_File2_HR;
        private ALMERO.CYColor cyColor1;
        private CYCLE.DataList CYList;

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
