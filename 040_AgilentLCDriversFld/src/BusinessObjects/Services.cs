/*
 * Exposes one shared service object through which the driver framework obtains every detector
 * business object. The private MyService implements each service interface explicitly, so its
 * factories can only be reached through those interfaces. Its config factory builds FldConfigBO
 * instances. The method, command, status, device settings and diagnostics factories cast their
 * argument to the detector config or config BO type and build the matching BO. The same instance
 * is passed into every FldConfigBO constructor.
 */
using System;
using System.Xml.Serialization;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverLibrary;

using Agilent.DriverBase.DriverBaseBO;

using ConfigNS = Agilent.LCDrivers.Fld.Serializer;
using StatusNS = Agilent.LCDrivers.Fld.Serializer;
using MethodNS = Agilent.LCDrivers.Fld.Serializer;
using CommandNS = Agilent.LCDrivers.Fld.Serializer;
using DeviceSettingsNS = Agilent.LCDrivers.Fld.Serializer;
using CapabilitiesNS = Agilent.LCDrivers.Fld.Serializer;
using SetupTypeNS = Agilent.LCDrivers.Fld.Serializer;
using DiagNS = Agilent.LCDrivers.Fld.Serializer;

using BalanceNS = Agilent.LCDrivers.Fld.Serializer;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public static class Services
  {
    class MyService :
        IBOService,
        IConfigBOService,
        IMethodBOService,
        ICommandBOService,
        IStatusBOService,
        IDeviceSettingsBOService,
        IDiagBOService,
        IGetXmlResourceManagerService
    {
      readonly FldDeviceCapabilitiesBO m_capabilitiesBO;
      public MyService()
      {
        // The capabilities BO receives this service while the service is still being constructed,
        // and that one instance then serves Capabilities for the service's lifetime.
        m_capabilitiesBO = new FldDeviceCapabilitiesBO(this);
      }

      #region IBOService Members

      ICapabilities IBOService.Capabilities
      {
        get { return m_capabilitiesBO.DeviceCapabilities; }
      }

      #endregion

      #region IConfigBOService Members

      IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
      {
        return new FldConfigBO(serviceprovider, moduleType);
      }

      IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
      {
        return new FldConfigBO(serviceprovider);
      }

      System.Resources.ResourceManager IConfigBOService.ResourceManager
      {
        get { return FldConfigResources.ResourceManager; }
      }

      #endregion

      #region IMethodBOService Members

      IGenericMethodBO IMethodBOService.Create(IConfiguration config)
      {
        // The cast throws InvalidCastException if config is not a FldConfig. The same holds for
        // the command factory, and with FldConfigBO for the status, settings and diagnostics
        // factories.
        return new FldMethodBO((FldConfig)config);
      }

      ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
      {
        // Each call returns a new resolution engine instance.
        return new FldMethodResolutionEngine();
      }

      System.Resources.ResourceManager IMethodBOService.ResourceManager
      {
        get { return FldMethodResources.ResourceManager; }
      }

      #endregion

      #region ICommandBOService Members

      IGenericCommandBO ICommandBOService.Create(IConfiguration config)
      {
        return new FldCommandBO((FldConfig)config);
      }

      #endregion

      #region IStatusBOService Members

      IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
      {
        return new FldStatusBO((FldConfigBO)configBO);
      }

      #endregion

      #region IDeviceSettingsBOService Members

      IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
      {
        return new FldDeviceSettingsBO((FldConfigBO)configBO);
      }

      #endregion

      #region IDiagBOService Members

      IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
      {
        return new FldDiagBO((FldConfigBO)configBO);
      }

      #endregion

      #region IGetXmlResourceManagerService Members

      System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
      {
        get { return XmlResources.ResourceManager; }
      }

      #endregion
    }

    /// <summary>
    /// Created once when Services is statically initialized. Every FldConfigBO, through either
    /// constructor, passes this same instance to its base class.
    /// </summary>
    private static readonly IBOService m_service = new MyService();
    public static IBOService Service
    {
      get { return m_service; }
    }

  }
}
