// Stand-in for the RapidControl status dashboard: keeps the plug-in providers and their grid positions it is configured with.
using System.Collections.Generic;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.UI.StatusDashboardInterfaces;

namespace Agilent.RapidControl.StatusDashboard
{
    public class RCStatusDashboard : IRCStatusDashboard
    {
        private readonly Dictionary<int, KeyValuePair<int, int>> positions = new Dictionary<int, KeyValuePair<int, int>>();
        private IRCStatusDashboardPlugInProviderBase[] pending = new IRCStatusDashboardPlugInProviderBase[0];
        private bool configuring;

        public IRCStatusDashboardPlugInProviderBase[] PlugInProviders { get; private set; } = new IRCStatusDashboardPlugInProviderBase[0];

        public void BeginConfiguration()
        {
            configuring = true;
        }

        public void EndConfiguration()
        {
            configuring = false;
            PlugInProviders = pending;
        }

        public void SetPlugInProviders(IRCStatusDashboardPlugInProviderBase[] plugInProviders)
        {
            pending = plugInProviders ?? new IRCStatusDashboardPlugInProviderBase[0];
            if (!configuring)
            {
                PlugInProviders = pending;
            }
        }

        public void SetPlugInPosition(int deviceId, int row, int col)
        {
            positions[deviceId] = new KeyValuePair<int, int>(row, col);
        }
    }
}
