// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFInjector (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFInjector
    {
        void GetInjectorInfo(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo);
    }
}
