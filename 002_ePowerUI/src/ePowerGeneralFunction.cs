using System;
using System.Collections;
using Framework.Utility;
using Framework.Library.Enum;
using Framework.UIComponent;


namespace ePower_UI
{
    /// <summary>
    /// Static helpers shared by the power-plan screen; all state is held in static fields, so one
    /// logging switch applies to the whole process.
    /// </summary>
    public class ePowerGeneralFunction
    {
        /// <summary>
        /// Only CheckIsLog sets this. Once it becomes true, nothing in this class sets it back to
        /// false.
        /// </summary>
        public static bool bIsLog = false;
        public static Logger m_pLogger = null;

        #region UIStyle
        /// <summary>
        /// True only when the current UI theme is UIStyle.Aspire; any other theme gives false.
        /// </summary>
        public static bool bIsAspire()
        {
            if (eAPHelper.GetCurrentUITheme() == UIStyle.Aspire) //Ascpire
            {
                return true;
            }
            return false;
        }
        #endregion

        #region EP_UI Log
        //Empowering Technology 3.0\log\ePower
        //1: log enable
        //0: log disable
        public static void CheckIsLog()
        {
            // Logging is on only when this value reads as exactly 1; any other value leaves bIsLog
            // unchanged.
            string subkey  = "SOFTWARE\\alririo\\Empowering Technology 3.0\\log\\ePower";
            string keyname = "UI";
            Microsoft.Win32.RegistryKey hkeyLocalMachine = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                // A missing key gives null here, so the next line throws and the empty catch
                // leaves logging off.
                using (Microsoft.Win32.RegistryKey regKey = hkeyLocalMachine.OpenSubKey(subkey, false))
                {
                    if (Convert.ToInt32(regKey.GetValue(keyname)) == 1)
                    {
                        bIsLog = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Callers must run this before logTime, otherwise bIsLog is still false and nothing is
        /// written.
        /// </summary>
        public static void InitLog()
        {
            CheckIsLog();
        }

        //Append message to the file
        public static void logTime(string msg)
        {
            if (bIsLog == true)
            {
                DateTime dtime = DateTime.Now;
                // Month and day are zero-padded, so month 1 and day 15 give the year followed by
                // "0115" in the file name.
                string logPath = Environment.ExpandEnvironmentVariables("%PUBLIC%") + @"\Documents\Log\ePower_UI_" + dtime.Year.ToString() + dtime.Month.ToString("00") + dtime.Day.ToString("00") + ".txt";

                try
                {
                    // Creating the file first and closing it at once makes sure AppendText has a
                    // file to open.
                    if (!System.IO.File.Exists(logPath))
                    {
                        System.IO.StreamWriter lsw = System.IO.File.CreateText(logPath);
                        lsw.Close();
                    }
                    //append mode
                    using (System.IO.StreamWriter lsw = System.IO.File.AppendText(logPath))
                    {
                        // The clock is read again so the line shows when it was written, not when
                        // the path was built.
                        dtime = DateTime.Now;
                        // Fields are not padded, so 9:05:03.007 is written as [9:5:3:7].
                        lsw.WriteLine("[{0}:{1}:{2}:{3}]\t{4}", dtime.Hour.ToString(), dtime.Minute.ToString(), dtime.Second.ToString(), dtime.Millisecond.ToString(), msg);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        //0:Base cbx 與 Base target 關聯邏輯
        // bLargeTThan:  true alway "大於"
        //               false alway "小於"
        // bIgnoreZero:  true -> zero(Never) is current glitch
        //               false -> zero(Never) isn't current glitch
        public static UInt32 cbxLogicCheck(ComboBox base_cbx, ArrayList base_array, ComboBox target_cbx, ArrayList target_array, bool bLargeThan, bool bIgnoreZero)
        {
            //check list
            if (((ArrayList)base_cbx.Items).Count == 0 || ((ArrayList)target_cbx.Items).Count == 0 || base_array.Count == 0 || target_array.Count == 0)
            {
                return 0;
            }

            //check index
            if (base_cbx.SelectedIndex < 0 || target_cbx.SelectedIndex < 0)
            {
                return 0;
            }

            //base_cbx.SelectedIndex == Never
            if ((UInt32)base_array[base_cbx.SelectedIndex] == 0)
            {
                // When the base is Never (zero), a target that must be larger can only be Never,
                // which this method treats as the last list entry.
                if (bLargeThan)   //大於等於  
                {
                    if (target_array.Count - 1 > 0)
                        target_cbx.SelectedIndex = target_array.Count - 1;  //Select Never
                    else
                        target_cbx.SelectedIndex = 0;
                }
                else              //小於等於  
                {
                    // When bIgnoreZero is false, the target may not also be Never, so it moves to
                    // the second-to-last entry, the largest finite value.
                    if (bIgnoreZero)
                    {
                        if (target_array.Count - 1 > 0)
                            target_cbx.SelectedIndex = target_array.Count - 1;  //Select Never
                        else
                            target_cbx.SelectedIndex = 0;
                    }
                    else
                    {
                        // avoid set "Never" in another cbx
                        if ((UInt32)target_array[target_cbx.SelectedIndex] == 0)
                        {
                            if (target_array.Count - 2 > 0)
                                target_cbx.SelectedIndex = target_array.Count - 2; //set as large than ZERO  Never - 
                            else
                                target_cbx.SelectedIndex = 0;
                        }
                    }
                }
                // This method always returns 0. Its only effect is the change to
                // target_cbx.SelectedIndex.
                return 0;
            }


            //大於等於
            if (bLargeThan)
            {
                //set to Never & target_array[target_cbx.SelectedIndex] "larger than" base_array[base_cbx.SelectedIndex] then exit
                if ((UInt32)target_array[target_cbx.SelectedIndex] == 0)
                {
                    // Never counts as larger than any value, so the target already satisfies the
                    // rule.
                    return 0;
                }
                if ((UInt32)target_array[target_cbx.SelectedIndex] > (UInt32)base_array[base_cbx.SelectedIndex])
                {
                    return 0;
                }
            }
            //小於等於 not Never
            else
            {
                // A Never target always satisfies "smaller than or equal", so only a finite target
                // is compared.
                if ((UInt32)target_array[target_cbx.SelectedIndex] != 0) // Never is larger than all
                {
                    if ((UInt32)target_array[target_cbx.SelectedIndex] < (UInt32)base_array[base_cbx.SelectedIndex])
                    {
                        return 0;  //base_cbx.SelectedIndex need to be larger than 
                    }
                }
            }


            // The last entry (Never) is left out of both searches. If no match is found, the Never
            // index is used.
            int index;
            if (bLargeThan)
            {
                //find "bigger than" , starts form small list
                for (index = 0; index < target_array.Count - 1; index++)
                {
                    // With target [1,5,10,0] and base 5, this picks index 2 (value 10).
                    if ((UInt32)target_array[index] > (UInt32)base_array[base_cbx.SelectedIndex])
                    {
                        break; //find it
                    }
                }
            }
            else
            {
                //find "small than" , starts form large list
                for (index = target_array.Count - 2; index >= 0; index--)
                {
                    // With target [1,5,10,0] and base 5, this picks index 0 (value 1).
                    if ((UInt32)target_array[index] < (UInt32)base_array[base_cbx.SelectedIndex])
                    {
                        break; //find it
                    }
                }
            }

            // Only the downward search can end at -1. The upward search ends at Count-1 by itself.
            if (index < 0)
            {
                index = target_array.Count - 1;
            }

            //finded select it
            target_cbx.SelectedIndex = index;
            return 0;
        }

    }
}
