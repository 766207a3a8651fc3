/*
 * Stands in, on the host side, for a device driver that lives in another AppDomain. The
 * constructor has a helper in that domain build the driver shell. It keeps the shell in
 * m_RCControlIF and in the base-class field, then subscribes to the shell's events. Each control
 * method wraps one forwarded call to the shell in a ScopeTracer, and each support check returns
 * the shell's answer unchanged. Events raised by the shell come back through private handlers that
 * re-raise them on this object's own public events, so clients subscribe here rather than to the
 * shell. Dispose unhooks those handlers before disposing the shell, and no forwarding method may
 * be called after it.
 */
using System;
using Agilent.RapidControl.Interfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.ChemStation.RapidControl.Diagnostics;
using System.Reflection;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    // The 'RC Remote Control Interface' class implements the interface to remote drivers
    // that need to be executed in a separate process space.
    // This class implements the RC Remote Control Interface from the viewpoint of
    // the caller - ie. it marshals the calls to the remote driver implementing the
    // RC Control Interface that executes in a separate process
    internal class RCRemoteControlIF : RCRemoteInterfaceBase, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and cleared only by Dispose. Every forwarding method
        /// dereferences it without a null check, so it must stay non-null for the whole span
        /// between construction and disposal.
        /// </summary>
        private RCControlIF m_RCControlIF;  // Pointer to the remote RCControlIF shell
        /// <summary>
        /// Guards Dispose so that a second call skips unhooking, shell disposal and base disposal;
        /// it is set only after all of them have run.
        /// </summary>
        private bool m_bDisposed;           // Flag to prevent multiple disposing of unmanaged resources

        /// <summary>
        /// Builds the driver inside the given AppDomain and wires its events back to this object.
        /// If loading fails, the error is shown and rethrown, so no object without a driver is
        /// left.
        /// </summary>
        public RCRemoteControlIF(string strAssemblyName, string strClassName, LogFile LogFile, AppDomain appDomain)
        {
            // The helper type is loaded from this very assembly's file, so the target AppDomain
            // must be able to read that path; the same path appears in the error message below.
            string strAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            // Must be the full namespace-qualified name of the helper class, because
            // CreateInstanceFromAndUnwrap resolves the type by this string; renaming or moving the
            // helper without changing it sends construction into the catch block.
            string strTypeName = "Agilent.ChemStation.RapidControl.InterfaceWrapper.CreateRCControlIFHelper";

            try
            {
                // CreateInstanceFromAndUnwrap creates the helper inside appDomain, not in the
                // current domain, and hands back a reference to it; if the returned object is not
                // of the helper type, the cast throws an InvalidCastException, which is also
                // caught below.
                CreateRCControlIFHelper newHelper = (CreateRCControlIFHelper)appDomain.CreateInstanceFromAndUnwrap(strAssemblyLocation, strTypeName);
                // The helper runs in the target domain, so the driver assembly named by
                // strAssemblyName and its class strClassName are loaded there, and LogFile is
                // handed on unchanged.
                m_RCControlIF = newHelper.CreateRCControlIF(strAssemblyName, strClassName, LogFile);
                // Stores the same shell in the base class's field, so both references point to one
                // driver object.
                m_RCInterface = m_RCControlIF;
            }
            // Catch any exceptions when attempting to load the Device Driver's assembly
            catch (Exception e)
            {
                // Every failure, including a bad assembly name, a missing class or an exception in
                // the driver constructor, ends up here. The message is shown and the exception
                // rethrown, so the caller gets no object whose shell is null.
                AppContext.ShowErrorMessage("Failed to load assembly from " + strAssemblyLocation + " \r\n\r\nException: \r\n" + e.Message, "Device Driver Error");
                // A bare throw rather than throw e keeps the original stack trace of the load
                // failure for the caller.
                throw;
            }

            // Runs only after a successful load, because a failure rethrows above; any event the
            // shell raises before this line finds no handler from this object.
            SetupInterfaces();
        }

        #region IRCControlIFBase Events
        // SubscribeEvents is used to chain events from the remote driver
        // to the RC.NET Exe - this allows the RC.NET exe to forward these events
        // to a Device Dashboard or any other clients, while allowing the RC.NET
        // Exe to perform special handling of some events (such as SetDeviceConnectionState,
        // SetDeviceErrorState, SetDeviceReadyState, SetDeviceRunState
        void IRCControlIFBase_DeviceNotification(Agilent.RapidControl.Types.EDeviceNotification eNotifyID, string strNotifyXML)
        {
            // Re-raises the shell's notification on this object's own event; if no client has
            // subscribed, the notification is dropped without error.
            if (DeviceNotification != null)
                DeviceNotification(eNotifyID, strNotifyXML);
        }

        /// <summary>
        /// The request list is passed by reference through both hops, so a client handler that
        /// replaces or fills DriverRequestList hands the new array back to the driver that raised
        /// the event.
        /// </summary>
        void IRCControlIFBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            // With no subscriber, the list stays exactly as the driver passed it in.
            if (DriverRequest != null)
                DriverRequest(identifiers, ref DriverRequestList);
        }

        /// <summary>
        /// Carries both the error text and the separate English text unchanged to the subscribers;
        /// nothing is written to a log here, it is only forwarded.
        /// </summary>
        void IRCControlIFBase_LogError(ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            // Dropped silently when nobody listens, so driver errors surface only if a client
            // subscribes.
            if (LogError != null)
                LogError(nErrorCode, strErrorMessage, strENErrorMessage);
        }
        #endregion

        #region IRCControlRun Events
        // IRCControlRun::SetDeviceConnectionState
        void IRCControlRun_SetDeviceConnectionState(EDeviceConnectionStates eState)
        {
            // Like the other state handlers below, it forwards the state value unchanged. The
            // wrapper keeps no copy of the last state, so a client that subscribes late sees only
            // later changes.
            if (SetDeviceConnectionState != null)
                SetDeviceConnectionState(eState);
        }
        // IRCControlRun::SetDeviceErrorState
        void IRCControlRun_SetDeviceErrorState(EDeviceErrorStates eState)
        {
            if (SetDeviceErrorState != null)
                SetDeviceErrorState(eState);
        }
        // IRCControlRun::SetDeviceReadyState
        void IRCControlRun_SetDeviceReadyState(EDeviceReadyStates eState)
        {
            if (SetDeviceReadyState != null)
                SetDeviceReadyState(eState);
        }
        // IRCControlRun::SetDeviceRunState
        void IRCControlRun_SetDeviceRunState(EDeviceRunStates eState)
        {
            if (SetDeviceRunState != null)
                SetDeviceRunState(eState);
        }
        #endregion

        #region Event declarations
        // Event handlers need to subscribe to these events

        // IRCControlIFBase
        public event DeviceNotificationEventHandler DeviceNotification;
        /// <summary>
        /// Raised from IRCControlIFBase_DriverRequest with a ref array. Handlers run in
        /// subscription order, and each one sees the array as the previous handler left it.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest;
        public event LogErrorEventHandler LogError;

        // IRCControlRun
        public event ConnectionStateEventHandler SetDeviceConnectionState;
        public event ErrorStateEventHandler SetDeviceErrorState;
        public event ReadyStateEventHandler SetDeviceReadyState;
        public event RunStateEventHandler SetDeviceRunState;

        #endregion

        #region Implement IDisposable
        // Public implementation of Dispose pattern callable by consumers. 
        public override void Dispose()
        {
            // A second call finds the flag set and does nothing, so the shell and the base are
            // each disposed at most once.
            if (m_bDisposed == false)
            {
                // A wrapper whose shell is already null skips the unhooking and the shell disposal
                // but still runs base.Dispose below.
                if (m_RCControlIF != null)
                {
                    // Handlers are removed before the shell is disposed, so the shell holds no
                    // delegate back to this object and no later event from it reaches the public
                    // events.
                    ReleaseInterfaces();

                    if (m_RCControlIF != null)
                    {
                        m_RCControlIF.Dispose();
                    }
                    // Clearing the field means any later forwarding call throws a
                    // NullReferenceException instead of calling into a disposed shell.
                    m_RCControlIF = null;
                }
                // The base part is disposed after this class's own shell, the reverse of the order
                // in which they were set up.
                base.Dispose();
                m_bDisposed = true;
                // Has an effect only if some type in the hierarchy declares a finalizer; none is
                // declared in this class.
                GC.SuppressFinalize(this);
            }
        }

        #endregion

        #region IRCControlAutosampler implementation
        /// <summary>
        /// Every method from here to the support checks has one shape. It opens a ScopeTracer on
        /// the base's trace source, labelled with the interface and method name, and forwards the
        /// arguments unchanged to the shell. The using block disposes the tracer when the call
        /// returns or throws. No argument is checked or converted, so null strings and objects
        /// reach the driver as given, and any exception from the shell passes straight through to
        /// the caller.
        /// </summary>
        public void IRCControlAutosampler_DownloadPretreatSettings(string xmlPretreat)
        {
            // The label is only text for the tracer; nothing ties it to the method name, so it
            // must be kept in step by hand when a method is renamed.
            using (new ScopeTracer(m_TraceSource,"IRCControlAutosampler::DownloadPretreatSettings"))
            {
                m_RCControlIF.IRCControlAutosampler_DownloadPretreatSettings(xmlPretreat);
            }
        }

        /// <summary>
        /// The injection info object is handed to the shell as it is; this method reads nothing
        /// from it.
        /// </summary>
        public void IRCControlAutosampler_PerformInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlAutosampler::PerformInjection"))
            {
                m_RCControlIF.IRCControlAutosampler_PerformInjection(InjectInfo);
            }
        }

        public void IRCControlAutosampler_PerformPretreatInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlAutosampler::PerformPretreatInjection"))
            {
                m_RCControlIF.IRCControlAutosampler_PerformPretreatInjection(InjectInfo);
            }
        }
        #endregion
        #region IRCControlAuxTraces implementation
        /// <summary>
        /// All three outputs are filled by the shell. If the shell throws, the caller gets the
        /// exception instead of any values.
        /// </summary>
        public void IRCControlAuxTraces_GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlAuxTraces::GetAuxTraceData"))
            {
                m_RCControlIF.IRCControlAuxTraces_GetAuxTraceData(nTraceNumber, out dTime, out dData, out TraceDataInfo);
            }
        }

        /// <summary>
        /// The trace number and run time go to the driver untouched; no range check on nTraceNumber
        /// or dAuxRunTime is made here.
        /// </summary>
        public void IRCControlAuxTraces_SetCollectAuxTraceInfo(int nTraceNumber, double dAuxRunTime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlAuxTraces::SetCollectAuxTraceInfo"))
            {
                m_RCControlIF.IRCControlAuxTraces_SetCollectAuxTraceInfo(nTraceNumber, dAuxRunTime);
            }
        }
        #endregion
        #region IRCControlBaselineCheck implementation
        /// <summary>
        /// Takes no data; it only passes the call on inside its own trace scope.
        /// </summary>
        public void IRCControlBaselineCheck_ThisIsABaselineCheck()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlBaselineCheck::ThisIsABaselineCheck"))
            {
                m_RCControlIF.IRCControlBaselineCheck_ThisIsABaselineCheck();
            }
        }
        #endregion
        #region IRCControlChromTraces implementation
        /// <summary>
        /// Follows the same pattern as the aux trace fetch: the shell fills the time array, the
        /// data array and the info object, and this wrapper does not compare their lengths.
        /// </summary>
        public void IRCControlChromTraces_GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlChromTraces::GetChromTraceData"))
            {
                m_RCControlIF.IRCControlChromTraces_GetChromTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
            }
        }

        /// <summary>
        /// The offset is produced by the shell; this wrapper does not apply it to any time array.
        /// </summary>
        public void IRCControlChromTraces_GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlChromTraces::GetChromTraceDataStartOffset"))
            {
                m_RCControlIF.IRCControlChromTraces_GetChromTraceDataStartOffset(nTraceNumber, out dOffsetTime);
            }
        }
        #endregion
        #region IRCControlDeviceControl implementation
        /// <summary>
        /// The XML string goes to the driver unparsed, so its format is whatever the driver
        /// expects.
        /// </summary>
        public void IRCControlDeviceControl_DoDirectControl(string xmlDirectInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlDeviceControl::DoDirectControl"))
            {
                m_RCControlIF.IRCControlDeviceControl_DoDirectControl(xmlDirectInfo);
            }
        }

        /// <summary>
        /// A synchronous round trip: the call blocks until the shell has set xmlResponse and
        /// returned.
        /// </summary>
        public void IRCControlDeviceControl_DoRequestResponse(string xmlRequest, out string xmlResponse)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlDeviceControl::DoRequestResponse"))
            {
                m_RCControlIF.IRCControlDeviceControl_DoRequestResponse(xmlRequest, out xmlResponse);
            }
        }
        #endregion
        #region IRCControlDeviceGroupRuntime implementation
        /// <summary>
        /// DeviceRuntime is forwarded as given, with no unit conversion or bounds check here.
        /// </summary>
        public void IRCControlDeviceGroupRuntime_SetDeviceRuntime(double DeviceRuntime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlDeviceGroupRuntime::SetDeviceRuntime"))
            {
                m_RCControlIF.IRCControlDeviceGroupRuntime_SetDeviceRuntime(DeviceRuntime);
            }
        }
        #endregion
        #region IRCControlDeviceStatus implementation
        /// <summary>
        /// The status XML is created by the driver. This wrapper neither caches nor inspects it, so
        /// each call goes to the shell again.
        /// </summary>
        public void IRCControlDeviceStatus_GetDeviceStatus(out string xmlStatus)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlDeviceStatus::GetDeviceStatus"))
            {
                m_RCControlIF.IRCControlDeviceStatus_GetDeviceStatus(out xmlStatus);
            }
        }
        #endregion
        #region IRCControlExtendRun implementation
        public void IRCControlExtendRun_ExtendRun(double dExtendTime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlExtendRun::ExtendRun"))
            {
                m_RCControlIF.IRCControlExtendRun_ExtendRun(dExtendTime);
            }
        }
        #endregion
        #region IRCControlGetConfig implementation
        /// <summary>
        /// Each call asks the shell again; the configuration text is not cached on this side.
        /// </summary>
        public void IRCControlGetConfig_GetConfigSettings(out string xmlConfig)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlGetConfig::GetConfigSettings"))
            {
                m_RCControlIF.IRCControlGetConfig_GetConfigSettings(out xmlConfig);
            }
        }
        #endregion
        #region IRCControlIFBase implementation
        /// <summary>
        /// No run state is tracked here, so whether a run is active is left to the driver, and this
        /// call goes through to the shell even with no run in progress.
        /// </summary>
        public void IRCControlIFBase_AbortRun()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::AbortRun"))
            {
                m_RCControlIF.IRCControlIFBase_AbortRun();
            }
        }

        /// <summary>
        /// The XML passes unchanged. DownloadConfigSettings and SetConfigSettings differ here only
        /// in which shell method they call.
        /// </summary>
        public void IRCControlIFBase_DownloadConfigSettings(string xmlConfigSettings)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::DownloadConfigSettings"))
            {
                m_RCControlIF.IRCControlIFBase_DownloadConfigSettings(xmlConfigSettings);
            }
        }

        public void IRCControlIFBase_InitializeDevice()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::InitializeDevice"))
            {
                m_RCControlIF.IRCControlIFBase_InitializeDevice();
            }
        }

        public void IRCControlIFBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetConfigSettings"))
            {
                m_RCControlIF.IRCControlIFBase_SetConfigSettings(xmlConfigSettings);
            }
        }

        public void IRCControlIFBase_SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetConnectionInfo"))
            {
                m_RCControlIF.IRCControlIFBase_SetConnectionInfo(ConnectionInfo);
            }
        }

        /// <summary>
        /// Both strings are forwarded as given, with no check here that strTempPath exists or that
        /// strInstID is non-empty.
        /// </summary>
        public void IRCControlIFBase_SetInstrumentInfo(string strTempPath, string strInstID)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetInstrumentInfo"))
            {
                m_RCControlIF.IRCControlIFBase_SetInstrumentInfo(strTempPath, strInstID);
            }
        }

        /// <summary>
        /// Nothing here checks support or ready state before starting, so the order of calls is
        /// left entirely to the caller.
        /// </summary>
        public void IRCControlIFBase_StartRun()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::StartRun"))
            {
                m_RCControlIF.IRCControlIFBase_StartRun();
            }
        }

        /// <summary>
        /// The shell stays alive and its events stay hooked after this call; only Dispose releases
        /// it and removes the handlers.
        /// </summary>
        public void IRCControlIFBase_TerminateDevice()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlIFBase::TerminateDevice"))
            {
                m_RCControlIF.IRCControlIFBase_TerminateDevice();
            }
        }
        #endregion
        #region IRCControlMethodUpload implementation
        public void IRCControlMethodUpload_UploadSettings(out string xmlMethod)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlMethodUpload::UploadSettings"))
            {
                m_RCControlIF.IRCControlMethodUpload_UploadSettings(out xmlMethod);
            }
        }
        #endregion
        #region IRCControlMonitorTrace implementation
        /// <summary>
        /// The out parameters come in a different order from the other trace methods: the info
        /// object comes first, then time and data.
        /// </summary>
        public void IRCControlMonitorTrace_GetMonitorTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlMonitorTrace::GetMonitorTraceData"))
            {
                m_RCControlIF.IRCControlMonitorTrace_GetMonitorTraceData(nTraceNumber, out SignalInfo, out dTime, out dData);
            }
        }
        #endregion
        #region IRCControlPostAuxTraces implementation
        /// <summary>
        /// Fetches the post-run counterpart of the aux trace data, with the same parameter order
        /// and the same pass-through behaviour.
        /// </summary>
        public void IRCControlPostAuxTraces_GetAuxPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostAuxTraces::GetAuxPostRunTraceData"))
            {
                m_RCControlIF.IRCControlPostAuxTraces_GetAuxPostRunTraceData(nTraceNumber, out dTime, out dData, out TraceDataInfo);
            }
        }
        #endregion
        #region IRCControlPostChromTraces implementation
        /// <summary>
        /// Post-run chromatogram data comes back exactly as the shell builds it, in the same three
        /// outputs as the run-time fetch.
        /// </summary>
        public void IRCControlPostChromTraces_GetChromPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostChromTraces::GetChromPostRunTraceData"))
            {
                m_RCControlIF.IRCControlPostChromTraces_GetChromPostRunTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
            }
        }

        public void IRCControlPostChromTraces_GetChromPostRunTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostChromTraces::GetChromPostRunTraceDataStartOffset"))
            {
                m_RCControlIF.IRCControlPostChromTraces_GetChromPostRunTraceDataStartOffset(nTraceNumber, out dOffsetTime);
            }
        }
        #endregion
        #region IRCControlPostRunSupport implementation
        /// <summary>
        /// Only the start request is forwarded; nothing here waits for the acquisition to finish.
        /// </summary>
        public void IRCControlPostRunSupport_StartPostRunACQ()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostRunSupport::StartPostRunACQ"))
            {
                m_RCControlIF.IRCControlPostRunSupport_StartPostRunACQ();
            }
        }
        #endregion
        #region IRCControlPostSequencePhase implementation
        public void IRCControlPostSequencePhase_InitializeDeviceForPostSequencePhase()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::InitializeDeviceForPostSequencePhase"))
            {
                m_RCControlIF.IRCControlPostSequencePhase_InitializeDeviceForPostSequencePhase();
            }
        }

        /// <summary>
        /// The result is held in a local inside the using block and returned after it, so the
        /// tracer is disposed before the value goes back to the caller.
        /// </summary>
        public bool IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::IsDeviceInitializedForPostSequencePhase"))
            {
                returnValue = m_RCControlIF.IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase();
            }
            return returnValue;
        }

        /// <summary>
        /// Polling this repeatedly sends a fresh call across to the shell each time, because no
        /// answer is kept here.
        /// </summary>
        public bool IRCControlPostSequencePhase_IsPostSequencePhaseComplete()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::IsPostSequencePhaseComplete"))
            {
                returnValue = m_RCControlIF.IRCControlPostSequencePhase_IsPostSequencePhaseComplete();
            }
            return returnValue;
        }

        public void IRCControlPostSequencePhase_PerformPostSequencePhase()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::PerformPostSequencePhase"))
            {
                m_RCControlIF.IRCControlPostSequencePhase_PerformPostSequencePhase();
            }
        }
        #endregion
        #region IRCControlPostUVSpectrumTraces implementation
        /// <summary>
        /// Returns an array of spectra plus one info object for the given trace number; both are
        /// whatever the shell builds and are handed back without checks.
        /// </summary>
        public void IRCControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPostUVSpectrumTraces::GetUVSpectrumPostRunTraceData"))
            {
                m_RCControlIF.IRCControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(nTraceNumber, out UVSpectraArray, out TraceDataInfo);
            }
        }
        #endregion
        #region IRCControlPreSequencePhase implementation
        public void IRCControlPreSequencePhase_InitializeDeviceForPreSequencePhase()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::InitializeDeviceForPreSequencePhase"))
            {
                m_RCControlIF.IRCControlPreSequencePhase_InitializeDeviceForPreSequencePhase();
            }
        }

        public bool IRCControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::IsDeviceInitializedForPreSequencePhase("))
            {
                returnValue = m_RCControlIF.IRCControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase();
            }
            return returnValue;
        }

        public bool IRCControlPreSequencePhase_IsPreSequencePhaseComplete()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::IsPreSequencePhaseComplete"))
            {
                returnValue = m_RCControlIF.IRCControlPreSequencePhase_IsPreSequencePhaseComplete();
            }
            return returnValue;
        }

        public void IRCControlPreSequencePhase_PerformPreSequencePhase()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::PerformPreSequencePhase"))
            {
                m_RCControlIF.IRCControlPreSequencePhase_PerformPreSequencePhase();
            }
        }
        #endregion
        #region IRCControlPretreatUpload implementation
        public void IRCControlPretreatUpload_UploadPretreatSettings(out string xmlPretreat)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlPretreatUpload::UploadPretreatSettings"))
            {
                m_RCControlIF.IRCControlPretreatUpload_UploadPretreatSettings(out xmlPretreat);
            }
        }
        #endregion
        #region IRCControlReadSampleIdentifier implementation
        /// <summary>
        /// InjectorID goes in unchanged, and both the identifier and its compare state come back
        /// from the shell.
        /// </summary>
        public void IRCControlReadSampleIdentifier_GetRuntimeSampleIdentifier(string InjectorID, out string SampleIdentifier, out Agilent.RapidControl.Types.ESampleIdentifierCompareStates eCompareState)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::GetRuntimeSampleIdentifier"))
            {
                m_RCControlIF.IRCControlReadSampleIdentifier_GetRuntimeSampleIdentifier(InjectorID, out SampleIdentifier, out eCompareState);
            }
        }

        public void IRCControlReadSampleIdentifier_ReadSampleIdentifier(out string SampleIdentifier)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::ReadSampleIdentifier"))
            {
                m_RCControlIF.IRCControlReadSampleIdentifier_ReadSampleIdentifier(out SampleIdentifier);
            }
        }

        /// <summary>
        /// The sample location string is neither parsed nor validated here.
        /// </summary>
        public void IRCControlReadSampleIdentifier_ReadSampleIdentifierAt(string SampleLocation, out string SampleIdentifier)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::ReadSampleIdentifierAt"))
            {
                m_RCControlIF.IRCControlReadSampleIdentifier_ReadSampleIdentifierAt(SampleLocation, out SampleIdentifier);
            }
        }
        #endregion
        #region IRCControlRun implementation
        public void IRCControlRun_AcquisitionIsComplete()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlRun::AcquisitionIsComplete"))
            {
                m_RCControlIF.IRCControlRun_AcquisitionIsComplete();
            }
        }

        /// <summary>
        /// The method XML and the download info object are forwarded together in one call, so the
        /// driver receives both or neither.
        /// </summary>
        public void IRCControlRun_DownloadSettings(string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo DownloadInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlRun::DownloadSettings"))
            {
                m_RCControlIF.IRCControlRun_DownloadSettings(xmlMethod, DownloadInfo);
            }
        }

        public void IRCControlRun_InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags Flags)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlRun::InitializeDeviceForRun"))
            {
                m_RCControlIF.IRCControlRun_InitializeDeviceForRun(Flags);
            }
        }

        public bool IRCControlRun_IsDeviceInitializedForRun()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceInitializedForRun"))
            {
                returnValue = m_RCControlIF.IRCControlRun_IsDeviceInitializedForRun();
            }
            return returnValue;
        }

        /// <summary>
        /// The enum value is returned as the shell gives it, with no mapping of its members here.
        /// </summary>
        public Agilent.RapidControl.Types.EDeviceReadyForInjection IRCControlRun_IsDeviceReadyForInjection()
        {
            Agilent.RapidControl.Types.EDeviceReadyForInjection returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceReadyForInjection"))
            {
                returnValue = m_RCControlIF.IRCControlRun_IsDeviceReadyForInjection();
            }
            return returnValue;
        }

        /// <summary>
        /// Like the other boolean queries, the shell's answer is returned unchanged and not
        /// remembered between calls.
        /// </summary>
        public bool IRCControlRun_IsDeviceRunComplete()
        {
            bool returnValue;

            using (new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceRunComplete"))
            {
                returnValue = m_RCControlIF.IRCControlRun_IsDeviceRunComplete();
            }
            return returnValue;
        }

        public void IRCControlRun_RunHasBeenTriggered()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlRun::RunHasBeenTriggered"))
            {
                m_RCControlIF.IRCControlRun_RunHasBeenTriggered();
            }
        }

        public void IRCControlRun_SystemIsReadyForRun()
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlRun::SystemIsReadyForRun"))
            {
                m_RCControlIF.IRCControlRun_SystemIsReadyForRun();
            }
        }
        #endregion
        #region IRCControlUVSpectrumTraces implementation
        /// <summary>
        /// The run-time spectrum fetch mirrors the post-run one above in parameters and
        /// pass-through behaviour.
        /// </summary>
        public void IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlUVSpectrumTraces::GetUVSpectrumRunTraceData"))
            {
                m_RCControlIF.IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceData(nTraceNumber, out UVSpectraArray, out TraceDataInfo);
            }
        }

        public void IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(int nTraceNumber, out double OffSetTime)
        {
            using (new ScopeTracer(m_TraceSource, "IRCControlUVSpectrumTraces::GetUVSpectrumRunTraceDataStartOffset"))
            {
                m_RCControlIF.IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(nTraceNumber, out OffSetTime);
            }
        }
        #endregion
        #region Dynamic Interfaces Check
        /// <summary>
        /// Unlike the forwarding methods above, these checks open no ScopeTracer, and each one asks
        /// the shell afresh. Nothing in this class consults them before forwarding a call, so
        /// callers that need the check must make it themselves.
        /// </summary>
        public bool IsIRCControlAutosamplerSupported()
        {
            return m_RCControlIF.IsIRCControlAutosamplerSupported();
        }
        public bool IsIRCControlAuxTracesSupported()
        {
            return m_RCControlIF.IsIRCControlAuxTracesSupported();
        }
        public bool IsIRCControlBaselineCheckSupported()
        {
            return m_RCControlIF.IsIRCControlBaselineCheckSupported();
        }
        public bool IsIRCControlChromTracesSupported()
        {
            return m_RCControlIF.IsIRCControlChromTracesSupported();
        }
        public bool IsIRCControlDeviceControlSupported()
        {
            return m_RCControlIF.IsIRCControlDeviceControlSupported();
        }
        public bool IsIRCControlDeviceGroupRuntimeSupported()
        {
            return m_RCControlIF.IsIRCControlDeviceGroupRuntimeSupported();
        }
        public bool IsIRCControlDeviceStatusSupported()
        {
            return m_RCControlIF.IsIRCControlDeviceStatusSupported();
        }
        public bool IsIRCControlExtendRunSupported()
        {
            return m_RCControlIF.IsIRCControlExtendRunSupported();
        }
        public bool IsIRCControlGetConfigSupported()
        {
            return m_RCControlIF.IsIRCControlGetConfigSupported();
        }
        public bool IsIRCControlIFBaseSupported()
        {
            return m_RCControlIF.IsIRCControlIFBaseSupported();
        }
        public bool IsIRCControlMethodUploadSupported()
        {
            return m_RCControlIF.IsIRCControlMethodUploadSupported();
        }
        public bool IsIRCControlMonitorTraceSupported()
        {
            return m_RCControlIF.IsIRCControlMonitorTraceSupported();
        }
        public bool IsIRCControlPostAuxTracesSupported()
        {
            return m_RCControlIF.IsIRCControlPostAuxTracesSupported();
        }
        public bool IsIRCControlPostChromTracesSupported()
        {
            return m_RCControlIF.IsIRCControlPostChromTracesSupported();
        }
        public bool IsIRCControlPostRunSupportSupported()
        {
            return m_RCControlIF.IsIRCControlPostRunSupportSupported();
        }
        public bool IsIRCControlPostSequencePhaseSupported()
        {
            return m_RCControlIF.IsIRCControlPostSequencePhaseSupported();
        }
        public bool IsIRCControlPostUVSpectrumTracesSupported()
        {
            return m_RCControlIF.IsIRCControlPostUVSpectrumTracesSupported();
        }
        public bool IsIRCControlPreSequencePhaseSupported()
        {
            return m_RCControlIF.IsIRCControlPreSequencePhaseSupported();
        }
        public bool IsIRCControlPretreatUploadSupported()
        {
            return m_RCControlIF.IsIRCControlPretreatUploadSupported();
        }
        public bool IsIRCControlReadSampleIdentifierSupported()
        {
            return m_RCControlIF.IsIRCControlReadSampleIdentifierSupported();
        }
        public bool IsIRCControlRunSupported()
        {
            return m_RCControlIF.IsIRCControlRunSupported();
        }
        public bool IsIRCControlUVSpectrumTracesSupported()
        {
            return m_RCControlIF.IsIRCControlUVSpectrumTracesSupported();
        }
        #endregion
        #region Setup Interfaces
        /// <summary>
        /// Called only from Dispose, where it must run before the shell is disposed.
        /// </summary>
        void ReleaseInterfaces()
        {
            // un-subscribe from events
            UnSubscribeEvents();
        }
        /// <summary>
        /// Called once from the constructor after the shell exists. Calling it again would add each
        /// handler a second time, so every event would be re-raised twice.
        /// </summary>
        void SetupInterfaces()
        {
            // subscribe for events
            SubscribeEvents();
        }
        #endregion
        #region SubscribeEvents
        // Subscribe to events
        void SubscribeEvents()
        {
            // With a null shell nothing is hooked, and the public events are never raised.
            if (m_RCControlIF != null)
            {
                // IRCControlIFBase
                m_RCControlIF.DeviceNotification += new DeviceNotificationEventHandler(IRCControlIFBase_DeviceNotification);
                m_RCControlIF.LogError +=  new LogErrorEventHandler(IRCControlIFBase_LogError);
                m_RCControlIF.DriverRequest += new DriverRequestEventHandler(IRCControlIFBase_DriverRequest);

                // IRCControlRun
                m_RCControlIF.SetDeviceConnectionState +=  new ConnectionStateEventHandler(IRCControlRun_SetDeviceConnectionState);
                m_RCControlIF.SetDeviceErrorState +=  new ErrorStateEventHandler(IRCControlRun_SetDeviceErrorState);
                m_RCControlIF.SetDeviceReadyState +=  new ReadyStateEventHandler(IRCControlRun_SetDeviceReadyState);
                m_RCControlIF.SetDeviceRunState +=  new RunStateEventHandler(IRCControlRun_SetDeviceRunState);
            }
        }

        // Un-subscribe from events
        void UnSubscribeEvents()
        {
            // Removal works with freshly built delegate objects because delegate equality compares
            // target and method, so each -= finds the handler added in SubscribeEvents.
            if( m_RCControlIF != null)
            {
                // IRCControlIFBase
                m_RCControlIF.DeviceNotification -=  new DeviceNotificationEventHandler(IRCControlIFBase_DeviceNotification);
                m_RCControlIF.LogError -=  new LogErrorEventHandler(IRCControlIFBase_LogError);
                m_RCControlIF.DriverRequest -= new DriverRequestEventHandler(IRCControlIFBase_DriverRequest);

                // IRCControlRun
                m_RCControlIF.SetDeviceConnectionState -=  new ConnectionStateEventHandler(IRCControlRun_SetDeviceConnectionState);
                m_RCControlIF.SetDeviceErrorState -=  new ErrorStateEventHandler(IRCControlRun_SetDeviceErrorState);
                m_RCControlIF.SetDeviceReadyState -=  new ReadyStateEventHandler(IRCControlRun_SetDeviceReadyState);
                // If a handler was never added, its -= does nothing rather than raising an error.
                m_RCControlIF.SetDeviceRunState -=  new RunStateEventHandler(IRCControlRun_SetDeviceRunState);
            }
        }
        #endregion
    }
}
