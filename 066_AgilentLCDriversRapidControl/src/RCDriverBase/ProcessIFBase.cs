using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  /// <summary>
  /// Provides an abstract base implementation of the process interface for 
  /// LC non-device drivers.
  /// </summary>
  public abstract partial class ProcessIFBase<TConfigBO, TMethodBO> : RCComponentIFBase, IRCProcessIFFormatMethodSettings,
    IRCProcessIFFormatMethodSettingsXML, IRCProcessIFMethodSettingsAuditTrail, IRCProcessIFMethodSettingsAuditTrailXML,
    IRCProcessIFMethodResolution, IRCProcessIFMethod, IRCProcessIFBase, IRCProcessIFBaseEvents, IRCDriverDataEventsIF,
    IRCIFBase, IRCResourcesProvider
    where TConfigBO : class, IGenericConfigBO
    where TMethodBO : class, IGenericMethodBO
  {
    /// <summary>
    /// A services provider object that can be used to query for services provided by the driver.
    /// </summary>
    private readonly ServiceProvider m_serviceProvider = new ServiceProvider();

    /// <summary>
    /// Gets the IBOService object for creating and providing access to generic command, config and method objects.
    /// </summary>
    protected abstract IBOService BOService { get; }
    /// <summary>
    /// Provides the driver storage service implementation. Is used within the serviceprovider to provide access
    /// to the services.
    /// </summary>
    private readonly DriverStorageService m_driverStorage = new DriverStorageService();
    /// <summary>
    /// The object that controls reader/writer access to the driver data
    /// </summary>
    private readonly ReadWriteLock m_dataLock = new ReadWriteLock();
    /// <summary>
    /// The object that controls access to the resources for ALL driver objects. Typically this is the 
    /// syringe resources used to share access to syringe locations.
    /// </summary>
    private readonly Dictionary<string, IRCResources> m_driverResources = 
      new Dictionary<string, IRCResources>();
    /// <summary>
    /// The business object that calls methods for deserializing and serializing module
    /// configurations.
    /// </summary>
    private TConfigBO m_configBO = default(TConfigBO);
    /// <summary>
    /// The business object that calls methods for deserializing and serializing module
    /// methods.
    /// </summary>
    private TMethodBO m_methodBO = default(TMethodBO);
    /// <summary>
    /// The object used to resolve old methods to new
    /// </summary>
    private MethodResolutionHelper m_methodResolutionHelper;
    /// <summary>
    /// The configuration resources.
    /// </summary>
    private RCConfigResources m_configResources;
    /// <summary>
    /// The method resources.
    /// </summary>
    private RCMethodResources m_methodResources;

    /// <summary>
    /// Creates a new instance of the ProcessIFBase class.
    /// </summary>
    protected ProcessIFBase()
    {
      // Runs from the base constructor, so an override executes before the derived class's own
      // constructor body and field initializers have set its state.
      OnAddServices(m_serviceProvider);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Resources are released only here, when the driver object goes away, because the components
      // sharing them may live in other AppDomains and are never guaranteed to dispose them.
      base.Dispose(disposing);
      if (m_driverResources != null)
      {
        // Locks the same object as SetConfigSettings and GetResourceInterface, so no resource can
        // be created or handed out while the collection is torn down.
        lock (m_driverResources)
        {
          foreach (IRCResources resources in m_driverResources.Values)
          {
            // Only disposable entries are released, and each is cast to RCResources, so every
            // disposable resource stored here must be an RCResources.
            if (resources is IDisposable)
            {
              ((RCResources)resources).PrepareResourceRefCounterForDispose();
              ((IDisposable)resources).Dispose();
            }
          }
          // After clearing, a later GetResourceInterface call would create fresh resources rather
          // than return disposed ones.
          m_driverResources.Clear();
        }
      }
    }

    /// <summary>
    /// Gets the object that provides access to driver services.
    /// </summary>
    protected IServiceProvider ServiceProvider
    {
      get
      {
        return m_serviceProvider;
      }
    }

    protected ReadWriteLock DataLock
    {
      get
      {
        return m_dataLock;
      }
    }

    protected TConfigBO ConfigBO
    {
      get
      {
        return m_configBO;
      }
    }

    protected TMethodBO MethodBO
    {
      get
      {
        return m_methodBO;
      }
    }

    /// <summary>
    /// Hosts may call this method to allow the driver to request additional services from the host. By default the
    /// driver adds implementations of the storage service.
    /// </summary>
    /// <param name="provider">A reference to the ServiceProvider object that is used to store and access driver-provided
    /// service implementations.
    /// </param>
    protected virtual void OnAddServices(ServiceProvider provider)
    {
      // Uses the field rather than the provider argument, so an override that passes another
      // provider still gets the storage service added to this driver's own provider.
      m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
    }

    /// <summary>
    /// The method called by SetConfigSettings to suspend subsystems
    /// </summary>
    protected virtual void OnSuspendSubSystems()
    {
      // Method resources exist only after a "method" resource was requested, so before that there
      // is nothing to suspend.
      if (m_methodResources != null)
        m_methodResources.Suspend();
    }

    /// <summary>
    /// The method called by SetConfigSettings to resume subsystems
    /// </summary>
    protected virtual void OnResumeSubSystems()
    {
      if (m_methodResources != null)
        m_methodResources.Resume();
    }

    /// <summary>
    /// The method called by SetConfigSettings after configuration changes
    /// </summary>
    protected virtual void OnConfigChanged(bool firstSetConfigSettings)
    {
      // Create/update the method business object and synch it up with the configuration
      if (m_methodBO == null)
        m_methodBO = (TMethodBO)((IMethodBOService)BOService).Create(m_configBO.Config);
      else
        m_methodBO.Method.UpdateConfiguration(m_configBO.Config);

      // The resolution helper is created on the first configuration and only updated afterwards,
      // so method resolution and audit trail calls made before any SetConfigSettings find it null
      // and fail.
      if (m_methodResolutionHelper == null)
        m_methodResolutionHelper = new MethodResolutionHelper(m_configBO.Config);
      else
        m_methodResolutionHelper.UpdateConfiguration(m_configBO.Config);

      // Update the resources used by the configuration
      if (m_methodResources != null)
      {
        // The configuration is applied before the method so the updated limits are in place when
        // the method's min, max and container volumes are recalculated.
        m_methodResources.UpdateConfiguration(m_configBO.Config);
        // Update the method resources to change the min, max, and container volume values
        m_methodResources.UpdateMethod(m_methodBO.Method);
      }
    }

    /// <summary>
    /// The method called by SetMethodSettings after a method changes
    /// </summary>
    protected virtual void OnMethodChanged()
    {
    }

    /// <summary>
    /// The method used to create resources.
    /// </summary>
    protected virtual IRCResources CreateResources(string identifier)
    {
      // Only "config" and "method" are known identifiers; any other returns null and is never
      // cached, so it is looked up again on every request.
      switch (identifier)
      {
        // Needs a configuration, so this fails if requested before the first SetConfigSettings.
        case "config":
          m_configResources = 
            new RCConfigResources(m_configBO.Config, AutomationEngineMode.SimCalc);
          return m_configResources;
        case "method":
          // Needs both the configuration and the method business object, which exist only after
          // SetConfigSettings has run OnConfigChanged.
          m_methodResources = 
            new RCMethodResources(m_configBO.Config, m_methodBO.Method, AutomationEngineMode.SimCalc);
          // Writes made through the method resources are copied back into the driver's method
          // under the write lock.
          m_methodResources.AfterWriteAccess += methodResources_AfterWriteAccess;
          return m_methodResources;
      }
      return null;
    }

    /// <summary>
    /// Sets the method using the xml or the generic object
    /// </summary>
    /// <param name="methodXml">The method xml.</param>
    /// <param name="method">The method.</param>
    private void SetMethodUsingXmlOrObject(string methodXml, IMethod method)
    {
      // A method object takes precedence; the XML is only used when no object is given.
      if (method != null)
        m_methodBO.Method.CopyFrom(method);
      else
        m_methodBO.DeserializeCurrentMethod(methodXml);
      // Keeps the method resources in step with the method, whichever path set it.
      if (m_methodResources != null)
        m_methodResources.UpdateMethod(m_methodBO.Method);
      OnMethodChanged();
    }

    #region Event Handlers

    /// <summary>
    /// Handles the AfterWriteAccess event of the methodResources control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="RCMethodResources.MethodEventArgs"/> instance containing the event data.</param>
    private void methodResources_AfterWriteAccess(object sender, RCMethodResources.MethodEventArgs e)
    {
      // Takes the write lock itself because this event comes from the resources, not from a caller
      // that already holds it.
      using (new LockedWriteAccess(m_dataLock))
        SetMethodUsingXmlOrObject(null, e.Method);
    }

    #endregion

    //************************************************************************
    // IRCProcessIFBase interface
    //************************************************************************

    double IRCProcessIFBase.GetDeviceMaximumRunTime()
    {
      // Fixed upper bound on run time reported to the host, whatever the configuration.
      return 5.99994E+06;
    }

    bool IRCProcessIFBase.IsOKToExit(string xmlStatus, out string strWhyNot)
    {
      strWhyNot = "";
      return true;
    }

    void IRCProcessIFBase.SetConfigSettings(string xmlConfigSettings)
    {
      bool firstSetConfigSettings;
      string strFault;
      try
      {
        // Holding the resources lock keeps a concurrent GetResourceInterface from creating method
        // resources from a half-updated configuration.
        lock (m_driverResources)
        {
          // Subsystems are suspended before the data lock is taken and resumed in the finally
          // block, so they always resume even if deserialization throws.
          OnSuspendSubSystems();
          try
          {
            using (new LockedWriteAccess(m_dataLock))
            {
              // Create the config business object on first call.
              firstSetConfigSettings = m_configBO == null;
              // The config business object is created only once; later calls reuse it and just
              // deserialize new XML into it.
              if (m_configBO == null)
                m_configBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider);

              // Deserialize the config using the input XML and validate it.
              m_configBO.DeserializeCurrentConfig(xmlConfigSettings);

              // Update the resources used by the configuration
              if (m_configResources != null)
                m_configResources.UpdateConfiguration(m_configBO.Config);

              // When the config object is first created it needs to be synced to the method.
              OnConfigChanged(firstSetConfigSettings);
            }
          }
          finally
          {
            // Runs whether or not the update succeeded.
            OnResumeSubSystems();
          }
        }
      }
      catch (Exception e)
      {
        // The full configuration XML is written to the log along with the error message.
        strFault = string.Format("SetConfigSettings: Config:[{0}] Error[{1}];",
                                 xmlConfigSettings,
                                 e.Message);
        CustomLogger.AddDebugLog(strFault, LoggingPriorities.Information);
        // The original exception is kept as the inner exception.
        throw new RCDriverException("SetConfigSettings failed", e);
      }
    }

    /// <summary>
    /// Add and remove are deliberately empty; handlers are accepted and dropped.
    /// </summary>
    event DriverRequestEventHandler IRCProcessIFBaseEvents.DriverRequest
    {
      add
      {
        // This driver never raises the DriverRequest event, but must support the interface because all LC interface applications will
        // attempt to add an event handler.
      }
      remove
      {
        // This driver never raises the DriverRequest event, but must support the interface because all LC interface applications will
        // attempt to remove an event handler.
      }
    }

    event LogEntryEventHandler IRCProcessIFBaseEvents.LogEntry
    {
      add
      {
        // This driver never raises the LogEntry event, but must support the interface because all LC interface applications will
        // attempt to add an event handler.
      }
      remove
      {
        // This driver never raises the LogEntry event, but must support the interface because all LC interface applications will
        // attempt to remove an event handler.
      }
    }

    //************************************************************************
    // IProcessIFMethod interface
    //************************************************************************

    void IRCProcessIFMethod.GetDefaultMethodSettings(out string xmlMethodSettings)
    {
      try
      {
        using (new LockedReadAccess(m_dataLock))
          xmlMethodSettings = m_methodBO.SerializeDefaultMethod();
      }
      catch (Exception)
      {
        // A failure yields an empty string, not an exception, unlike GetMethodSettings which
        // yields null.
        xmlMethodSettings = string.Empty;
      }
    }

    void IRCProcessIFMethod.GetMethodSettings(out string xmlMethodSettings)
    {
      try
      {
        using (new LockedReadAccess(m_dataLock))
          xmlMethodSettings = m_methodBO.SerializeCurrentMethod();
      }
      catch (Exception e)
      {
        // Set before logging, so the logged method text is always empty.
        xmlMethodSettings = null;
        // Log the exception.
        CustomLogger.AddDebugLog(string.Format("GetMethodSettings: Method:[{0}]; Error:[{1}]", xmlMethodSettings, e.Message), LoggingPriorities.Information);
      }
    }

    void IRCProcessIFMethod.SetMethodSettings(string xmlMethodSettings)
    {
      try
      {
        using (new LockedWriteAccess(m_dataLock))
          SetMethodUsingXmlOrObject(xmlMethodSettings, null);
      }
      catch (Exception e)
      {
        // Log the exception.
        string fault = string.Format("SetMethodSettings: Method:[{0}]; Error:[{1}]", xmlMethodSettings, e.Message);
        CustomLogger.AddDebugLog(fault, LoggingPriorities.Information);
        // Unlike GetMethodSettings, failures here reach the caller.
        throw new RCControlException(RCControlException.RCActions.DriverStatusError, e);
      }
    }

    bool IRCProcessIFMethod.ValidateEntireMethod()
    {
      return true;
    }

    #region Format Method Settings
    /// <summary>
    /// The current method as the report of its business object, in plain text.
    /// </summary>
    string IRCProcessIFFormatMethodSettings.FormatMethodSettings()
    {
      using (new LockedReadAccess(m_dataLock))
        return ((IGenericReportableBO)m_methodBO).CreateReport((IBusinessObject)m_methodBO.Method).Format(ReportFormat.Text);
    }

    string IRCProcessIFFormatMethodSettingsXML.FormatMethodSettingsXML()
    {
      using (new LockedReadAccess(m_dataLock))
        return ((IGenericReportableBO)m_methodBO).CreateReport((IBusinessObject)m_methodBO.Method).Format(ReportFormat.XML);
    }
    #endregion

    #region Audit Trail
    /// <summary>
    /// Both methods are migrated to the current schema first so the audit trail compares like with
    /// like; either one failing to resolve throws.
    /// </summary>
    string IRCProcessIFMethodSettingsAuditTrail.GetMethodSettingsAuditTrail(
      string xmlOldMethodSettings, string xmlNewMethodSettings)
    {
      string result;
      using (new LockedReadAccess(m_dataLock))
      {
        TMethodBO boMethod1 = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlOldMethodSettings);
        if (boMethod1 == null)
          throw new ArgumentException("@Invalid input method format", "xmlOldMethodSettings");

        TMethodBO boMethod2 = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlNewMethodSettings);
        if (boMethod2 == null)
          throw new ArgumentException("@Invalid input method format", "xmlNewMethodSettings");

        // Takes only the read lock because migration builds new business objects and leaves the
        // driver's own method untouched.
        result = m_methodBO.CreateAuditTrail(boMethod1, boMethod2).Format(AuditTrailFormat.PlainText);
      }

      return result;
    }


    /// <summary>
    /// Returns null instead of throwing for any failure, including an unresolvable schema or any
    /// exception during deserialization.
    /// </summary>
    private TMethodBO MigrateSchemaAndDeserializeUsingMethodsConfig(string xmlMethod)
    {
      try
      {
        // Update the method schema to latest version if necessary
        string oldMethodXml;
        // The schema is brought up to date first so both the old and the new driver objects can
        // read the XML.
        if (!m_methodResolutionHelper.TryResolveSchema(xmlMethod, out oldMethodXml))
          return default(TMethodBO);

        // This gives us the method with the old driver schema
        TMethodBO oldMethod = (TMethodBO)((IMethodBOService)BOService).Create(ConfigBO.Config);
        oldMethod.DeserializeCurrentMethod(oldMethodXml);

        string configXmlToUse;
        List<BOValidationError> inconsistencies = new List<BOValidationError>();
        // A method that carries no configuration XML must be consistent with the driver's current
        // configuration, since that is then used in its place.
        if (string.IsNullOrEmpty(((MethodBaseType)oldMethod.Method).GetConfigurationXml()))
        {// If we can't get the configXML from the method, we are going to use this driver's TConfigBO XML then...

          // verify the old method against the current driver config
          if (oldMethod.Method.IsConsistentWithConfig(inconsistencies) != ResolutionEnum.Consistent)
            return default(TMethodBO);

          configXmlToUse = ConfigBO.SerializeCurrentConfig();
        }
        else // if we have the old config XML in the method, we need to retrieve it and use it for the old driver
        {
          // A method that carries its own configuration is rebuilt against that configuration, not
          // the driver's current one.
          configXmlToUse = ((MethodBaseType)oldMethod.Method).GetConfigurationXml();
        }

        // This gives us a TConfigBO instance from the OLD method, so we can use it with the NEW driver
        TConfigBO oldConfig = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, oldMethod.Method.ModuleType);
        oldConfig.DeserializeCurrentConfig(configXmlToUse);

        // This gives us the method with the new driver schema
        TMethodBO newMethod = (TMethodBO)((IMethodBOService)oldConfig.Config.Service).Create(oldConfig.Config);
        newMethod.DeserializeCurrentMethod(oldMethodXml);
        // The same inconsistency list is reused, so errors from the new method's check remain when
        // the old method is checked too.
        if (newMethod.Method.IsConsistentWithConfig(inconsistencies) != ResolutionEnum.Consistent)
        {
          // The variables of this method no longer match the configuration. In this case we fall back
          // to the old method if it is consistent, otherwise the method can't be resolved.
          return (oldMethod.Method.IsConsistentWithConfig(inconsistencies) == ResolutionEnum.Consistent) ? oldMethod : default(TMethodBO);
        }

        return newMethod;
      }
      catch
      {
        return default(TMethodBO);
      }
    }

    #endregion

    #region Audit Trail XML

    /// <summary>
    /// Same migration as the plain-text audit trail; only the output format differs.
    /// </summary>
    string IRCProcessIFMethodSettingsAuditTrailXML.GetMethodSettingsAuditTrailXML(string xmlOldMethodSettings, string xmlNewMethodSettings)
    {
      string result;
      using (new LockedReadAccess(m_dataLock))
      {
        TMethodBO boMethod1 = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlOldMethodSettings);
        if (boMethod1 == null)
          throw new ArgumentException("@Invalid input method format", "xmlOldMethodSettings");

        TMethodBO boMethod2 = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlNewMethodSettings);
        if (boMethod2 == null)
          throw new ArgumentException("@Invalid input method format", "xmlNewMethodSettings");

        result = m_methodBO.CreateAuditTrail(boMethod1, boMethod2).Format(AuditTrailFormat.XML);
      }

      return result;
    }

    #endregion

    #region Method Resolution

    void IRCProcessIFMethodResolution.AutomaticallyResolveMethod(string xmlOldMethod, out string xmlResolvedMethod)
    {
      string manualStrInconsistencies;
      // Takes the read lock because resolution reads the helper's configuration, which
      // SetConfigSettings replaces under the write lock.
      using (new LockedReadAccess(m_dataLock))
      {
        // Attempt to resolve
        EConsistentMethod result = m_methodResolutionHelper.TryResolve(xmlOldMethod, out xmlResolvedMethod, out manualStrInconsistencies);

        // Check result and throw an exception back to the framework if the resolution fails
        if (result == EConsistentMethod.NeedsManualResolution)
          throw new Exception("@@Manual resolution required");
        // An empty result is treated as a failure even if the resolver did not report manual
        // resolution.
        if (string.IsNullOrEmpty(xmlResolvedMethod))
          throw new Exception("@@Resolution failed unexpectedly");
      }
    }

    /// <summary>
    /// Inconsistencies are logged but not thrown; the caller decides what to do with the result.
    /// </summary>
    EConsistentMethod IRCProcessIFMethodResolution.IsConsistentMethod(string xmlMethodSettings, out string strInconsistencies)
    {
      string xmlMethodSettingsResolved;
      using (new LockedReadAccess(m_dataLock))
      {
        // Attempt to resolve using our internal assuming methods to be at the latest schema and asynch to the latest driver configuration
        EConsistentMethod methodResolutionResult = m_methodResolutionHelper.TryResolve(xmlMethodSettings, out xmlMethodSettingsResolved, out strInconsistencies);

        // Check the result and log a message if its something serious
        if (methodResolutionResult != EConsistentMethod.Consistent)
          CustomLogger.AddDebugLog("IsConsistentMethod reported inconsistencies: " + strInconsistencies, LoggingPriorities.Information);

        // Return the result.
        return methodResolutionResult;
      }
    }

    #endregion

    //************************************************************************
    // IRCDriverDataEventsIF interface
    //************************************************************************

    event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
    {
      // Storage events are forwarded to the storage service so hosts receive data requests raised
      // by that service.
      add
      {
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

    //************************************************************************
    // IRCResourcesProvider interface
    //************************************************************************

    void IRCResourcesProvider.GetResourceInterface(string identifier, out IRCResources resources)
    {
      // Creation and the reference count increment happen under one lock, so two callers asking
      // for the same identifier share one object and both are counted.
      lock (m_driverResources)
      {
        // When Control Panel opens the config panel it has no method.
        if (!m_driverResources.TryGetValue(identifier, out resources))
        {
          // A read lock suffices because creating resources only reads the configuration and
          // method.
          using (new LockedReadAccess(m_dataLock))
          {
            resources = CreateResources(identifier);
            if (resources != null)
              m_driverResources[identifier] = resources;
          }
        }
        // Each call to IRCResourcesProvider.GetResourceInterface(methodID, out m_methodResources) increments the ref
        // counter. Each call to IRCResourcesProvider.ReleaseResource(methodID) decrements the ref counter. For each
        // method added to the driver resources the ref counter will be incremented by both the Method Development
        // Environment and the Control Panel. Method Development will attempt to dispose of the method resource even 
        // though it doesn't add explicitly add it to the driver resource collection. Because the RC components don't
        // necessarily share the same AppDomain - and therefore Dispose for the RC objects is not guaranteed to be
        // called - the only opportunity to dispose of these objects properly is on driver object destruction. 
        if (resources != null)
          ((RCResources)resources).IncrementResourceRefCounter();
      }
    }
  }
}
