// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethodSettingsAuditTrail (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFMethodSettingsAuditTrail
    {
        string GetMethodSettingsAuditTrail(string xmlOldMethodSettings, string xmlNewMethodSettings);
    }
}
