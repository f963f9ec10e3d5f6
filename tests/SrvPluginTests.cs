using System;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using ePowerSrvPlugin;
using WMIInterface;
using Xunit;

public class SrvPluginTests
{
    [Fact]
    public void PublishedServiceAnswersTheDrawsTheLaptopStateHolds()
    {
        using (var laptop = new LaptopFile("standby.draw=1200", "hibernate.draw=150"))
        {
            var channel = new TcpChannel(0);
            ChannelServices.RegisterChannel(channel, false);
            try
            {
                var plugin = new SrvPlugin();
                Assert.True(plugin.Ready);
                Assert.Equal(6000, plugin.ID);

                string url = ((ChannelDataStore)channel.ChannelData).ChannelUris[0] + "/ePowerSrvObject";
                var service = (WMIServiceRemotingInterface)Activator.GetObject(typeof(WMIServiceRemotingInterface), url);
                Assert.Equal(1200, service.GetBatteryInfo(0));
                Assert.Equal(150, service.GetBatteryInfo(1));

                laptop.Write("standby.draw=900", "hibernate.draw=150");
                Assert.Equal(900, service.GetBatteryInfo(0));
            }
            finally
            {
                ChannelServices.UnregisterChannel(channel);
            }
        }
    }
}
