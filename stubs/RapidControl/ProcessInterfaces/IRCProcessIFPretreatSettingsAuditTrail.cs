// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFPretreatSettingsAuditTrail (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFPretreatSettingsAuditTrail
    {
        string GetPretreatSettingsAuditTrail(string xmlOldPretreatSettings, string xmlNewPretreatSettings);
    }
}
