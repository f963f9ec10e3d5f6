// Stand-in for the laptop firmware behind the WMI class the tray program's device manager calls
// (ePower_DM offset 0; on Windows reached through COM WMI). Every call reads or writes the laptop
// state: devices by id (82 the panel brightness, 18 the graphics vendor, 19 the graphics level,
// others dmc.device<id>), the CPU throttle code, the processor vendor and the brightness range.
using System.IO;

namespace Laptop
{
    public static class Firmware
    {
        /// <summary>0 when the firmware's WMI namespace is there (the state file exists), else WBEM_E_INVALID_NAMESPACE.</summary>
        public static int Connect()
        {
            return File.Exists(LaptopState.Path) ? 0 : unchecked((int)0x8004100E);
        }

        private static string DeviceKey(int device)
        {
            switch (device)
            {
                case 18: return "gfx.vendor";
                case 19: return "gfx.level";
                case 82: return "brightness.level";
                default: return "dmc.device" + device;
            }
        }

        /// <summary>The device's value, -1 when the laptop has no such device.</summary>
        public static int GetDevice(int device)
        {
            return LaptopState.GetInt(DeviceKey(device), -1);
        }

        public static bool SetDevice(int device, uint value)
        {
            if (GetDevice(device) < 0) return false;
            LaptopState.Set(DeviceKey(device), value);
            return true;
        }

        /// <summary>The CPU throttle code last set (0 full speed).</summary>
        public static int Throttle
        {
            get { return LaptopState.GetInt("dmc.throttle", 0); }
            set { LaptopState.Set("dmc.throttle", value); }
        }

        /// <summary>1 or 2 (the two processor makers the firmware knows), 0 when unknown.</summary>
        public static int CpuVendor
        {
            get { return LaptopState.GetInt("cpu.vendor", 0); }
        }

        /// <summary>The platform id the firmware reports.</summary>
        public static int Platform
        {
            get { return LaptopState.GetInt("dmc.platform", 0); }
        }

        public static bool GetBrightnessRange(out uint min, out uint max)
        {
            int low = LaptopState.GetInt("dmc.brightness.min", -1), high = LaptopState.GetInt("dmc.brightness.max", -1);
            min = (uint)low;
            max = (uint)high;
            return low >= 0 && high > low;
        }
    }
}
