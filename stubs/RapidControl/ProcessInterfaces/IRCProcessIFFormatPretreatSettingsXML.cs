// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFFormatPretreatSettingsXML (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFFormatPretreatSettingsXML
    {
        string FormatPretreatSettingsXML();
    }
}
