namespace ePower_UI.Resources
{
    internal sealed class ePower_UserControlResources
    {
        private static System.Resources.ResourceManager _resMgr;
        private static System.Globalization.CultureInfo _resourceCulture;


        private ePower_UserControlResources()
        {
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(_resMgr, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ePower_UI.Resources.ePower_UserControl", typeof(ePower_UserControlResources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }


        public static System.Drawing.Bitmap PowerProfileAC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("PowerProfileAC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap CurrentPlan
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("CurrentPlan", _resourceCulture));
            }
        }

        public static System.Drawing.Icon App
        {
            get
            {
                return (System.Drawing.Icon)(ResourceManager.GetObject("App", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt5175AC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt5175AC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon10
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon10", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ePowerHoverTextImage
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ePowerHoverTextImage", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt0005DC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt0005DC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon9
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon9", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon8
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon8", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Fullcharge
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Fullcharge", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon3
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon3", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon2
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon2", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon1
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon1", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ACOnly
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ACOnly", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon7
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon7", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon6
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon6", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon5
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon5", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon4
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon4", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt5175DC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt5175DC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon5
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon5", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon4
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon4", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt0625DC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt0625DC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt7699AC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt7699AC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon1
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon1", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon3
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon3", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap AppFormImage
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("AppFormImage", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt0625AC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt0625AC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon9
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon9", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BattFullAC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("BattFullAC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap PowerProfileDC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("PowerProfileDC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt2650AC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt2650AC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BattFullDC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("BattFullDC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ePowerPortalIcon
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ePowerPortalIcon", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt0005AC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt0005AC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon2
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon2", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon8
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon8", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap PowerProfileDCEnable
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("PowerProfileDCEnable", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt7699DC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt7699DC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Batt2650DC
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Batt2650DC", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ePowerDMC_Disable
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ePowerDMC_Disable", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ePowerText
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ePowerText", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ePowerText_AS
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ePowerText_AS", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap AppIcon
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("AppIcon", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap SeperateLine
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("SeperateLine", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap SeperateLine_AS
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("SeperateLine_AS", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon7
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon7", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon6
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon6", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon10
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon10", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOff
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_Off", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOn
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_On", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOff
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_Off", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOn
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_On", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOn
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_On", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOff
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_Off", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOff_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_Off_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOn_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_On_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOff_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_Off_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOn_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_On_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOff_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_Off_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap WirelessOn_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Wireless_On_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOff_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_Off_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOn_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_On_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOff_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_Off_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOn_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_On_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOff_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_Off_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BluetoothOn_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Bluetooth_On_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOn_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_On_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOff_D
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_Off_D", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOn_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_On_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOff_P
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_Off_P", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOn_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_On_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ThreeGOff_H
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("3G_Off_H", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Select_Icon_Menu
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("Select_Icon_Menu", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap PowerProfileACEnable
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("PowerProfileACEnable", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ChargeIcon10x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ChargeIcon10x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap ACOnlyx64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("ACOnlyx64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon1x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon1x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon2x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon2x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon3x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon3x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon4x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon4x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon5x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon5x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon6x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon6x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon7x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon7x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon8x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon8x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon9x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon9x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap DischargeIcon10x64
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("DischargeIcon10x64", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BatteryChecked
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("battery_check", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Battery
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("battery_ComboBox", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap Pin
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("pin_ComboBox", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap PinChecked
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("pin_check", _resourceCulture));
            }
        }

        public static System.Drawing.Bitmap BattLifeSolid
        {
            get
            {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("BattLifeBg_all-solid_AS", _resourceCulture));
            }
        }
    }
}
