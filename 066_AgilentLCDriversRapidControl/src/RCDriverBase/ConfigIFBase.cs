/*
 * Keeps one configuration business object behind a read-write lock and exposes it through the
 * remote-control configuration interfaces: settings, defaults, reports, audit trails, generic
 * property access, resources, module descriptions and trace information. Every change goes through
 * SetConfigUsingXmlOrObject under the write lock. On the first call it creates the business object
 * through the BO service, then applies either XML or a copied configuration, pushes the result
 * into the "config" resources if they exist, and calls OnConfigChanged. Readers take the read
 * lock. Resources are created on demand, cached by identifier, ref-counted and disposed with this
 * object. A nested trace implementation shares the same configuration and lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.Types;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Generische, von RCBase abgeleitete Basisklasse für alle LC Config-Objekte
    /// </summary>
    public abstract class ConfigIFBase<TConfigBO> : RCComponentIFBase, 
        IRCConfigIFAutoCFGBase, IRCConfigIFFormatConfigSettings,
        IRCConfigIFFormatConfigSettingsXML, IRCConfigIFConfigAuditTrail,
        IRCConfigIFConfigAuditTrailXML, IRCConfigIFBase,
        IRCConfigIFBaseEvents, IRCDriverDataEventsIF, 
        IRCResourcesProvider, IGenericConfigAccess, IRCConfigIFModuleDescription
        where TConfigBO : class, IGenericConfigBO
    {
        /// <summary>
        /// Module type passed to the BO service whenever a business object is created: the live
        /// one, the default-settings one and the two audit-trail temporaries.
        /// </summary>
        private readonly string m_defaultModuleType;
        /// <summary>
        /// Set only when the "config" resource is created, so SetConfigUsingXmlOrObject can push
        /// later configuration changes into it; stays null until a caller requests that resource.
        /// </summary>
        private RCConfigResources m_configResources;
        /// <summary>
        /// The driver-data event accessors forward straight to this instance, so it must exist
        /// before anyone subscribes; it is assigned only in the base OnAddServices.
        /// </summary>
        private DriverStorageService m_driverStorage;
        /// <summary>
        /// Created lazily by the ConfigIFTraceImpl property and reused on every later access.
        /// </summary>
        private IConfigIFTraceImpl m_configIFTraceImpl;
        /// <summary>
        /// Cache for GetDefaultConfigSettings; it is filled only after a serialization succeeds, so
        /// a failed attempt is retried on the next call.
        /// </summary>
        private string m_defaultConfigSettingsXml;

        /// <summary>
        /// Abstrakte Property für den für alle angepassten Config-Klassen gemeinsamen Business Object Service
        /// </summary>
        protected abstract IBOService BOService { get; }

        /// <summary>
        /// Used by the config options helper, by the FirmwareRevision getter and by the module
        /// description, each time under the read lock.
        /// </summary>
        protected abstract string GetFirmwareRevision(TConfigBO configBO);

        /// <summary>
        /// Called after CreateConfigOptionsHelper has filled in the base defaults, so overrides
        /// only adjust what they need; it runs under the read lock.
        /// </summary>
        protected abstract void GetConfigOptions(IRCConfigOptions options);
        /// <summary>
        /// Called under the read lock on the fresh helper from CreateConnectionInfoHelper, and also
        /// by GetModuleDescriptions on the description's ConnectionInfo.
        /// </summary>
        protected abstract void GetConnectionInfo(IRCConnectionInfo connectionInfo);

        /// <summary>
        /// Called under the read lock by the explicit IRCConfigIFBase.GetKeySlots. Exceptions reach
        /// the caller unchanged.
        /// </summary>
        protected abstract int[] GetKeySlots();

        /// <summary>
        /// Null until the first SetConfigUsingXmlOrObject call; most members below dereference it,
        /// so they need settings to have been applied first.
        /// </summary>
        TConfigBO m_configBO = default(TConfigBO);
        /// <summary>
        /// Needs m_configBO to be set on first access, because the new implementation takes its
        /// Config, the shared data lock and GetDisplayUnit as the unit mapping.
        /// </summary>
        protected RCDriverBase.ConfigIFBase<TConfigBO>.IConfigIFTraceImpl ConfigIFTraceImpl
        {
            get
            {
                // The instance is built once. Later accesses return it with the configuration
                // reference it captured at creation.
                if (m_configIFTraceImpl == null)
                    m_configIFTraceImpl = new MyConfigIFTraceImpl(m_configBO.Config, m_dataLock, GetDisplayUnit);

                return m_configIFTraceImpl;
            }
        }

        /// <summary>
        /// One lock guards m_configBO for this class, for subclasses through DataLock, and for the
        /// trace implementation.
        /// </summary>
        private readonly ReadWriteLock m_dataLock = new ReadWriteLock();
        /// <summary>
        /// Maps resource identifiers to created resources. The dictionary is also the monitor for
        /// GetResourceInterface and Dispose. It is taken outside the data lock, never inside it.
        /// </summary>
        private readonly Dictionary<string, IRCResources> m_driverResources = new Dictionary<string, IRCResources>();
        /// <summary>
        /// Passed to the BO service on every business-object creation, so services added in
        /// OnAddServices reach all of them.
        /// </summary>
        readonly ServiceProvider m_serviceProvider = new ServiceProvider();

        /// <summary>
        /// OnAddServices is virtual and runs here, before any derived constructor body, so an
        /// override cannot rely on fields that the derived constructor sets.
        /// </summary>
        protected ConfigIFBase(string moduleType)
        {
            m_defaultModuleType = moduleType;
            OnAddServices(m_serviceProvider);
        }

        /// <summary>
        /// Base disposal runs first. Then each cached resource that implements IDisposable has its
        /// ref counter prepared and is disposed, and the cache is emptied so later lookups create
        /// new resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (m_driverResources != null)
            {
                lock (m_driverResources)
                {
                    foreach (var drivereResource in m_driverResources.Values)
                    {
                        // Only disposable entries are touched, and they are cast to RCResources.
                        // Any disposable resource returned from CreateResources must therefore
                        // derive from RCResources, or the cast throws during disposal.
                        if (drivereResource is IDisposable)
                        {
                            ((RCResources)drivereResource).PrepareResourceRefCounterForDispose();
                            ((IDisposable)drivereResource).Dispose();
                        }
                    }
                    m_driverResources.Clear();
                }
            }
        }

        /// <summary>
        /// Exposes the provider that OnAddServices filled, so subclasses can resolve the same
        /// services the business objects get.
        /// </summary>
        protected IServiceProvider ServiceProvider
        {
            get { return m_serviceProvider; }
        }

        protected TConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        /// <summary>
        /// Locking-Objekt für den thread-sicheren Zugriff auf die Config-Klassen
        /// </summary>
        protected IReadWriteLock DataLock
        {
            get { return m_dataLock; }
        }

        /// <summary>
        /// Override to add additional services
        /// </summary>
        /// <param name="provider"></param>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            // When called from the constructor the parameter is the same object as
            // m_serviceProvider. Overrides that skip this base call leave m_driverStorage null.
            m_driverStorage = new DriverStorageService();
            m_serviceProvider.Add(typeof (IDriverStorageService), m_driverStorage);
        }

        /// <summary>
        /// The default refuses auto configuration. SetAutoConfigSettings catches this, logs it and
        /// rethrows it wrapped in an RCDriverException. Subclasses that support auto configuration
        /// override this.
        /// </summary>
        protected virtual IAutoConfigResolver GetAutoConfigResolver()
        {
            throw new InvalidOperationException("Object does not support auto configuration");
        }

        /// <summary>
        /// Called under the read lock from GetResourceInterface, only when the identifier is not
        /// cached yet. A null result is neither cached nor ref-counted. Overrides can handle more
        /// identifiers and fall back to this one.
        /// </summary>
        protected virtual IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "config":
                    m_configResources = new RCConfigResources(m_configBO.Config, AutomationEngineMode.RRC);
                    // Writes made through the resources come back through
                    // configResources_OnAfterWriteAccess and are applied to the business object
                    // like any other change.
                    m_configResources.AfterWriteAccess += configResources_OnAfterWriteAccess;
                    return m_configResources;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fills base defaults from the current configuration. The abstract GetConfigOptions then
        /// adjusts the helper, and both run under the read lock in
        /// IRCConfigIFBase.GetConfigOptions.
        /// </summary>
        protected virtual IRCConfigOptions CreateConfigOptionsHelper()
        {
            var configOptionsHelper = new ConfigOptionsHelper();

            //Config Dlgs are correctly initialzed
            configOptionsHelper.UniqueStorageName = string.Empty;

            // Tab label and tray label both show the configuration's display name.
            configOptionsHelper.TabLabel = m_configBO.Config.DisplayName;
            configOptionsHelper.ASTrayLabel = m_configBO.Config.DisplayName;
            configOptionsHelper.WantFractionCollection = false;
            configOptionsHelper.WantPrePostSequencePhases = true;
            configOptionsHelper.WantDownloadTabSupport = true;
            configOptionsHelper.WantUploadMethodSupport = true;
            configOptionsHelper.HideExpectedTraceGraph = false;
            configOptionsHelper.EnablePDA = false;
            configOptionsHelper.EnableSEC = false;

            configOptionsHelper.SerialNumber = m_configBO.Config.SerialNumber;

            //ConfigModuleDescription
            configOptionsHelper.ModuleID = m_configBO.Config.DeviceCapability.ModuleType;
            // The firmware revision comes from the subclass, not from the configuration object.
            configOptionsHelper.FirmwareRevision = GetFirmwareRevision(m_configBO);
            configOptionsHelper.SampleIdentification = false;

            return configOptionsHelper;
        }

        /// <summary>
        /// Returns an empty helper; the abstract GetConnectionInfo fills it afterwards.
        /// </summary>
        protected virtual IRCConnectionInfo CreateConnectionInfoHelper()
        {
            return new ConnectionInfoHelper();
        }

        /// <summary>
        /// returns the display unit that is to be used for the given data unit
        /// allows to customize the display units for specific configurations
        /// 
        /// this is especially necessary for the multidetectorgcms
        /// that want to use the signal depended units
        /// 
        /// but physically dont share data units Princeton(uAU vs uAU1000) vs. Kepler(uAU1000)
        /// 
        /// don't use units that can't be converted to the DataUnit
        /// only return units that can be converted from the DataUnit without X-Axis values
        /// 
        /// or implement the GetUnitConversionInfo() function to support them
        /// 
        /// </summary>
        protected virtual UnitEnum GetDisplayUnit(UnitEnum dataUnit)
        {
            // Identity mapping by default: a trace in a given data unit is titled with that same
            // unit. The trace implementation calls this through a delegate for the Y axis titles
            // of chrom, aux, monitor and expected traces.
            return dataUnit;
        }

        /// <summary>
        /// implement code that is necessary after the config changed
        /// if firstSetConfigSettings is true this is called from SetConfigSetttings
        /// than the config was already correct for Hysis but wasn't replicated to RC
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected virtual void OnConfigChanged(bool firstSetConfigSettings)
        {
        }

        /// <summary>
        /// All callers hold the write lock. A non-null config wins over the XML; otherwise the XML
        /// is deserialized. For example, SetConfigSettings(xml) on a fresh object creates the
        /// business object, deserializes the XML and calls OnConfigChanged(true). A later
        /// DisplayName set copies a modified clone in and calls OnConfigChanged(false).
        /// </summary>
        private void SetConfigUsingXmlOrObject(string configXml, IConfiguration config)
        {
            bool firstSetConfigSettings = (m_configBO == null);

            if (m_configBO == null)
            {
                // Created only once. Later calls change the existing business object's
                // configuration rather than replacing the business object.
                m_configBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);
            }

            if (config != null)
            {
                // Copies into the current configuration object, as opposed to swapping in the
                // passed object.
                m_configBO.Config.CopyFrom(config);
            }
            else
            {
                m_configBO.DeserializeCurrentConfig(configXml);
            }

            // Resources are updated only if they have been requested; before that there is nothing
            // to push to.
            if (m_configResources != null)
            {
                m_configResources.UpdateConfiguration(m_configBO.Config);
            }

            // Runs last, so overrides see the updated business object and resources.
            OnConfigChanged(firstSetConfigSettings);
        }

        /// <summary>
        /// Takes the write lock and applies the configuration carried by the event. That also calls
        /// UpdateConfiguration on the resources that raised it, and then OnConfigChanged(false).
        /// </summary>
        void configResources_OnAfterWriteAccess(object sender, RCConfigResources.ConfigEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                SetConfigUsingXmlOrObject(null, e.Configuration);
            }
        }

        #region IRCConfigIFBase implementation

        #region Initializing Properties

        /// <summary>
        /// Any exception, including one from a null m_configBO before the first settings arrive,
        /// yields null without logging.
        /// </summary>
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
                configOptions = null;
            }
        }

        /// <summary>
        /// Like GetConfigOptions, except that failures are logged at error priority before null is
        /// returned.
        /// </summary>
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
                CustomLogger.AddDebugLog(string.Format("GetConnectionInfo: Error:[{0}]];", e.Message),
                                         LoggingPriorities.Error_KPI);
            }
        }

        /// <summary>
        /// Builds the defaults from a fresh business object instead of the live one, so it needs
        /// neither the data lock nor prior settings. Failures are wrapped in an RCControlException.
        /// </summary>
        void IRCConfigIFBase.GetDefaultConfigSettings(out string xmlConfigSettings)
        {
            try
            {
                if (m_defaultConfigSettingsXml == null)
                {
                    //Default configuration is created by creating a temporary object and serializing the created object to XML.
                    var defaultConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);
                    m_defaultConfigSettingsXml = defaultConfigBO.SerializeCurrentConfig();
                }
                xmlConfigSettings = m_defaultConfigSettingsXml;
            }
            catch (Exception e)
            {
                throw new RCControlException(RCControlException.RCActions.ErrorInConfigurationData,
                                             "GetDefaultConfigSettings failed!", e);
            }
        }

        /// <summary>
        /// Has no try block, so any exception from the subclass reaches the caller directly.
        /// </summary>
        void IRCConfigIFBase.GetKeySlots(out int[] nSlots)
        {
            using (new LockedReadAccess(m_dataLock))
            {
                nSlots = GetKeySlots();
            }
        }

        /// <summary>
        /// The using block ends before the catch runs, so the write lock is already released while
        /// the error is logged and rethrown.
        /// </summary>
        void IRCConfigIFBase.SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    SetConfigUsingXmlOrObject(xmlConfigSettings, null);
                }
            }
            catch (Exception e)
            {
                // The log entry holds the complete XML that failed to apply.
                string sLog = string.Format("SetConfigSettings: Config:[{0}]; Exception", xmlConfigSettings);
                CustomLogger.AddDebugLog(sLog, LoggingPriorities.Error_KPI);
                CustomLogger.AddExceptionLog(e);
                throw new RCDriverException("SetConfigSettings failed", e);
            }
        }

        #endregion

        #region IRCConfigIFBaseEvents

        /// <summary>
        /// Does nothing when no one subscribes. Handlers receive the list by reference and can
        /// replace it.
        /// </summary>
        protected void FireDriverRequest(string[] identifiers, ref IRCDriverRequest[] driverRequestList)
        {
            if (m_driverRequestHandler != null)
            {
                m_driverRequestHandler(identifiers, ref driverRequestList);
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented DriverRequest event; FireDriverRequest
        /// invokes it.
        /// </summary>
        DriverRequestEventHandler m_driverRequestHandler;
        event DriverRequestEventHandler IRCConfigIFBaseEvents.DriverRequest
        {
            add { m_driverRequestHandler += value; }
            remove { m_driverRequestHandler -= value; }
        }

        /// <summary>
        /// Does nothing when there is no LogEntry subscriber.
        /// </summary>
        protected void FireLogEntry(string strLogMessage, string strENErrorMessage)
        {
            if (m_logEntryHandler != null)
            {
                m_logEntryHandler(strLogMessage, strENErrorMessage);
            }
        }

        LogEntryEventHandler m_logEntryHandler;
        event LogEntryEventHandler IRCConfigIFBaseEvents.LogEntry
        {
            add { m_logEntryHandler += value; }
            remove { m_logEntryHandler -= value; }
        }

        #endregion

        #endregion

        #region IRCConfigIFFormatConfigSettings
        /// <summary>
        /// The current configuration as the report of its business object, in plain text.
        /// </summary>
        string IRCConfigIFFormatConfigSettings.FormatConfigSettings()
        {
            // Requires the business object to implement IGenericReportableBO; otherwise the cast
            // throws. Before the first settings, m_configBO is null.
            using (new LockedReadAccess(m_dataLock))
                return ((IGenericReportableBO)m_configBO).CreateReport(m_configBO.Config).Format(ReportFormat.Text);
        }

        /// <summary>
        /// Same report as FormatConfigSettings, formatted as XML instead of text.
        /// </summary>
        string IRCConfigIFFormatConfigSettingsXML.FormatConfigSettingsXML()
        {
            using (new LockedReadAccess(m_dataLock))
                return ((IGenericReportableBO)m_configBO).CreateReport(m_configBO.Config).Format(ReportFormat.XML);
        }


        /// <summary>
        /// Uses neither the live configuration nor the lock: both settings strings are deserialized
        /// into fresh business objects and compared. Creation happens outside the try, so a
        /// creation failure is neither logged nor wrapped.
        /// </summary>
        string IRCConfigIFConfigAuditTrail.GetConfigAuditTrail(string oldSettings, string newSettings)
        {
            string auditTrailString;

            //Configuration is deserialized into 2 temporary business objects in order to create the audit trail.
            var oldConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);
            var newConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);

            try
            {
                oldConfigBO.DeserializeCurrentConfig(oldSettings);
                newConfigBO.DeserializeCurrentConfig(newSettings);

                // The audit trail is requested from the new object, with the old and new objects
                // passed explicitly.
                auditTrailString = newConfigBO.CreateAuditTrail(oldConfigBO, newConfigBO).Format(AuditTrailFormat.Text);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCDriverException("GetConfigAuditTrail failed", e);
            }

            return auditTrailString;
        }

        /// <summary>
        /// Same comparison as GetConfigAuditTrail, formatted as XML. Failures are logged and
        /// wrapped in the same way.
        /// </summary>
        string IRCConfigIFConfigAuditTrailXML.GetConfigAuditTrailXML(string oldSettings, string newSettings)
        {
            string auditTrailString;

            //Configuration is deserialized into 2 temporary business objects in order to create the audit trail.
            var oldConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);
            var newConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_defaultModuleType);

            try
            {
                oldConfigBO.DeserializeCurrentConfig(oldSettings);
                newConfigBO.DeserializeCurrentConfig(newSettings);

                auditTrailString = newConfigBO.CreateAuditTrail(oldConfigBO, newConfigBO).Format(AuditTrailFormat.XML);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCDriverException("GetConfigAuditTrail failed", e);
            }

            return auditTrailString;
        }
        #endregion

        #region IGenericConfigAccess

        /// <summary>
        /// Reads the connection info from a temporary clone of the configuration instead of from
        /// the live configuration.
        /// </summary>
        IConfigConnectionInfo IGenericConfigAccess.GetConnectionInfoClone()
        {
            IConfigConnectionInfo info;
            using (new LockedReadAccess(m_dataLock))
            {
                // Requires the live configuration to implement ILCConfiguration; the same cast is
                // used by every setter below.
                var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
                info = localClone.ConnectionInfo;
            }
            return info;
        }

        /// <summary>
        /// Goes the same way as every other change, so OnConfigChanged runs and the "config"
        /// resources are updated.
        /// </summary>
        void IGenericConfigAccess.SetConnectionInfo(IConfigConnectionInfo connectionInfo)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();//Create a temporary clone; we don't want to alter the existing config object, until we are sure the config is valid
                localClone.ConnectionInfo.CopyFrom(connectionInfo);
                SetConfigUsingXmlOrObject(null, localClone);
            }
        }

        /// <summary>
        /// The getter copies the name out under the read lock. The setter changes a clone and
        /// applies it through SetConfigUsingXmlOrObject.
        /// </summary>
        string IGenericConfigAccess.DisplayName
        {
            get
            {
                string name;
                using (new LockedReadAccess(m_dataLock))
                {
                     name = m_configBO.Config.DisplayName;
                }
                return name;
            }
            set
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
                    localClone.DisplayName = value;
                    SetConfigUsingXmlOrObject(null, localClone);
                }
            }
        }

        /// <summary>
        /// The getter goes through the subclass's GetFirmwareRevision, so what it returns depends
        /// on that override rather than only on the value the setter stored in the configuration.
        /// </summary>
        string IGenericConfigAccess.FirmwareRevision
        {
            get
            {
                string firmwareRevision;

                using (new LockedReadAccess(m_dataLock))
                {
                    firmwareRevision = GetFirmwareRevision(m_configBO);
                }

                return firmwareRevision;
            }
            set
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();//Create a temporary clone; we don't want to alter the existing config object, until we are sure the config is valid
                    localClone.FirmwareRevision = value;
                    SetConfigUsingXmlOrObject(null, localClone);
                }
            }
        }

        /// <summary>
        /// Read under the read lock; writes go through a modified clone. GetModuleDescriptions
        /// reports this value as the module ID.
        /// </summary>
        string IGenericConfigAccess.ModuleDisplayType
        {
            get
            {
                string moduleDisplayType;
                using (new LockedReadAccess(m_dataLock))
                {
                    moduleDisplayType = m_configBO.Config.ModuleDisplayType;
                }
                return moduleDisplayType;
            }
            set
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
                    localClone.ModuleDisplayType = value;
                    SetConfigUsingXmlOrObject(null, localClone);
                }
            }
        }

        /// <summary>
        /// Changes only the configuration's module type. m_defaultModuleType, which creates the
        /// default and audit-trail business objects, stays unchanged.
        /// </summary>
        string IGenericConfigAccess.ModuleType
        {
            get
            {
                string moduleType;
                using (new LockedReadAccess(m_dataLock))
                {
                    moduleType = m_configBO.Config.ModuleType;
                }
                return moduleType;
            }
            set
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    var localConfig = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();
                    localConfig.ModuleType = value;
                    SetConfigUsingXmlOrObject(null, localConfig);
                }
            }
        }

        /// <summary>
        /// Same clone, modify and apply pattern as the other setters; the config options helper and
        /// the module description both read this serial number.
        /// </summary>
        string IGenericConfigAccess.SerialNumber
        {
            get
            {
                string serialNumber;
                using (new LockedReadAccess(m_dataLock))
                {
                    serialNumber = m_configBO.Config.SerialNumber;
                }
                return serialNumber;
            }
            set
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    var localClone = (ILCConfiguration)m_configBO.Config.CreateTemporaryClone();//Create a temporary clone; we don't want to alter the existing config object, until we are sure the config is valid
                    localClone.SerialNumber = value;
                    SetConfigUsingXmlOrObject(null, localClone);
                }
            }
        }
        #endregion

        #region IRCConfigIFAutoCFGBase

        /// <summary>
        /// Any failure, including a null m_configBO before the first settings, returns an empty
        /// string instead of throwing.
        /// </summary>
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
                xmlConfigSettings = string.Empty;
            }
        }

        /// <summary>
        /// The resolver turns the auto-configuration XML into regular configuration XML, which then
        /// takes the same path as SetConfigSettings. Failures, including the default resolver's
        /// exception, are logged with the input and rethrown wrapped.
        /// </summary>
        void IRCConfigIFAutoCFGBase.SetAutoConfigSettings(string xmlAutoConfigSettings)
        {
            try
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    IAutoConfigResolver resolver = GetAutoConfigResolver();

                    string xmlConfigSettings = resolver.GetConfigXml(xmlAutoConfigSettings);

                    SetConfigUsingXmlOrObject(xmlConfigSettings, null);
                }
            }
            catch (Exception e)
            {
                string sLog = string.Format("SetAutoConfigSettings: AutoConfigSettings:[{0}]; Exception",
                                            xmlAutoConfigSettings);
                CustomLogger.AddDebugLog(sLog, LoggingPriorities.Error_KPI);
                CustomLogger.AddExceptionLog(e);
                throw new RCDriverException("SetAutoConfigSettings failed", e);
            }
        }
        #endregion

        #region IRCDriverDataEventsIF
        /// <summary>
        /// Subscriptions go directly to the driver storage service created in OnAddServices; this
        /// class never raises these events itself.
        /// </summary>
        event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        event StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        event UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }
        #endregion

        #region IRCResourcesProvider
        /// <summary>
        /// Every successful lookup increments the resource's ref counter, cached or not. For
        /// example, two requests for "config" create it once and count twice. Unknown identifiers
        /// return null without caching or counting. The data lock is taken only while creating,
        /// because CreateResources reads the configuration.
        /// </summary>
        void IRCResourcesProvider.GetResourceInterface(string identifier, out IRCResources resources)
        {
            lock (m_driverResources)
            {
                if (!m_driverResources.TryGetValue(identifier, out resources))
                {
                    using (new LockedReadAccess(m_dataLock))
                    {
                        resources = CreateResources(identifier);
                        if (resources != null)
                        {
                            m_driverResources[identifier] = resources;
                        }
                    }
                }
                if (resources != null)
                {
                    ((RCResources)resources).IncrementResourceRefCounter();
                }
            }
        }
        #endregion

        #region model description

        /// <summary>
        /// Called under the read lock by ModuleDescription. The module ID here is
        /// ModuleDisplayType, whereas the config options use DeviceCapability.ModuleType.
        /// </summary>
        protected virtual ConfigModuleDescriptionHelper GetModuleDescriptions()
        {
            var helper = new ConfigModuleDescriptionHelper();

            GetConnectionInfo(helper.ConnectionInfo);
            helper.FirmwareRevision = GetFirmwareRevision(ConfigBO);
            helper.ModuleID = ConfigBO.Config.ModuleDisplayType;
            helper.ModuleDisplayName = ConfigBO.Config.DisplayName;
            helper.SerialNumber = ConfigBO.Config.SerialNumber;

            return helper;
        }

        /// <summary>
        /// No sub-modules by default; overrides return one description for each sub-module. This
        /// runs under the read lock.
        /// </summary>
        protected virtual List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
        {
            return new List<ConfigModuleDescriptionHelper>();
        }

        /// <summary>
        /// Builds a fresh description on every read.
        /// </summary>
        public IRCConfigModuleDescription ModuleDescription
        {
            get
            {
                IRCConfigModuleDescription description;
                using (new LockedReadAccess(m_dataLock))
                {
                    description = GetModuleDescriptions();
                }

                return description;
            }
        }

        /// <summary>
        /// The list from GetSubModuleDescriptions is copied to an array while the read lock is
        /// held.
        /// </summary>
        public IRCConfigModuleDescription[] SubModuleDescriptions
        {
            get
            {
                using (new LockedReadAccess(m_dataLock))
                {
                    IRCConfigModuleDescription[] subModuleDescriptions = GetSubModuleDescriptions().ToArray();

                    return ((subModuleDescriptions));
                }
            }
        }

        #endregion

        /// <summary>
        /// Serves trace metadata from one configuration. Each trace kind has a count method and an
        /// info method. Info methods take 1-based numbers, leave the result null when the number is
        /// out of range, and log and return null on exceptions. Every read takes the shared lock.
        /// </summary>
        private class MyConfigIFTraceImpl : IConfigIFTraceImpl
        {
            private readonly IConfiguration m_config;
            private readonly IReadWriteLock m_configLock;
            private readonly GetDisplayUnitDelegate m_getDisplayUnitDelegate;

            /// <summary>
            /// The lock is the owner's data lock, so trace reads are serialized against
            /// configuration writes.
            /// </summary>
            public MyConfigIFTraceImpl(IConfiguration config, IReadWriteLock configLock, GetDisplayUnitDelegate getDisplayUnitDelegate)
            {
                m_config = config;
                m_configLock = configLock;
                m_getDisplayUnitDelegate = getDisplayUnitDelegate;
            }

            /// <summary>
            /// Trace 1 maps to list element 0. The name is the configuration's display name, then
            /// ": ", then the trace name, and SignalID repeats that prefixed name. The Y axis title
            /// comes from the display-unit mapping.
            /// </summary>
            void IConfigIFTraceImpl.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
            {
                traceConfig = null;
                try
                {
                    IList<IConfigSignalProperties> traceProperties;
                    using (new LockedReadAccess(m_configLock))
                    {
                        traceProperties = m_config.ChromTraces;
                        // Numbers of zero, below zero or above the count, and a missing list, all
                        // leave traceConfig null without logging.
                        if (traceProperties != null && traceNumber > 0 && traceNumber <= traceProperties.Count)
                        {
                            var config = traceProperties[traceNumber - 1];
                            var traceInfo = new ChromTraceInfoHelper
                                                {
                                                    DetectorName = config.DetectorName,
                                                    TraceName = m_config.DisplayName + ": " + config.TraceName,
                                                    YAxisTitle = m_getDisplayUnitDelegate.Invoke(config.YAxisUnit).GetUnitString(),
                                                    YAxisMult = config.YAxisMultiplier,
                                                    IsEquidistant = true,
                                                };
                            ((TraceInfoExHelper)traceInfo).SignalIndex = config.SignalIndex;
                            ((TraceInfoExHelper)traceInfo).DeviceShortName = m_config.DeviceCapability.ModuleShortName;
                            ((TraceInfoExHelper)traceInfo).SignalID = traceInfo.TraceName;
                            ((TraceInfoExHelper)traceInfo).DetectorPositionID = string.Empty;
                            traceConfig = traceInfo;
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetChromTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                    traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            /// <summary>
            /// Unlike the info method, this reads Count with no null check and no catch, so any
            /// exception reaches the caller. The other count methods behave the same way.
            /// </summary>
            int IConfigIFTraceImpl.GetTotalNumberOfChromTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.ChromTraces.Count;
                }
                return (nCnt);
            }

            /// <summary>
            /// Same lookup as chrom traces, but SignalID is the bare trace name rather than the
            /// prefixed display name.
            /// </summary>
            void IConfigIFTraceImpl.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
            {
                traceConfig = null;
                try
                {
                    IList<IConfigSignalProperties> traceProperties;
                    using (new LockedReadAccess(m_configLock))
                    {
                        traceProperties = m_config.AuxTraces;
                        if (traceProperties != null && traceNumber > 0 && traceNumber <= traceProperties.Count)
                        {
                            var config = traceProperties[traceNumber - 1];
                            var auxTrace = new AuxTraceInfoHelper
                                                {
                                                    TraceName = m_config.DisplayName + ": " + config.TraceName,
                                                    YAxisTitle = m_getDisplayUnitDelegate.Invoke(config.YAxisUnit).GetUnitString(),
                                                    YAxisMult = config.YAxisMultiplier,
                                                    SignalIndex = config.SignalIndex,
                                                    DeviceShortName = m_config.DeviceCapability.ModuleShortName,
                                                    SignalID = config.TraceName,
                                                    DetectorPositionID = string.Empty
                                                };
                            traceConfig = auxTrace;
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetAuxTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                        traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            int IConfigIFTraceImpl.GetTotalNumberOfAuxTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.AuxTraces.Count;
                }
                return (nCnt);
            }

            /// <summary>
            /// Fields match the chrom traces, but SignalID is the bare trace name. The
            /// IsEquidistant flag is not set here.
            /// </summary>
            void IConfigIFTraceImpl.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
            {
                traceConfig = null;
                try
                {
                    IList<IConfigSignalProperties> traceProperties;
                    using (new LockedReadAccess(m_configLock))
                    {
                        traceProperties = m_config.MonitorTraces;
                        if (traceProperties != null && traceNumber > 0 && traceNumber <= traceProperties.Count)
                        {
                            var config = traceProperties[traceNumber - 1];
                            var traceInfo = new MonitorTraceInfoHelper()
                                                {
                                                    DetectorName = config.DetectorName,
                                                    TraceName = m_config.DisplayName + ": " + config.TraceName,
                                                    YAxisTitle = m_getDisplayUnitDelegate.Invoke(config.YAxisUnit).GetUnitString(),
                                                    YAxisMult = config.YAxisMultiplier
                                                };
                            ((TraceInfoExHelper)traceInfo).SignalIndex = config.SignalIndex;
                            ((TraceInfoExHelper)traceInfo).DeviceShortName = m_config.DeviceCapability.ModuleShortName;
                            ((TraceInfoExHelper)traceInfo).SignalID = config.TraceName;
                            ((TraceInfoExHelper)traceInfo).DetectorPositionID = string.Empty;
                            traceConfig = traceInfo;
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetMonitorTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                    traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            int IConfigIFTraceImpl.GetTotalNumberOfMonitorTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.MonitorTraces.Count;
                }
                return (nCnt);
            }

            /// <summary>
            /// Expected traces keep the bare trace name as their name and carry only name and
            /// Y-axis data, with no signal or device fields.
            /// </summary>
            void IConfigIFTraceImpl.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
            {
                traceConfig = null;
                try
                {
                    IList<IConfigExpectedTracesProperties> traceProperties;
                    using (new LockedReadAccess(m_configLock))
                    {
                        traceProperties = m_config.ExpectedTraces;
                        if (traceProperties != null && traceNumber > 0 && traceNumber <= traceProperties.Count)
                        {
                            var config = traceProperties[traceNumber - 1];
                            traceConfig = new ExpectedTraceInfoHelper
                                              {
                                                  TraceName = config.TraceName,
                                                  YAxisTitle = m_getDisplayUnitDelegate.Invoke(config.YAxisUnit).GetUnitString(),
                                                  YAxisMult = config.YAxisMultiplier,
                                              };
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetExpectedTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                        traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            int IConfigIFTraceImpl.GetTotalNumberOfExpectedTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.ExpectedTraces.Count;
                }
                return (nCnt);
            }

            /// <summary>
            /// Counts the spectra list that GetUVSpectrumTraceInfo indexes, without a null check.
            /// </summary>
            int IConfigIFTraceImpl.GetTotalNumberOfUVSpectrumTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.SpectraTraces.Count;
                }
                return (nCnt);
            }

            /// <summary>
            /// Axis titles come straight from the configured units without the display-unit
            /// mapping. A missing spectra list throws inside the try and is logged, so the result
            /// is null.
            /// </summary>
            void IConfigIFTraceImpl.GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig)
            {
                traceConfig = null;
                try
                {
                    UVSpectrumTraceInfo traceInfo;
                    IConfigSpectrumProperties config;
                    using (new LockedReadAccess(m_configLock))
                    {
                        if (traceNumber > 0 && traceNumber <= m_config.SpectraTraces.Count)
                        {
                            traceInfo = new UVSpectrumTraceInfo();
                            config = m_config.SpectraTraces[traceNumber - 1];
                            traceInfo.DetectorName = config.DetectorName;
                            traceInfo.TraceName = m_config.DisplayName + ": " + config.TraceName;
                            traceInfo.YAxisTitle = config.YAxisUnit.GetUnitString();
                            traceInfo.YAxisMult = config.YAxisMultiplier;
                            traceInfo.XAxisTitle = config.XAxisUnit.GetUnitString();
                            traceInfo.XAxisMult = config.XAxisMultiplier;
                            ((TraceInfoExHelper)traceInfo).SignalIndex = m_config.SpectraTraces[traceNumber - 1].SignalIndex;
                            ((TraceInfoExHelper)traceInfo).DeviceShortName = m_config.DeviceCapability.ModuleShortName;
                            ((TraceInfoExHelper)traceInfo).SignalID = traceInfo.TraceName;
                            ((TraceInfoExHelper)traceInfo).DetectorPositionID = string.Empty;

                            // Slice-axis data is set only for 3D spectra, and each part only when
                            // its Specified flag is true. Otherwise it keeps the helper's default.
                            if (config.SpectrumType == SpectrumTypeEnum.Spectrum3D)
                            {
                                if (config.X2AxisMultiplierSpecified)
                                    traceInfo.SliceAxisMult = config.X2AxisMultiplier;
                                if (config.X2AxisUnitSpecified)
                                    traceInfo.SliceAxisTitle = config.X2AxisUnit.GetUnitString();
                            }
                            traceConfig = traceInfo;
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetUVSpectrumTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                        traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            /// <summary>
            /// Same as the UV spectrum lookup on the spectra-monitor list. There is no slice axis,
            /// and SignalID is the bare trace name.
            /// </summary>
            void IConfigIFTraceImpl.GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
            {
                traceConfig = null;
                try
                {
                    UVSpectrumMonitorTraceInfoHelper traceInfo;
                    IConfigSpectrumProperties config;
                    using (new LockedReadAccess(m_configLock))
                    {
                        if (traceNumber > 0 && traceNumber <= m_config.SpectraMonitorTraces.Count)
                        {
                            traceInfo = new UVSpectrumMonitorTraceInfoHelper();
                            config = m_config.SpectraMonitorTraces[traceNumber - 1];
                            traceInfo.DetectorName = config.DetectorName;
                            traceInfo.TraceName = m_config.DisplayName + ": " + config.TraceName;
                            traceInfo.YAxisTitle = config.YAxisUnit.GetUnitString();
                            traceInfo.YAxisMult = config.YAxisMultiplier;
                            traceInfo.XAxisTitle = config.XAxisUnit.GetUnitString();
                            traceInfo.XAxisMult = config.XAxisMultiplier;
                            ((TraceInfoExHelper)traceInfo).SignalIndex = m_config.SpectraMonitorTraces[traceNumber - 1].SignalIndex;
                            ((TraceInfoExHelper)traceInfo).DeviceShortName = m_config.DeviceCapability.ModuleShortName;
                            ((TraceInfoExHelper)traceInfo).SignalID = config.TraceName;
                            ((TraceInfoExHelper)traceInfo).DetectorPositionID = string.Empty;
                            traceConfig = traceInfo;
                        }
                    }
                }
                catch (Exception e)
                {
                    traceConfig = null;
                    CustomLogger.AddDebugLog(string.Format("GetSpectraMonitorTraceInfo: TraceNumber:[{0}, Error:[{1}]];",
                        traceNumber, e.Message), LoggingPriorities.Error_KPI);
                }
            }

            /// <summary>
            /// Counts the list that GetSpectraMonitorTraceInfo indexes; exceptions reach the
            /// caller.
            /// </summary>
            int IConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces()
            {
                int nCnt;
                using (new LockedReadAccess(m_configLock))
                {
                    nCnt = m_config.SpectraMonitorTraces.Count;
                }
                return (nCnt);
            }
        }

        #region Interface

        /// <summary>
        /// Matches GetDisplayUnit, which the ConfigIFTraceImpl property hands to the trace
        /// implementation as this delegate.
        /// </summary>
        delegate UnitEnum GetDisplayUnitDelegate(UnitEnum dataUnit);

        /// <summary>
        /// Subclasses reach this through the ConfigIFTraceImpl property. Info methods take 1-based
        /// trace numbers that run up to the matching count.
        /// </summary>
        protected interface IConfigIFTraceImpl
        {
            void GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig);
            int GetTotalNumberOfChromTraces();
            void GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig);
            int GetTotalNumberOfAuxTraces();
            void GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig);
            int GetTotalNumberOfMonitorTraces();
            void GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig);
            int GetTotalNumberOfExpectedTraces();
            int GetTotalNumberOfUVSpectrumTraces();
            void GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig);
            int GetTotalNumberOfSpectraMonitorTraces();
            void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig);
        }

        #endregion
    }

}
