using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

#region RapidControl Namespaces

using Agilent.RapidControl;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ConfigInterfaces;   
using Agilent.RapidControl.Instance;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DataInterfaces; 
using Agilent.RapidControl.DriverStorageInterfaces; 
#endregion

#region Driver Namespaces

using Agilent.Shared.CustomEnterpriseLogging;  // Shared between Capilary and LC
using Agilent.Shared.Language;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO; 
using Agilent.Shared.UIControl;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.Enumerations;
using Agilent.LCDrivers.RapidControl.DataHelper;



#endregion


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  /// <summary>
  /// 
  /// ConfigIFBase class defines the basic RapidControl implementation of
  /// the RapidControl ConfigIF interface. Furthermore, it implemet several
  /// Agilent interfaces.
  /// 
  /// </summary>
  /// <typeparam name="TConfigBO"></typeparam>
	public abstract partial class ConfigIFBase<TConfigBO> :
    RCComponentIFBase,                /// RapidControl instance interface (Dispose(), Setup method)
    IRCConfigIFAutoCFGBase,           /// RapidControl C interface for an instrument component to be configured automatically. 
    IGenericConfigAccess              /// Agilent Basic Config interface
    where TConfigBO : class, IGenericConfigBO
  {
    #region Data Members
    /// <summary>
    /// Dictionary for driver resources.
    /// </summary>
    private readonly Dictionary<string, IRCResources> m_driverResources = new Dictionary<string, IRCResources>();
    /// <summary>
    /// This stays null until the first SetConfigSettings, SetAutoConfigSettings or write-back
    /// through the config resources creates it. Members that read ConfigBO or its Config before
    /// then see null.
    /// </summary>
    private TConfigBO m_configBO = default(TConfigBO);
    /// <summary>
    /// Provides services used within the BO classes.
    /// </summary>
    private readonly ServiceProvider m_serviceProvider = new ServiceProvider();
    private RCConfigResources m_configResources=null;
    private DriverStorageService m_driverStorage=null;
    private readonly string m_defaultModuleType;

    /// <summary>
    /// Guards m_configBO and its configuration. Every setter below takes it exclusively and every
    /// getter takes it shared.
    /// </summary>
    private readonly ReadWriteLock m_dataLock = new ReadWriteLock();
    private IConfigIFTraceImpl m_configIFTraceImpl = null;

    /// <summary>
    /// Built once from a freshly created BO and then reused. It always holds the defaults, never
    /// the current settings.
    /// </summary>
    private string m_defaultConfigSettingsXml=null;  // Buffer default config settings XML

    private DriverRequestEventHandler m_driverRequestHandler;
    private LogEntryEventHandler m_logEntryHandler;

    protected abstract IBOService BOService { get; }
    /// <summary>
    /// 
    /// Returns the firmware revision for actual settings.
    /// </summary>
    /// <param name="configBO">configBO</param>
    /// <returns></returns>
    protected abstract string GetFirmwareRevision(TConfigBO configBO);
    /// <summary>
    /// 
    /// Gets the config options.
    /// </summary>
    /// <param name="options">options.</param>
    protected abstract void GetConfigOptions(IRCConfigOptions options);
    /// <summary>
    /// 
    /// Gets the connection info.
    /// </summary>
    /// <param name="connectionInfo">Information about the connection.</param>
    protected abstract void GetConnectionInfo(IRCConnectionInfo connectionInfo);
    /// <summary>
    /// 
    /// Gets key slots to be locked while RapidControl runs the InitDataAccess() method.
    /// </summary>
    /// <returns></returns>
    protected abstract int[] GetKeySlots();



    #endregion Data Members

    #region Constructor/Destructor

    /// <summary>
    /// 
    /// Initializes a new instance of the <see cref="ConfigIFBase&lt;TConfigBO&gt;"/> class.
    /// </summary>
    /// <param name="moduleType">Type of the module.</param>
    protected ConfigIFBase(String moduleType)
    {
      m_defaultModuleType = moduleType;
      // This virtual call runs from the base constructor. A derived override therefore executes
      // before the derived constructor body and cannot rely on fields that body sets.
      OnAddServices(m_serviceProvider);
    } 

    /// <summary>
    /// Releases the driver resources.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);

      if (m_driverResources != null)
      {
        // Takes the same lock as GetResourceInterface, so disposal cannot interleave with the
        // creation of a resource.
        lock (m_driverResources)
        {
          foreach (IRCResources driverResource in m_driverResources.Values)
          {
            // Only disposable resources have their reference counter prepared and are disposed.
            // The dictionary is cleared either way.
            if (driverResource is IDisposable)
            {
              ((RCResources)driverResource).PrepareResourceRefCounterForDispose();
              ((IDisposable)driverResource).Dispose();
            }
          }

          m_driverResources.Clear();
        }

      }


    }
    #endregion Constructor/Destructor

    #region Protected methods
    /// <summary>
    /// 
    /// Gets the service provider.
    /// </summary>
    /// <value>The service provider.</value>
    protected IServiceProvider ServiceProvider
    {
      get
      {
        return m_serviceProvider;
      }
    }

    /// <summary>
    /// 
    /// Gets the config BO.
    /// </summary>
    /// <value>The config BO.</value>
    protected TConfigBO ConfigBO
    {
      get
      {
        return m_configBO;
      }
    }

    /// <summary>
    /// 
    /// Gets the data lock.
    /// </summary>
    /// <value>The data lock.</value>
    protected IReadWriteLock DataLock
    {
      get
      {
        return m_dataLock;
      }
    }
    /// <summary>
    /// 
    /// Called when [add services].
    /// </summary>
    /// <param name="provider">The provider.</param>
    protected virtual void OnAddServices(ServiceProvider provider)
    {
      // Create the storage service.
      m_driverStorage = new DriverStorageService();
      // Registered under the interface type so the BO classes can look it up through the provider.
      // The driver-data events further down forward to this same instance.
      m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
    }


    /// <summary>
    /// Gets the auto config resolver.
    /// </summary>
    /// <returns></returns>
    protected virtual IAutoConfigResolver GetAutoConfigResolver()
    {
      // By default auto configuration is unsupported. SetAutoConfigSettings logs this exception
      // and rethrows it wrapped in RCDriverException.
      throw new InvalidOperationException("Object does not support auto configuration");
    }
    /// <summary>
    /// 
    /// Creates the resources.
    /// 
    /// </summary>
    /// <param name="identifier"></param>
    protected virtual IRCResources CreateResources(String identifier)
    {

      // Only the identifier "config" is handled here. Any other identifier returns null, and
      // GetResourceInterface does not cache null.
      String identif = identifier;
      switch (identif)
      {
        case "config":
          // create the parameter settings
          m_configResources = new RCConfigResources(m_configBO.Config, an.Config);
          // Writes made through the resources come back through configResources_OnAfterWriteAccess
          // and are applied to this object's configuration.
          m_configResources.AfterWriteAccess += new EventHandler<RCConfigResources.ConfigEventArgs>(configResources_OnAfterWriteAccess);
          return m_configResources;
      }

      return null;
    }

    /// <summary>
    /// 
    /// Create default instance of ConfigOptionsHelper.
    /// </summary>
    /// <returns></returns>
    protected virtual IRCConfigOptions CreateConfigOptionsHelper()
    {
      // Reads m_configBO.Config, so a configuration must have been set before this is called.
      return new ConfigOptionsHelper
      {
        UniqueStorageName = string.Empty,
        TabLabel = m_configBO.Config.DisplayName,
        ASTrayLabel = m_configBO.Config.DisplayName,
        WantFractionCollection = false,
        WantPrePostSequencePhases = true,
        WantDownloadTabSupport = true,
        WantUploadMethodSupport = true,
        HideExpectedTraceGraph = false,
        EnablePDA = false,
        EnableSEC = false,
        SerialNumber = m_configBO.Config.SerialNumber,
        ModuleID = m_configBO.Config.DeviceCapability.ModuleType,
        FirmwareRevision = GetFirmwareRevision(m_configBO),
        SampleIdentification = false
      };

    }

    /// <summary>
    /// 
    /// Create default instance of ConnectionInfoHelper.
    /// </summary>
    /// <returns></returns>
    protected virtual IRCConnectionInfo CreateConnectionInfoHelper()
    {
      return new ConnectionInfoHelper();
    }

    protected virtual UnitEnum GetDisplayUnit(UnitEnum dataUnit)
    {
      return dataUnit;
    }
    #endregion Protected methods


    #region Protected virtual methods

    /// <summary>
    /// firstSetConfigSettings is true only on the call that had to create the BO.
    /// </summary>
    protected virtual void OnConfigChanged(bool firstSetConfigSettings)
    {
    }

    /// <summary>
    /// Callers hold the write lock. When config is not null it is copied in and configXml is
    /// ignored.
    /// </summary>
    private void SetConfigUsingXmlOrObject(string configXml, IConfiguration config)
    {
      // Save the original value of m_configBO to determine if the call
      // to SetConfigUsingXml was the first time this method was called. The
      // value of m_configBO will be changed if there is no instance.
      var firstSetConfigSettings = (m_configBO == null);

      // Create an instance if none already exists.
      if (m_configBO == null)
      {
        m_configBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);
      }
      // Let the BO manage the XML config.
      if (config != null)
      {
        m_configBO.Config.CopyFrom(config);
      }
      else
      {
        m_configBO.DeserializeCurrentConfig(configXml); 
      }

      // update the config resources associated with the drivers
      if (m_configResources != null)
      {
        // Resources handed out earlier are pointed at the updated configuration, so their readers
        // see the new values.
        m_configResources.UpdateConfiguration(m_configBO.Config);
      }

      // Runs last, after both the BO and the resources hold the new configuration.
      OnConfigChanged(firstSetConfigSettings);
    }

    #endregion Protected virtual methods

    #region event handler

    /// <summary>
    /// 
    /// Triggered by the config resources after a write access; applies the
    /// written configuration.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void configResources_OnAfterWriteAccess(object sender, RCConfigResources.ConfigEventArgs e)
    {
      // The event comes from the resources and not through a locked interface method, so the write
      // lock is taken here.
      using (new LockedWriteAccess(m_dataLock))
      {
        SetConfigUsingXmlOrObject(null, e.Configuration);
      }
    }

    #endregion event handler

    #region ConfigIFTraceImpl

    protected ConfigIFBase<TConfigBO>.IConfigIFTraceImpl ConfigIFTraceImpl
    {
      get
      {
        if (m_configIFTraceImpl == null)
        {
          // Created on first use and bound to the Config instance current at that moment, together
          // with the shared lock and this class's GetDisplayUnit.
          m_configIFTraceImpl = new MyConfigIFTraceImpl(m_configBO.Config, m_dataLock, GetDisplayUnit);
        }
        return m_configIFTraceImpl;
      }
    }
    #endregion ConfigIFTraceImpl

    #region IRCConfigIFBase Member

    void IRCConfigIFBase.GetConfigOptions(out IRCConfigOptions configOptions)
    {
      try
      {
        using (new LockedReadAccess(m_dataLock))
        {
          configOptions = CreateConfigOptionsHelper();
          GetConfigOptions(configOptions);
        }
      }
      catch
      {
        // Any failure here is reported as null, and nothing is logged.
        configOptions = null;
      }
    }

    void IRCConfigIFBase.GetConnectionInfo(out IRCConnectionInfo connectionInfo)
    {
      try
      {
        using (new LockedReadAccess(m_dataLock))
        {
          connectionInfo = CreateConnectionInfoHelper();
          GetConnectionInfo(connectionInfo);
        }
      }
      catch (Exception e)
      {
        connectionInfo = null;
        CustomLogger.AddDebugLog(String.Format("GetConnectionInfo: Error:[{0}]];", e.Message), LoggingPriorities.Error);
      }
    }

    void IRCConfigIFBase.GetDefaultConfigSettings(out string xmlConfigSettings)
    {
      try
      {
        if (m_defaultConfigSettingsXml == null)
        {
          TConfigBO tempConfigBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);
          m_defaultConfigSettingsXml = tempConfigBO.SerializeCurrentConfig();
        }
        xmlConfigSettings = m_defaultConfigSettingsXml;
      }
      catch (Exception e)
      {
        // A failure asks the host to quit through RCActions.Quit instead of only reporting an
        // error.
        throw new RCControlException(RCControlException.RCActions.Quit, "GetDefaultConfigSettings failed!", e);
      }
    }

    void IRCConfigIFBase.GetKeySlots(out int[] nSlots)
    {
      using (new LockedReadAccess(m_dataLock))
      {
        nSlots = GetKeySlots();
      }
    }

    void IRCConfigIFBase.SetConfigSettings(string xmlConfigSettings)
    {
      try
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          SetConfigUsingXmlOrObject(xmlConfigSettings,null);
        }
      }
      catch (Exception e)
      {
        string logStr = String.Format("SetConfigSettings: Config:[{0}]; Exception", xmlConfigSettings);
        CustomLogger.AddDebugLog(logStr, LoggingPriorities.Error);

        CustomLogger.AddExceptionLog(e);

        // The full XML is logged first, then the failure is rethrown so the host knows the
        // settings were not applied.
        throw new RCDriverException("SetConfigSettings failed", e);
      }
    }

    protected void FireDriverRequest(string[] identifiers, ref IRCDriverRequest[] driverRequestList)
    {
      if (m_driverRequestHandler != null)
      {
        m_driverRequestHandler(identifiers, ref driverRequestList);
      }
    }

    event DriverRequestEventHandler IRCConfigIFBaseEvents.DriverRequest
    {
      add
      {
        m_driverRequestHandler += value;
      }
      remove
      {
        m_driverRequestHandler -= value;
      }
    }

    protected void FireLogEntry(string strLogMessage, string strENErrorMessage)
    {
      if (m_logEntryHandler != null)
      {
        m_logEntryHandler(strLogMessage, strENErrorMessage);
      }
    }

    event LogEntryEventHandler IRCConfigIFBaseEvents.LogEntry
    {
      add
      {
        m_logEntryHandler += value;
      }
      remove
      {
        m_logEntryHandler -= value;
      }
    }



    string IRCConfigIFConfigAuditTrail.GetConfigAuditTrail(string oldSettings, string newSettings)
    {
      TConfigBO oldConfigBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);
      TConfigBO newConfigBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);

      try
      {
        oldConfigBO.DeserializeCurrentConfig(oldSettings);
        newConfigBO.DeserializeCurrentConfig(newSettings);

        // Both BOs are freshly created and filled only from the two XML strings. The audit trail
        // therefore does not depend on the current configuration.
        return newConfigBO.CreateAuditTrail(oldConfigBO, newConfigBO).Format(AuditTrailFormat.Text);
      }
      catch (Exception e)
      {
        CustomLogger.AddExceptionLog(e);
        throw new RCDriverException("GetConfigAuditTrail failed", e);
      }
    }

    string IRCConfigIFConfigAuditTrailXML.GetConfigAuditTrailXML(string oldSettings, string newSettings)
    {
      TConfigBO oldConfigBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);
      TConfigBO newConfigBO = (TConfigBO)BOService.Create(m_serviceProvider, m_defaultModuleType);

      try
      {
        oldConfigBO.DeserializeCurrentConfig(oldSettings);
        newConfigBO.DeserializeCurrentConfig(newSettings);

        // Same comparison as the text audit trail, only with XML output.
        return newConfigBO.CreateAuditTrail(oldConfigBO, newConfigBO).Format(AuditTrailFormat.XML);
      }
      catch (Exception e)
      {
        CustomLogger.AddExceptionLog(e);
        throw new RCDriverException("GetConfigAuditTrail failed", e);
      }
    }

    #endregion IRCConfigIFBase Member

    #region IGenericConfigAccess members

    IConfigConnectionInfo IGenericConfigAccess.GetConnectionInfoClone()
    {
      // This needs to be a temp clone because the factory getconfig method expects a clone
      using (new LockedReadAccess(m_dataLock))
      {
        // The getter returns ConnectionInfo of a temporary clone. Changes the caller makes to it
        // do not reach the live configuration.
        ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
        return config.ConnectionInfo;
      }
    }

    void IGenericConfigAccess.SetConnectionInfo(IConfigConnectionInfo connectionInfo)
    {
      using (new LockedWriteAccess(m_dataLock))
      {
        // This needs to be a temp clone because the factory setconfig method expects a clone
        ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
        // The edit is made on a clone. SetConfigUsingXmlOrObject then copies the clone into the
        // live configuration, updates the resources and raises OnConfigChanged.
        config.ConnectionInfo.CopyFrom(connectionInfo);
        SetConfigUsingXmlOrObject(null, config);
      }
    }

    string IGenericConfigAccess.DisplayName
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          return m_configBO.Config.DisplayName;
        }
      }
      set
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          // This needs to be a temp clone because the factory setconfig method expects a clone
          ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
          // Each property setter follows the same path: change a clone, then apply it under the
          // write lock.
          config.DisplayName = value;
          SetConfigUsingXmlOrObject(null, config);
        }
      }
    }

    string IGenericConfigAccess.FirmwareRevision
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          return GetFirmwareRevision(m_configBO);
        }
      }
      set
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          // This needs to be a temp clone because the factory setconfig method expects a clone
          ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
          config.FirmwareRevision = value;
          SetConfigUsingXmlOrObject(null, config);
        }
      }
    }

    string IGenericConfigAccess.ModuleDisplayType
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          return m_configBO.Config.ModuleDisplayType;
        }
      }
      set
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          // This needs to be a temp clone because the factory setconfig method expects a clone
          ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
          config.ModuleDisplayType = value;
          SetConfigUsingXmlOrObject(null, config);
        }
      }
    }

    string IGenericConfigAccess.ModuleType
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          return m_configBO.Config.ModuleType;
        }
      }
      set
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          // This needs to be a temp clone because the factory setconfig method expects a clone
          ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
          config.ModuleType = value;
          SetConfigUsingXmlOrObject(null, config);
        }
      }
    }

    string IGenericConfigAccess.SerialNumber
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          return m_configBO.Config.SerialNumber;
        }
      }
      set
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          // This needs to be a temp clone because the factory setconfig method expects a clone
          ILCConfiguration config = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
          config.SerialNumber = value;
          SetConfigUsingXmlOrObject(null, config);
        }
      }
    }

    #endregion IGenericConfigAccess members

    #region IRCConfigIFAutoCFGBase Member

    void IRCConfigIFAutoCFGBase.GetConfigSettings(out string xmlConfigSettings)
    {
      try
      {
        using (new LockedReadAccess(m_dataLock))
        {
          xmlConfigSettings = m_configBO.SerializeCurrentConfig();
        }
      }
      catch (Exception)
      {
        // Any failure is reported as an empty string, and no exception is raised.
        xmlConfigSettings = string.Empty;
      }
    }

    void IRCConfigIFAutoCFGBase.SetAutoConfigSettings(string xmlAutoConfigSettings)
    {
      try
      {
        using (new LockedWriteAccess(m_dataLock))
        {
          IAutoConfigResolver configResolver = GetAutoConfigResolver();
          // The resolver turns the auto-config XML into regular configuration XML, which is then
          // applied just like SetConfigSettings.
          string xmlConfigSettings = configResolver.GetConfigXml(xmlAutoConfigSettings);
          SetConfigUsingXmlOrObject(xmlConfigSettings, null);
        }
      }
      catch (Exception e)
      {
        string logStr = String.Format("SetAutoConfigSettings: AutoConfigSettings:[{0}]; Exception", xmlAutoConfigSettings);
        CustomLogger.AddDebugLog(logStr, LoggingPriorities.Error);

        CustomLogger.AddExceptionLog(e);
        throw new RCDriverException("SetAutoConfigSettings failed", e);
      }
    }

    #endregion IRCConfigIFAutoCFGBase Member

    #region IRCDriverDataIF Member
    // Driver data events.

    event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
    {
      add
      {
        // Subscriptions go straight to the storage service created in OnAddServices.
        m_driverStorage.RequestDriverData += value;
      }
      remove
      {
        m_driverStorage.RequestDriverData -= value;
      }
    }

    event StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
    {
      add
      {
        m_driverStorage.StoreDriverData += value;
      }
      remove
      {
        m_driverStorage.StoreDriverData -= value;
      }
    }

    event UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
    {
      add
      {
        m_driverStorage.UnlockDriverData += value;
      }
      remove
      {
        m_driverStorage.UnlockDriverData -= value;
      }
    }

    #endregion IRCDriverDataIF Member

    #region IRCResourcesProvider Member

    void IRCResourcesProvider.GetResourceInterface(String identifier, out IRCResources resources)
    {
      // The resources lock is always taken before the data read lock. Code that takes both locks
      // should use the same order.
      lock (m_driverResources)
      {
        // Check if resource exists
        if (!m_driverResources.TryGetValue(identifier, out resources))
        {
          // No, lets create it
          using (new LockedReadAccess(m_dataLock))
          {
            resources = CreateResources(identifier);
            if (resources != null)
            {
              // Put it in the dictionary...
              m_driverResources[identifier] = resources;
            }
          }
        }

        // Every call increments the reference counter, whether the resource was cached or just
        // created, so each call needs its own release.
        if (resources != null)
        {
          ((RCResources)resources).IncrementResourceRefCounter();
        }
      }
    }

    protected virtual ConfigModuleDescriptionHelper GetModuleDescriptions()
    {
        // Reads ConfigBO without taking a lock. The ModuleDescription property takes the read lock
        // before calling it.
        ConfigModuleDescriptionHelper m_moduleDescriptionHelper = new ConfigModuleDescriptionHelper();
        GetConnectionInfo(m_moduleDescriptionHelper.ConnectionInfo);
        m_moduleDescriptionHelper.FirmwareRevision = GetFirmwareRevision(ConfigBO);
        m_moduleDescriptionHelper.ModuleID = ConfigBO.Config.ModuleDisplayType;

        m_moduleDescriptionHelper.ModuleDisplayName = ConfigBO.Config.DisplayName;
        
        m_moduleDescriptionHelper.SerialNumber = ConfigBO.Config.SerialNumber;

        return m_moduleDescriptionHelper;
    }

    /// <summary>
    /// By default there are no submodules, so SubModuleDescriptions returns an empty array.
    /// </summary>
    protected virtual List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
    {
      List<ConfigModuleDescriptionHelper> subModuleDescriptions = new List<ConfigModuleDescriptionHelper>();
      return subModuleDescriptions;
    }

    public IRCConfigModuleDescription ModuleDescription
    {
        get
        {
            using (new LockedReadAccess(m_dataLock))
            {
               return GetModuleDescriptions();
            }
        }
    }

    public IRCConfigModuleDescription[] SubModuleDescriptions
    {
      get
      {
        using (new LockedReadAccess(m_dataLock))
        {
          IRCConfigModuleDescription[] res = GetSubModuleDescriptions().ToArray();
          return res;
        }
      }
    }
    #endregion IRCResourcesProvider Member
  }
}
