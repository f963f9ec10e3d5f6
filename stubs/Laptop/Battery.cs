// Stand-in for the laptop's battery DLL (BatteryDLL.BatteryClass): the batteries, the charger and each
// battery's identity, read from the laptop state on each call (keys ac, battery.count, batteryN.*).
using Laptop;

namespace BatteryDLL
{
    public class BatteryClass
    {
        /// <summary>How many batteries are in; IsTwoBatteries tells whether the second bay holds one.</summary>
        public int EnumBattery(ref bool IsTwoBatteries)
        {
            int count = LaptopState.GetInt("battery.count", 0);
            IsTwoBatteries = count >= 2;
            return count;
        }

        /// <summary>1 on the charger, 0 on battery.</summary>
        public uint GetPowerStatus()
        {
            return (uint)LaptopState.GetInt("ac", 1);
        }

        /// <summary>Full-charge capacity in mWh (0 when the battery does not report it).</summary>
        public uint GetMaximunCapacity(int battery)
        {
            return Number(battery, "full");
        }

        public uint GetRemainingCapacity(int battery)
        {
            return Number(battery, "remaining");
        }

        public uint GetDesignCapacity(int battery)
        {
            return Number(battery, "design");
        }

        /// <summary>0 not charging, 1 charging, 2 held (on the charger, not charging).</summary>
        public int IsCharing(int battery)
        {
            return LaptopState.GetInt("battery" + battery + ".charging", 0);
        }

        /// <summary>In mV.</summary>
        public uint GetVoltage(int battery)
        {
            return Number(battery, "voltage");
        }

        /// <summary>In degrees Celsius.</summary>
        public uint GetTemperature(int battery)
        {
            return Number(battery, "temperature");
        }

        public string GetDeviceName(int battery)
        {
            return Text(battery, "name");
        }

        public string GetManufactureName(int battery)
        {
            return Text(battery, "manufacturer");
        }

        public string GetSerialNumber(int battery)
        {
            return Text(battery, "serial");
        }

        public string GetChemistry(int battery)
        {
            return Text(battery, "chemistry");
        }

        private static uint Number(int battery, string item)
        {
            return (uint)System.Math.Max(0, LaptopState.GetInt("battery" + battery + "." + item, 0));
        }

        private static string Text(int battery, string item)
        {
            return LaptopState.Get("battery" + battery + "." + item, "");
        }
    }
}
