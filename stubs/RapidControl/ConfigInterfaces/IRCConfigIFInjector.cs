// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFInjector (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFInjector
    {
        void GetInjectorInfo(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo);
    }
}
