// Host example for 006: the framework's service part and no more. It registers the remoting channel
// from the setting EPOWER_SRV_URL, constructs the service plug-in and stays up.
// "SrvHost client" reads GetBatteryInfo(0) and (1) from another process, as the battery page does.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using WMIInterface;

class SrvHost
{
    static void Main(string[] args)
    {
        string url = Environment.GetEnvironmentVariable("EPOWER_SRV_URL");
        if (string.IsNullOrEmpty(url)) url = "tcp://localhost:8086/ePowerSrvObject";
        if (args.Length > 0 && args[0] == "client")
        {
            var service = (WMIServiceRemotingInterface)Activator.GetObject(typeof(WMIServiceRemotingInterface), url);
            Console.WriteLine("GetBatteryInfo(0) = {0}", service.GetBatteryInfo(0));
            Console.WriteLine("GetBatteryInfo(1) = {0}", service.GetBatteryInfo(1));
            return;
        }
        ChannelServices.RegisterChannel(new TcpChannel(new Uri(url).Port), false);
        var plugin = new ePowerSrvPlugin.SrvPlugin();
        Console.WriteLine("SrvPlugin {0} ready={1} at {2}", plugin.ID, plugin.Ready, url);
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }
}
