using System;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.IChemDetailedModuleStatesService, Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.IChemModuleControlActivityStateService, IDisposable
    {
        #region Internal diagnostic
        /// <summary>
        /// External resource IF.
        /// </summary>
        private Agilent.RapidControl.ResourceInterfaces.IRCResources GetResourceIF(string providerID)
        {
            // Returns the first resource interface the driver reports as supported, in order of
            // preference. Unified control has three options and classic control has two. When no
            // support check passes, the result stays null, so callers must handle null.
            Agilent.RapidControl.ResourceInterfaces.IRCResources resource_if = null;

            // Only the unified provider path passes the device number, which is how one unified
            // driver tells its devices apart. The other paths take just the provider ID or
            // nothing.
            if (IsUnifiedControl())
            {
                // Unified Control is used
                if (m_UnifiedControlIF.IsIRCUnifiedControlResourcesProviderSupported())
                {
                    // Is to be preferred over all other methods
                    resource_if = m_UnifiedControlIF.IRCUnifiedControlResourcesProvider_GetResourceInterface(
                        this.GetUnifiedDeviceNumber(), providerID);
                }
                else if (m_UnifiedControlIF.IsIRCResourcesProviderSupported())
                {
                    // Is also a multiple interface
                    resource_if = m_UnifiedControlIF.IRCResourcesProvider_GetResourceInterface(providerID);
                }
                else if (m_UnifiedControlIF.IsIRCResourcesSupported())
                {
                    // Is still supported, but deprecated
                    resource_if = m_UnifiedControlIF.GetIRCResources();
                }
            }
            else
            {
                // Classic Control
                if (m_ControlIF.IsIRCResourcesProviderSupported())
                {
                    // Is to be preferred over the old method
                    resource_if = m_ControlIF.IRCResourcesProvider_GetResourceInterface(providerID);
                }
                else if (m_ControlIF.IsIRCResourcesSupported())
                {
                    // Is still supported, but deprecated
                    resource_if = m_ControlIF.GetIRCResources();
                }
            }

            return resource_if;
        }

        #endregion

        #region Internal helper methods to handle the IRCControl callbacks and pass them further to the UI

        /// <summary>
        /// Handles the driver request.
        /// </summary>
        /// <param name="identifiers">The identifiers.</param>
        /// <param name="DriverRequestList">The driver request list.</param>
        private void HandleDriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            // The request array is passed by ref to the event, so handlers can replace or fill it
            // and the driver sees the result. The trace scope brackets the whole event dispatch.
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::HandleDriverRequest"))
            {
                Fire_OnDriverRequest(CreateEventInfo(), identifiers, ref DriverRequestList);
            }
        }

        /// <summary>
        /// Handles direct device communication callback.
        /// </summary>
        private void HandleDirectDeviceCommunicationCallback(string eventData)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::HandleDirectDeviceCommunicationCallback"))
            {
                // With no registered callback command, the event data is dropped. Nothing is
                // queued for later.
                if (!string.IsNullOrEmpty(m_RegisteredCallbackCommand))
                {
                    // prevent double delimiter and create master copy
                    //
                    eventData = eventData.Replace("\"", "\"\"");

                    // Quotes in the data were doubled just above so the value fits a double-quoted
                    // argument. For example, command CB, module M1 and data a"b give: CB
                    // "M1","a""b".
                    AppContext.getInstance().ExecuteRCCPCommand(m_RegisteredCallbackCommand + " \"" + m_ModuleInfo.ModuleInstanceID + "\",\"" + eventData + "\"", false);
                }
            }
        }

        /// <summary>
        /// Handles the log error.
        /// </summary>
        /// <param name="nErrorCode">The n error code.</param>
        /// <param name="strErrorMessage">The error message.</param>
        /// <param name="strENErrorMessage">The EN error message.</param>
        private void HandleLogError(ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::HandleLogError"))
            {
                // A new event info is built for each callback, so the event carries the current
                // unified-or-classic interface and device number.
                Fire_OnLogError(CreateEventInfo(), nErrorCode, strErrorMessage, strENErrorMessage);
            }
        }

        /// <summary>
        /// Handles the device notification.
        /// </summary>
        /// <param name="eNotifyID">The e notify ID.</param>
        /// <param name="strNotifyXML">The str notify XML.</param>
        private void HandleDeviceNotification(EDeviceNotification eNotifyID, string strNotifyXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::HandleDeviceNotification"))
            {
                // One event info is built up front and shared by whichever case fires a change
                // event.
                var eventInfo = CreateEventInfo();

                // Handle the notification
                switch (eNotifyID)
                {
                    // Only the config, method and pretreat notifications are handled. Any other
                    // notification ID falls through the switch and does nothing.
                    case Agilent.RapidControl.Types.EDeviceNotification.ConfigHasBeenChanged:
                        // get missing data
                        if (string.IsNullOrEmpty(strNotifyXML))
                        {
                            // The local copy is seeded with the cached config. If the driver call
                            // returns true without filling the value, the notification then
                            // carries the current config.
                            var strConfig = m_CurrentConfigXML;
                            if (Raw_GetConfigSettings(ref strConfig))
                            {
                                strNotifyXML = strConfig;
                            }
                        }
                        // types are the same, but we must update our field if necessary
                        //
                        if (!string.IsNullOrEmpty(strNotifyXML) &&
                            CompareSettings(ERapidControlDataType.ConfigXml, m_CurrentConfigXML, strNotifyXML))
                        {
                            // The field is updated before the event fires, so handlers that read
                            // the adapter's cached config already see the new value.
                            m_CurrentConfigXML = strNotifyXML;

                            Fire_OnDataChanged(eventInfo, ERapidControlDataType.ConfigXml, m_CurrentConfigXML,
                                               EDataTypeChangeReason.LoadedFromDevice, null);
                        }
                        break;

                    case Agilent.RapidControl.Types.EDeviceNotification.MethodHasBeenChanged:
                        // ignore general notification, if we are currently changing the method
                        try
                        {
                            // An exception from the resource lookup is swallowed and normal
                            // processing continues. Only a returned value of exactly 1.0
                            // suppresses the notification.
                            var hmCode = m_ModuleInfo.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderValue("Control", "ExtendedRunInformation", "MethodChangeExpected");
                            // This return leaves the whole handler, not just the case, so no
                            // upload is done and no change event fires.
                            if (hmCode == 1.0)
                                return;
                        }
                        catch { }

                        // get missing data
                        if (string.IsNullOrEmpty(strNotifyXML))
                        {
                            // Same fallback as the config case. The device method is uploaded only
                            // when the notification arrived without XML.
                            var strMethod = m_CurrentMethodXML;
                            if (Raw_UploadSettings(ref strMethod))
                            {
                                strNotifyXML = strMethod;
                            }
                        }
                        // types are the same, but we must update our field if necessary
                        //
                        if (!string.IsNullOrEmpty(strNotifyXML) &&
                            CompareSettings(ERapidControlDataType.MethodXml, m_CurrentMethodXML, strNotifyXML))
                        {
                            m_CurrentMethodXML = strNotifyXML;

                            Fire_OnDataChanged(eventInfo, ERapidControlDataType.MethodXml, m_CurrentMethodXML,
                                               EDataTypeChangeReason.LoadedFromDevice, null);
                        }
                        break;

                    // Uses the same suppression flag as method changes, so an expected method
                    // change also mutes pretreat notifications.
                    case Agilent.RapidControl.Types.EDeviceNotification.PretreatHasBeenChanged:
                        // ignore general notification, if we are currently changing the method
                        try
                        {
                            var hmCode = m_ModuleInfo.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderValue("Control", "ExtendedRunInformation", "MethodChangeExpected");
                            if (hmCode == 1.0)
                                return;
                        }
                        catch { }

                        // get missing data
                        if (string.IsNullOrEmpty(strNotifyXML))
                        {
                            var strPretr = m_CurrentPretreatXML;
                            if (Raw_UploadPretreatSettings(ref strPretr))
                            {
                                strNotifyXML = strPretr;
                            }
                        }
                        // types are the same, but we must update our field if necessary
                        //
                        if (!string.IsNullOrEmpty(strNotifyXML) && m_CurrentPretreatXML != strNotifyXML)
                        {
                            // Unlike the config and method cases, pretreat XML is compared by
                            // plain string inequality instead of CompareSettings. Any textual
                            // difference, even whitespace, counts as a change.
                            m_CurrentPretreatXML = strNotifyXML;

                            Fire_OnDataChanged(eventInfo, ERapidControlDataType.PretreatXml, m_CurrentPretreatXML,
                                               EDataTypeChangeReason.LoadedFromDevice, null);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the state of the run.
        /// </summary>
        /// <param name="eState">The state.</param>
        private void UpdateRunState(EDeviceRunStates eState)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::UpdateRunState"))
            {
                // The run state only updates the cached field. PollStatusTimer_OnTimer reads it on
                // each tick to decide which elapsed-time event to raise.
                m_DeviceStates.RunState = eState;
            }
        }

        /// <summary>
        /// Updates the state of the error.
        /// </summary>
        /// <param name="eState">The state.</param>
        private void UpdateErrorState(EDeviceErrorStates eState)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::UpdateErrorState"))
            {
                m_DeviceStates.ErrorState = eState;

                // A module-state change is raised here only when the driver lacks basic state info
                // support. Otherwise the change is not announced from this method.
                if (IsBasicStateInfoSupported() == false)
                {
                    AdapterApiSingleton.Instance.Fire_ModuleStateInfoChanged(m_ModuleInfo.ModuleInstanceID);
                }
            }
        }

        /// <summary>
        /// Updates the state of the ready.
        /// </summary>
        /// <param name="eState">The state.</param>
        private void UpdateReadyState(EDeviceReadyStates eState)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::UpdateReadyState"))
            {
                m_DeviceStates.ReadyState = eState;

                if (IsBasicStateInfoSupported() == false)
                {
                    // Same rule as for the error state: a module-state change is announced only
                    // without basic state info support.
                    AdapterApiSingleton.Instance.Fire_ModuleStateInfoChanged(m_ModuleInfo.ModuleInstanceID);
                }
            }
        }

        /// <summary>
        /// Updates the state of the connection.
        /// </summary>
        /// <param name="eState">The state.</param>
        private void UpdateConnectionState(EDeviceConnectionStates eState)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::UpdateConnectionState"))
            {
                m_DeviceStates.ConnectionState = eState;

                if (IsBasicStateInfoSupported() == false)
                {
                    // Connection changes follow the same rule as the error and ready states.
                    AdapterApiSingleton.Instance.Fire_ModuleStateInfoChanged(m_ModuleInfo.ModuleInstanceID);
                }
            }
        }

        #endregion

        #region Control specific public OFFLC commands

        /// <summary>
        /// Downloads the method settings.
        /// </summary>
        /// <param name="bDownloadOnly"></param>
        private void DownloadMethodSettings(bool bDownloadOnly)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::DownloadMethodSettings"))
            {
                // Without an initialized control there is nothing to download, and the method
                // returns quietly without an exception.
                if (!IsControlInitialized())
                {
                    return;
                }

                // The cached method is checked against the cached config. Any result other than
                // full consistency blocks the download; the detail text from the check is not
                // used.
                var eResult = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.CheckMethodConsistency(m_CurrentConfigXML, m_CurrentMethodXML, out var strErrText);
                if (eResult != EConsistentMethod.cmFullConsistent)
                {
                    string strErrMsg;
                    // Only the method title in the message differs between GC and LC instruments.
                    // The thrown action code is the same.
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        strErrMsg = string.Format(Properties.Resources.STR_DOWNLOAD_INCONSISTENT_DATA_BLOCKED, Properties.Resources.STR_METHOD_TITLE_GC);
                    }
                    else
                    {
                        strErrMsg = string.Format(Properties.Resources.STR_DOWNLOAD_INCONSISTENT_DATA_BLOCKED, Properties.Resources.STR_METHOD_TITLE_LC);
                    }
                    // Throwing here means the Raw_ download is never reached with inconsistent
                    // data.
                    throw new RCControlException(RCControlException.RCActions.IsDownloadOfInconsistentDataBlocked, strErrMsg);
                }

                // ... only if not in Full Sequence mode
                // Full Sequence Mode requires that these settings come from the sequence
                if (IsFullSequenceModeActive() == false)
                {
                    // In full sequence mode the call skips the download entirely and still returns
                    // normally.
                    var downloadInfo = new DataHelper.RCDownloadInfoHelper();
                    downloadInfo.DownloadOnly = bDownloadOnly;
                    // The download carries the active injection location and the download-only
                    // flag, which is logged at verbose level before the driver call.
                    downloadInfo.InjectionLocation = GetActiveInjectLocationID();
                    trace.TraceVerbose(downloadInfo.ToString());
                    Raw_DownloadMethodSettings(m_CurrentMethodXML, downloadInfo);
                }
            }
        }

        /// <summary>
        /// Downloads the pretreat settings.
        /// </summary>
        private void DownloadPretreatSettings()
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::DownloadPretreatSettings"))
            {
                if (!IsControlInitialized())
                {
                    return;
                }

                // Same gate as the method download, but with the pretreat consistency check and
                // pretreat titles.
                var eResult = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.CheckPretreatConsistency(m_CurrentConfigXML, m_CurrentPretreatXML, out var strErrText);
                if (eResult != EConsistentPretreat.cpFullConsistent)
                {                    
                    string strErrMsg;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        strErrMsg = string.Format(Properties.Resources.STR_DOWNLOAD_INCONSISTENT_DATA_BLOCKED, Properties.Resources.STR_PRETREAT_TITLE_GC);
                    }
                    else
                    {
                        strErrMsg = string.Format(Properties.Resources.STR_DOWNLOAD_INCONSISTENT_DATA_BLOCKED, Properties.Resources.STR_PRETREAT_TITLE_LC);
                    }
                    throw new RCControlException(RCControlException.RCActions.IsDownloadOfInconsistentDataBlocked, strErrMsg);
                }

                // ... only if not in Full Sequence mode
                // Full Sequence Mode requires that these settings come from the sequence
                if (IsFullSequenceModeActive() == false)
                {
                    // The Raw_ result is ignored. An unsupported autosampler interface simply
                    // means nothing is downloaded.
                    Raw_DownloadPretreatSettings(m_CurrentPretreatXML);
                }
            }
        }

        #endregion
        #region Internal callback functions for 10 Hz and TT polling
        private bool CollectTraceDataCallback(RawDataBase RawDataSource, out object objTraceData,
                                              out object objTraceDataInfo)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::CollectTraceDataCallback"))
            {
                // Both out values start null and the result starts false, which is what a source
                // of unrecognized type returns.
                bool bSuccess = false;

                objTraceData = null;
                objTraceDataInfo = null;

                // The channel number from the source selects which trace the driver returns.
                int nTraceNumber = RawDataSource.DataChannelNumber;

                trace.TraceVerbose("Trace Number = {0}", nTraceNumber);
                trace.TraceVerbose("Trace Source = {0}", RawDataSource);

                // Chromatogram
                if (RawDataSource is ChromTrace)
                {
                    // Type tests run in the order written and the first match wins, so a type that
                    // matches more than one test only gets the earlier branch.
                    var traceData = new ChromTrace.ChromTraceData();

                    var traceObjectRef = (TraceBase)RawDataSource;
                    IRCChromTraceDataInfo dataInfo;
                    bSuccess = Raw_GetChromTraceData(nTraceNumber, out traceData.XData, out traceData.YData,
                                                     out dataInfo);

                    // "Begin of Data" is only valid, if we are in "single run mode"
                    if (RawDataSource.HasDataAcquisitonBeenStarted() == false)
                    {
                        // Begin-of-data is logged only before acquisition has been marked started
                        // and only once Y values exist. An empty first poll logs nothing.
                        if (traceData != null && traceData.YData != null)
                        {
                            if (traceData.YData.Length > 0)
                            {
                                m_ModuleInfo.ModuleLogFile.LogLine("BeginOfData Chrom Trace: #" +
                                                                   traceObjectRef.TraceNumber + ": " +
                                                                   traceObjectRef.TraceName);
                            }
                        }
                    }

                    // "End of Data"
                    if (dataInfo != null && dataInfo.EndOfData)
                    {
                        // End-of-data is taken from the driver's info object, so a null info never
                        // logs an end.
                        m_ModuleInfo.ModuleLogFile.LogLine("EndOFData Chrom Trace: #" + traceObjectRef.TraceNumber +
                                                           ": " + traceObjectRef.TraceName);
                    }

                    // The info and data are handed back even when the driver call reported
                    // failure. The caller decides what to do from the return value.
                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }

                    // Aux
                else if (RawDataSource is AuxTrace)
                {
                    var traceData = new AuxTrace.AuxTraceData();

                    var traceObjectRef = (TraceBase)RawDataSource;
                    IRCAuxTraceDataInfo dataInfo;
                    bSuccess = Raw_GetAuxTraceData(nTraceNumber, out traceData.XData, out traceData.YData,
                                                   out dataInfo);

                    // "Begin of Data" is only valid, if we are in "single run mode"
                    if (RawDataSource.HasDataAcquisitonBeenStarted() == false)
                    {
                        if (traceData != null && traceData.YData != null &&
                            traceData.YData.Length > 0)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("BeginOfData Aux Trace #" +
                                                               traceObjectRef.TraceNumber + ": " +
                                                               traceObjectRef.TraceName);
                        }
                    }

                    // "End of Data"
                    if (dataInfo != null && dataInfo.EndOfData)
                    {
                        m_ModuleInfo.ModuleLogFile.LogLine("EndOFData Aux Trace: #" + traceObjectRef.TraceNumber + ": " +
                                                           traceObjectRef.TraceName);
                    }

                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }

                    // UV Spectrum
                else if (RawDataSource is UVSpectrumTrace)
                {
                    var traceData = new UVSpectrumTrace.UVSpectrumTraceData();

                    var traceObjectRef = (TraceBase)RawDataSource;
                    IRCUVSpectrumTraceDataInfo dataInfo;
                    // UV spectra come as an array. Begin-of-data below requires the first spectrum
                    // to have a non-empty data stream.
                    bSuccess = Raw_GetUVSpectrumRunTraceData(nTraceNumber, out traceData.UVSpectra, out dataInfo);

                    // "Begin of Data" is only valid, if we are in "single run mode"
                    if (RawDataSource.HasDataAcquisitonBeenStarted() == false)
                    {
                        // Every guard is short-circuited, so an empty spectrum array never reaches
                        // the [0] index.
                        if (traceData != null && traceData.UVSpectra != null &&
                            traceData.UVSpectra.Length > 0 &&
                            traceData.UVSpectra[0].DataStream != null &&
                            traceData.UVSpectra[0].DataStream.Length > 0)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("BeginOfData UVSpectra Trace #" +
                                                               traceObjectRef.TraceNumber + ": " +
                                                               traceObjectRef.TraceName);
                        }
                    }

                    // "End of Data"
                    if (dataInfo != null && dataInfo.EndOfData)
                    {
                        m_ModuleInfo.ModuleLogFile.LogLine("EndOFData UVSpectra Trace: #" +
                                                           traceObjectRef.TraceNumber + ": " +
                                                           traceObjectRef.TraceName);
                    }

                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }

                    // Monitor
                else if (RawDataSource is MonitorTrace)
                {
                    var traceData = new MonitorTrace.MonitorTraceData();
                    var traceObjectRef = (TraceBase)RawDataSource;
                    IRCMonitorTraceDataInfo dataInfo;
                    // Monitor traces log no begin or end marker. Note that the info comes before
                    // the data in this driver call's argument order.
                    bSuccess = Raw_GetMonitorTraceData(nTraceNumber, out dataInfo, out traceData.XData,
                                                       out traceData.YData);

                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }

                    // Monitor Spectra
                else if (RawDataSource is MonitorUVSpectrumTrace)
                {
                    var traceData = new MonitorUVSpectrumTrace.MonitorUVSpectraTraceData();
                    var traceObjectRef = (TraceBase)RawDataSource;
                    IRCMonitorTraceDataInfo dataInfo;
                    // Monitor spectra return a single data object instead of separate X and Y
                    // arrays.
                    bSuccess = Raw_GetSpectraMonitorTraceData(nTraceNumber, out dataInfo, out traceData.data);

                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }
                else if (RawDataSource is AnalyticalResult)
                {
                    var traceData = new AnalyticalResult.AnalyticalResultData();

                    IRCAnalyticalResultDataInfo dataInfo;

                    // Analytical results use the channel number like the traces but have no log
                    // markers.
                    bSuccess = Raw_GetAnalyticalResultData(nTraceNumber, out traceData.Data, out dataInfo);

                    objTraceDataInfo = dataInfo;
                    objTraceData = traceData;
                }

                // False comes either from the driver call or from a source type that matched no
                // branch.
                return bSuccess;
            }
        }

        #endregion

        #region Private Event Handlers

        /// <summary>
        /// Pollings the run trace timer_ executed.
        /// </summary>
        /// <param name="ex"></param>
        private void PollRunTraceTimer_OnException(Exception ex)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::PollRunTraceTimer_OnException"))
            {
                // The exception goes both to the application log and to the trace source.
                AppContext.getInstance().LogException(ex);
                trace.TraceException(ex);
            }
        }

        /// <summary>
        /// Pollings the status timer_ executed.
        /// </summary>
        /// <param name="ex"></param>
        private void PollStatusTimer_OnException(Exception ex)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::PollStatusTimer_OnTimer"))
            {
                AppContext.getInstance().LogException(ex);
                trace.TraceException(ex);
            }
        }

        /// <summary>
        /// Pollings the status timer_ executed.
        /// </summary>
        public void PollStatusTimer_OnTimer()
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::PollStatusTimer_OnTimer"))
            {
                try
                {
                    // Polls are skipped until the control is initialized, so early ticks do
                    // nothing.
                    if (IsControlInitialized())
                    {
                        // A data-changed event fires on every successful poll, whether or not the
                        // status text differs from the last one.
                        if (Raw_GetDeviceStatus(out var strStatus))
                        {
                            m_CurrentStatusXML = strStatus;
                            Fire_OnDataChanged(CreateEventInfo(), ERapidControlDataType.StatusXml, m_CurrentStatusXML,
                                               EDataTypeChangeReason.LoadedFromDevice, null);
                        }

                        // Elapsed time is the wall-clock time since the run started. For example,
                        // a start at 10:00:00 and a tick at 10:02:30 give a TimeSpan of 2 min 30
                        // s. Other run states raise no time event.
                        if (m_DeviceStates.RunState == EDeviceRunStates.Run)
                        {
                            // Timer less version:
                            // Calc the time relative to the start of the run and fire an event
                            // which lets everyone know the time.
                            var runTimeDelta = DateTime.Now - m_TimeAtStartOfRun;

                            if (OnRuntimeChanged != null)
                                OnRuntimeChanged(runTimeDelta);
                        }
                        else if (m_DeviceStates.RunState == EDeviceRunStates.PostRun)
                        {
                            // Timer less version:
                            // Calc the time relative to the start of the run and fire an event
                            // which lets everyone know the time.
                            var postRunTimeDelta = DateTime.Now - m_TimeAtStartOfPostRun;

                            // The post-run time counts from the post-run start time, not the run
                            // start, so it begins again near zero.
                            if (OnPostRuntimeChanged != null)
                                OnPostRuntimeChanged(postRunTimeDelta);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are traced and swallowed, so one failed poll does not stop later
                    // ticks.
                    trace.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Creates the event information.
        /// </summary>
        /// <returns></returns>
        private RCAEventInfo CreateEventInfo()
        {
            RCAEventInfo evtInfo;

            // The unified variant also records the device number, so receivers can address the
            // right device behind a shared unified interface.
            if (IsUnifiedControl())
            {
                evtInfo = RCAEventInfo.CreateRCUnifiedEvent(this, m_UnifiedControlIF, this.GetUnifiedDeviceNumber());
            }
            else
            {
                evtInfo = RCAEventInfo.CreateRCEvent(this, m_ControlIF);
            }

            return evtInfo;
        }

        #endregion

        #region Raw device methods

        /// <summary>
        /// Raws the get config settings.
        /// </summary>
        /// <returns></returns>
        private bool Raw_GetConfigSettings(ref string ConfigXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_GetConfigSettings"))
            {
                // Each Raw_ wrapper follows this pattern: the result is set by the support check,
                // and the call is made only when supported. True therefore means the interface was
                // reported as supported and nothing but a not-implemented exception was thrown.
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // When config reading is unsupported, the ref string is left unchanged and
                        // false is returned, so HandleDeviceNotification keeps its fallback.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlGetConfigSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlGetConfig_GetConfigSettings(
                                this.GetUnifiedDeviceNumber(), out ConfigXML);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlGetConfigSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlGetConfig_GetConfigSettings(out ConfigXML);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A not-implemented exception is swallowed and the support result already set
                    // is returned. Any other exception is traced and rethrown to the caller.
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the upload settings.
        /// </summary>
        /// <param name="MethodXML">The method XML.</param>
        /// <returns></returns>
        private bool Raw_UploadSettings(ref string MethodXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_UploadSettings"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Same gate-then-call pattern as the config read, using the method upload
                        // interface.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlMethodUploadSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlMethodUpload_UploadSettings(
                                this.GetUnifiedDeviceNumber(), out MethodXML);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlMethodUploadSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlMethodUpload_UploadSettings(out MethodXML);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the upload pretreat settings.
        /// </summary>
        /// <param name="PretreatXML">The pretreat XML.</param>
        /// <returns></returns>
        private bool Raw_UploadPretreatSettings(ref string PretreatXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_UploadPretreatSettings"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Pretreat upload has its own support check, independent of method upload.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlPretreatUploadSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlPretreatUpload_UploadPretreatSettings(
                                this.GetUnifiedDeviceNumber(), out PretreatXML);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlPretreatUploadSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlPretreatUpload_UploadPretreatSettings(out PretreatXML);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the download method settings.
        /// </summary>
        /// <param name="MethodXML">The method XML.</param>
        /// <param name="DownloadInfo">The download info.</param>
        private bool Raw_DownloadMethodSettings(string MethodXML, IRCDownloadInfo DownloadInfo)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_DownloadMethodSettings"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Method download is gated on base interface support, while the call
                        // itself goes to the run interface.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlRun_DownloadSettings(
                                this.GetUnifiedDeviceNumber(), MethodXML, DownloadInfo);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlRun_DownloadSettings(MethodXML, DownloadInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the download pretreat settings.
        /// </summary>
        /// <param name="PretreatXML">The pretreat XML.</param>
        private bool Raw_DownloadPretreatSettings(string PretreatXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_DownloadPretreatSettings"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Pretreat download is gated on autosampler support. Devices without it
                        // return false and download nothing.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlAutosamplerSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlAutosampler_DownloadPretreatSettings(
                                this.GetUnifiedDeviceNumber(), PretreatXML);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlAutosamplerSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlAutosampler_DownloadPretreatSettings(PretreatXML);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the download config settings.
        /// </summary>
        /// <param name="ConfigXML">The config XML.</param>
        /// <returns></returns>
        private bool Raw_DownloadConfigSettings(string ConfigXML)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_DownloadConfigSettings"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Config download uses the same base interface gate as method download.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlIFBase_DownloadConfigSettings(
                                this.GetUnifiedDeviceNumber(), ConfigXML);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlIFBase_DownloadConfigSettings(ConfigXML);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the do request response.
        /// </summary>
        /// <param name="xmlRequestData">The XML request data.</param>
        /// <param name="xmlResponseData">The XML response data.</param>
        /// <returns></returns>
        private bool Raw_DoRequestResponse(string xmlRequestData, out string xmlResponseData)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_DoRequestResponse"))
            {
                bool bSuccess = false;
                // The response is cleared first, so callers get null when the interface is
                // unsupported or a not-implemented exception is swallowed.
                xmlResponseData = null;

                try
                {
                    if (IsUnifiedControl())
                    {
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlDeviceControlSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlDeviceControl_DoRequestResponse(
                                this.GetUnifiedDeviceNumber(), xmlRequestData, out xmlResponseData);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlDeviceControlSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlDeviceControl_DoRequestResponse(xmlRequestData, out xmlResponseData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the do direct control.
        /// </summary>
        /// <param name="xmlDirectInfo">The XML direct info.</param>
        /// <returns></returns>
        private bool Raw_DoDirectControl(string xmlDirectInfo)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_DoDirectControl"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Direct control shares the device-control support check with
                        // request/response. Both are available or neither is.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlDeviceControlSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlDeviceControl_DoDirectControl(
                                this.GetUnifiedDeviceNumber(), xmlDirectInfo);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlDeviceControlSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlDeviceControl_DoDirectControl(xmlDirectInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Raws the set connection info.
        /// </summary>
        /// <param name="ConnectionInfo">The connection info.</param>
        /// <returns></returns>
        private bool Raw_SetConnectionInfo(IRCConnectionInfo ConnectionInfo)
        {
            using (var trace = new Diagnostics.ScopeTracer(staticTraceSource, "ControlAdapter::Raw_SetConnectionInfo"))
            {
                bool bSuccess = false;
                try
                {
                    if (IsUnifiedControl())
                    {
                        // Connection info is passed unchanged to whichever interface is active.
                        // The unified form adds the device number.
                        bSuccess = m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_UnifiedControlIF.IRCUnifiedControlIFBase_SetConnectionInfo(
                                this.GetUnifiedDeviceNumber(), ConnectionInfo);
                        }
                    }
                    else
                    {
                        bSuccess = m_ControlIF.IsIRCControlIFBaseSupported();
                        if (bSuccess)
                        {
                            m_ControlIF.IRCControlIFBase_SetConnectionInfo(ConnectionInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var exInfo = RapidControlExceptionInfo.FromBaseException(ex);
                    if (!exInfo.IsNotImplementedException)
                    {
                        trace.TraceException(ex);
                        throw;
                    }
                }

                return bSuccess;
            }
        }

        #endregion
    }
}
