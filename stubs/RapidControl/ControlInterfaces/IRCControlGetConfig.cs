// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlGetConfig (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlGetConfig : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetConfigSettings(out string xmlConfig);
    }
}
