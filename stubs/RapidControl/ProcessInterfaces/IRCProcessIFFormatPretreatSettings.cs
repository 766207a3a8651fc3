// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFFormatPretreatSettings (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFFormatPretreatSettings
    {
        string FormatPretreatSettings();
    }
}
