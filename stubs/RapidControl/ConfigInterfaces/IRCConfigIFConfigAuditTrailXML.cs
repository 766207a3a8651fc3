// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrailXML (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFConfigAuditTrailXML
    {
        string GetConfigAuditTrailXML(string oldSettings, string newSettings);
    }
}
