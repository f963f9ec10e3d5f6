namespace ePower_UI_Form {
    /// <summary>
    ///   Provides programmatic access to localized strings and other resources.
    /// </summary>
    /// <remarks>
    ///   This class is automatically produced by a tool such as System.Resources.Tools.StronglyTypedResourceBuilder
    ///   (via a tool like ResGen or the Visual Studio.NET Resource Editor).  To add or remove
    ///   a member, edit your .ResX file then rerun ResGen with the /str option, or rebuild your
    ///   VS project.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FormRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FormRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ePower_UI_Form.FormRes", typeof(FormRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BatteryIcon_H {
            get {
                object obj = ResourceManager.GetObject("BatteryIcon_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BatteryIcon_N {
            get {
                object obj = ResourceManager.GetObject("BatteryIcon_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BatteryIcon_P {
            get {
                object obj = ResourceManager.GetObject("BatteryIcon_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_AC_48 {
            get {
                object obj = ResourceManager.GetObject("ePM_AC_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_01__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_01__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_02__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_02__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_03_48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_03_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_04__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_04__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_05__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_05__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_06__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_06__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_07__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_07__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_08__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_08__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_09__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_09__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePM_value_10__48 {
            get {
                object obj = ResourceManager.GetObject("ePM_value_10__48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ePmTitle {
            get {
                object obj = ResourceManager.GetObject("ePmTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ..\Resources\html\
        ///&lt;?xml version=&quot;1.0&quot; encoding=&quot;UTF-8&quot;?&gt;
        ///&lt;!DOCTYPE settingsFile [
        ///&lt;!ELEMENT settingsFile (Page_FileName,Path_Name,FilesToCopy_list)&gt;
        ///&lt;!ELEMENT Page_FileName (#PCDATA)&gt;
        ///&lt;!ELEMENT Path_List (#PCDATA)&gt;
        ///&lt;!ELEMENT FilesToCopy_list (#PCDATA)&gt;
        ///]&gt;
        ///&lt;settingsFile&gt;
        ///	&lt;!--Page FileName (Maximum, Medium, Minimum, High, Low)--&gt;
        ///	&lt;Page_FileName&gt;Maximum.htm&lt;/Page_FileName&gt;
        ///	&lt;!--path name. it is additional subfolder under ...\ePower_GUI\Resources\html--&gt;
        ///	&lt;Path_Name&gt;Performance\&lt;/Path_Name&gt;
        ///	&lt;!--file list&gt;
        ///		&lt;FilesToCopy_list&gt;*.htm|img\*.gif|img\*.jpg|img\*.h [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string FormString_resx {
            get {
                return ResourceManager.GetString("FormString_resx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Plug_48 {
            get {
                object obj = ResourceManager.GetObject("Plug_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PowerPlanIcon_H {
            get {
                object obj = ResourceManager.GetObject("PowerPlanIcon_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PowerPlanIcon_N {
            get {
                object obj = ResourceManager.GetObject("PowerPlanIcon_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PowerPlanIcon_P {
            get {
                object obj = ResourceManager.GetObject("PowerPlanIcon_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;UTF-8&quot;?&gt;
        ///&lt;!DOCTYPE settingsFile [
        ///&lt;!ELEMENT settingsFile (CPU_SpeedPolicy,CPU_SpeedPolicyCaption,LCDSettings,LCDSettingsCaption,GraphicsPowerMode,GraphicsPowerModeCaption,PlanName)&gt;
        ///&lt;!ELEMENT CPU_SpeedPolicy (#PCDATA)&gt;
        ///&lt;!ELEMENT CPU_SpeedPolicyCaption (#PCDATA)&gt;
        ///&lt;!ELEMENT LCDSettings (#PCDATA)&gt;
        ///&lt;!ELEMENT LCDSettingsCaption (#PCDATA)&gt;
        ///&lt;!ELEMENT GraphicsPowerMode (#PCDATA)&gt;
        ///&lt;!ELEMENT GraphicsPowerModeCaption (#PCDATA)&gt;
        ///&lt;!ELEMENT PlanName (#PCDATA)&gt;
        ///]&gt;
        ///&lt;!--&lt;CPU_SpeedPolicy&gt;0x009&lt;/CPU_SpeedPolicy&gt;--&gt;
        ///&lt;CPU_SpeedPolicyCaption&gt;0:Slower Speed, 1:Faster Speed&lt;/CPU_SpeedPolicyCaption&gt;
        ///&lt;!--&lt;LCDSettings&gt;1&lt;/LCDSettings&gt;--&gt;
        ///&lt;LCDSettingsCaption&gt;0:Dimmer, 1:Brighter&lt;/LCDSettingsCaption&gt;
        ///&lt;!--&lt;GraphicsPowerMode&gt;1&lt;/GraphicsPowe [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
    }
}
