// Stand-in for the maker's WMI service DLL (WMIInterface, WMIServiceDLL): the firmware's battery
// figures, read from the laptop state on each call.
using System;
using Laptop;

namespace WMIInterface
{
    /// <summary>What a client of the published "ePowerSrvObject" may call.</summary>
    public interface WMIServiceRemotingInterface
    {
        /// <summary>0: the standby (S3) draw, 1: the hibernate (S4) draw, in mW; -1 when unknown.</summary>
        int GetBatteryInfo(int item);
    }
}

namespace WMIServiceDLL
{
    public class WMIService : MarshalByRefObject, WMIInterface.WMIServiceRemotingInterface
    {
        public int GetBatteryInfo(int item)
        {
            switch (item)
            {
                case 0: return LaptopState.GetInt("standby.draw", -1);
                case 1: return LaptopState.GetInt("hibernate.draw", -1);
                default: return -1;
            }
        }

        /// <summary>Published objects live as long as the service that published them.</summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
