// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettingsXML (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFFormatConfigSettingsXML
    {
        string FormatConfigSettingsXML();
    }
}
