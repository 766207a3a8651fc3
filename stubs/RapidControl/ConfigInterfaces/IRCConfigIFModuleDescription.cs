// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFModuleDescription (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFModuleDescription
    {
        Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription ModuleDescription { get; }
        Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription[] SubModuleDescriptions { get; }
    }
}
