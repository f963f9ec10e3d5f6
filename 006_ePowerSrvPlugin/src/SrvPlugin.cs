using Framework.PluginInterface;
using WMIInterface;
using WMIServiceDLL;

namespace ePowerSrvPlugin
{
    /// <summary>
    /// Definition of the ePowerSvrPlugin.  Implements the IServicePlugin interface.
    /// </summary>
    public class SrvPlugin : IServicePlugin
    {
        private WMIService m_wmisrv;
        private bool ready;
        private int id = 6000;

        /// <summary>
        /// Constructor for the ePowerSrvPlugin.
        /// </summary>
        public SrvPlugin()
        {
            if (m_wmisrv == null)
            {
                m_wmisrv = new WMIService();
                // Publishes this single instance under the URI "ePowerSrvObject", so every remote
                // client calling through WMIServiceRemotingInterface shares it.
                System.Runtime.Remoting.RemotingServices.Marshal(m_wmisrv,
                    "ePowerSrvObject", typeof(WMIServiceRemotingInterface));
                // Set only after publishing returns; if Marshal throws, the constructor fails and
                // no plugin is created.
                ready = true;
            }
        }

        #region IServicePlugin Members

        /// <summary>
        /// The ID of the service plugin
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Status of the service plugin
        /// </summary>
        public bool Ready
        {
            // Nothing resets this flag after construction.
            get { return ready; }
        }

        /// <summary>
        /// Handling of session changes
        /// </summary>
        public void HandleSessionChangeProc(System.ServiceProcess.SessionChangeDescription SCD)
        {
        }

        #endregion IServicePlugin Members
    }
}
