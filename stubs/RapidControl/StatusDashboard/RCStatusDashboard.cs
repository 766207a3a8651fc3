// Stand-in for the RapidControl status dashboard (a WPF host of the plug-ins' views, not rebuilt here): it takes the plug-in providers and their grid positions and shows nothing.
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.UI.StatusDashboardInterfaces;

namespace Agilent.RapidControl.StatusDashboard
{
    public class RCStatusDashboard : IRCStatusDashboard
    {
        public void BeginConfiguration()
        {
        }

        public void EndConfiguration()
        {
        }

        public void SetPlugInProviders(IRCStatusDashboardPlugInProviderBase[] plugInProviders)
        {
        }

        public void SetPlugInPosition(int deviceId, int row, int col)
        {
        }
    }
}
