using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The application's resource interfaces, handed to the driver's UIs as a service.
    /// </summary>
    public interface IApplicationResourcesService
    {
        IRCResources GetResourceInterface(string resourceInterfaceID);
        IRCResourcesProvider GetResourceProvider();
    }
}
