/*
 * Answers the Rapid Control runtime's callbacks for one module and routes each request to the
 * matching adapter or to ChemStation. Value queries and operations are dispatched on their code
 * and return null when a code is not handled. Driver errors are written to the ChemStation log and
 * turned into device error states or control commands. Method and pretreatment resolution check
 * the data for consistency, then resolve it automatically, through a modal editor, or not at all.
 * The modal editor is serialized through a process-wide mutex and a shared cancellation flag. Data
 * changes are broadcast to every enabled adapter and cached as the current config, method or
 * pretreatment XML.
 */
using System;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.Types;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// This class is the access facade of Rapid Control driver to ChemStation.
    /// </summary>
    internal partial class SingleModuleAdapter : IDisposable
    {
        #region Handlers

        /// <summary>
        /// Answers value queries from the runtime by switching on the value code. The three
        /// persistence options read the option name from args[0], so a missing or non-string first
        /// argument throws before any lookup. An option that is not found yields null rather than
        /// an empty string.
        /// </summary>
        private object Handle_OnInternalGetValue(RCAEventInfo EventInfo, RCAValueCode Code, params object[] args)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnInternalGetValue"))
            {
                object ReturnValue = null;

                // Any code without a case below, or one whose lookup fails, leaves ReturnValue at
                // null, and that null is what the caller receives.
                switch (Code)
                {
                    case RCAValueCode.ePersistInstConfigOption: // config parameters of driver
                        {
                            // Instrument-level driver settings come from m_InstrumentConfig, while
                            // the next two cases read config and method options through the data
                            // adapter.
                            string strName = (string)args[0];
                            string strValue;
                            if (m_InstrumentConfig.GetSetting(strName, out strValue))
                            {
                                ReturnValue = strValue;
                            }
                            break;
                        }
                    case RCAValueCode.ePersistConfigOption: // option in config data
                        {
                            string strName = (string)args[0];
                            string strValue;
                            if (m_DataAdapter.GetConfigOption(strName, out strValue))
                            {
                                ReturnValue = strValue;
                            }
                            break;
                        }
                    case RCAValueCode.ePersistMethodOption: // option in method data
                        {
                            string strName = (string)args[0];
                            string strValue;
                            if (m_DataAdapter.GetMethodOption(strName, out strValue))
                            {
                                ReturnValue = strValue;
                            }
                            break;
                        }
                    case RCAValueCode.eIsOnlineInstrument:
                        // Returns a boxed bool that is true only when the application runs in
                        // online mode.
                        ReturnValue = m_AppMode == EApplicationMode.eOnline;
                        break;
                    case RCAValueCode.eInstrumentTempPath:
                        {
                            // The temp path is keyed by the ChemStation instrument ID of this
                            // module, so modules on the same instrument share it.
                            ReturnValue = AppContext.GetInstrumentTempPath(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID);
                            break;
                        }
                    case RCAValueCode.eInjectors:
                        {
                            ReturnValue = GetInjectors();
                            break;
                        }
                    case RCAValueCode.eConfigModuleInfo:
                        {
                            ReturnValue = m_DataAdapter.ConfigModuleInfo;
                            break;
                        }
                    case RCAValueCode.eChromTraces:
                        {
                            ReturnValue = m_DataAdapter.ChromTraces;
                            break;
                        }
                    case RCAValueCode.eAuxTraces:
                        {
                            ReturnValue = m_DataAdapter.AuxTraces;
                            break;
                        }
                    case RCAValueCode.eUVSpectrumTraces:
                        {
                            ReturnValue = m_DataAdapter.UVSpectrumTraces;
                            break;
                        }
                    case RCAValueCode.eExpectedTraces:
                        {
                            ReturnValue = m_DataAdapter.ExpectedTraces;
                            break;
                        }
                    case RCAValueCode.eAppIfcAccessProvider:
                        {
                            ReturnValue = m_AppIfcAccessProvider;
                            break;
                        }
                    case RCAValueCode.eIsPretreatSupported:
                        {
                            // Pretreatment counts as supported only if the registration declares a
                            // pretreatment UI whose assembly and class are both non-empty and the
                            // data adapter also reports support. The null test comes first so the
                            // short-circuit keeps the later property reads from dereferencing a
                            // missing UI entry.
                            if ((m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI != null)
                                && !string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Assembly)
                                && !string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Class)
                                && m_DataAdapter.PretreatSupported)
                            {
                                ReturnValue = true;
                            }
                            else
                            {
                                ReturnValue = false;
                            }
                            break;
                        }
                    case RCAValueCode.eIsPretreatEnabled:
                        {
                            ReturnValue = m_DataAdapter.PretreatEnabled;
                            break;
                        }
                    case RCAValueCode.eIsPretreatAvoidanceEnabled:
                        {
                            ReturnValue = m_DataAdapter.PretreatAvoidanceEnabled;
                            break;
                        }
                    case RCAValueCode.eAvoidPretreatmentForCurrentRun:
                        {
                            ReturnValue = AvoidPretreatmentForCurrentRun();
                            break;
                        }
                    case RCAValueCode.eBarcodeMode:
                        {
                            // The runtime barcode mode is read live through the data exchange,
                            // unlike the sequence-level mode in the next case; both enums are
                            // converted to the same string form.
                            ReturnValue = Agilent.ChemStation.RapidControl.Common.BarcodeModeHelper.ConvertBarcodeModeEnumToString(m_ChemStationDataExchange.DevGetRuntimeBarcodeMode());
                            break;
                        }
                    case RCAValueCode.eSeqBarcodeMode:
                        {
                            ReturnValue = Agilent.ChemStation.RapidControl.Common.BarcodeModeHelper.ConvertBarcodeModeEnumToString(AppContext.getInstance().Sequence.GetSeqBarcodeMode());
                            break;
                        }
                    case RCAValueCode.eOnlineMethodSettings:
                        {
                            // Null is the answer whenever no control adapter is available or the
                            // upload reports failure, so callers cannot tell those two cases
                            // apart.
                            ReturnValue = null;
                            string currentMethodSettings;
                            // The && short-circuit means ControlAdapter is only touched after
                            // ControlAdapterAvailable has returned true.
                            if (this.ControlAdapterAvailable && this.ControlAdapter.UploadMethodSettings(out currentMethodSettings))
                            {
                                ReturnValue = currentMethodSettings;
                            }
                            break;
                        }
                    case RCAValueCode.eOnlinePretreatSettings:
                        {
                            ReturnValue = null;
                            string currentPretreatSettings;
                            if (this.ControlAdapterAvailable && this.ControlAdapter.UploadPretreatSettings(out currentPretreatSettings))
                            {
                                ReturnValue = currentPretreatSettings;
                            }
                            break;
                        }
                    case RCAValueCode.eInitialMethodLoaded:
                        ReturnValue = m_DataAdapter.InitialMethodLoaded;
                        break;
                }

                return ReturnValue;
            }
        }

        /// <summary>
        /// Runs operations requested by the runtime. Only eCompareMethod produces a value, a boxed
        /// bool; the other handled codes and any unhandled code return null.
        /// </summary>
        private object Handle_OnInternalDoOperation(RCAEventInfo EventInfo, RCAOperationCode Code, params object[] args)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnInternalDoOperation"))
            {
                object ReturnValue = null;

                switch (Code)
                {
                    case RCAOperationCode.eSetMethodDirty:
                        {
                            // Always marks the method dirty with true; no operation code here
                            // clears the flag.
                            SetMethodDirty(true);
                            break;
                        }
                    case RCAOperationCode.ePersistConfiguration:
                        {
                            // Writes the instrument configuration to XML right away, using
                            // whatever settings are held in m_InstrumentConfig at that moment.
                            m_InstrumentConfig.SaveToXML();
                            break;
                        }
                    case RCAOperationCode.eCompareMethod:
                        {
                            // args must hold the data type, the old XML and the new XML, in that
                            // order. The differences text produced by each compare is not passed
                            // back to the caller.
                            ERapidControlDataType DataType = (ERapidControlDataType)args[0];
                            string xmlOld = (string)args[1];
                            string xmlNew = (string)args[2];
                            string strDifferences;

                            bool bNeedEdit = false;
                            // A data type with no case here leaves bNeedEdit false, so the result
                            // reads as if no edit were needed.
                            switch (DataType)
                            {
                                case (ERapidControlDataType.ConfigXml):
                                    bNeedEdit = m_DataAdapter.CompareConfig(xmlOld, xmlNew, out strDifferences);
                                    break;
                                case (ERapidControlDataType.MethodXml):
                                    bNeedEdit = m_DataAdapter.CompareMethod(xmlOld, xmlNew, out strDifferences);
                                    break;
                                case (ERapidControlDataType.PretreatXml):
                                    bNeedEdit = m_DataAdapter.ComparePretreat(xmlOld, xmlNew, out strDifferences);
                                    break;
                                case (ERapidControlDataType.StatusXml):
                                    bNeedEdit = m_DataAdapter.CompareStatus(xmlOld, xmlNew, out strDifferences);
                                    break;
                            }

                            ReturnValue = bNeedEdit;
                            break;
                        }
                }

                return ReturnValue;
            }
        }

        /// <summary>
        /// Passes a request/response XML exchange straight to the control adapter.
        /// </summary>
        private void Handle_OnRequestResponse(RCAEventInfo EventInfo, string xmlRequestData, ref string xmlResponseData)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnRequestResponse"))
            {
                // Without a control adapter the ref response keeps whatever value the caller
                // passed in.
                if (m_ControlAdapter != null)
                {
                    m_ControlAdapter.DoRequestResponse(xmlRequestData, ref xmlResponseData);
                }
            }
        }

        /// <summary>
        /// Send device error to chemstation.
        /// </summary>
        private void SendDeviceError(Agilent.ChemStation.GCIDotNetInterface.DEVICE_ERROR_STATE errState)
        {
            // Starts as true and is only cleared for the three abort-related states once a run
            // abort has already been recorded in m_bDeviceRunAborted.
            bool bSendDeviceError = true;

            // workaround - these errors are not sent again once the run was aborted
            if ((errState == DEVICE_ERROR_STATE.evDevAppResolvFailUserStopped) ||
                (errState == DEVICE_ERROR_STATE.evDevAppResolveFailUserAbort) ||
                (errState == DEVICE_ERROR_STATE.evDevAppResolveFailRunAbort))
            {
                // This stops repeated user-stop, user-abort or run-abort notices from reaching
                // ChemStation after the run has already been aborted.
                if (m_bDeviceRunAborted)
                    bSendDeviceError = false;       // already send
            }

            if (bSendDeviceError)
            {
                // On non-GC instruments both run-abort and sequence-abort are replaced by
                // evAppResolveSeqMethodEditCancelled before they are sent. GC instruments receive
                // the original state.
                if (errState == DEVICE_ERROR_STATE.evDevAppResolveFailRunAbort)
                {
                    if (AppContext.getInstance().Instrument.IsGCInstrument() == false)
                        errState = DEVICE_ERROR_STATE.evAppResolveSeqMethodEditCancelled;
                }
                else if (errState == DEVICE_ERROR_STATE.evDevAppResolveFailSeqAbort)
                {
                    if (AppContext.getInstance().Instrument.IsGCInstrument() == false)
                        errState = DEVICE_ERROR_STATE.evAppResolveSeqMethodEditCancelled;
                }

                // This is the only place where the error state is passed on to ChemStation.
                m_ChemStationDataExchange.DevNotifyErrorState(errState);
            }
        }

        /// <summary>
        /// Log error.
        /// </summary>
        public void LogError(ELogErrorCodes nErrorCode, string strErrorMessage)
        {
            // The full message is traced first. ChemStation then receives one trimmed log event
            // per non-empty line of the split message.
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "RapidControlAdapter::LogError"))
            {
                scope.TraceVerbose(strErrorMessage);
                if (!string.IsNullOrEmpty(strErrorMessage))
                {
                    string[] errorLines = ConvertMultiLineString(strErrorMessage);
                    foreach (string strErrorLine in errorLines)
                    {
                        if (!string.IsNullOrEmpty(strErrorLine))
                        {
                            m_ChemStationDataExchange.AppLogEvent(strErrorLine.Trim());
                        }
                    }
                }

                // Apart from logging, each error code picks an action. eLogOnly and any code not
                // listed here only log and send no device error.
                switch (nErrorCode)
                {
                    case ELogErrorCodes.eLogAndAbortSequence:
                        // The sequence is aborted through a control command only during the
                        // pre-sequence phase. The module log line and evDeviceExecError are sent
                        // in every phase.
                        if (m_bPreSequencePhase)
                        {
                            // abort sequence
                            AppContext.getInstance().ExecuteCPCommand(@"CPRequest ""CP"",""_ABORT=1""", false);
                        }
                        m_ModuleInfo.ModuleLogFile.LogLine("Driver Error Action: eLogAndAbortSequence");
                        SendDeviceError(DEVICE_ERROR_STATE.evDeviceExecError);
                        break;
                    // Only the current run is aborted. SendDeviceError may turn this state into an
                    // edit-cancelled state on non-GC instruments, or drop it if the run was
                    // already aborted.
                    case ELogErrorCodes.eLogAndAbortCurrentRunOnly:
                        m_ModuleInfo.ModuleLogFile.LogLine("Driver Error Action: eLogAndAbortCurrentRunOnly");
                        SendDeviceError(DEVICE_ERROR_STATE.evDevAppResolveFailRunAbort);
                        break;
                    // Passes the sequence-abort state, so the abort takes effect once the current
                    // run completes, subject to the same non-GC mapping in SendDeviceError.
                    case ELogErrorCodes.eLogAndAbortSequenceAfterRunCompletes:
                        m_ModuleInfo.ModuleLogFile.LogLine("Driver Error Action: eLogAndAbortSequenceAfterRunCompletes");
                        SendDeviceError(DEVICE_ERROR_STATE.evDevAppResolveFailSeqAbort);
                        break;
                    // No device error is sent for this code; the run is stopped through a control
                    // command instead.
                    case ELogErrorCodes.eLogAndUserStoppedCurrentRun:
                        m_ModuleInfo.ModuleLogFile.LogLine("Driver Error Action: eLogAndUserStoppedCurrentRun");
                        // this x command sets _status to 138
                        AppContext.getInstance().ExecuteCPCommand(@"CPRequest ""CP"",""StopMethod""", false);
                        break;

                }
            }
        }

        /// <summary>
        /// Log error - driver can signal error conditions.
        /// </summary>
        private void Handle_OnLogError(RCAEventInfo EventInfo, ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            // The English text is only traced, while the possibly localized strErrorMessage goes
            // to the ChemStation log and picks the error action.
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnLogError"))
            {
                if (!string.IsNullOrEmpty(strENErrorMessage))
                {
                    scope.TraceVerbose(strENErrorMessage);
                }

                LogError(nErrorCode, strErrorMessage);
            }
        }

        /// <summary>
        /// Handle driver requests.
        /// </summary>
        private void Handle_OnDriverRequest(RCAEventInfo EventInfo, string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnDriverRequest"))
            {
                // A new handler bound to this module's default callback is built for every call,
                // so no handler state carries over between requests.
                var drvReqHandler = new DriverRequestHandler(new DriverRequestCallback(m_ModuleInfo).DefaultDriverRequestCallback);
                drvReqHandler.HandleRequest(identifiers, ref DriverRequestList);
            }
        }

        /// <summary>
        /// Handle driver direct control data.
        /// </summary>
        private void Handle_OnDirectControl(RCAEventInfo EventInfo, string xmlData)
        {
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnDirectControl"))
            {
                // Direct control XML is silently dropped when no control adapter exists.
                if (m_ControlAdapter != null)
                {
                    m_ControlAdapter.DoDirectControl(xmlData);
                }
            }
        }

        /// <summary>
        /// Perform resolution of method.
        /// </summary>
        public bool PerformMethodResolution(string strConfigXML, string strMethodXML, EPerformMethodResolutionReason reason, out string strResolvedData)
        {
            // Returns true only if resolved data was produced. In every other path strResolvedData
            // stays null, and the caller should keep the original method.
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::PerformMethodResolution"))
            {
                bool bAnyDataResolved = false;
                strResolvedData = null;
                string strDifferences;
                // The consistency result picks one of four branches. Any other result falls
                // through and returns false without logging.
                var eConsistentMethod = m_DataAdapter.CheckMethodConsistency(strConfigXML, strMethodXML, out strDifferences);
                if (eConsistentMethod == EConsistentMethod.eResolvableByMethodData)
                {
                    // automatically resolvable
                    bAnyDataResolved = m_DataAdapter.AutoResolveMethod(strConfigXML, strMethodXML, out strResolvedData);
                    // The success message goes both to the ChemStation log, through LogError with
                    // eLogOnly, and to the audit trail.
                    if (bAnyDataResolved)
                    {
                        LogError(ELogErrorCodes.eLogOnly, Resources.STR_METHOD_AUTOMATICALLY_RESOLVED);
                        AuditTrailHelper.LogAuditTrail(Resources.STR_METHOD_AUTOMATICALLY_RESOLVED);
                    }
                }
                else if (eConsistentMethod == EConsistentMethod.eResolvableByUser)
                {
                    // open PreseqEdit-Dialog
                    // Check instrumentsetup edit permission.
                    if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                    {
                        // Without setup-edit permission the user only sees a notice, and the
                        // method returns false with no resolved data. No abort is raised here.
                        AppContext.ShowInfoMessage(Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, Resources.STR_RESOLVEMETHOD_CAPTION);
                    }
                    else
                    {
                        // Tries the shared mutex for 1 ms. If it is acquired at once, no other
                        // resolution is in progress, so a stale cancellation is cleared. Otherwise
                        // this thread blocks until the current holder releases it, keeps that
                        // holder's cancel flag, and so one cancellation stops every waiting
                        // resolution.
                        if (AppContext.getInstance().ResolveSync.WaitOne(1, true) == true)
                        {
                            AppContext.getInstance().bIsResolveCancelled = false;
                        }
                        else
                        {
                            AppContext.getInstance().ResolveSync.WaitOne();
                        }

                        // The mutex must be released on this early return, or every later
                        // resolution would block forever on WaitOne.
                        if (AppContext.getInstance().bIsResolveCancelled)
                        {
                            AppContext.getInstance().ResolveSync.ReleaseMutex();
                            return false;
                        }

                        // A resolution caused by a config change never terminates the whole
                        // sequence. For example, eTerminateSequence together with eConfigChanged
                        // is lowered to eTerminateCurrentRunOnly, while other reasons keep the
                        // module's action.
                        EMethodResolutionCancelAction cancelAction = m_ModuleInfo.MethodResolutionCancelAction;
                        if ((cancelAction == EMethodResolutionCancelAction.eTerminateSequence) && (reason == EPerformMethodResolutionReason.eConfigChanged))
                        {
                            cancelAction = EMethodResolutionCancelAction.eTerminateCurrentRunOnly;
                        }
                        // Blocks on a modal editor while the mutex is held, so only one method or
                        // pretreatment editor is open at a time.
                        bAnyDataResolved = m_UserInterfaceAdapter.ShowModalResolveMethodEditor(strConfigXML, strMethodXML, strDifferences, cancelAction, out strResolvedData);
                        if (bAnyDataResolved)
                        {
                            LogError(ELogErrorCodes.eLogOnly, Resources.STR_METHOD_MANUALLY_REOLVED);
                            AuditTrailHelper.LogAuditTrail(Resources.STR_METHOD_MANUALLY_REOLVED);
                        }
                        else
                        {
                            // On GC instruments a cancelled edit leaves the shared flag alone, so
                            // waiting resolutions still open their editors.
                            if (!AppContext.getInstance().Instrument.IsGCInstrument())
                            {
                                // this causes _Status to be set to 139 (stopped by user)
                                AppContext.getInstance().bIsResolveCancelled = true;
                            }
                        }

                        // Released on both the success and the cancel paths, so the next waiting
                        // resolution can check the cancel flag.
                        AppContext.getInstance().ResolveSync.ReleaseMutex();
                    }
                }
                else if (eConsistentMethod == EConsistentMethod.eRepairableByDriver)
                {
                    // RC does not yet distinguish between auto resolve and driver repair, so we do auto resolve
                    bAnyDataResolved = m_DataAdapter.AutoResolveMethod(strConfigXML, strMethodXML, out strResolvedData);
                    // This branch works exactly like the automatic branch above, including the log
                    // and audit entries.
                    if (bAnyDataResolved)
                    {
                        LogError(ELogErrorCodes.eLogOnly, Resources.STR_METHOD_AUTOMATICALLY_RESOLVED);
                        AuditTrailHelper.LogAuditTrail(Resources.STR_METHOD_AUTOMATICALLY_RESOLVED);
                    }
                }
                else if (eConsistentMethod == EConsistentMethod.eInconsistentData)
                {
                    // driver needs to decide how to fix inconsistent data
                    LogError(ELogErrorCodes.eLogAndAbortSequence, Resources.STR_METHOD_NOT_RESOLVABLE);
                    // Unresolvable data aborts the sequence through LogError and is audited. The
                    // method then returns false with strResolvedData null.
                    AuditTrailHelper.LogAuditTrail(Resources.STR_METHOD_NOT_RESOLVABLE);
                }

                return bAnyDataResolved;
            }
        }

        /// <summary>
        /// Perform resolution of pretreat.
        /// </summary>
        public bool PerformPretreatResolution(string strConfigXML, string strPretreatXML, EPerformPretreatResolutionReason reason, out string strResolvedData)
        {
            // Same flow as PerformMethodResolution, applied to pretreatment data. It shares the
            // same mutex and cancel flag, but it writes no audit-trail entries and picks GC- or
            // LC-specific messages.
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::PerformPretreatResolution"))
            {
                bool bAnyDataResolved = false;
                strResolvedData = null;
                string strDifferences;
                // strDifferences is only used by the user-resolution branch, where it is shown in
                // the editor.
                var eConsistentPretreat = m_DataAdapter.CheckPretreatConsistency(strConfigXML, strPretreatXML, out strDifferences);
                if (eConsistentPretreat == EConsistentPretreat.eResolvableByPretreatData)
                {
                    // automatically resolvable
                    bAnyDataResolved = m_DataAdapter.AutoResolvePretreat(strConfigXML, strPretreatXML, out strResolvedData);
                    if (bAnyDataResolved)
                    {
                        // The message resource is chosen by instrument type, GC or other. The same
                        // choice is made in each branch below.
                        if (AppContext.getInstance().Instrument.IsGCInstrument())
                        {
                            LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_AUTOMATICALLY_RESOLVED_GC);
                        }
                        else
                        {
                            LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_AUTOMATICALLY_RESOLVED_LC);
                        }
                    }
                }
                else if (eConsistentPretreat == EConsistentPretreat.eResolvableByUser)
                {

                    // open PreseqEdit-Dialog
                    // Check instrumentsetup edit permission.
                    if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                    {
                        // As in method resolution, a missing permission returns false without
                        // aborting anything.
                        AppContext.ShowInfoMessage(Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, Resources.STR_RESOLVEMETHOD_CAPTION);
                    }
                    else
                    {
                        // Same 1 ms try-then-block pattern on the shared mutex, so pretreatment
                        // and method editors exclude each other and share one cancellation.
                        if (AppContext.getInstance().ResolveSync.WaitOne(1, true) == true)
                        {
                            AppContext.getInstance().bIsResolveCancelled = false;
                        }
                        else
                        {
                            AppContext.getInstance().ResolveSync.WaitOne();
                        }

                        if (AppContext.getInstance().bIsResolveCancelled)
                        {
                            AppContext.getInstance().ResolveSync.ReleaseMutex();
                            return false;
                        }

                        // The module's cancel action is passed through unchanged. Unlike method
                        // resolution, the reason parameter plays no part here.
                        bAnyDataResolved = m_UserInterfaceAdapter.ShowModalResolvePretreatEditor(strConfigXML, strPretreatXML, strDifferences, m_ModuleInfo.MethodResolutionCancelAction, out strResolvedData);
                        if (bAnyDataResolved)
                        {
                            if (AppContext.getInstance().Instrument.IsGCInstrument())
                            {
                                LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_MANUALLY_RESOLVED_GC);
                            }
                            else
                            {
                                LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_MANUALLY_RESOLVED_LC);
                            }
                        }
                        else
                        {
                            // Non-GC cancellation sets the shared flag, which makes resolutions
                            // waiting on the mutex return false immediately.
                            if (!AppContext.getInstance().Instrument.IsGCInstrument())
                            {
                                // this causes _Status to be set to 139 (stopped by user)
                                AppContext.getInstance().bIsResolveCancelled = true;
                            }
                        }

                        // Must run on every path that acquired the mutex except the early
                        // cancelled return, which releases it itself.
                        AppContext.getInstance().ResolveSync.ReleaseMutex();
                    }
                }
                else if (eConsistentPretreat == EConsistentPretreat.eRepairableByDriver)
                {
                    // RC does not yet distinguish between auto resolve and driver repair, so we do auto resolve
                    bAnyDataResolved = m_DataAdapter.AutoResolvePretreat(strConfigXML, strPretreatXML, out strResolvedData);
                    // Same automatic resolution as the first branch, with the same GC/LC log
                    // messages.
                    if (bAnyDataResolved)
                    {
                        if (AppContext.getInstance().Instrument.IsGCInstrument())
                        {
                            LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_AUTOMATICALLY_RESOLVED_GC);
                        }
                        else
                        {
                            LogError(ELogErrorCodes.eLogOnly, Resources.STR_PRETREAT_AUTOMATICALLY_RESOLVED_LC);
                        }
                    }
                }
                else if (eConsistentPretreat == EConsistentPretreat.eInconsistentData)
                {
                    // driver needs to decide how to fix inconsistent data
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        // Aborts the sequence with an instrument-specific message. No audit entry
                        // is written in this branch.
                        LogError(ELogErrorCodes.eLogAndAbortSequence, Resources.STR_PRETREAT_NOT_RESOLVABLE_GC);
                    }
                    else
                    {
                        LogError(ELogErrorCodes.eLogAndAbortSequence, Resources.STR_PRETREAT_NOT_RESOLVABLE_LC);
                    }
                }

                return bAnyDataResolved;
            }
        }

        /// <summary>
        /// Delegate data change to adapters.
        /// </summary>
        private void BroadcastData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, BroadcastInfo broadcastInfo)
        {
            // Each adapter is updated in its own try block, so an exception from one is traced and
            // logged while the remaining adapters still get the data. The order is data, UI,
            // generic, driver item, background edit, control.
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "RapidControlAdapter::BroadcastData"))
            {
                try
                {
                    // An adapter is skipped when it is null or when its flag in broadcastInfo is
                    // off.
                    if ((m_DataAdapter != null) && broadcastInfo.SendToDataAdapter)
                    {
                        m_DataAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                try
                {
                    if ((m_UserInterfaceAdapter != null) && broadcastInfo.SendToUIAdapter)
                    {
                        m_UserInterfaceAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                try
                {
                    if ((m_GenericAdapter != null) && broadcastInfo.SendToGenericAdapter)
                    {
                        m_GenericAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                try
                {
                    if ((m_DriverItemAdapter != null) && broadcastInfo.SendToDriverItemAdapter)
                    {
                        m_DriverItemAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                try
                {
                    if ((m_BackgroundEditAdapter != null) && broadcastInfo.SendToBackgroundEditAdapter)
                    {
                        m_BackgroundEditAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                try
                {
                    if ((m_ControlAdapter != null) && broadcastInfo.SendToControlAdapter)
                    {
                        m_ControlAdapter.UpdateRapidControlData(DataType, NewValue, Reason);
                    }
                }
                catch (Exception ex)
                {
                    scope.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }

                // intentional null checks: SIN 39067 ( RC plugin crashes )
                switch (DataType)
                {
                    // The cached XML is only updated after every adapter has been notified, so
                    // during those updates the fields still hold the previous value. Status XML
                    // and other types are not cached.
                    case ERapidControlDataType.ConfigXml:
                        m_currentConfigXml = NewValue;
                        m_ModuleInfo.ModuleLogFile.LogLine("CONFIG UPDATED (" + Reason.ToString() + ")");
                        break;
                    case ERapidControlDataType.MethodXml:
                        m_currentMethodXml = NewValue;
                        m_ModuleInfo.ModuleLogFile.LogLine("METHOD UPDATED (" + Reason.ToString() + ")");
                        break;
                    case ERapidControlDataType.PretreatXml:
                        m_currentPretreatXml = NewValue;
                        m_ModuleInfo.ModuleLogFile.LogLine("PRETREAT UPDATED (" + Reason.ToString() + ")");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handler for the OnDataChanged action.
        /// </summary>
        public void Handle_OnDataChanged(RCAEventInfo EventInfo, ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnDataChanged"))
            {
                // Wraps the event arguments, including the async result object, so the same
                // ProcessChangedData call works on both paths.
                DataChangeArgs args = new DataChangeArgs(EventInfo, DataType, NewValue, Reason, asyncDataChangeResult);

                // Device loads and user edits are queued on m_DataChangeProcessor and return
                // before processing finishes. Every other reason is processed on the calling
                // thread before this handler returns.
                if ((Reason == EDataTypeChangeReason.LoadedFromDevice) || (Reason == EDataTypeChangeReason.EditedByUser))
                {
                    m_DataChangeProcessor.ExecuteAsynchronously(ProcessChangedData, string.Empty, args);
                }
                else
                {
                    ProcessChangedData(string.Empty, args);
                }
            }
        }

        /// <summary>
        /// True only when the application reports ready and the active ChemStation view is the
        /// online view. False in all other cases, including a non-ready application.
        /// </summary>
        private bool WantBusyDialog()
        {
            // The && short-circuit means the instrument's active view is only read after the
            // application is ready.
            if (AppContext.getInstance().IsApplicationReady &&
                AppContext.getInstance().Instrument.ActiveView == Instrument.Utils.EChemStationViews.ChemstationViewOnline)
            {
                return true;
            }
            return false;
        }


        #endregion
    }
}
