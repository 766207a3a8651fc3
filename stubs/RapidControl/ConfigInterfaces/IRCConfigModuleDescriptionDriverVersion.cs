// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescriptionDriverVersion (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigModuleDescriptionDriverVersion : IRCConfigModuleDescription
    {
    }
}
