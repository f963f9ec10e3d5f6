namespace ePower_UI_Form.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed class FormStringResources {
        
        private static global::System.Resources.ResourceManager _resMgr;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        private FormStringResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resMgr, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ePower_UI_Form.Resources.language.FormString", typeof(FormStringResources).Assembly);
                    global::System.Threading.Thread.MemoryBarrier();
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Plan.
        /// </summary>
        public static string Power_Plan {
            get {
                return ((string)(ResourceManager.GetObject("Power_Plan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string Medium {
            get {
                return ((string)(ResourceManager.GetObject("Medium", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string Main {
            get {
                return ((string)(ResourceManager.GetObject("Main", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        public static string High {
            get {
                return ((string)(ResourceManager.GetObject("High", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some Alririo ePower Management settings have been changed. Do you want to apply them before leaving?.
        /// </summary>
        public static string Some_Alririo_Epower_Management_Settings_Have_Been_Changed_Do_You_Want_To_ApplyThem_Before_Leaving {
            get {
                return ((string)(ResourceManager.GetObject("Some_Alririo_Epower_Management_Settings_Have_Been_Changed_Do_You_Want_To_ApplyThem" +
                        "_Before_Leaving", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alririo ePower Management.
        /// </summary>
        public static string Alririo_ePower_Management {
            get {
                return ((string)(ResourceManager.GetObject("Alririo_ePower_Management", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string Low {
            get {
                return ((string)(ResourceManager.GetObject("Low", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum.
        /// </summary>
        public static string Maximum {
            get {
                return ((string)(ResourceManager.GetObject("Maximum", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum.
        /// </summary>
        public static string Minimum {
            get {
                return ((string)(ResourceManager.GetObject("Minimum", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remaining.
        /// </summary>
        public static string Remaining {
            get {
                return ((string)(ResourceManager.GetObject("Remaining", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string Days {
            get {
                return ((string)(ResourceManager.GetObject("Days", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hour.
        /// </summary>
        public static string Hour {
            get {
                return ((string)(ResourceManager.GetObject("Hour", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string None {
            get {
                return ((string)(ResourceManager.GetObject("None", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string Mins {
            get {
                return ((string)(ResourceManager.GetObject("Mins", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        public static string Min {
            get {
                return ((string)(ResourceManager.GetObject("Min", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string Hours {
            get {
                return ((string)(ResourceManager.GetObject("Hours", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Warning {
            get {
                return ((string)(ResourceManager.GetObject("Warning", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan Creation Failed.
        /// </summary>
        public static string Plan_Creation_Failed {
            get {
                return ((string)(ResourceManager.GetObject("Plan_Creation_Failed", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up the localized message shown when a new power plan reuses an existing name.
        /// </summary>
        public static string You_Cannot_Use_An_Exisiting_Name_For_A_New_Power_Plan {
            get {
                return ((string)(ResourceManager.GetObject("You_Cannot_Use_An_Exisiting_Name_For_A_New_Power_Plan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name for the power plan..
        /// </summary>
        public static string Enter_A_Name_For_The_Power_Plan {
            get {
                return ((string)(ResourceManager.GetObject("Enter_A_Name_For_The_Power_Plan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this power plan?.
        /// </summary>
        public static string Are_You_Sure_You_Want_To_Delete_This_Power_Plan {
            get {
                return ((string)(ResourceManager.GetObject("Are_You_Sure_You_Want_To_Delete_This_Power_Plan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this plan.
        /// </summary>
        public static string DeleteThisPlan {
            get {
                return ((string)(ResourceManager.GetObject("DeleteThisPlan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a power plan.
        /// </summary>
        public static string CreatePowerPlan {
            get {
                return ((string)(ResourceManager.GetObject("CreatePowerPlan", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to restore this plan&apos;s default settings?.
        /// </summary>
        public static string Are_You_Sure_You_Want_To_Restore_This_Plans_Default_Settings {
            get {
                return ((string)(ResourceManager.GetObject("Are_You_Sure_You_Want_To_Restore_This_Plans_Default_Settings", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More Power Options.
        /// </summary>
        public static string More_Power_Options {
            get {
                return ((string)(ResourceManager.GetObject("More_Power_Options", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery.
        /// </summary>
        public static string Battery {
            get {
                return ((string)(ResourceManager.GetObject("Battery", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Good.
        /// </summary>
        public static string Good {
            get {
                return ((string)(ResourceManager.GetObject("Good", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weak.
        /// </summary>
        public static string Weak {
            get {
                return ((string)(ResourceManager.GetObject("Weak", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace.
        /// </summary>
        public static string Replace {
            get {
                return ((string)(ResourceManager.GetObject("Replace", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The battery appears to be performing normally..
        /// </summary>
        public static string Battery_Good {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Good", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The battery may be degraded. Try calibrating it..
        /// </summary>
        public static string Battery_Weak {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Weak", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The battery is not capable of holding a charge. Replace it now..
        /// </summary>
        public static string Battery_Replace {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Replace", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to determine battery condition..
        /// </summary>
        public static string Battery_Unknown {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Unknown", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When the AC Adapter is plugged in, the system will choose a different power plan based on the current set priority. (Highest priority first)  These Power Plans are managed under the Device Options under the Settings Menu..
        /// </summary>
        public static string Battery_Tips1 {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Tips1", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Advanced power plans are set to run when a specific application is run or a time driven event occurs. You can access the advanced plans by clicking on Settings then Advanced.
        ///Currently active plans will be indicated by an Asterisk (*).
        ///Plans that will be chosen when the Battery condition changes are managed from Power Options under the Windows Control Panel..
        /// </summary>
        public static string Battery_Tips2 {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Tips2", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plans selected from the system tray menu will not change over when the AC is unplugged/plugged back in or when the battery condition changes. The Auto plan needs to be selected to utilize these features..
        /// </summary>
        public static string Battery_Tips3 {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Tips3", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharging.
        /// </summary>
        public static string Discharging {
            get {
                return ((string)(ResourceManager.GetObject("Discharging", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging.
        /// </summary>
        public static string Charging {
            get {
                return ((string)(ResourceManager.GetObject("Charging", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fully Charged.
        /// </summary>
        public static string Fully_Charged {
            get {
                return ((string)(ResourceManager.GetObject("Fully_Charged", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current power source does not have a battery installed..
        /// </summary>
        public static string No_Battery_Is_Detected {
            get {
                return ((string)(ResourceManager.GetObject("No_Battery_Is_Detected", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        public static string Item {
            get {
                return ((string)(ResourceManager.GetObject("Item", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Status {
            get {
                return ((string)(ResourceManager.GetObject("Status", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current power status.
        /// </summary>
        public static string Current_Power_Status {
            get {
                return ((string)(ResourceManager.GetObject("Current_Power_Status", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery charge remaining.
        /// </summary>
        public static string Battery_Charge_Remaining {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Charge_Remaining", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remaining time on standby.
        /// </summary>
        public static string Remaining_Time_On_Standby {
            get {
                return ((string)(ResourceManager.GetObject("Remaining_Time_On_Standby", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remaining time in hibernate.
        /// </summary>
        public static string Remaining_Time_In_Hibernate {
            get {
                return ((string)(ResourceManager.GetObject("Remaining_Time_In_Hibernate", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string Temperature {
            get {
                return ((string)(ResourceManager.GetObject("Temperature", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltage.
        /// </summary>
        public static string Voltage {
            get {
                return ((string)(ResourceManager.GetObject("Voltage", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        public static string Serial_Number {
            get {
                return ((string)(ResourceManager.GetObject("Serial_Number", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design capacity.
        /// </summary>
        public static string Design_Capacity {
            get {
                return ((string)(ResourceManager.GetObject("Design_Capacity", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device name.
        /// </summary>
        public static string Device_Name {
            get {
                return ((string)(ResourceManager.GetObject("Device_Name", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacture name.
        /// </summary>
        public static string Manufacture_Name {
            get {
                return ((string)(ResourceManager.GetObject("Manufacture_Name", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemistry.
        /// </summary>
        public static string Chemistry {
            get {
                return ((string)(ResourceManager.GetObject("Chemistry", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Battery.
        /// </summary>
        public static string On_Battery {
            get {
                return ((string)(ResourceManager.GetObject("On_Battery", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plugged In.
        /// </summary>
        public static string Plugged_In {
            get {
                return ((string)(ResourceManager.GetObject("Plugged_In", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Close {
            get {
                return ((string)(ResourceManager.GetObject("Close", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Details {
            get {
                return ((string)(ResourceManager.GetObject("Details", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string General {
            get {
                return ((string)(ResourceManager.GetObject("General", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condition.
        /// </summary>
        public static string Condition {
            get {
                return ((string)(ResourceManager.GetObject("Condition", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan Name.
        /// </summary>
        public static string Plan_Name {
            get {
                return ((string)(ResourceManager.GetObject("Plan_Name", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 1:.
        /// </summary>
        public static string Step1 {
            get {
                return ((string)(ResourceManager.GetObject("Step1", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 2:.
        /// </summary>
        public static string Step2 {
            get {
                return ((string)(ResourceManager.GetObject("Step2", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically balances performance with energy consumption on capable hardware.
        ///.
        /// </summary>
        public static string Automatically_Balances_Performance_With_Energy_Consumption_On_Capable_Hardware {
            get {
                return ((string)(ResourceManager.GetObject("Automatically_Balances_Performance_With_Energy_Consumption_On_Capable_Hardware", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves energy by reducing your computer&apos;s performance where possible.
        ///.
        /// </summary>
        public static string Save_Energy_By_Reducing_Your_Computers_Performance_Where_Possible {
            get {
                return ((string)(ResourceManager.GetObject("Save_Energy_By_Reducing_Your_Computers_Performance_Where_Possible", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favors performance, but may use more energy.
        ///.
        /// </summary>
        public static string Favors_Performance_But_May_Use_More_Energy {
            get {
                return ((string)(ResourceManager.GetObject("Favors_Performance_But_May_Use_More_Energy", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery Life.
        /// </summary>
        public static string Battery_Life {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Life", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performance.
        /// </summary>
        public static string Performance {
            get {
                return ((string)(ResourceManager.GetObject("Performance", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn off the display after.
        /// </summary>
        public static string Turn_Off_The_Display_After {
            get {
                return ((string)(ResourceManager.GetObject("Turn_Off_The_Display_After", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Put the computer to sleep after.
        /// </summary>
        public static string Put_The_Computer_To_Sleep_After {
            get {
                return ((string)(ResourceManager.GetObject("Put_The_Computer_To_Sleep_After", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibernate the computer after.
        /// </summary>
        public static string Hibernate_The_Computer_After {
            get {
                return ((string)(ResourceManager.GetObject("Hibernate_The_Computer_After", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string OK {
            get {
                return ((string)(ResourceManager.GetObject("OK", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ((string)(ResourceManager.GetObject("Cancel", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU Speed.
        /// </summary>
        public static string CPU_Speed {
            get {
                return ((string)(ResourceManager.GetObject("CPU_Speed", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD brightness.
        /// </summary>
        public static string LCD_brightness {
            get {
                return ((string)(ResourceManager.GetObject("LCD_brightness", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graphics Power Mode.
        /// </summary>
        public static string Graphics_Power_Mode {
            get {
                return ((string)(ResourceManager.GetObject("Graphics_Power_Mode", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        public static string Apply {
            get {
                return ((string)(ResourceManager.GetObject("Apply", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            get {
                return ((string)(ResourceManager.GetObject("Save", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string Restore {
            get {
                return ((string)(ResourceManager.GetObject("Restore", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string Unknown {
            get {
                return ((string)(ResourceManager.GetObject("Unknown", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery Information.
        /// </summary>
        public static string Battery_Information {
            get {
                return ((string)(ResourceManager.GetObject("Battery_Information", _resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest Notification.
        /// </summary>
        public static string Guest_Notification {
            get {
                return ((string)(ResourceManager.GetObject("Guest_Notification", _resourceCulture)));
            }
        }
    }
}
