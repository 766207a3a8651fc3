// Stand-in for the core's start of the monitoring framework: loads Monitoring.xml from the program's folder when the host creates its services, and stops monitoring (telling the shutdown notifiers) at the core's shutdown.
using System;
using System.IO;
using Agilent.ChemStation.hpcoreApi;
using Agilent.Monitoring;

namespace Agilent.ChemStation.Monitoring.UI
{
    public class MonitoringHost
    {
        public const string FileName = "Monitoring.xml";

        public MonitoringHost(IServiceProvider services)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            if (File.Exists(file))
            {
                MonitoringManager.Load(services, file);
            }
            HpCore.getInstance().ShutdownEvent += (sender, e) => MonitoringManager.Stop(string.Empty);
        }
    }
}
