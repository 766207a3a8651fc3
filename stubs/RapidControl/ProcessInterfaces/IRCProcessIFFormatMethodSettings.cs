// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFFormatMethodSettings (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFFormatMethodSettings
    {
        string FormatMethodSettings();
    }
}
