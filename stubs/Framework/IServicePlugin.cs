// Stand-in for the framework's IServicePlugin (Framework.PluginInterface): what its service asks of a
// service plug-in.
namespace Framework.PluginInterface
{
    public interface IServicePlugin
    {
        int ID { get; set; }

        bool Ready { get; }

        void HandleSessionChangeProc(System.ServiceProcess.SessionChangeDescription SCD);
    }
}
