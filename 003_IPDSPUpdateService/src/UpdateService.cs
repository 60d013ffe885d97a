using System.ServiceProcess;

namespace IPDSPUpdateService
{
    /// <summary>
    /// The Windows service: sets up the logs and runs the update WebSocket server while started.
    /// </summary>
    public class UpdateService : ServiceBase
    {
        static UpdateService _instance = null;

        public UpdateService()
        {
            ServiceName = "IPDSPUpdateService";
            _instance = this;
        }

        public static UpdateService instance()
        {
            return _instance;
        }

        protected override void OnStart(string[] args)
        {
            UpdateContoller.initLogs();
            UpdateContoller.log.Info("UpdateService started");
            WSManager.instance().initWSManager();
        }

        protected override void OnStop()
        {
            WSManager.instance().stopWS();
            UpdateContoller.log.Info("UpdateService stopped");
        }
    }
}
