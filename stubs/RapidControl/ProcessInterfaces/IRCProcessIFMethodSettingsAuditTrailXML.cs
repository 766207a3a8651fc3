// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethodSettingsAuditTrailXML (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFMethodSettingsAuditTrailXML
    {
        string GetMethodSettingsAuditTrailXML(string xmlOldMethodSettings, string xmlNewMethodSettings);
    }
}
