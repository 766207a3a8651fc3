// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFPretreat (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFPretreat
    {
        void GetDefaultPretreatSettings(out string xmlPretreatSettings);
        void GetPretreatSettings(out string modifiedSettingsXml);
        void SetPretreatSettings(string xmlPretreatSettings);
    }
}
