/*
 * Defines the abstract base for RapidControl adapters, which hold a module's registration and
 * instrument info and talk to their host only through events. Each helper packs its request into
 * an internal get-value, set-value or do-operation event. That request carries an event info
 * created for this instance, a value or operation code and an argument array. Each helper then
 * casts whatever the subscriber returns. Boolean queries fall back to false and object queries to
 * null when nobody is subscribed. Wrapped interface objects are wired so their driver-data
 * requests reach DataStorageHelper, keyed by the instrument ID. Interface log files go into
 * per-instance temp directories when the module's debugging registration asks for them.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Security.Permissions;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.Types;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal abstract class AdapterBase : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Shared by every adapter instance. Each method opens a ScopeTracer on it, labelled with
        /// the method name, so entry and exit of every helper go to the same trace source.
        /// </summary>
        protected static TraceSource staticTraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        /// <summary>
        /// Set once by the constructor and cleared by Dispose. The driver-data callbacks and
        /// CreateInterfaceLogFile read the instrument and instance IDs through it, so they must not
        /// run after Dispose.
        /// </summary>
        protected ModuleInfo m_ModuleInfo;

        /// <summary>
        /// Makes Dispose idempotent: the second and later calls return before touching any state.
        /// </summary>
        private bool m_bDisposed;

        public abstract void Initialize();

        public abstract void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason);

        public AdapterBase(ModuleInfo ModuleInfo)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::AdapterBase"))
            {
                m_ModuleInfo = ModuleInfo;
            }
        }

        #region Events

        /// <summary>
        /// Host-facing events. The Fire_ helpers below check for a subscriber before raising them,
        /// so an adapter with no subscriber silently does nothing.
        /// </summary>
        public event RCADataChangedEventHandler OnDataChanged;

        /// <summary>
        /// Virtual no-op lifecycle hooks. Derived adapters override only the ones they need, and
        /// the base class never calls them itself.
        /// </summary>
        public virtual void OnAccessRightsChanged()
        {
        }

        public event RCADirectControlEventHandler OnDirectControl;

        public event RCADriverRequestEventHandler OnDriverRequest;

        public virtual void OnApplicationInitialized()
        {
        }

        public virtual void OnApplicationPreMacroReady()
        {
        }

        public virtual void OnApplicationUninitializing()
        {
        }

        /// <summary>
        /// The three internal events carry all requests from the helpers below. For multicast
        /// delegates, only the last handler's return value reaches the caller, so getters
        /// effectively see one subscriber's answer.
        /// </summary>
        public event RCAInternalDoOperationEventHandler OnInternalDoOperation;

        public event RCAInternalGetValueEventHandler OnInternalGetValue;

        public event RCAInternalSetValueEventHandler OnInternalSetValue;

        public event RCALogErrorEventHandler OnLogError;

        public event RCARequestResponseEventHandler OnRequestResponse;
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Only drops the module info reference and sets the flag. Event subscriptions, including
        /// handlers added to RC objects by InititializeRCEvents, stay in place.
        /// </summary>
        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
            if (this.m_bDisposed) { return; }

            m_ModuleInfo = null;

            this.m_bDisposed = true;
        }
        #endregion

        #region Helper Methods

        #region Helper methods to call events

        public void Fire_OnDirectControl(RCAEventInfo EventInfo, string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnDirectControl"))
            {
                if (OnDirectControl != null)
                {
                    OnDirectControl(EventInfo, xmlData);
                }
            }
        }

        /// <summary>
        /// The list is passed by ref, so a handler can replace the array and the caller sees the
        /// new one. With no subscriber, the caller's array is left unchanged.
        /// </summary>
        public void Fire_OnDriverRequest(RCAEventInfo EventInfo, string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnDriverRequest"))
            {
                if (OnDriverRequest != null)
                {
                    OnDriverRequest(EventInfo, identifiers, ref DriverRequestList);
                }
            }
        }

        public void Fire_OnLogError(RCAEventInfo EventInfo, ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnLogError"))
            {
                if (OnLogError != null)
                {
                    OnLogError(EventInfo, nErrorCode, strErrorMessage, strENErrorMessage);
                }
            }
        }

        /// <summary>
        /// The response comes back through the ref parameter. When OnRequestResponse has no
        /// subscriber, xmlResponseData keeps whatever value the caller passed in.
        /// </summary>
        public void Fire_OnRequestResponse(RCAEventInfo EventInfo, string xmlRequestData, ref string xmlResponseData)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnRequestResponse"))
            {
                if (OnRequestResponse != null)
                {
                    OnRequestResponse(EventInfo, xmlRequestData, ref xmlResponseData);
                }
            }
        }
        #endregion

        #region Helper method to execute OfflineMethodAcceess API's

        /// <summary>
        /// Sends ePersistConfigOption with the single argument OptionID. The setter below uses the
        /// same code with two arguments, OptionID and Value. The result is null with no subscriber,
        /// and a non-string result throws InvalidCastException.
        /// </summary>
        internal string GetPersistConfigOption(string OptionID)
        {
            string strRetVal;

            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetPersistConfigOption"))
            {
                strRetVal = (string)Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this), RCAValueCode.ePersistConfigOption, new object[] { OptionID });
            }

            return strRetVal;
        }

        internal void SetPersistConfigOption(string OptionID, string Value)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::SetPersistConfigOption"))
            {
                Fire_OnInternalSetValue(RCAEventInfo.CreateEvent(this), RCAValueCode.ePersistConfigOption, new object[] { OptionID, Value });
            }
        }
        #endregion

        #region Helper to call internal events - Get Value
        /// <summary>
        /// Same pattern as the other boolean queries: a null result, including the no-subscriber
        /// case, yields false. Any other result is unboxed to bool.
        /// </summary>
        protected bool AvoidPretreatmentForCurrentRun( )
        {
            using ( new ScopeTracer(staticTraceSource, "AdapterBase::AvoidPretreatmentForCurrentRun"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.eAvoidPretreatmentForCurrentRun);

                if (null != retVal)
                {
                    return (bool)retVal;
                }

                return false;
            }
        }

        /// <summary>
        /// Passes the data type and both settings strings as three arguments of eCompareMethod. The
        /// handler's return is unboxed straight to bool, so a subscriber must answer with a
        /// boolean.
        /// </summary>
        protected bool CompareSettings(ERapidControlDataType dataType, string oldSettings, string newSettings)
        {
            bool bRetVal;

            using (new ScopeTracer(staticTraceSource, "AdapterBase::CompareSettings"))
            {
                bRetVal = (bool)Fire_OnInternalDoOperation(RCAEventInfo.CreateEvent(this),
                    RCAOperationCode.eCompareMethod, new object[]{dataType, oldSettings, newSettings});
            }

            return bRetVal;
        }

        /// <summary>
        /// Logs in the current application domain with no file-name prefix.
        /// </summary>
        protected LogFile CreateInterfaceLogFile(DotNETInterface InterfaceAccess, ModuleInfo ModuleInfo)
        {
            return CreateInterfaceLogFile(InterfaceAccess, ModuleInfo, AppDomain.CurrentDomain, null);
        }

        /// <summary>
        /// Returns null unless debugging registration exists, interface logging is on and the
        /// max-line count is above zero. Example: temp path T, instance ID M1 and an online
        /// instrument give T\M1.Online\&lt;Class&gt;.log. Prefix P turns that into
        /// T\M1.Online\P.&lt;Class&gt;.log.
        /// </summary>
        protected LogFile CreateInterfaceLogFile(DotNETInterface InterfaceAccess, ModuleInfo ModuleInfo, AppDomain appDomain, string strPrefix)
        {
            using (ScopeTracer t = new ScopeTracer(staticTraceSource, "AdapterBase::CreateInterfaceLogFile"))
            {
                LogFile LogFile = null;
                //
                // check to see if we should do interface logging
                //
                if ((ModuleInfo.RCModuleRegistration.Debugging != null) &&
                    (ModuleInfo.RCModuleRegistration.Debugging.InterfaceLogging) &&
                    (ModuleInfo.RCModuleRegistration.Debugging.InterfaceLoggingMaxLines > 0))
                {
                    //
                    // get the unique temp directory for this interface
                    //
                    string strModuleLogPath = AppContext.GetInstrumentTempPath(ModuleInfo.ChemStationInstrumentInfo.InstrumentID);
                    // The online/offline suffix keeps logs from the two instrument modes in
                    // separate directories under the same instrument temp path.
                    string strInstanceID = m_ModuleInfo.ModuleInstanceID;
                    // Raises an internal get-value event; with no subscriber it reports false, so
                    // the path ends in ".Offline".
                    if (IsOnlineInstrument())
                    {
                        strInstanceID += ".Online";
                    }
                    else
                    {
                        strInstanceID += ".Offline";
                    }
                    strModuleLogPath = Path.Combine(strModuleLogPath, strInstanceID);
                    // Make sure the directory exist
                    try
                    {
                        // A failure here is only traced. The log file is still requested for the
                        // computed path afterwards.
                        if (!System.IO.Directory.Exists(strModuleLogPath))
                            System.IO.Directory.CreateDirectory(strModuleLogPath);
                    }
                    catch (Exception ex)
                    {
                        t.TraceException(ex);
                    }

                    string strLogFilename;

                    if (!string.IsNullOrEmpty(strPrefix))
                    {
                        strLogFilename = strPrefix + @"." + InterfaceAccess.Class + @".log";
                    }
                    else
                    {
                        strLogFilename = InterfaceAccess.Class + @".log";
                    }

                    string strLogFile = Path.Combine(strModuleLogPath, strLogFilename);

                    // The line limit comes from the same debugging registration that enabled
                    // logging, and the log file is created for the given application domain.
                    LogFile = CreateLogFileHelper.CreateLogFile(strLogFile, ModuleInfo.RCModuleRegistration.Debugging.InterfaceLoggingMaxLines, appDomain);
                }

                return LogFile;
            }
        }

        //As we are loading mulitple assemblies, create a unique log for every IF inside of it!
        protected LogFile CreateUniqueInterfaceLogFile(DotNETInterface InterfaceAccess, ModuleInfo ModuleInfo)
        {
            // Format "N" renders the GUID as 32 hex digits without hyphens. Each call therefore
            // yields a distinct prefix, such as <32 hex>.<Class>.log, even for the same interface
            // class.
            return CreateInterfaceLogFile(InterfaceAccess, ModuleInfo, AppDomain.CurrentDomain, Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Stores the flag under eIsPretreatEnabled, the same code IsPretreatEnabled reads back.
        /// The flag is passed as the only element of the argument array.
        /// </summary>
        protected void EnablePretreat(bool bEnable)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::EnablePretreat"))
            {
                Fire_OnInternalSetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.eIsPretreatEnabled, new object[] { bEnable });
            }
        }

        /// <summary>
        /// Counterpart of IsPretreatAvoidanceEnabled, using the same value code with the flag as
        /// the only argument.
        /// </summary>
        protected void EnablePretreatAvoidance(bool bEnable)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::EnablePretreatAvoidance"))
            {
                Fire_OnInternalSetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.eIsPretreatAvoidanceEnabled, new object[] { bEnable });
            }
        }

        /// <summary>
        /// Protected, so only derived adapters report data changes to the host; nothing is raised
        /// without a subscriber.
        /// </summary>
        protected void Fire_OnDataChanged(RCAEventInfo EventInfo, ERapidControlDataType DataType, string NewValue,
                                          EDataTypeChangeReason Reason, RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnDataChanged"))
            {
                asyncDataChangeResult = null;

                if (OnDataChanged != null)
                {
                    OnDataChanged(EventInfo, DataType, NewValue, Reason, asyncDataChangeResult);
                }
            }
        }

        /// <summary>
        /// Returns the handler's result, or null with no subscriber. Because args is a params
        /// array, callers may pass an explicit array or nothing.
        /// </summary>
        protected object Fire_OnInternalDoOperation(RCAEventInfo EventInfo, RCAOperationCode Code, params object[] args)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnInternalDoOperation"))
            {
                if (OnInternalDoOperation != null)
                {
                    return OnInternalDoOperation(EventInfo, Code, args);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Shared by every getter below. The null returned after the using block covers the
        /// no-subscriber case.
        /// </summary>
        protected object Fire_OnInternalGetValue(RCAEventInfo EventInfo, RCAValueCode Code, params object[] args)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnInternalGetValue"))
            {
                if (OnInternalGetValue != null)
                {
                    return OnInternalGetValue(EventInfo, Code, args);
                }
            }

            return null;
        }

        /// <summary>
        /// Set requests return nothing, so a missing subscriber cannot be detected by the caller.
        /// </summary>
        protected void Fire_OnInternalSetValue(RCAEventInfo EventInfo, RCAValueCode Code, params object[] args)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::Fire_OnInternalSetValue"))
            {
                if (OnInternalSetValue != null)
                {
                    OnInternalSetValue(EventInfo, Code, args);
                }
            }
        }

        /// <summary>
        /// Casting null to a reference type yields null, so this returns null with no subscriber. A
        /// result of another type throws InvalidCastException.
        /// </summary>
        protected ApplicationInterfaceAccessProvider GetAppIfcAccessProvider()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetAppIfcAccessProvider"))
            {
                return (ApplicationInterfaceAccessProvider)Fire_OnInternalGetValue(
                        RCAEventInfo.CreateEvent(this), RCAValueCode.eAppIfcAccessProvider);
            }
        }

        /// <summary>
        /// Like the other array getters, this returns null, not an empty array, when no subscriber
        /// answers.
        /// </summary>
        protected AuxTrace[] GetAuxTraces()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetAuxTraces"))
            {
                return (AuxTrace[])Fire_OnInternalGetValue(
                        RCAEventInfo.CreateEvent(this), RCAValueCode.eAuxTraces);
            }
        }

        protected string GetBarcodeMode()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetBarcodeMode"))
            {
                return (string)Fire_OnInternalGetValue(
                        RCAEventInfo.CreateEvent(this), RCAValueCode.eBarcodeMode);
            }
        }

        protected ChromTrace[] GetChromTraces()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetChromTraces"))
            {
                return (ChromTrace[])Fire_OnInternalGetValue(
                    RCAEventInfo.CreateEvent(this), RCAValueCode.eChromTraces);

            }
        }

        protected ConfigModuleInfo GetConfigModuleInfo()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetConfigModuleInfo"))
            {
                return (ConfigModuleInfo)Fire_OnInternalGetValue(
                        RCAEventInfo.CreateEvent(this), RCAValueCode.eConfigModuleInfo);
            }
        }

        protected ExpectedTrace[] GetExpectedTraces()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetExpectedTraces"))
            {
                return (ExpectedTrace[])Fire_OnInternalGetValue(
                    RCAEventInfo.CreateEvent(this), RCAValueCode.eExpectedTraces);
                
            }
        }

        protected Injectors GetInjectors()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetInjectors"))
            {
                return (Injectors)Fire_OnInternalGetValue(
                               RCAEventInfo.CreateEvent(this), RCAValueCode.eInjectors);
            }
        }

        protected string GetInstrumentTempPath()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetInstrumentTempPath"))
            {
                return (string)Fire_OnInternalGetValue(
                                    RCAEventInfo.CreateEvent(this), RCAValueCode.eInstrumentTempPath);
            }

        }

        /// <summary>
        /// Raises up to two events. Offline, the method returns false without asking for settings.
        /// Online, it returns true only when the handler supplied a non-null string. The out value
        /// is null in every false case.
        /// </summary>
        protected bool GetOnlineMethodSettings(out string xmlMethodOnline)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetOnlineMethodSettings"))
            {
                xmlMethodOnline = null;

                if (!(IsOnlineInstrument()))
                {
                    return false;
                }

                xmlMethodOnline = (string)Fire_OnInternalGetValue(
                                    RCAEventInfo.CreateEvent(this), RCAValueCode.eOnlineMethodSettings);

                return (xmlMethodOnline != null);
            }
        }

        /// <summary>
        /// Same two-step flow as GetOnlineMethodSettings, using eOnlinePretreatSettings.
        /// </summary>
        protected bool GetOnlinePretreatSettings(out string xmlPretreatOnline)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetOnlinePretreatSettings"))
            {
                xmlPretreatOnline = null;

                if (!(IsOnlineInstrument()))
                {
                    return false;
                }

                xmlPretreatOnline = (string)Fire_OnInternalGetValue(
                                    RCAEventInfo.CreateEvent(this), RCAValueCode.eOnlinePretreatSettings);

                return (xmlPretreatOnline != null);
            }
        }

        /// <summary>
        /// Instrument-configuration variant of GetPersistConfigOption; OptionID is the only
        /// argument.
        /// </summary>
        protected string GetPersistInstConfigOption(string OptionID)
        {
            string strRetVal;

            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetPersistInstConfigOption"))
            {
                strRetVal = (string)Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.ePersistInstConfigOption, new object[] { OptionID });
            }

            return strRetVal;
        }

        /// <summary>
        /// Method-level option read; paired with SetPersistMethodOption, which sends the same code
        /// with OptionID and Value.
        /// </summary>
        protected string GetPersistMethodOption(string OptionID)
        {
            string strRetVal;

            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetPersistMethodOption"))
            {
                strRetVal = (string)Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.ePersistMethodOption, new object[] { OptionID });
            }

            return strRetVal;
        }

        protected string GetSeqBarcodeMode()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::GetSeqBarcodeMode"))
            {
                return (string)Fire_OnInternalGetValue(
                        RCAEventInfo.CreateEvent(this), RCAValueCode.eSeqBarcodeMode);
            }
        }

    protected UVSpectrumTrace[] GetUVSpectrumTraces()
    {
      using (new ScopeTracer(staticTraceSource, "AdapterBase::GetUVSpectrumTraces"))
      {
        return (UVSpectrumTrace[])Fire_OnInternalGetValue(
                    RCAEventInfo.CreateEvent(this), RCAValueCode.eUVSpectrumTraces);

      }
    }
        /// <summary>
        /// Routes the object's driver-data events to the private callbacks below. Calling this
        /// twice on the same object adds each handler twice, so every request would then be
        /// forwarded twice.
        /// </summary>
        protected void InititializeRCEvents(RCInterfaceBase rcObject)
        {
            if (rcObject == null) { return; }

            rcObject.RequestDriverData += new RequestDriverDataEventHandler(OnRequestDriverData);
            rcObject.StoreDriverData += new StoreDriverDataEventHandler(OnStoreDriverData);
            rcObject.UnlockDriverData += new UnlockDriverDataEventHandler(OnUnlockDriverData);
        }

        /// <summary>
        /// Hands over the host's access provider only if the object reports unified-consumer
        /// support. The provider comes from an internal event and is null when nobody answers it.
        /// </summary>
        protected void InititializeRCInterfaceAcccessProvider(RCInterfaceBase rcObject, Int32 nUnifiedDeviceID)
        {
            if (rcObject == null) { return; }

            if (rcObject.IsIRCUnifiedInterfaceAccessConsumerSupported())
            {
                rcObject.IRCUnifiedInterfaceAccessConsumer_SetInterfaceAccessProvider(nUnifiedDeviceID, GetAppIfcAccessProvider());
            }
        }

        /// <summary>
        /// Non-unified variant that uses the plain interface-access consumer check and setter,
        /// without a device ID.
        /// </summary>
        protected void InititializeRCInterfaceAcccessProvider(RCInterfaceBase rcObject)
        {
            if (rcObject == null) { return; }

            if (rcObject.IsIRCInterfaceAccessConsumerSupported())
            {
                rcObject.IRCInterfaceAccessConsumer_SetInterfaceAccessProvider(GetAppIfcAccessProvider());
            }
        }

        /// <summary>
        /// Events are wired before the provider is set; both steps are skipped for a null object.
        /// </summary>
        protected void InititializeRCObject(RCInterfaceBase rcObject, Int32 nUnifiedDeviceID)
        {
            if (rcObject == null) { return; }

            InititializeRCEvents(rcObject);
            InititializeRCInterfaceAcccessProvider(rcObject, nUnifiedDeviceID);
        }

        protected void InititializeRCObject(RCInterfaceBase rcObject)
        {
            if (rcObject == null) { return; }

            InititializeRCEvents(rcObject);
            InititializeRCInterfaceAcccessProvider(rcObject);
        }

        /// <summary>
        /// Reports false when no subscriber answers; otherwise it unboxes the handler's result.
        /// </summary>
        protected bool IsInitialMethodLoaded()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::IsInitialMethodLoaded"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this), RCAValueCode.eInitialMethodLoaded);

                if (null != retVal)
                {
                    return (bool)retVal;
                }

                return false;
            }
        }

        /// <summary>
        /// Drives the online/offline branch in CreateInterfaceLogFile and the online settings
        /// getters. It defaults to false, meaning offline, when no subscriber answers.
        /// </summary>
        protected bool IsOnlineInstrument()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::IsOnlineInstrument"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this), RCAValueCode.eIsOnlineInstrument);
                
                if( null != retVal )
                {
                    return (bool)retVal;
                }

                return false;
            }
        }

        protected bool IsPretreatAvoidanceEnabled()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::IsPretreatAvoidanceEnabled"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.eIsPretreatAvoidanceEnabled);

                if (null != retVal)
                {
                    return (bool)retVal;
                }

                return false;
            }
        }

        protected bool IsPretreatEnabled()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::IsPretreatEnabled"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                                    RCAValueCode.eIsPretreatEnabled);

                if (null != retVal)
                {
                    return (bool)retVal;
                }

                return false;
            }

        }

        /// <summary>
        /// Reports false when unanswered, like the other pretreat queries.
        /// </summary>
        protected bool IsPretreatSupported()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::IsPretreatSupported"))
            {
                object retVal = Fire_OnInternalGetValue(RCAEventInfo.CreateEvent(this),
                                    RCAValueCode.eIsPretreatSupported);

                if (null != retVal)
                {
                    return (bool)retVal;
                }

                return false;
            }
        }

        /// <summary>
        /// Sends an empty argument array and ignores the operation's result.
        /// </summary>
        protected void PersistConfiguration()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::PersistConfiguration"))
            {
                Fire_OnInternalDoOperation(RCAEventInfo.CreateEvent(this), RCAOperationCode.ePersistConfiguration, new object[] { });
            }
        }

        /// <summary>
        /// Same fire-and-forget pattern as PersistConfiguration, under eSetMethodDirty.
        /// </summary>
        protected void SetMethodDirty()
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::SetMethodDirty"))
            {
                Fire_OnInternalDoOperation(RCAEventInfo.CreateEvent(this), RCAOperationCode.eSetMethodDirty, new object[] { });
            }
        }

        protected void SetPersistInstConfigOption(string OptionID, string Value)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::SetPersistInstConfigOption"))
            {
                Fire_OnInternalSetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.ePersistInstConfigOption, new object[] { OptionID, Value });
            }
        }

        protected void SetPersistMethodOption(string OptionID, string Value)
        {
            using (new ScopeTracer(staticTraceSource, "AdapterBase::SetPersistMethodOption"))
            {
                Fire_OnInternalSetValue(RCAEventInfo.CreateEvent(this),
                    RCAValueCode.ePersistMethodOption, new object[] { OptionID, Value });
            }
        }
        #endregion

        #region Internal Callbacks from InterfaceWrapper

        /// <summary>
        /// Forwards the request with the instrument ID from the stored module info. data and cookie
        /// are passed by ref, so values set by DataStorageHelper reach the RC object.
        /// </summary>
        void OnRequestDriverData(string ID, IRCDriverDataOptions options, ref IRCDriverData data, ref Int32 cookie)
        {
            DataStorageHelper.RequestDriverData(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID,
                ID, options, ref data, ref cookie);
        }

        /// <summary>
        /// Store counterpart: it uses the same instrument ID, and the cookie is passed through by
        /// value.
        /// </summary>
        void OnStoreDriverData(string ID, IRCDriverDataOptions options, IRCDriverData data, Int32 cookie)
        {
            DataStorageHelper.StoreDriverData(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID,
                ID, options, data, cookie);
        }

        /// <summary>
        /// Unlock counterpart: the same instrument ID and cookie are forwarded without the data
        /// object.
        /// </summary>
        void OnUnlockDriverData(string ID, IRCDriverDataOptions options, Int32 cookie)
        {
            DataStorageHelper.UnlockDriverData(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID,
                ID, options, cookie);
        }
        #endregion

        #endregion
    }
}
