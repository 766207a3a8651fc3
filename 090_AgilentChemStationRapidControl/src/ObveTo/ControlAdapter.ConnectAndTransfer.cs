using System;
using System.Xml.Xsl;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Threading;

using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;    // StateDescription
using Agilent.ChemStation.Configuration;                            // BatchAccess

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

using Agilent.RapidControl.Types;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DataInterfaces;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, IChemDetailedModuleStatesService, IChemModuleControlActivityStateService
    {
        #region Asynchronous driver event processing (only unified control master)

        #region RC Event Handling of Unified Control Master
        /// <summary>
        ///  event slot for setDeviceRunState events, only for unified control master
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eState">[in] new run state</param>
        private void m_UnifiedControlIF_UnifiedSetDeviceRunState(Int32 nDeviceNum, EDeviceRunStates eState)
        {
            // Each event slot in this region has the same shape: trace the scope, drop the event
            // unless its device number equals this adapter's m_nUnifiedDeviceNumber, then forward
            // the new state to the shared update routine.
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedSetDeviceRunState"))
            {
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    UpdateRunState(eState);
                }
            }
        }

        /// <summary>
        ///  event slot for setDeviceReadyState events
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eState">[in] new ready state</param>
        private void m_UnifiedControlIF_UnifiedSetDeviceReadyState(Int32 nDeviceNum, EDeviceReadyStates eState)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedSetDeviceReadyState"))
            {
                // An event whose number belongs to another device sharing the interface is ignored
                // here, so this adapter's ready state changes only for its own device.
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    UpdateReadyState(eState);
                }
            }
        }

        /// <summary>
        ///  event slot for setDeviceErrorState events
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eState">[in] new error state</param>
        private void m_UnifiedControlIF_UnifiedSetDeviceErrorState(Int32 nDeviceNum, EDeviceErrorStates eState)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedSetDeviceErrorState"))
            {
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    UpdateErrorState(eState);
                }
            }
        }

        /// <summary>
        ///  event slot for setDeviceConnectionState events
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eState">[in] new connection state</param>
        private void m_UnifiedControlIF_UnifiedSetDeviceConnectionState(Int32 nDeviceNum, EDeviceConnectionStates eState)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedSetDeviceConnectionState"))
            {
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    // Forwarded connection state changes are what WaitUntilOnline later reads
                    // through DeviceStates.ConnectionState.
                    UpdateConnectionState(eState);
                }
            }
        }


        /// <summary>
        ///  event slot for logging error information
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="nErrorCode">[in] error code</param>
        /// <param name="strErrorMessage">[in] message string</param>
        /// <param name="strENErrorMessage">[in] message string in English</param>
        private void m_UnifiedControlIF_UnifiedLogError(Int32 nDeviceNum, ELogErrorCodes nErrorCode, String strErrorMessage, String strENErrorMessage)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedLogError"))
            {
                // Error logging is filtered per device like the state events, so one device's
                // driver errors reach only the adapter that owns that device number.
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    HandleLogError(nErrorCode, strErrorMessage, strENErrorMessage);
                }
            }
        }

        /// <summary>
        ///  event slot for driver requests
        /// </summary>
        /// <param name="strDatasetIDList">[in, out] list of dataset identifiers</param>
        /// <param name="DriverRequestList">[in, out] list of driver request lists</param>
        private void m_UnifiedControlIF_UnifiedDriverRequest(String []strDatasetIDList, ref IRCDriverRequest []DriverRequestList)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedDriverRequest"))
            {
                // A driver request carries no device number, so the master role is the filter here
                // instead. On a non-master adapter DriverRequestList is left exactly as it was
                // passed in.
                if (IsUnifiedControlMaster())
                {
                    HandleDriverRequest(strDatasetIDList, ref DriverRequestList);
                }
            }
        }

        /// <summary>
        ///  event slot for device notifications
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eNotifyID">[in] notification identifier</param>
        /// <param name="strNotifyXML">[in] notification arguments in XML</param>
        void m_UnifiedControlIF_UnifiedDeviceNotification(Int32 nDeviceNum, EDeviceNotification eNotifyID, String strNotifyXML)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedDeviceNotification"))
            {
                // The notification identifier and its XML arguments are passed on unparsed;
                // interpreting strNotifyXML is left to HandleDeviceNotification.
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    HandleDeviceNotification(eNotifyID, strNotifyXML);
                }
            }
        }

        /// <summary>
        ///  event slot for direct device communication
        /// </summary>
        /// <param name="nDeviceNum">[in] device number of the unified control device initiating the event.</param>
        /// <param name="eventData">[in] XML formatted string containing the direct device communication</param>
        private void m_UnifiedControlIF_UnifiedDirectDeviceCommunication(Int32 nDeviceNum, String eventData)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::m_UnifiedControlIF_UnifiedDirectDeviceCommunication"))
            {
                if (IsMyDeviceNumber(nDeviceNum))
                {
                    HandleDirectDeviceCommunicationCallback(eventData);
                }
            }
        }
        /// <summary>
        /// Handles a change of basic state infos. Unlike the other slots it has no trace scope, and
        /// its first step is not filtered: the module-wide notification fires for a change on any
        /// device number. Only the state description event is limited to this adapter's own device.
        /// </summary>
        void m_UnifiedControlIF_UnifiedStateInfoChanged(int nDeviceNum, IRCBasicStateInfos newStateInfos)
        {
            // Inform about any change in any unified module
            AdapterApiSingleton.Instance.Fire_ModuleStateInfoChanged(m_ModuleInfo.ModuleInstanceID);

            if(IsMyDeviceNumber(nDeviceNum))
            {
                this.Fire_StateDescriptionChangedEvent(newStateInfos);
            }
        }
        #endregion
        #endregion
        #region Black book interface methods 

        /// <summary>
        /// Called when the access rights of the MRC container change.
        /// </summary>
        public override void OnAccessRightsChanged()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::OnAccessRightsChanged"))
            {
                // Nothing is sent when no "devicecontrol" resource is available. Otherwise a
                // one-entry key/value collection with empty IDs is sent with the
                // NotifyOnAccessRightsChanged action, and the returned pResInfos is not examined.
                IRCResources rcRes = GetResourceIF("devicecontrol");
                if (rcRes != null)
                {
                    RCKeyValueHelper pKeyValue = new RCKeyValueHelper();
                    pKeyValue.ID = string.Empty;

                    RCKeyValueCollectionHelper pSendInfo = new RCKeyValueCollectionHelper();
                    pSendInfo.ID = string.Empty;
                    pSendInfo.Add(pKeyValue);

                    m_ModuleInfo.ModuleLogFile.LogLine("ControlAdapter NotifyOnAccessRightsChanged");
                    IRCKeyValueCollection pResInfos;
                    rcRes.ExecuteResourceAction("NotifyOnAccessRightsChanged", pSendInfo, out pResInfos);
                }
            }
        }
        #endregion

        #region common member functions (ControlAdapter and FlowMonitorAdapter)

        /// <summary>
        /// check, if the device number is the device number of this device
        /// </summary>
        public Boolean IsMyDeviceNumber(Int32 nDeviceNum)
        {
            // A plain equality test. Every per-device event slot above relies on it, so
            // m_nUnifiedDeviceNumber must be set before driver events start arriving.
            return (m_nUnifiedDeviceNumber == nDeviceNum);
        }

        /// <summary>
        /// check, if the Rapid Control object is a unified control master
        /// </summary>
        /// <returns>true, if the Rapid Control object is a unified control master</returns>
        public Boolean IsUnifiedControlMaster()
        {
            // m_bIsUnifiedControlMaster is only consulted together with IsUnifiedControl.
            // DoConnect, DoDisconnect and SetHostReadyState all test the unified flag first.
            return (m_bIsUnifiedControlMaster);
        }

        /// <summary>
        /// check, if the Rapid Control resource is a unified control resource
        /// </summary>
        /// <returns>a unified control resource</returns>
        public Boolean IsUnifiedControl()
        {
            // Selects which driver interface every dual-path method uses: m_UnifiedControlIF when
            // true, m_ControlIF when false.
            return (m_bUnifiedControlIF);
        }

        #endregion

        #region (public) member functions (ControlAdapter)

        /// <summary>
        /// Passing null makes DoConnect push the stored configuration (m_CurrentConfigXML, or a
        /// broadcast of the current config settings) rather than explicit connection info.
        /// </summary>
        public void DoConnect()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoConnect(without connection info)"))
            {
                DoConnect(null);
            }
        }

        /// <summary>
        /// Connects the device. The unified path does work only on the master, and a slave returns
        /// without doing anything. The plain path initializes the driver object, sends
        /// configuration, initializes the device and then starts local polling. Any exception from
        /// either path, including from the pre-connect DoDisconnect, goes to HandleException rather
        /// than propagating.
        /// </summary>
        public void DoConnect(IRCConnectionInfo connectionInfo)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::DoConnect"))
            {
                // set path for driver debug logging
                DriverTempFolder driverTemp = new DriverTempFolder(AppContext.GetInstrumentTempPath(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID), true);
                // Leftover files in the instrument's driver temp folder are cleared before
                // connecting. The same folder's TempPath is later handed to the driver as its log
                // location.
                driverTemp.ClearObsoleteFiles();
                try
                {
                    if (IsUnifiedControl())
                    {
                        if (IsUnifiedControlMaster())
                        {
                            // A reconnect on an already initialized adapter tears the previous
                            // connection down first, through the same DoDisconnect a host would
                            // call.
                            if (IsControlInitialized())
                            {
                                DoDisconnect();
                            }

                            // The broadcast order on the master is worker threads, then event
                            // wiring, then device initialization, then configuration. Each step is
                            // broadcast to all devices behind the unified interface.
                            UnifiedMaster_BroadcastOperation(DeviceOperationCode.eSetWorkerThreads, false);

                            // Events are wired to m_UnifiedControlIF before
                            // eInitUnifiedControlDevice is broadcast.
                            InititializeRCEvents(m_UnifiedControlIF);
                            UnifiedMaster_BroadcastOperation(DeviceOperationCode.eInitUnifiedControlDevice, false);

                            if (connectionInfo == null)
                            {
                                // With no explicit connection info, every device is told to apply
                                // its current config settings. Otherwise the supplied info is sent
                                // through Raw_SetConnectionInfo instead.
                                UnifiedMaster_BroadcastOperation(DeviceOperationCode.eSetCurrentConfigSettings, false);
                            }
                            else
                            {
                                Raw_SetConnectionInfo(connectionInfo);
                            }
                            
                            // we set Logpath before InitializeDevice might be called in order to gather all log information. 
                            m_UnifiedControlIF.IRCUnifiedControlIFBase_SetInstrumentInfo(driverTemp.TempPath,
                                                                                      m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentName());
                            // SetInstrumentInfo is called unconditionally, but InitializeDevice
                            // runs only when the driver reports the base interface as supported.
                            if (m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported())
                            {
                                m_UnifiedControlIF.IRCUnifiedControlIFBase_InitializeDevice();
                            }

                            // The callback fires only after the driver initialization above has
                            // returned without throwing; if it throws, control jumps to the catch
                            // and subscribers are not notified.
                            if (OnUnifiedControlInitialized != null) OnUnifiedControlInitialized();
                        } // else: no stuff for a slave
                    }
                    else
                    {
                        // Same teardown-before-reconnect rule as the master path, for a plain
                        // control driver.
                        if (IsControlInitialized())
                        {
                            DoDisconnect();
                        }

                        // When the driver lacks the base interface, the whole driver setup block
                        // is skipped. InternalInitializeControl below still runs, so the polling
                        // timer and monitor traces start regardless.
                        if (m_ControlIF.IsIRCControlIFBaseSupported())
                        {
                            InititializeRCObject(m_ControlIF);
                            
                            // The flag is cleared just before the stored config is sent. A config
                            // update arriving from now until InternalInitializeControl sets
                            // m_bControlInitialized sets the flag again, and that newer config is
                            // then downloaded once at the end of initialization.
                            m_bConfigChangedDuringInitialization = false;
                            if (connectionInfo == null)
                            {
                                Raw_SetConfigSettings(m_CurrentConfigXML);
                            }
                            else
                            {
                                Raw_SetConnectionInfo(connectionInfo);
                            }

                            // we set Logpath before InitializeDevice might be called in order to gather all log information. 
                            m_ControlIF.IRCControlIFBase_SetInstrumentInfo(driverTemp.TempPath, m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentName());
                            m_ControlIF.IRCControlIFBase_InitializeDevice();
                        }

                        // Starts local polling and data collection and marks the control as
                        // initialized. This is the only place in this file that sets
                        // m_bControlInitialized to true.
                        InternalInitializeControl();
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        /// <summary>
        /// Disconnects the device. It returns at once when the control is not initialized. It then
        /// either terminates the unified master, blocks a slave until the master has terminated, or
        /// stops local polling and terminates a plain driver. Exceptions go to HandleException.
        /// </summary>
        public void DoDisconnect()
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::DoDisconnect"))
            {
                try
                {
                    if (!IsControlInitialized())
                    {
                        return;
                    }


                    if (IsUnifiedControl())
                    {
                        if (IsUnifiedControlMaster())
                        {
                            // hn is invoked before the terminate attempt and ho after it, each
                            // only when non-null. The inner try ensures ho and the unregistration
                            // still run when termination throws.
                            if (hn != null) hn();
                            try
                            {
                                // First make sure the Control IF on connection side can be terminated while command execution has completed
                                if (m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported())
                                {
                                    m_UnifiedControlIF.IRCUnifiedControlIFBase_TerminateDevice();
                                }
                            }
                            catch(Exception e)
                            {
                                // This failure is only logged, so the master still finishes its
                                // teardown instead of jumping to the outer HandleException.
                                AppContext.getInstance().LogException(e);
                            }
                            if (ho != null) ho();

                            // remove adapter from instance manager
                            ModuleManager.GetInstance().UnregisterUnifiedControl(m_ModuleInfo.GetUnifiedControlIdentifier());
                        }
                        else // SLAVE
                        {
                            // Wait for master to terminate
                            m_UnifiedMasterTerminatedEvent.WaitOne();
                        }
                    }
                    else
                    {
                        // Local state is torn down before the driver is terminated: the
                        // initialized flag is cleared, traces are stopped and timers are disposed,
                        // so no polling tick should reach a driver that is shutting down.
                        InternalTerminateControl();

                        if (m_ControlIF.IsIRCControlIFBaseSupported())
                        {
                            m_ControlIF.IRCControlIFBase_TerminateDevice();
                        }
                    }
                }
                catch(Exception e)
                {
                    HandleException(e);
                }
            }
        }

        public void SetHostReadyState(Boolean bReady)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::SetHostReadyState"))
            {
                // Nothing is sent when no resource interface is returned for the empty name.
                IRCResources rcRes = GetResourceIF("");
                if (rcRes != null)
                {
                    // only execute this action on the master or if this is not a unified control
                    if ((IsUnifiedControl() && IsUnifiedControlMaster()) ||
                       (!IsUnifiedControl()))
                    {
                        // The ready flag is sent as a single boolean entry, and the same
                        // "DataSystem.ReadyForRun" string serves as the entry ID, the collection
                        // ID and the action name.
                        RCKeyValueBoolHelper pKeyValue = new RCKeyValueBoolHelper();
                        pKeyValue.ID = "DataSystem.ReadyForRun";
                        pKeyValue.Value = bReady;

                        RCKeyValueCollectionHelper pSendInfo = new RCKeyValueCollectionHelper();
                        pSendInfo.ID = "DataSystem.ReadyForRun";
                        pSendInfo.Add(pKeyValue);

                        IRCKeyValueCollection pResInfos;
                        rcRes.ExecuteResourceAction("DataSystem.ReadyForRun", pSendInfo, out pResInfos);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the flags and releases waiters on m_RunCompletedEvent first. Each later cleanup
        /// step sits in its own try, so a failure while stopping one trace group or disposing one
        /// timer is traced but does not skip the remaining steps.
        /// </summary>
        private void InternalTerminateControl()
        {
            using(ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::InternalTerminateControl"))
            {
                m_bControlInitialized = false;
                m_bConfigChangedDuringInitialization = false;
                m_RunCompletedEvent.Set();

                try
                {
                    if (MonitorTraces != null)
                    {
                        foreach (MonitorTrace trc in MonitorTraces)
                        {
                            // The stop reason eStopped is passed to every trace, since collection
                            // ends because the control is terminating.
                            trc.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                        }
                    }
                }
                catch (Exception e)
                {
                    trace.TraceException(e);
                }
                try
                {
                    if (MonitorUVSpectrumTraces != null)
                    {
                        foreach (MonitorUVSpectrumTrace spec in MonitorUVSpectrumTraces)
                        {
                            spec.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                        }
                    }
                }
                catch (Exception e)
                {
                    trace.TraceException(e);
                }

                try
                {
                    if (m_PollRunTraceDataTimer != null)
                    {
                        // Only the millisecond component of the clock (0 to 999) is traced, so the
                        // Dispose duration must be read from the pair. For example, a before value
                        // of 950 and an after value of 20 mean 70 ms if the call took under a
                        // second.
                        trace.TraceInfo("RunTraceTimer - Before Dispose-call: " + DateTime.Now.Millisecond.ToString());

                        m_PollRunTraceDataTimer.Dispose();

                        trace.TraceInfo("RunTraceTimer - After Dispose-call: " + DateTime.Now.Millisecond.ToString());

                        // Nulling the field makes SetPollingIntervall and a repeated terminate
                        // skip this timer. InternalInitializeControl does not create this timer.
                        m_PollRunTraceDataTimer = null;
                    }
                }
                catch (Exception e)
                {
                    trace.TraceException(e);
                }
                try
                {
                    if (m_PollStatusTimer != null)
                    {
                        trace.TraceInfo("Status Timer - Before Dispose-call: " + DateTime.Now.Millisecond.ToString());

                        m_PollStatusTimer.Dispose();

                        trace.TraceInfo("Status Timer - After Dispose-call: " + DateTime.Now.Millisecond.ToString());

                        m_PollStatusTimer = null;
                    }
                }
                catch (Exception e)
                {
                    trace.TraceException(e);
                }
            }
        }

        /// <summary>
        /// Creates the status polling timer and starts every monitor trace on it, then sets
        /// m_bControlInitialized and applies any config change that arrived during connection.
        /// </summary>
        private void InternalInitializeControl()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::InternalInitializeControl"))
            {
                // create status polling timer
                //---------------------------------------------------------
                String timerName = "RapidControl.PollStatusTimer." +  m_ModuleInfo.ModuleInstanceID;
                // The timer name carries the module instance ID, so for an instance ID of "A" the
                // name is "RapidControl.PollStatusTimer.A", keeping timers of different modules
                // apart. The interval is whatever m_StatusPollingIntervall holds at this moment.
                m_PollStatusTimer = new PollingTimer(m_StatusPollingIntervall, timerName);
                m_PollStatusTimer.OnTimer += new PollingTimer.OnTimerHandler(PollStatusTimer_OnTimer);
                m_PollStatusTimer.OnException += new PollingTimer.ExceptionHandler(PollStatusTimer_OnException);

                // Start collecting all data selected
                if (MonitorTraces != null)
                {
                    foreach (MonitorTrace trc in MonitorTraces)
                    {
                        // The timer must exist before this loop, because every trace and spectrum
                        // trace is handed the status timer to collect with, all through the same
                        // CollectTraceDataCallback.
                        trc.StartCollectingData(new RawDataBase.CollectRawDataCallback(CollectTraceDataCallback), m_PollStatusTimer);
                    }
                }
                if (MonitorUVSpectrumTraces != null)
                {
                    foreach (MonitorUVSpectrumTrace spec in MonitorUVSpectrumTraces)
                    {
                        spec.StartCollectingData(new RawDataBase.CollectRawDataCallback(CollectTraceDataCallback), m_PollStatusTimer);
                    }
                }
                // The flag is set before the deferred download because DownloadConfigSettings
                // returns without sending anything while the control is not initialized.
                m_bControlInitialized = true;

                if (m_bConfigChangedDuringInitialization)
                {
                    DownloadConfigSettings();
                }
            }
        }

        /// <summary>
        /// Check, if device was initialized successfull.
        /// </summary>
        /// <returns>true, if device was initialized successfull</returns>
        public Boolean IsControlInitialized()
        {
            return m_bControlInitialized;
        }

        /// <summary>
        /// wrapper function to set the polling intervall for monitor and status in milliseconds.
        /// </summary>
        /// <param name="nIntervallMilliseconds">the new intervall in milliseconds</param>
        public void SetPollingIntervall(Int32 nIntervallMilliseconds)
        {
            // Both fields receive the same value, so each running timer ends up with
            // nIntervallMilliseconds whichever field it is read from. The stored value also
            // applies to a status timer created by a later InternalInitializeControl. The value is
            // not range-checked here.
            m_RawdataPollingIntervall = nIntervallMilliseconds;
            m_StatusPollingIntervall = nIntervallMilliseconds;
            if (m_PollStatusTimer != null)
            {
                m_PollStatusTimer.Intervall = m_RawdataPollingIntervall;
            }
            if (m_PollRunTraceDataTimer != null)
            {
                m_PollRunTraceDataTimer.Intervall = m_StatusPollingIntervall;
            }
        }

        /// <summary>
        /// Called by offline agent after a loadmethod to set device setings in device.
        /// </summary>
        public void DownloadWholeMethod(bool bDownloadOnly)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::DownloadWholeMethod"))
            {
                try
                {
                    // Before connection the whole download is skipped silently, with no deferral
                    // flag as the config path has.
                    if (!IsControlInitialized())
                    {
                        return;
                    }

                    // Method settings are downloaded first, then sample extension values are
                    // applied, and pretreatment settings follow only on drivers that support them.
                    DownloadMethodSettings(bDownloadOnly);
                    ApplySampleExtensionValues();

                    if (IsPretreatSupported())
                    {
                        DownloadPretreatSettings();
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        /// <summary>
        ///  Uploads the settings
        /// </summary>
        /// <param name="xmlMethod">output parameter: xml configuration of the device</param>
        /// <returns>true, if execution was bySuccessful</returns>
        public bool UploadMethod(out string xmlMethod)
        {
            // Unlike UploadMethodSettings, this leaves xmlMethod null on the not-initialized path
            // and has no catch, so an exception from Raw_UploadSettings reaches the caller.
            xmlMethod = null;
            if (!IsControlInitialized())
            {
                return false;
            }
            return Raw_UploadSettings(ref xmlMethod);
        }

        /// <summary>
        /// Called by offline agent before a save method to upload device settings from device.
        /// </summary>
        public void UploadWholeMethod()
        {
            // The method part and the pretreatment part are in separate try blocks, so a failed
            // method upload still lets the pretreatment upload run.
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::UploadMethodSettings"))
            {
                if (!IsControlInitialized())
                {
                    return;
                }

                try
                {
                    string strMethodXML = String.Empty;
                    if (Raw_UploadSettings(ref strMethodXML))
                    {
                        // The cached XML is replaced and the change is announced as
                        // LoadedFromDevice only when the raw upload reports success. On failure
                        // the previous m_CurrentMethodXML is kept.
                        m_CurrentMethodXML = strMethodXML;
                        Fire_OnDataChanged(CreateEventInfo(), ERapidControlDataType.MethodXml, m_CurrentMethodXML, EDataTypeChangeReason.LoadedFromDevice, null);
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                
                try
                {
                    if (IsPretreatSupported())
                    {
                        string strPretreatXML = String.Empty;
                        if (Raw_UploadPretreatSettings(ref strPretreatXML))
                        {
                            m_CurrentPretreatXML = strPretreatXML;
                            Fire_OnDataChanged(CreateEventInfo(), ERapidControlDataType.PretreatXml, m_CurrentPretreatXML, EDataTypeChangeReason.LoadedFromDevice, null);
                        }
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        /// <summary>
        /// Checks if upload of parameter sets is supported.
        /// </summary>
        public bool UploadMethodSettingsSupported
        {
            get {
                // Upload support is a capability of whichever driver interface this adapter uses,
                // and can be queried whether or not the control is initialized.
                if (IsUnifiedControl())
                {
                    return m_UnifiedControlIF.IsIRCUnifiedControlMethodUploadSupported();
                }
                else
                {
                    return m_ControlIF.IsIRCControlMethodUploadSupported();
                }
            }
        }

        /// <summary>
        /// Checks if upload of pretreatment parameter sets is supported.
        /// </summary>
        public bool UploadPretreatSettingsSupported
        {
            get
            {
                if (IsUnifiedControl())
                {
                    return m_UnifiedControlIF.IsIRCUnifiedControlPretreatUploadSupported();
                }
                else
                {
                    return m_ControlIF.IsIRCControlPretreatUploadSupported();
                }
            }
        }

        /// <summary>
		/// Uploads the individual MethodSettings 
		/// </summary>
        /// <param name="strMethodXML">output parameter : xml configuration of the device</param>
        /// <returns>true, if execution was bySuccessful</returns>
        public bool UploadMethodSettings(out string strMethodXML)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::UploadMethodSettings"))
            {
                // Callers get an empty string, not null, both when the control is not initialized
                // and when the upload throws; the return value is then false.
                strMethodXML = String.Empty;
                try
                {
                    if (!IsControlInitialized())
                    {
                        return false;
                    }
                    return Raw_UploadSettings(ref strMethodXML);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                return false;            
            }
        }

        /// <summary>
		/// Uploads the individual PretreatmentSettings 
		/// </summary>
        /// <param name="strPretreatXML">output parameter : xml configuration of the device</param>
        /// <returns>true, if execution was bySuccessful</returns>
        public bool UploadPretreatSettings(out string strPretreatXML)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::UploadPretreatSettings"))
            {
                // Same contract as UploadMethodSettings: empty string and false before
                // initialization or on an exception.
                strPretreatXML = String.Empty;
                try
                {
                    if (!IsControlInitialized())
                    {
                        return false;
                    }
                    return Raw_UploadPretreatSettings(ref strPretreatXML);
                }
                catch(Exception e)
                {
                    HandleException(e);
                }
                return false;
            }
        }

        /// <summary>
        /// Called by offline agent after a SaveSetup to set config settings in device.
        /// </summary>
        public void DownloadConfigSettings()
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::DownloadConfigSettings"))
            {
                try
                {
                    // Sends the cached m_CurrentConfigXML, so UpdateRapidControlData must store
                    // the new value before calling this.
                    if (!IsControlInitialized())
                    {
                        return;
                    }
                    Raw_DownloadConfigSettings(m_CurrentConfigXML);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        /// <summary>
        /// returns the connection infomation of the device CurrentConfigXML
        /// </summary>
        /// <returns>true, if execution was bySuccessful</returns>
        public bool GetConfigSettings(ref string ConfigXML)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::GetConfigSettings"))
            {
                try
                {
                    // No initialization check is made here, unlike the upload methods; the call
                    // goes straight to Raw_GetConfigSettings.
                    return Raw_GetConfigSettings(ref ConfigXML);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                return false;
            }
        }

        /// <summary>
        /// Waits only while the connection is still uninitialized, for at most nTimoutMilliseconds
        /// on m_ConnectionStateChangedEvent, then re-reads the state. Online and Monitor both count
        /// as online. Offline already returns false without waiting, and a wake-up caused by a
        /// change to Offline also returns false.
        /// </summary>
        public Boolean WaitUntilOnline(Int32 nTimoutMilliseconds)
        {
            using(ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::WaitOnline"))
            {
                Boolean bOnline = false;

                if (DeviceStates.ConnectionState == EDeviceConnectionStates.eConnectionNotInitialized)
                {
                    // wait for the connection state change to online
                    m_ConnectionStateChangedEvent.WaitOne(nTimoutMilliseconds, false);
                }

                // check again
                bOnline = (DeviceStates.ConnectionState == EDeviceConnectionStates.eConnectionOnline ||
                           DeviceStates.ConnectionState == EDeviceConnectionStates.eConnectionMonitor);

                trace.TraceVerbose("bOnline = " + bOnline);
                return bOnline;
            }
        }
        
        /// <summary>
        /// Sets this module acive or inactive.
        /// Called by Aer in order to activate a module.
 		/// </summary>
        /// <param name="bActive">true if module is to be  activated or false if it is to be deactivated</param>
        public void SetModuleActive(Boolean bActive)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetModuleActive"))
            {
                // true maps to eActivityActive and false to eActivityInActive.
                ERCDeviceActivityState activityState = bActive ? ERCDeviceActivityState.eActivityActive : ERCDeviceActivityState.eActivityInActive;
                Raw_SetDeviceActivityState(activityState);
            }
        }

        internal bool IsBasicStateInfoSupported()
        {
            bool bSupported = false;
            if(IsUnifiedControl())
            {
                // Basic state support is reported per driver interface, as with the upload
                // capabilities.
                bSupported = m_UnifiedControlIF.IsIRCUnifiedControlBasicStatesSupported();
            }
            else
            {
                bSupported = m_ControlIF.IsIRCControlBasicStatesSupported();
            }

            return bSupported;
        }

        /// <summary>
        /// Prefers the driver's own basic state texts. When Raw_GetBasicStateInfos returns false,
        /// it builds one-element arrays from DeviceStates instead, and it returns true in both
        /// cases. For example, Offline, NotReady and no error give offline and not-ready texts with
        /// errorInfo null, while an online, ready device with no error gets three nulls.
        /// </summary>
        public Boolean GetBasicStateInfos(out String[] offlineInfo, out String[] errorInfo, out String[] notReadyInfo)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::GetBasicStateInfos"))
            {
                IRCBasicStateInfos ccInfos;
                Boolean bIsBesic = Raw_GetBasicStateInfos(out ccInfos);

                if (bIsBesic)
                {
                    offlineInfo = ccInfos.OfflineInfo;
                    errorInfo = ccInfos.ErrorInfo;
                    notReadyInfo = ccInfos.NotReadyInfo;
                }
                else
                {
                    switch (DeviceStates.ConnectionState)
                    {
                        // Monitor, NotInitialized and Offline each map to their own resource text.
                        // Any other connection state, such as Online, leaves offlineInfo null.
                        case EDeviceConnectionStates.eConnectionMonitor: offlineInfo = new String[] { ObveTo.Properties.Resources.STR_BASICSTATE_MONITOR }; break;
                        case EDeviceConnectionStates.eConnectionNotInitialized: offlineInfo = new String[] { ObveTo.Properties.Resources.STR_BASICSTATE_NOT_INITIALIZED }; break;
                        case EDeviceConnectionStates.eConnectionOffline: offlineInfo = new String[] { ObveTo.Properties.Resources.STR_BASICSTATE_OFFLINE }; break;
                        default: offlineInfo = null;
							break;
                    }
                    switch (DeviceStates.ReadyState)
                    {
                        case EDeviceReadyStates.eReadyNotReady: notReadyInfo = new String[] { ObveTo.Properties.Resources.STR_BASICSTATE_NOTRDY }; break;
                        default: notReadyInfo = null;
							break;
                    }
                    switch (DeviceStates.ErrorState)
                    {
                        case EDeviceErrorStates.eErrorErrorState: errorInfo = new String[] { ObveTo.Properties.Resources.STR_BASICSTATE_ERROR }; break;
                        default: errorInfo = null;
							break;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// function to send a generic device request 
        /// </summary>
        /// <param name="xmlRequestData">[in] request in XML, defined by the driver</param>
        /// <param name="xmlResponseData">[out] response of the driver in XML</param>
        public void DoRequestResponse(String xmlRequestData, ref String xmlResponseData)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoRequestResponse"))
            {
                try
                {
                    // The caller's ref string is passed as an out argument, so on success the
                    // driver's response replaces whatever the caller put in. Exceptions go to
                    // HandleException.
                    Raw_DoRequestResponse(xmlRequestData, out xmlResponseData);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        public void DoDirectControl(String xmlDirectInfo)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoDirectControl"))
            {
                try
                {
                    // The direct control XML is forwarded as is; its format is defined by the
                    // driver, and failures are handled locally rather than thrown.
                    Raw_DoDirectControl(xmlDirectInfo);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            }
        }

        /// <summary>
        ///  Read sample identifier manually 
        /// </summary>
        /// <returns> barcode string </returns>
        public String ReadBarcode()
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::ReadBarcode"))
            {
                String strBarCode = String.Empty;
                try
                {
                    // When the driver lacks barcode support, the NotSupportedException thrown
                    // below is caught by this method's own catch and passed to HandleException,
                    // and the caller receives an empty string.
                    if (IsUnifiedControl())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlReadSampleIdentifierSupported())
                        {
                            m_UnifiedControlIF.IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifier(out strBarCode);
                        }
                        else
                        {
                            throw new NotSupportedException("Barcode reader not supported by this device driver");
                        }
                    }
                    else
                    {
                        if (m_ControlIF.IsIRCControlReadSampleIdentifierSupported())
                        {
                            m_ControlIF.IRCControlReadSampleIdentifier_ReadSampleIdentifier(out strBarCode);
                        }
                        else
                        {
                            throw new NotSupportedException("Barcode reader not supported by this device driver");
                        }
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }

                return strBarCode;
            }
        }

        /// <summary>
        /// Reads a barcode at the given sample location. It follows the same rules as ReadBarcode:
        /// an unsupported driver leads to HandleException and an empty result.
        /// </summary>
        public String ReadBarcodeAt(String sampleLocation)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::ReadBarcodeAt"))
            {
                String strBarCode = String.Empty;
                try
                {
                    if (IsUnifiedControl())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlReadSampleIdentifierSupported())
                        {
                            m_UnifiedControlIF.IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifierAt(sampleLocation, out strBarCode);
                        }
                        else
                        {
                            throw new NotSupportedException("Barcode reader not supported by this device driver");
                        }
                    }
                    else
                    {
                        if (m_ControlIF.IsIRCControlReadSampleIdentifierSupported())
                        {
                            m_ControlIF.IRCControlReadSampleIdentifier_ReadSampleIdentifierAt(sampleLocation, out strBarCode);
                        }
                        else
                        {
                            throw new NotSupportedException("Barcode reader not supported by this device driver");
                        }
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }

                return strBarCode;
            }
        }

        /// <summary>
        /// Returns true only when the driver supports sample identifiers and its compare state is
        /// not eTimeoutNotCompared. bMatch is true only for eCompareMatch. An unsupported driver
        /// returns false with an empty barcode and, unlike ReadBarcode, raises no exception.
        /// </summary>
        public Boolean GetRuntimeBarcode(String strInjectorID, out String strBarcode, out Boolean bMatch)
        {
            using(ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::GetRuntimeBarcode"))
            {
                Boolean bCompared = false;
                bMatch = false;
                strBarcode = String.Empty;
                
                try
                {
                    if (IsUnifiedControl())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlReadSampleIdentifierSupported())
                        {

                            ESampleIdentifierCompareStates CompareState;
                            m_UnifiedControlIF.IRCUnifiedControlReadSampleIdentifier_GetRuntimeSampleIdentifier(strInjectorID,
                                                                                                                out strBarcode,
                                                                                                                out CompareState);
                            // A timed-out comparison leaves bCompared and bMatch false, but
                            // strBarcode keeps whatever the driver wrote into it.
                            if (CompareState != ESampleIdentifierCompareStates.eTimeoutNotCompared)
                            {
                                bMatch = (CompareState == ESampleIdentifierCompareStates.eCompareMatch);
                                bCompared = true;
                            }
                        }
                    }
                    else
                    {
                        if (m_ControlIF.IsIRCControlReadSampleIdentifierSupported())
                        {
                            ESampleIdentifierCompareStates CompareState;
                            m_ControlIF.IRCControlReadSampleIdentifier_GetRuntimeSampleIdentifier(strInjectorID,
                                                                                                    out strBarcode,
                                                                                                    out CompareState);
                            if (CompareState != ESampleIdentifierCompareStates.eTimeoutNotCompared)
                            {
                                bMatch = (CompareState == ESampleIdentifierCompareStates.eCompareMatch);
                                bCompared = true;
                            }
                        }
                    }

                    // The barcode and match result are traced only when a comparison actually
                    // happened.
                    trace.TraceInfo("bCompared = " + bCompared);
                    if (bCompared)
                    {
                        trace.TraceInfo("bMatch = " + bMatch);
                        trace.TraceInfo("strBarcode = " + strBarcode);
                    }
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                return bCompared;
            }
        }

        #endregion
  
        #region Update Rapid Control Member Functions (used by ChemStation)
        /// <summary>
        /// Stores the new XML for its type before pushing it to the device. Config is downloaded at
        /// once when initialized, or deferred through m_bConfigChangedDuringInitialization. Method
        /// XML is always pushed with download-only set. Pretreatment XML is pushed only when
        /// supported. Any other data type is neither stored nor sent.
        /// </summary>
        public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
        {
            using(new ScopeTracer(staticTraceSource, "ControlAdapter::UpdateRapidControlData"))
            {
                switch (DataType)
                {
                    case ERapidControlDataType.ConfigXml:
                        // The value is cached even when the download fails, so a later
                        // DoConnect(null) or deferred download uses it.
                        m_CurrentConfigXML = NewValue;
                        try
                        {
                            if (IsControlInitialized())
                            {
                                DownloadConfigSettings();
                            }
                            else
                            {
                                // Call DownloadConfigSettings after intialization instead.
                                m_bConfigChangedDuringInitialization = true;
                            }
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }
                        break;
                    case ERapidControlDataType.MethodXml:
                        // The method is cached and then downloaded without an IsControlInitialized
                        // check at this level, unlike DownloadWholeMethod.
                        m_CurrentMethodXML = NewValue;
                        try
                        {
                            DownloadMethodSettings(true);
                            ApplySampleExtensionValues();
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }
                        break;
                    case ERapidControlDataType.PretreatXml:
                        m_CurrentPretreatXML = NewValue;
                        try
                        {
                            // Unsupported pretreatment still updates m_CurrentPretreatXML but
                            // sends nothing to the device.
                            if (IsPretreatSupported())
                            {
                                DownloadPretreatSettings();
                            }
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion Update Rapid Control Member Functions (used by ChemStation)
    }
}
