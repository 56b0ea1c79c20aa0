namespace ALMERO.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALMERO.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _X_1 {
            get {
                object obj = ResourceManager.GetObject("_X_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bt_Device {
            get {
                object obj = ResourceManager.GetObject("Bt_Device", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bu_Memo_B_ {
            get {
                object obj = ResourceManager.GetObject("Bu_Memo_B_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bu_Memo_C_ {
            get {
                object obj = ResourceManager.GetObject("Bu_Memo_C_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete_Color_ {
            get {
                object obj = ResourceManager.GetObject("Delete_Color_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete_MK_ {
            get {
                object obj = ResourceManager.GetObject("Delete_MK_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Device_Bt_2 {
            get {
                object obj = ResourceManager.GetObject("Device_Bt_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Device_Bt_3 {
            get {
                object obj = ResourceManager.GetObject("Device_Bt_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Flag {
            get {
                object obj = ResourceManager.GetObject("Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Flag2 {
            get {
                object obj = ResourceManager.GetObject("Flag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreenArrow_To_Left_ {
            get {
                object obj = ResourceManager.GetObject("GreenArrow_To_Left_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreenArrow_To_Right_ {
            get {
                object obj = ResourceManager.GetObject("GreenArrow_To_Right_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Left {
            get {
                object obj = ResourceManager.GetObject("Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Left_W {
            get {
                object obj = ResourceManager.GetObject("Left_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mask {
            get {
                object obj = ResourceManager.GetObject("mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Ana_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Ana_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Ana_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Ana_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Cht_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Cht_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Cht_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Cht_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Data_2_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Data_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Data_2_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Data_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Device_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Device_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Device_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Device_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Inf_2_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Inf_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Inf_2_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Inf_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Ja_2_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Ja_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Ja_2_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Ja_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_PtW_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_PtW_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_PtW_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_PtW_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Tra_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Tra_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_Tra_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_Tra_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_User_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_User_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_User_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_User_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_User_2_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_User_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_User_2_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_User_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_WtP_1 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_WtP_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Bt_WtP_2 {
            get {
                object obj = ResourceManager.GetObject("New_Bt_WtP_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NoFlag {
            get {
                object obj = ResourceManager.GetObject("NoFlag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Null {
            get {
                object obj = ResourceManager.GetObject("Null", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PC {
            get {
                object obj = ResourceManager.GetObject("PC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RedArrow_To_Left_ {
            get {
                object obj = ResourceManager.GetObject("RedArrow_To_Left_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RedArrow_To_Right_ {
            get {
                object obj = ResourceManager.GetObject("RedArrow_To_Right_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Right {
            get {
                object obj = ResourceManager.GetObject("Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SHOURYOKU {
            get {
                object obj = ResourceManager.GetObject("SHOURYOKU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v107 {
            get {
                object obj = ResourceManager.GetObject("v107", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v110 {
            get {
                object obj = ResourceManager.GetObject("v110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v116 {
            get {
                object obj = ResourceManager.GetObject("v116", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v120a {
            get {
                object obj = ResourceManager.GetObject("v120a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v120hr {
            get {
                object obj = ResourceManager.GetObject("v120hr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v123 {
            get {
                object obj = ResourceManager.GetObject("v123", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap v1231 {
            get {
                object obj = ResourceManager.GetObject("v1231", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V131 {
            get {
                object obj = ResourceManager.GetObject("V131", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V1311 {
            get {
                object obj = ResourceManager.GetObject("V1311", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vel {
            get {
                object obj = ResourceManager.GetObject("vel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vel_1_1_ {
            get {
                object obj = ResourceManager.GetObject("vel_1_1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vel_1_1_3_ {
            get {
                object obj = ResourceManager.GetObject("vel_1_1_3_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vel_1_1_4_ {
            get {
                object obj = ResourceManager.GetObject("vel_1_1_4_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vel_C1_ {
            get {
                object obj = ResourceManager.GetObject("vel_C1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Velo_EL_logo {
            get {
                object obj = ResourceManager.GetObject("Velo_EL_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon Velo_Logo {
            get {
                object obj = ResourceManager.GetObject("Velo_Logo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WatchOnly {
            get {
                object obj = ResourceManager.GetObject("WatchOnly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Welcome {
            get {
                object obj = ResourceManager.GetObject("Welcome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Welcome_Page {
            get {
                object obj = ResourceManager.GetObject("Welcome_Page", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zoom__C_ {
            get {
                object obj = ResourceManager.GetObject("Zoom__C_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zoom__C_1 {
            get {
                object obj = ResourceManager.GetObject("Zoom__C_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zoom__M_ {
            get {
                object obj = ResourceManager.GetObject("Zoom__M_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zoom__M_1 {
            get {
                object obj = ResourceManager.GetObject("Zoom__M_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
