// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderEvents (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public interface IRCStatusDashboardPlugInProviderEvents
    {
        event Agilent.RapidControl.Types.UnifiedDirectControlEventHandler UnifiedDirectControl;
        event Agilent.RapidControl.Types.UnifiedRequestResponseEventHandler UnifiedRequestResponse;
    }
}
