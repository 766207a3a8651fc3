// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFCombinedConfig (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFCombinedConfig
    {
        void GetModuleConfigurations(ref Agilent.RapidControl.DataInterfaces.IRCCombinedConfigModuleInfo[] moduleInfos);
    }
}
