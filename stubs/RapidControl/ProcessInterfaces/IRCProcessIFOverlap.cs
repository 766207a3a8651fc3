// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFOverlap (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFOverlap
    {
        bool CurrentSettingsSupportOverlap();
    }
}
