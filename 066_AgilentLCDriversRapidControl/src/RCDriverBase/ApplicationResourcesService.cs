using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  /// <summary>
  /// The implementation of the application resources service interface. This class will retrieve the 
  /// driver resource objects for an application. 
  /// </summary>
  public class ApplicationResourcesService : IApplicationResourcesService
  {
    /// <summary>
    /// The resource provider - the driver process interface
    /// </summary>
    private IRCResourcesProvider m_resourcesProvider;

    /// <summary>
    /// Creates the new instance of the resources service
    /// </summary>
    /// <param name="resourcesProvider">The resources provider.</param>
    public ApplicationResourcesService(IRCResourcesProvider resourcesProvider)
    {
      m_resourcesProvider = resourcesProvider;
    }

    /// <summary>
    /// Any failure from the provider, including unknown identifiers, comes back as null, not an
    /// exception.
    /// </summary>
    IRCResources IApplicationResourcesService.GetResourceInterface(string resourceInterfaceID)
    {
      IRCResources _resources = null;
      try
      {
        // Each successful call increments the resource's reference count in the provider, so it
        // should be paired with a release.
        m_resourcesProvider.GetResourceInterface(resourceInterfaceID, out _resources);
        return _resources;
      }
      catch (Exception)
      {
        return null;
      }
    }

    IRCResourcesProvider IApplicationResourcesService.GetResourceProvider()
    {
      // Returns the provider itself, whose calls are not protected by the null-on-error handling
      // above.
      return m_resourcesProvider;
    }
  }
}
