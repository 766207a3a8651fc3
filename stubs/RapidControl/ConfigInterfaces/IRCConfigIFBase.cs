// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFBase (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFBase : IRCConfigIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetConfigOptions(out Agilent.RapidControl.DataInterfaces.IRCConfigOptions configOptions);
        void GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
        void GetDefaultConfigSettings(out string xmlConfigSettings);
        void GetKeySlots(out int[] nSlots);
        void SetConfigSettings(string xmlConfigSettings);
    }
}
