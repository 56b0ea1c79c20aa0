using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using CYData;

namespace ALMERO
{
    /// <summary>
    /// The device's units, as the rest of the program reads them.
    /// </summary>
    public class DevInfo
    {
        public BaseInfo.DiatanceType KmorMile = BaseInfo.DiatanceType.Km;
        public BaseInfo.Tempature CorF = BaseInfo.Tempature.C;
    }

    /// <summary>
    /// The start of the program, and what its windows share: the look, the units and the rides.
    /// </summary>
    public class MainForm
    {
        public static Icon MainIcon = Properties.Resources.Velo_Logo;
        public static Image MainBackgroundImage = Properties.Resources.Welcome_Page;
        public static Image Journal_Training = Properties.Resources.vel;
        public static Color MainBackColor = Color.Black;
        public static CYFileList CyFile = new CYFileList();
        public static DevInfo DevInfos = new DevInfo();

        /// <summary>
        /// Reads the units, loads the ride store named by the first argument, if any, and runs
        /// the analysis window.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            LoadSettings();
            if (args.Length > 0)
            {
                OpenCyFile(args[0]);
            }
            Application.EnableVisualStyles();
            DralaTix.CYCLE cycle = new DralaTix.CYCLE();
            CyFile.AddObserver(cycle);
            Application.Run(cycle);
        }

        /// <summary>
        /// Reads the units from App.config: KmorMile (Km or Mile) and CorF (C or F).
        /// </summary>
        public static void LoadSettings()
        {
            string kmorMile = ConfigurationManager.AppSettings["KmorMile"];
            string corF = ConfigurationManager.AppSettings["CorF"];
            if (kmorMile != null)
                DevInfos.KmorMile = (BaseInfo.DiatanceType)Enum.Parse(typeof(BaseInfo.DiatanceType), kmorMile, true);
            if (corF != null)
                DevInfos.CorF = (BaseInfo.Tempature)Enum.Parse(typeof(BaseInfo.Tempature), corF, true);
        }

        /// <summary>
        /// Copies the rides of a ride store (a CYFileList written with BinaryFormatter) into
        /// CyFile and tells its observers. CyFile itself is kept, for a deserialized list has no
        /// observers.
        /// </summary>
        public static void OpenCyFile(string fileName)
        {
            CYFileList store;
            using (FileStream fs = File.OpenRead(fileName))
            {
                store = (CYFileList)new BinaryFormatter().Deserialize(fs);
            }
            CyFile.F = store.F;
            CyFile.Notify();
        }
    }
}
