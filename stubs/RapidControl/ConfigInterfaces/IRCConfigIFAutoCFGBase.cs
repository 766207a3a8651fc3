// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAutoCFGBase (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFAutoCFGBase : IRCConfigIFBase
    {
        void GetConfigSettings(out string xmlConfigSettings);
        void SetAutoConfigSettings(string xmlAutoConfigSettings);
    }
}
