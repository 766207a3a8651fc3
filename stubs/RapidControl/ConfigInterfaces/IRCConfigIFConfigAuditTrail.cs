// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrail (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFConfigAuditTrail
    {
        string GetConfigAuditTrail(string oldSettings, string newSettings);
    }
}
