/*
 * Base for a driver's process interface that keeps the configuration and method BOs behind one
 * read/write lock. It also hands out resource objects by identifier. SetConfigSettings has to run
 * before the method-related calls. It creates the config BO, and OnConfigChanged then creates the
 * method BO and the method resolution helper. Until then those calls meet null members. Method
 * changes arrive as XML through SetMethodSettings or as objects from the method resources'
 * AfterWriteAccess event. Both paths take the write lock and go through SetMethodUsingXmlOrObject.
 * Resources are cached per identifier with a reference count and disposed with the instance. Audit
 * trails rebuild old and new method XML into BOs through schema migration first.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.Types;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class ProcessIFBase<TConfigBO, TMethodBO> : RCComponentIFBase,
        IRCProcessIFFormatMethodSettings,
        IRCProcessIFFormatMethodSettingsXML,
        IRCProcessIFMethodSettingsAuditTrail,
        IRCProcessIFMethodSettingsAuditTrailXML,
        IRCProcessIFMethodResolution,
        IRCProcessIFMethod,
        IRCDriverDataEventsIF,
        IRCResourcesProvider
        where TConfigBO : class, IGenericConfigBO
        where TMethodBO : class, IGenericMethodBO
    {
        /// <summary>
        /// Derived classes add their services to this provider in OnAddServices, and it is passed
        /// to every config BO created here.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();

        // data helpers
        private readonly DriverStorageService m_driverStorage = new DriverStorageService();
        /// <summary>
        /// Readers such as serialization and resolution take read access, and changes to the BOs
        /// take write access. SetConfigSettings and GetResourceInterface both take the
        /// m_driverResources monitor before this lock.
        /// </summary>
        private readonly ReadWriteLock m_dataLock = new ReadWriteLock();

        // BO members
        private TConfigBO m_configBO = default(TConfigBO);
        /// <summary>
        /// Stays null until the first SetConfigSettings reaches OnConfigChanged.
        /// </summary>
        private TMethodBO m_methodBO = default(TMethodBO);
        private MethodResolutionHelper m_methodResolutionHelper;


        // resource provider
        private readonly Dictionary<string, IRCResources> m_driverResources = new Dictionary<string, IRCResources>();
        /// <summary>
        /// Set only when CreateResources builds them. The null checks in the suspend, resume,
        /// config and method paths skip them until a client has asked for them.
        /// </summary>
        private RCConfigResources m_configResources;
        private RCMethodResources m_methodResources;

        #region Constructor/Destructor

        /// <summary>
        /// The virtual call runs before any derived constructor body, so an override can rely only
        /// on field initializers.
        /// </summary>
        protected ProcessIFBase()
        {
            OnAddServices(m_serviceProvider);
        }

        protected override void Dispose(bool disposing)
        {
            // The cached resources are disposed below whatever the base dispose does.
            base.Dispose(disposing);

            // kill all currently connected subcomponents to make sure that no one
            // delays the shutdown -> kill all RCResources explicitly
            if (m_driverResources != null)
            {
                lock (m_driverResources)
                {
                    // sort of a memory optimization to trigger the deallocation of the
                    // event handlers created by ApplicationComponents
                    foreach (var control in m_driverResources.Values)
                    {
                        // Each cached entry that is disposable is also cast to RCResources,
                        // matching the cast in GetResourceInterface.
                        var component = control as IDisposable;

                        if (component != null)
                        {
                            // to avoid reference counter errors with application components
                            // we simply set the reference counter to zero here
                            ((RCResources)control).PrepareResourceRefCounterForDispose();
                            component.Dispose();
                        }
                    }

                    // After clearing, a later GetResourceInterface would create a fresh resource
                    // object.
                    m_driverResources.Clear();
                }
            }
        }
        #endregion Constructor/Destructor

        #region Helper Properties

        protected IServiceProvider ServiceProvider { get { return m_serviceProvider; } }
        protected ReadWriteLock DataLock { get { return m_dataLock; } }
        protected TConfigBO ConfigBO { get { return m_configBO; } }
        protected TMethodBO MethodBO { get { return m_methodBO; } }

        // BO Service
        protected abstract IBOService BOService { get; }
        #endregion Helper Properties

        #region Helper Methods

        /// <summary>
        /// The storage service is registered only here, so an override that skips the base call
        /// leaves IDriverStorageService out of the provider.
        /// </summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        /// <summary>
        /// Suspend and resume bracket the config update in SetConfigSettings. Resume runs in a
        /// finally block, so it happens even when the update throws.
        /// </summary>
        protected virtual void OnSuspendSubSystems()
        {
            if (m_methodResources != null)
                m_methodResources.Suspend();
        }

        protected virtual void OnResumeSubSystems()
        {
            if (m_methodResources != null)
                m_methodResources.Resume();
        }

        /// <summary>
        /// Runs under the write lock, called from SetConfigSettings after the config BO holds the
        /// new configuration.
        /// </summary>
        protected virtual void OnConfigChanged(bool firstSetConfigSettings)
        {
            // create or update the current method
            if (m_methodBO == null)
            {
                // The first configuration creates the method BO from the config through the BO
                // service. Later configurations update the existing method in place.
                m_methodBO = (TMethodBO)((IMethodBOService)BOService).Create(m_configBO.Config);
            }
            else
            {
                m_methodBO.Method.UpdateConfiguration(m_configBO.Config);
            }

            // update method resolution helper
            if (m_methodResolutionHelper == null)
            {
                m_methodResolutionHelper = new MethodResolutionHelper(ConfigBO.Config);
            }
            else
            {
                m_methodResolutionHelper.UpdateConfiguration(ConfigBO.Config);
            }

            // update the resources
            if (m_methodResources != null)
            {
                // Configuration is pushed before the method, so the resources see the method
                // against the new config.
                m_methodResources.UpdateConfiguration(m_configBO.Config);
                m_methodResources.UpdateMethod(m_methodBO.Method);
            }
        }

        protected virtual void OnMethodChanged()
        {
        }

        /// <summary>
        /// Only "config" and "method" are known. Other identifiers return null and are not cached.
        /// Creating "method" reads m_methodBO, which exists only after a configuration has been
        /// set.
        /// </summary>
        protected virtual IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "config":
                    m_configResources = new RCConfigResources(m_configBO.Config, EProcessFacets.Process);
                    return m_configResources;

                case "method":
                    m_methodResources = new RCMethodResources(
                        m_configBO.Config, m_methodBO.Method, EProcessFacets.Process);

                    // Edits made through the method resources come back through this handler into
                    // the method BO.
                    m_methodResources.AfterWriteAccess += methodResources_AfterWriteAccess;
                    return m_methodResources;

                default:
                    return null;
            }
        }

        /// <summary>
        /// The caller must hold write access on the data lock. A non-null method object takes
        /// precedence, and the XML is then ignored.
        /// </summary>
        private void SetMethodUsingXmlOrObject(string methodXml, IMethod method)
        {
            if (method != null)
            {
                // The existing Method object is kept and filled from the given one.
                m_methodBO.Method.CopyFrom(method);
            }
            else
            {
                m_methodBO.DeserializeCurrentMethod(methodXml);
            }

            // The resources are refreshed, and then derived classes are notified through
            // OnMethodChanged.
            if (m_methodResources != null)
                m_methodResources.UpdateMethod(m_methodBO.Method);

            OnMethodChanged();
        }
        #endregion Helper Methods

        #region DataLock Event Handlers

        /// <summary>
        /// Runs on whatever thread raises the event and takes write access before changing the
        /// method.
        /// </summary>
        private void methodResources_AfterWriteAccess(object sender, RCMethodResources.MethodEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                SetMethodUsingXmlOrObject(null, e.Method);
            }
        }
        #endregion DataLock Event Handlers

        #region IRCProcessIFBase Members

        double IRCProcessIFBase.GetDeviceMaximumRunTime()
        {
            // 5999940 seconds is 99999 minutes.
            return 5999940.0;
        }

        bool IRCProcessIFBase.IsOKToExit(string xmlStatus, out string strWhyNot)
        {
            strWhyNot = "";
            // Exit is always allowed, with an empty reason.
            return true;
        }

        void IRCProcessIFBase.SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                // Holding the resource monitor keeps GetResourceInterface from creating a resource
                // halfway through a config update.
                lock (m_driverResources)
                {
                    OnSuspendSubSystems();

                    try
                    {
                        using (new LockedWriteAccess(m_dataLock))
                        {
                            // A null config BO marks the first call, and the flag is passed to
                            // OnConfigChanged.
                            bool firstSetConfigSettings = (m_configBO == null);

                            // now create the config bo when the first config is send
                            if (m_configBO == null)
                                m_configBO =
                                    (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider);

                            // update the BO
                            m_configBO.DeserializeCurrentConfig(xmlConfigSettings);

                            // update the resources
                            if (m_configResources != null)
                                m_configResources.UpdateConfiguration(m_configBO.Config);

                            OnConfigChanged(firstSetConfigSettings);
                        }
                    }
                    finally
                    {
                        OnResumeSubSystems();
                    }
                }
            }
            catch (Exception ex)
            {
                // The full configuration XML is logged, and the error is rethrown wrapped in
                // RCDriverException.
                string strLogString = string.Format(
                    "SetConfigSettings: Config:[{0}] Error[{1}];", xmlConfigSettings, ex.Message);
                CustomLogger.AddDebugLog(strLogString, LoggingPriorities.LogNotice);

                throw new RCDriverException("SetConfigSettings failed", ex);
            }
        }

        event DriverRequestEventHandler IRCProcessIFBaseEvents.DriverRequest
        {
            // Subscriptions are accepted and discarded, and the event is never raised.
            add { } remove { }
        }

        event LogEntryEventHandler IRCProcessIFBaseEvents.LogEntry
        {
            add { } remove { }
        }
        #endregion IRCProcessIFBase Members

        #region IRCProcessIFMethod Members

        void IRCProcessIFMethod.GetDefaultMethodSettings(out string xmlMethodSettings)
        {
            try
            {
                using (new LockedReadAccess(m_dataLock))
                {
                    xmlMethodSettings = m_methodBO.SerializeDefaultMethod();
                }
            }
            catch (Exception)
            {
                // Any failure yields an empty string.
                xmlMethodSettings = string.Empty;
            }
        }

        void IRCProcessIFMethod.GetMethodSettings(out string xmlMethodSettings)
        {
            try
            {
                using (new LockedReadAccess(m_dataLock))
                {
                    xmlMethodSettings = m_methodBO.SerializeCurrentMethod();
                }
            }
            catch (Exception ex)
            {
                // Unlike GetDefaultMethodSettings, a failure here yields null and is logged.
                xmlMethodSettings = null;
                CustomLogger.AddDebugLog(
                    string.Format("GetMethodSettings: Method:[{0}]; Error:[{1}]", xmlMethodSettings, ex.Message),
                    LoggingPriorities.LogNotice);
            }
        }

        void IRCProcessIFMethod.SetMethodSettings(string xmlMethodSettings)
        {
            try
            {
                using (new LockedWriteAccess(m_dataLock))
                {
                    SetMethodUsingXmlOrObject(xmlMethodSettings, null);
                }
            }
            catch (Exception ex)
            {
                string strLogString = string.Format(
                    "SetMethodSettings: Method:[{0}]; Error:[{1}]", xmlMethodSettings, ex.Message);

                CustomLogger.AddDebugLog(strLogString, LoggingPriorities.LogNotice);

                // Every failure, whatever its cause, is reported as an invalid method schema.
                throw new RCControlException(
                    RCControlException.Consistency_InvalidMethodSchemaCode, ex);
            }
        }

        bool IRCProcessIFMethod.ValidateEntireMethod()
        {
            // No validation is done, and every method passes.
            return true;
        }
        #endregion IRCProcessIFMethod Members

        #region IRCProcessIFMethodSettingsAuditTrail Members

        string IRCProcessIFMethodSettingsAuditTrail.GetMethodSettingsAuditTrail(
            string xmlOldMethodSettings, string xmlNewMethodSettings)
        {
            using (new LockedReadAccess(m_dataLock))
            {
                // Both inputs are migrated against the current configuration. A null result
                // becomes an ArgumentException naming the failing parameter. The current method BO
                // builds the trail, formatted as text here.
                TMethodBO oldMethodBO = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlOldMethodSettings);

                if (oldMethodBO == null)
                    throw new ArgumentException("@Invalid input method format", "xmlOldMethodSettings");

                TMethodBO newMethodBO = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlNewMethodSettings);

                if (newMethodBO == null)
                    throw new ArgumentException("@Invalid input method format", "xmlNewMethodSettings");

                return m_methodBO.CreateAuditTrail(oldMethodBO, newMethodBO).Format(AuditTrailFormat.Text);
            }
        }

        // Tries to figure out the schema version and deserize into the method bo which is based on the sampleload configuration.
        // If it cannot be done, the function tries to find an intermediate ConfigurationXml
        // first to deserialize into an indermediate bo based on that configuration and then into the method bo.
        // If this does not work either the function returns null.
        private TMethodBO MigrateSchemaAndDeserializeUsingMethodsConfig(string xmlMethod)
        {
            try
            {
                string strResolvedXml;
                string strConfigXml;

                // try to simply resolve the method
                if (!m_methodResolutionHelper.TryResolveSchema(xmlMethod, out strResolvedXml))
                    return default(TMethodBO);

                // now deseraialize using the current config
                TMethodBO currentMethodBO = (TMethodBO)((IMethodBOService)BOService).Create(ConfigBO.Config);
                // First attempt: read the resolved XML with a method BO built on the current
                // device configuration.
                currentMethodBO.DeserializeCurrentMethod(strResolvedXml);

                List<BOValidationError> errors = new List<BOValidationError>();

                // test if the method is consistent with its config
                if (!String.IsNullOrEmpty(((MethodBaseType)currentMethodBO.Method).GetConfigurationXml()))
                {
                    strConfigXml = ((MethodBaseType)currentMethodBO.Method).GetConfigurationXml();
                }
                else
                {
                    if (currentMethodBO.Method.IsConsistentWithConfig(errors) ==
                        EConsistentMethod.ConsistentMethod)
                    {
                        strConfigXml = ConfigBO.SerializeCurrentConfig();
                    }
                    else // method does not create any specific method bo
                    {
                        return default(TMethodBO);
                    }
                }

                // there in an additional ConfigurationXml embedded in the method xml which was
                // used to migrate the method schema. Now, create an intermediate config bo
                // based on that configuration
                TConfigBO intermediateConfigBO = (TConfigBO)((IConfigBOService)BOService).Create(
                    m_serviceProvider, currentMethodBO.Method.ModuleType);

                intermediateConfigBO.DeserializeCurrentConfig(strConfigXml);

                // now create the intermediate method bo which is base on the intermediater config bo
                TMethodBO intermediateMethodBO = (TMethodBO)((IMethodBOService)intermediateConfigBO.Config.Service).
                                              Create(intermediateConfigBO.Config);
                intermediateMethodBO.DeserializeCurrentMethod(strResolvedXml);

                // is it possible to use this bo to read the method?
                if (intermediateMethodBO.Method.IsConsistentWithConfig(errors) ==
                    EConsistentMethod.ConsistentMethod)
                {
                    return intermediateMethodBO;
                }
                // no, ok, use the original one (might be the case for 
                // our own methods only (eg. pump)
                else
                {
                    // If the intermediate BO is inconsistent, the current BO is used when it is
                    // consistent; otherwise the result is null.
                    return currentMethodBO.Method.IsConsistentWithConfig(errors) == EConsistentMethod.ConsistentMethod
                                   ? currentMethodBO
                                   : default(TMethodBO);
                }
            }
            catch
            {
                // Any exception also gives null, which the audit-trail callers turn into an
                // ArgumentException.
                return default(TMethodBO);
            }
        }
        #endregion

        #region IRCProcessIFMethodSettingsAuditTrailXML

        string IRCProcessIFMethodSettingsAuditTrailXML.GetMethodSettingsAuditTrailXML(string xmlOldMethodSettings, string xmlNewMethodSettings)
        {
            using (new LockedReadAccess(m_dataLock))
            {
                TMethodBO oldMethodBO = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlOldMethodSettings);

                if (oldMethodBO == null)
                    throw new ArgumentException("@Invalid input method format", "xmlOldMethodSettings");

                TMethodBO newMethodBO = MigrateSchemaAndDeserializeUsingMethodsConfig(xmlNewMethodSettings);

                if (newMethodBO == null)
                    throw new ArgumentException("@Invalid input method format", "xmlNewMethodSettings");

                // Same steps as the text audit trail, formatted as XML.
                return m_methodBO.CreateAuditTrail(oldMethodBO, newMethodBO).Format(AuditTrailFormat.XML);
            }
        }
        #endregion

        #region IRCProcessIFMethodResolution members

        void IRCProcessIFMethodResolution.AutomaticallyResolveMethod(string xmlOldMethod, out string xmlResolvedMethod)
        {
            using (new LockedReadAccess(m_dataLock))
            {
                string strInconsistencies;

                EConsistentMethod manualResolutionRequired =
                    m_methodResolutionHelper.TryResolve(xmlOldMethod, out xmlResolvedMethod, out strInconsistencies);

                // A method that needs manual resolution, or a resolution that returns no XML, ends
                // in a plain Exception rather than a result.
                if (manualResolutionRequired == EConsistentMethod.InConsistentMethodRequiresResolution)
                    throw new Exception("@@Manual resolution required");
                if (String.IsNullOrEmpty(xmlResolvedMethod))
                    throw new Exception("@@Resolution failed unexpectedly");
            }
        }

        EConsistentMethod IRCProcessIFMethodResolution.IsConsistentMethod(
            string xmlMethodSettings, out string strInconsistencies)
        {
            using (new LockedReadAccess(m_dataLock))
            {
                string xmlResolvedMethod;

                // The resolved XML is discarded; only the consistency state and the inconsistency
                // text reach the caller.
                var consistentMethod = m_methodResolutionHelper.TryResolve(
                    xmlMethodSettings, out xmlResolvedMethod, out strInconsistencies);

                if (consistentMethod != EConsistentMethod.ConsistentMethod)
                {
                    CustomLogger.AddDebugLog("IsConsistentMethod reported inconsistencies: "
                        + strInconsistencies, LoggingPriorities.LogNotice);
                }

                return consistentMethod;
            }
        }
        #endregion IRCProcessIFMethodResolution members

        #region IRCDriverDataEventsIF

        event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            // Host subscriptions are forwarded to the storage service, whose Request, Store and
            // Unlock calls raise them.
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
        #endregion IRCDriverDataEventsIF

        #region IRCResourcesProvider Members

        void IRCResourcesProvider.GetResourceInterface(string identifier, out IRCResources resources)
        {
            // The monitor makes lookup and creation atomic, so concurrent callers with the same
            // identifier share one instance. Read access on the data lock covers CreateResources
            // reading the BOs.
            lock (m_driverResources)
            {
                if (!m_driverResources.TryGetValue(identifier, out resources))
                {
                    using (new LockedReadAccess(m_dataLock))
                    {
                        resources = CreateResources(identifier);

                        if (resources != null)
                            m_driverResources[identifier] = resources;
                    }
                }

                // Every successful call raises the reference count, including the call that
                // created the resource. An unknown identifier returns null and counts nothing.
                if (resources != null)
                    ((RCResources)resources).IncrementResourceRefCounter();
            }
        }
        #endregion IRCResourcesProvider Members
    }
}
