// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFFormatMethodSettingsXML (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFFormatMethodSettingsXML
    {
        string FormatMethodSettingsXML();
    }
}
