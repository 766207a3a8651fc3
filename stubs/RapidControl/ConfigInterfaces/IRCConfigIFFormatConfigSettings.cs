// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettings (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFFormatConfigSettings
    {
        string FormatConfigSettings();
    }
}
