using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// Get the XmlResourceManager for a config, method or device capability descriptor document from its BO service.
  /// (e.g. IGenericMethodBO or IGenericDeviceCapabilityBO or IGenericStatusBO or IConfigurationBO).
  /// This is for casting to IBOService, e. g. if you deserialize ala:
  /// IBOService mymethodservice = Factory.Create(driverItem);
  /// IMethod mymethod = mymethodservice...Create();
  /// IGetXmlResourceManagerService mgr = mymethod.Service as IGetXmlResourceManagerService;
  /// XmlResourceManager = mgr.XmlResourceManager;
  /// Add's a level of unintelligibilty onto the already overly complex BO classes. 
  /// Only for automation purposes!
  /// </summary>
  public interface IGetXmlResourceManagerService : IBOService
  {
    /// <summary>
    /// Only for automation callers that reach the resource manager by casting a BO service; the
    /// other services declare their own resource manager members.
    /// </summary>
    ResourceManager XmlResourceManager { get; }
  }
}
