// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResourcesProvider
    {
        void GetResourceInterface(string identifier, out Agilent.RapidControl.ResourceInterfaces.IRCResources resources);
    }
}
