// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFBase : IRCProcessIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsOKToExit(string xmlStatus, out string strWhyNot);
        double GetDeviceMaximumRunTime();
        void SetConfigSettings(string xmlConfigSettings);
    }
}
