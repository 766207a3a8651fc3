// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSetCombinedConfig (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFSetCombinedConfig : IRCConfigIFCombinedConfig
    {
        void SetModuleConfigurations(string[] deviceIDs, string[] moduleConfigs);
    }
}
