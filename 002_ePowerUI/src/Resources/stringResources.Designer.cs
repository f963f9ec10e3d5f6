namespace ePower_UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed class stringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private stringResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ePower_UI.Resources.language.string", typeof(stringResources).Assembly);
                    global::System.Threading.Thread.MemoryBarrier();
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
        
        public static string Power_Plan {
            get {
                return ResourceManager.GetString("Power_Plan", resourceCulture);
            }
        }
        
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        public static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static string Some_Alririo_Epower_Management_Settings_Have_Been_Changed_Do_You_Want_To_ApplyThem_Before_Leaving {
            get {
                return ResourceManager.GetString("Some_Alririo_Epower_Management_Settings_Have_Been_Changed_Do_You_Want_To_ApplyThem_Befo" +
                        "re_Leaving", resourceCulture);
            }
        }
        
        public static string Alririo_ePower_Management {
            get {
                return ResourceManager.GetString("Alririo_ePower_Management", resourceCulture);
            }
        }
        
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        public static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }
        
        public static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }
        
        public static string Remaining {
            get {
                return ResourceManager.GetString("Remaining", resourceCulture);
            }
        }
        
        public static string Remaining_low {
            get {
                return ResourceManager.GetString("Remaining_low", resourceCulture);
            }
        }
        
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string Mins {
            get {
                return ResourceManager.GetString("Mins", resourceCulture);
            }
        }
        
        public static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string Plan_Creation_Failed {
            get {
                return ResourceManager.GetString("Plan_Creation_Failed", resourceCulture);
            }
        }
        
        public static string You_Cannot_Use_An_Exisiting_Name_For_A_New_Power_Plan {
            get {
                return ResourceManager.GetString("You_Cannot_Use_An_Exisiting_Name_For_A_New_Power_Plan", resourceCulture);
            }
        }
        
        public static string Enter_A_Name_For_The_Power_Plan {
            get {
                return ResourceManager.GetString("Enter_A_Name_For_The_Power_Plan", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_You_Want_To_Delete_This_Power_Plan {
            get {
                return ResourceManager.GetString("Are_You_Sure_You_Want_To_Delete_This_Power_Plan", resourceCulture);
            }
        }
        
        public static string DeleteThisPlan {
            get {
                return ResourceManager.GetString("DeleteThisPlan", resourceCulture);
            }
        }
        
        public static string CreatePowerPlan {
            get {
                return ResourceManager.GetString("CreatePowerPlan", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_You_Want_To_Restore_This_Plans_Default_Settings {
            get {
                return ResourceManager.GetString("Are_You_Sure_You_Want_To_Restore_This_Plans_Default_Settings", resourceCulture);
            }
        }
        
        public static string More_Power_Options {
            get {
                return ResourceManager.GetString("More_Power_Options", resourceCulture);
            }
        }
        
        public static string Battery {
            get {
                return ResourceManager.GetString("Battery", resourceCulture);
            }
        }
        
        public static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }
        
        public static string Weak {
            get {
                return ResourceManager.GetString("Weak", resourceCulture);
            }
        }
        
        public static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        public static string Battery_Good {
            get {
                return ResourceManager.GetString("Battery_Good", resourceCulture);
            }
        }
        
        public static string Battery_Weak {
            get {
                return ResourceManager.GetString("Battery_Weak", resourceCulture);
            }
        }
        
        public static string Battery_Replace {
            get {
                return ResourceManager.GetString("Battery_Replace", resourceCulture);
            }
        }
        
        public static string Battery_Unknown {
            get {
                return ResourceManager.GetString("Battery_Unknown", resourceCulture);
            }
        }
        
        public static string Battery_Tips1 {
            get {
                return ResourceManager.GetString("Battery_Tips1", resourceCulture);
            }
        }
        
        public static string Battery_Tips2 {
            get {
                return ResourceManager.GetString("Battery_Tips2", resourceCulture);
            }
        }
        
        public static string Battery_Tips3 {
            get {
                return ResourceManager.GetString("Battery_Tips3", resourceCulture);
            }
        }
        
        public static string Discharging {
            get {
                return ResourceManager.GetString("Discharging", resourceCulture);
            }
        }
        
        public static string Charging {
            get {
                return ResourceManager.GetString("Charging", resourceCulture);
            }
        }
        
        public static string Fully_Charged {
            get {
                return ResourceManager.GetString("Fully_Charged", resourceCulture);
            }
        }
        
        public static string No_Battery_Is_Detected {
            get {
                return ResourceManager.GetString("No_Battery_Is_Detected", resourceCulture);
            }
        }
        
        public static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string Current_Power_Status {
            get {
                return ResourceManager.GetString("Current_Power_Status", resourceCulture);
            }
        }
        
        public static string Battery_Charge_Remaining {
            get {
                return ResourceManager.GetString("Battery_Charge_Remaining", resourceCulture);
            }
        }
        
        public static string Remaining_Time_On_Standby {
            get {
                return ResourceManager.GetString("Remaining_Time_On_Standby", resourceCulture);
            }
        }
        
        public static string Remaining_Time_In_Hibernate {
            get {
                return ResourceManager.GetString("Remaining_Time_In_Hibernate", resourceCulture);
            }
        }
        
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        public static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
        
        public static string Serial_Number {
            get {
                return ResourceManager.GetString("Serial_Number", resourceCulture);
            }
        }
        
        public static string Design_Capacity {
            get {
                return ResourceManager.GetString("Design_Capacity", resourceCulture);
            }
        }
        
        public static string Device_Name {
            get {
                return ResourceManager.GetString("Device_Name", resourceCulture);
            }
        }
        
        public static string Manufacture_Name {
            get {
                return ResourceManager.GetString("Manufacture_Name", resourceCulture);
            }
        }
        
        public static string Chemistry {
            get {
                return ResourceManager.GetString("Chemistry", resourceCulture);
            }
        }
        
        public static string On_Battery {
            get {
                return ResourceManager.GetString("On_Battery", resourceCulture);
            }
        }
        
        public static string Plugged_In {
            get {
                return ResourceManager.GetString("Plugged_In", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        
        public static string Plan_Name {
            get {
                return ResourceManager.GetString("Plan_Name", resourceCulture);
            }
        }
        
        public static string Step1 {
            get {
                return ResourceManager.GetString("Step1", resourceCulture);
            }
        }
        
        public static string Step2 {
            get {
                return ResourceManager.GetString("Step2", resourceCulture);
            }
        }
        
        public static string Automatically_Balances_Performance_With_Energy_Consumption_On_Capable_Hardware {
            get {
                return ResourceManager.GetString("Automatically_Balances_Performance_With_Energy_Consumption_On_Capable_Hardware", resourceCulture);
            }
        }
        
        public static string Save_Energy_By_Reducing_Your_Computers_Performance_Where_Possible {
            get {
                return ResourceManager.GetString("Save_Energy_By_Reducing_Your_Computers_Performance_Where_Possible", resourceCulture);
            }
        }
        
        public static string Favors_Performance_But_May_Use_More_Energy {
            get {
                return ResourceManager.GetString("Favors_Performance_But_May_Use_More_Energy", resourceCulture);
            }
        }
        
        public static string Battery_Life {
            get {
                return ResourceManager.GetString("Battery_Life", resourceCulture);
            }
        }
        
        public static string Performance {
            get {
                return ResourceManager.GetString("Performance", resourceCulture);
            }
        }
        
        public static string Turn_Off_The_Display_After {
            get {
                return ResourceManager.GetString("Turn_Off_The_Display_After", resourceCulture);
            }
        }
        
        public static string Put_The_Computer_To_Sleep_After {
            get {
                return ResourceManager.GetString("Put_The_Computer_To_Sleep_After", resourceCulture);
            }
        }
        
        public static string Hibernate_The_Computer_After {
            get {
                return ResourceManager.GetString("Hibernate_The_Computer_After", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CPU_Speed {
            get {
                return ResourceManager.GetString("CPU_Speed", resourceCulture);
            }
        }
        
        public static string LCD_brightness {
            get {
                return ResourceManager.GetString("LCD_brightness", resourceCulture);
            }
        }
        
        public static string Graphics_Power_Mode {
            get {
                return ResourceManager.GetString("Graphics_Power_Mode", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string Battery_Information {
            get {
                return ResourceManager.GetString("Battery_Information", resourceCulture);
            }
        }
        
        public static string Not_Charging {
            get {
                return ResourceManager.GetString("Not_Charging", resourceCulture);
            }
        }
        
        public static string Not_available {
            get {
                return ResourceManager.GetString("Not_available", resourceCulture);
            }
        }
    }
}
