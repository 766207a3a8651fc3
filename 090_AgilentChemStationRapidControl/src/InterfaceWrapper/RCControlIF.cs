/*
 * Wraps one RapidControl driver object behind a logging facade that can move calls onto another
 * thread. SetupInterfaces casts the object held by the base class into one typed field per
 * optional interface, leaving a field null where the driver lacks that interface, and the
 * Is...Supported methods report those nulls. Each call wrapper opens a ScopeTracer. When
 * IsInvokeNecessary is true it passes itself as a delegate with a packed argument array to
 * DoInvokeCall and copies out values back from the array; otherwise it logs, calls the driver and,
 * on any exception, calls HandleException and throws an RCCallException. Driver events subscribed
 * in SetupInterfaces are forwarded to public events in the same two-path way, and
 * ReleaseInterfaces detaches them before it clears the fields.
 */
using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.AnalyticalResults;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// Holds typed references into a single driver object, plus the public events that re-raise its
    /// notifications. Interfaces are acquired and released through three protected overrides:
    /// SetupInterfaces, ReleaseInterfaces and CheckRequiredInterfaces. None of the three is called
    /// from inside this class, so when they run depends entirely on the base class. Dispose only
    /// adds a guard flag on top of the base Dispose.
    /// </summary>
    class RCControlIF : RCNonUIInterfaceBase, IDisposable
    {
        /// <summary>
        /// Each field is a typed view of the same driver object, set in SetupInterfaces with an
        /// 'as' cast, so a field is null exactly when the object does not implement that interface.
        /// The wrapper methods dereference these fields without a null test. Calling a wrapper for
        /// an unsupported interface therefore raises a NullReferenceException inside its try block,
        /// and that exception comes out as an RCCallException. Callers should check the matching
        /// Is...Supported method first.
        /// </summary>
        private Agilent.RapidControl.AnalyticalResults.IRCControlAnalyticalResults m_IRCControlAnalyticalResults;
        private Agilent.RapidControl.ControlInterfaces.IRCControlAutosampler m_IRCControlAutosampler;
        private Agilent.RapidControl.ControlInterfaces.IRCControlInjectionInfo m_IRCControlInjectionInfo;
        private Agilent.RapidControl.ControlInterfaces.IRCControlAuxTraces m_IRCControlAuxTraces;
        private Agilent.RapidControl.ControlInterfaces.IRCControlBaselineCheck m_IRCControlBaselineCheck;
        /// <summary>
        /// Besides the two state getters, this interface is the source of the StateInfoChanged
        /// event that SubscribeEvents wires to IRCControlBasicStates_StateInfoChanged.
        /// </summary>
        private Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates m_IRCControlBasicStates;
        private Agilent.RapidControl.ControlInterfaces.IRCControlChromTraces m_IRCControlChromTraces;
        private Agilent.RapidControl.ControlInterfaces.IRCControlDeviceActivityState m_IRCControlDeviceActivityState;
        private Agilent.RapidControl.ControlInterfaces.IRCControlDeviceControl m_IRCControlDeviceControl;
        private Agilent.RapidControl.ControlInterfaces.IRCControlDeviceGroupRuntime m_IRCControlDeviceGroupRuntime;
        private Agilent.RapidControl.ControlInterfaces.IRCControlDeviceStatus m_IRCControlDeviceStatus;
        private Agilent.RapidControl.ControlInterfaces.IRCControlExtendRun m_IRCControlExtendRun;
        private Agilent.RapidControl.FractionCollectorInterfaces.IRCControlFractionCollectionInfo m_IRCControlFractionCollectionInfo;
        private Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequence m_IRCControlFullSequence;
        private Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequenceResources m_IRCControlFullSequenceResources;
        private Agilent.RapidControl.ControlInterfaces.IRCControlGetConfig m_IRCControlGetConfig;
        /// <summary>
        /// This is one of the two interfaces CheckRequiredInterfaces treats as mandatory. It also
        /// supplies the DeviceNotification, LogError and DriverRequest events that SubscribeEvents
        /// attaches to.
        /// </summary>
        private Agilent.RapidControl.ControlInterfaces.IRCControlIFBase m_IRCControlIFBase;
        private Agilent.RapidControl.SampleExtensionInterfaces.IRCControlIFSampleExtension m_IRCControlIFSampleExtension;
        private Agilent.RapidControl.ControlInterfaces.IRCControlMethodUpload m_IRCControlMethodUpload;
        private Agilent.RapidControl.ControlInterfaces.IRCControlMonitorTrace m_IRCControlMonitorTrace;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPostAuxTraces m_IRCControlPostAuxTraces;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPostChromTraces m_IRCControlPostChromTraces;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPostRunSupport m_IRCControlPostRunSupport;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPostSequencePhase m_IRCControlPostSequencePhase;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPostUVSpectrumTraces m_IRCControlPostUVSpectrumTraces;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPreSequencePhase m_IRCControlPreSequencePhase;
        private Agilent.RapidControl.ControlInterfaces.IRCControlPretreatUpload m_IRCControlPretreatUpload;
        private Agilent.RapidControl.ControlInterfaces.IRCControlReadSampleIdentifier m_IRCControlReadSampleIdentifier;
        /// <summary>
        /// This is the second mandatory interface checked by CheckRequiredInterfaces. It is also
        /// the source of the four SetDevice...State events forwarded by the
        /// IRCControlRun_SetDevice...State handlers.
        /// </summary>
        private Agilent.RapidControl.ControlInterfaces.IRCControlRun m_IRCControlRun;
        private Agilent.RapidControl.ControlInterfaces.IRCControlSpectraMonitorTrace m_IRCControlSpectraMonitorTrace;
        private Agilent.RapidControl.ControlInterfaces.IRCControlUVSpectrumTraces m_IRCControlUVSpectrumTraces;

        /// <summary>
        /// This one field backs both the outgoing Execute wrapper and the incoming Callback event,
        /// which is re-raised as DirectDeviceCommunication.
        /// </summary>
        private Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication m_IRCDirectDeviceCommunication;
        /// <summary>
        /// No call wrapper uses this field. It is only read to attach and detach the sequenceLock
        /// handler and by IsIRCSequenceEventsSupported, so it matters only for receiving
        /// locked-line notifications.
        /// </summary>
        private Agilent.RapidControl.SequenceInterfaces.IRCFullSequenceDownloadEvents m_IRCFullSequenceDownloadEvents;

        /// <summary>
        /// Hands the assembly name, class name, both worker threads and the log file to the base
        /// class unchanged; this class adds no state of its own at construction.
        /// </summary>
        public RCControlIF(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Common.WorkerThread worker, Agilent.ChemStation.RapidControl.Common.WorkerThread eventworker, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile) 
            : base(strAssemblyName, strClassName, worker, eventworker, LogFile)
        {
        }

        /// <summary>
        /// Same as the other constructor, but passes null for both the worker and the event worker
        /// in place of caller-supplied threads.
        /// </summary>
        public RCControlIF(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile) 
            : base(strAssemblyName, strClassName, null, null, LogFile)
        {
        }

        /// <summary>
        /// These public events re-raise driver events after the private handlers near the end of
        /// the class have checked disposal, chosen a thread and logged. Subscribers attach here
        /// rather than to the driver interfaces, which stay private. Each event fires only if the
        /// interface that produces it was found in SetupInterfaces.
        /// </summary>
        public event Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler DeviceNotification;
        public event Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler DirectDeviceCommunication;
        /// <summary>
        /// DriverRequest is the only forwarded event with a ref parameter. Whatever a subscriber
        /// writes into the request list is handed back to the driver, including across the
        /// dispatched path, which copies the array slot back.
        /// </summary>
        public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        public event Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler LogError;
        public event Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler SetDeviceConnectionState;
        public event Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler SetDeviceErrorState;
        public event Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler SetDeviceReadyState;
        public event Agilent.RapidControl.ControlInterfaces.RunStateEventHandler SetDeviceRunState;
        public event Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler StateInfoChanged;
        /// <summary>
        /// The lowercase name mirrors the driver event it forwards. It is wired only when the
        /// separate full-sequence download events interface is present, not through
        /// m_IRCControlFullSequence.
        /// </summary>
        public event Agilent.RapidControl.SequenceInterfaces.SequenceLockEventHandler sequenceLock;

        #region IDisposable Members
        /// <summary>
        /// Set once in Dispose and never cleared. Every event handler in this class reads it first
        /// and drops the event when it is true, so notifications arriving after disposal reach no
        /// subscriber.
        /// </summary>
        bool m_bDisposed = false;
        /// <summary>
        /// Repeated calls return at once. The flag is set only after base.Dispose returns, so if
        /// the base throws, the flag stays false and a later Dispose tries again. Event handlers
        /// that run during base disposal still see false and forward normally.
        /// </summary>
        public override void Dispose()
        {
            if (m_bDisposed) return;
            base.Dispose();
            m_bDisposed = true;
            // SuppressFinalize tells the runtime not to run a finalizer for this instance, because
            // disposal has already happened; it has no effect if no finalizer exists in the
            // hierarchy.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Interface Properties

        /// <summary>
        /// Reports whether the driver implements the analytical results interface. Test this before
        /// calling IRCControlAnalyticalResults_GetAnalyticalResultData, which dereferences the
        /// field unconditionally.
        /// </summary>
        public bool IRCControlAnalyticalResultsSupported()
        {
            return m_IRCControlAnalyticalResults != null;
        }

        #region IRCControlAnalyticalResults interface
        /// <summary>
        /// Each private delegate copies its wrapper's signature exactly, out modifiers included.
        /// That lets the wrapper construct a delegate over itself and have it invoked with an
        /// object array whose slots match the parameters one to one.
        /// </summary>
        private delegate void GetAnalyticalResultDataDelegate(int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo);
        /// <summary>
        /// Fetches result data and its info object for one result number. On the dispatched path
        /// the results travel back through slots 1 and 2 of the argument array. On the direct path
        /// they are written straight into the caller's out parameters by the driver call.
        /// </summary>
        public void IRCControlAnalyticalResults_GetAnalyticalResultData(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[] resultData, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo resultDataInfo)
        {
            // The using block disposes the tracer on every exit, including an exception thrown
            // from the else branch. The if/else is the using statement's single body, so the
            // tracer scope spans both paths.
            using(ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAnalyticalResults::GetAnalyticalResultData"))
                if (IsInvokeNecessary())
                {
                    // C# will not let an out parameter be read before it is assigned. These nulls
                    // exist so the values can be placed into the array; they are overwritten by
                    // what comes back.
                    resultData = null;
                    resultDataInfo = null;
                    var args = new object[] { resultNumber, resultData, resultDataInfo };
                    // The delegate targets this same method, so when DoInvokeCall invokes it,
                    // execution re-enters here and takes the direct branch if IsInvokeNecessary
                    // then returns false.
                    DoInvokeCall(new GetAnalyticalResultDataDelegate(IRCControlAnalyticalResults_GetAnalyticalResultData), args);
                    // Slot 0 holds resultNumber, slot 1 the data array and slot 2 the info object.
                    // This only works if DoInvokeCall writes the delegate's out values back into
                    // the same array, as reflection-style invocation does; otherwise the caller
                    // receives the null placeholders.
                    resultData = (Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[])args[1];
                    resultDataInfo = (Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo)args[2];
                }
                else
                {
                    // The direct path writes no outgoing-call log entries for this data fetch,
                    // unlike most command wrappers in the class.
                    try
                    {
                        m_IRCControlAnalyticalResults.GetAnalyticalResultData(resultNumber, out resultData, out resultDataInfo);
                    }
                    catch (Exception ex)
                    {
                        // HandleException receives the interface name, method name and exception
                        // first, so the failure is handled and recorded before the wrapped
                        // exception leaves.
                        HandleException("IRCControlAnalyticalResults", "GetAnalyticalResultData", ex);
                        // The new RCCallException carries the interface and method names and the
                        // original exception, so callers see one exception type from any driver
                        // failure.
                        throw new RCCallException("IRCControlAnalyticalResults", "GetAnalyticalResultData", ex);
                    }
                }
        }
        #endregion

        #region IRCControlAutosampler interface
        private delegate void DownloadPretreatSettingsDelegate(string xmlPretreat);
        /// <summary>
        /// Sends pretreat settings text to the autosampler interface. Nothing comes back, so the
        /// dispatched path builds its one-element array inline and discards it after the call.
        /// </summary>
        public void IRCControlAutosampler_DownloadPretreatSettings(string xmlPretreat)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAutosampler::DownloadPretreatSettings"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new DownloadPretreatSettingsDelegate(IRCControlAutosampler_DownloadPretreatSettings), new object[] { xmlPretreat });
                else
                {
                    try
                    {
                        // The argument array fills the {0} placeholder of the format string, so
                        // the log entry records the exact XML text handed to the driver.
                        LogOutgoingCall("IRCControlAutosampler", "DownloadPretreatSettings", "xmlPretreat={0}", new object[] { xmlPretreat });
                        m_IRCControlAutosampler.DownloadPretreatSettings(xmlPretreat);
                        LogOutgoingCallResult("IRCControlAutosampler", "DownloadPretreatSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlAutosampler", "DownloadPretreatSettings", ex);
                        throw new RCCallException("IRCControlAutosampler", "DownloadPretreatSettings", ex);
                    }
                }
        }
        #endregion

        #region IRCControlInjectionInfo interface
        private delegate void PresetInjectionInfoDelegate(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);

        /// <summary>
        /// Hands injection information to the driver. The companion
        /// IRCControlInjectionInfo_IsPresetInjectionInfoComplete reads a completion flag back from
        /// the same interface.
        /// </summary>
        public void IRCControlInjectionInfo_PresetInjectionInfo(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlInjectionInfo::PresetInjectionInfo"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new PresetInjectionInfoDelegate(IRCControlInjectionInfo_PresetInjectionInfo), new object[] { injectInfo });
                else
                {
                    try
                    {
                        // The injection info object itself is the format argument, so what the log
                        // shows depends on how that object renders as text.
                        LogOutgoingCall("IRCControlInjectionInfo", "PresetInjectionInfo", "InjectInfo={0}", new object[] { injectInfo });
                        m_IRCControlInjectionInfo.PresetInjectionInfo(injectInfo);
                        LogOutgoingCallResult("IRCControlInjectionInfo", "PresetInjectionInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlInjectionInfo", "PresetInjectionInfo", ex);
                        throw new RCCallException("IRCControlInjectionInfo", "PresetInjectionInfo", ex);
                    }
                }
        }

        private delegate bool IsPresetInjectionInfoCompleteDelegate();

        /// <summary>
        /// Returns the driver's completion flag. On the dispatched path the flag arrives as
        /// DoInvokeCall's object return and is unboxed with a bool cast. If that return were null,
        /// the cast would throw outside the try block, so no RCCallException would wrap it.
        /// </summary>
        public bool IRCControlInjectionInfo_IsPresetInjectionInfoComplete()
        {
            // Both branches below overwrite this value before the return: the dispatched branch
            // assigns the unboxed result and the direct branch either assigns the driver's answer
            // or throws.
            var result = true;

            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlInjectionInfo::IsPresetInjectionInfoComplete"))
                if (IsInvokeNecessary())
                    result = (bool)DoInvokeCall(new IsPresetInjectionInfoCompleteDelegate(IRCControlInjectionInfo_IsPresetInjectionInfoComplete));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlInjectionInfo", "IsPresetInjectionInfoComplete");
                        result = m_IRCControlInjectionInfo.IsPresetInjectionInfoComplete();
                        LogOutgoingCallResult("IRCControlInjectionInfo", "IsPresetInjectionInfoComplete");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlInjectionInfo", "IsPresetInjectionInfoComplete", ex);
                        throw new RCCallException("IRCControlInjectionInfo", "IsPresetInjectionInfoComplete", ex);
                    }
                }

            return result;
        }
        #endregion

        #region IRCControlAutosampler interface
        private delegate void PerformInjectionDelegate(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo);
        /// <summary>
        /// Asks the autosampler interface to perform an injection described by InjectInfo. This
        /// sits in a second region of the same interface name, but it shares
        /// m_IRCControlAutosampler with DownloadPretreatSettings.
        /// </summary>
        public void IRCControlAutosampler_PerformInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAutosampler::PerformInjection"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new PerformInjectionDelegate(IRCControlAutosampler_PerformInjection), new object[] { InjectInfo });
                else
                {
                    try
                    {
                        // The info object is logged before the call, so a failing injection still
                        // leaves a record of what was requested.
                        LogOutgoingCall("IRCControlAutosampler", "PerformInjection", "InjectInfo={0}", new object[] { InjectInfo });
                        m_IRCControlAutosampler.PerformInjection(InjectInfo);
                        LogOutgoingCallResult("IRCControlAutosampler", "PerformInjection");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlAutosampler", "PerformInjection", ex);
                        throw new RCCallException("IRCControlAutosampler", "PerformInjection", ex);
                    }
                }
        }
        #endregion

        #region IRCControlAutosampler interface
        private delegate void PerformPretreatInjectionDelegate(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo);
        /// <summary>
        /// Same shape as PerformInjection but calls the driver's pretreat injection entry point.
        /// Both take an IRCInjectionInfo and return nothing.
        /// </summary>
        public void IRCControlAutosampler_PerformPretreatInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAutosampler::PerformPretreatInjection"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new PerformPretreatInjectionDelegate(IRCControlAutosampler_PerformPretreatInjection), new object[] { InjectInfo });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlAutosampler", "PerformPretreatInjection", "InjectInfo={0}", new object[] { InjectInfo });
                        m_IRCControlAutosampler.PerformPretreatInjection(InjectInfo);
                        LogOutgoingCallResult("IRCControlAutosampler", "PerformPretreatInjection");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlAutosampler", "PerformPretreatInjection", ex);
                        throw new RCCallException("IRCControlAutosampler", "PerformPretreatInjection", ex);
                    }
                }
        }
        #endregion

        #region IRCControlAuxTraces interface
        private delegate void GetAuxTraceDataDelegate(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo);
        /// <summary>
        /// Fetches time and value arrays plus trace info for one auxiliary trace number. The direct
        /// path passes the caller's out parameters straight through to the driver, so nothing is
        /// copied there.
        /// </summary>
        public void IRCControlAuxTraces_GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAuxTraces::GetAuxTraceData"))
                if (IsInvokeNecessary())
                {
                    dTime = null;
                    dData = null;
                    TraceDataInfo = null;
                    // Slot order follows the delegate's parameters: 0 trace number, 1 time array,
                    // 2 data array, 3 info. The casts below rely on that order, so a reordered
                    // parameter list on either side would silently swap the arrays.
                    var args = new object[] { nTraceNumber, dTime, dData, TraceDataInfo };
                    DoInvokeCall(new GetAuxTraceDataDelegate(IRCControlAuxTraces_GetAuxTraceData), args);
                    nTraceNumber = (int)args[0];
                    dTime = (double[])args[1];
                    dData = (double[])args[2];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo)args[3];
                }
                else
                {
                    try
                    {
                        // Neither the request nor the returned arrays are logged on this path,
                        // which keeps potentially large sample arrays out of the log.
                        m_IRCControlAuxTraces.GetAuxTraceData(nTraceNumber, out dTime, out dData, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlAuxTraces", "GetAuxTraceData", ex);
                        throw new RCCallException("IRCControlAuxTraces", "GetAuxTraceData", ex);
                    }
                }
        }
        private delegate void SetCollectAuxTraceInfoDelegate(int nTraceNumber, double dAuxRunTime);
        /// <summary>
        /// Passes a trace number and a run time to the aux trace interface. Both values are boxed
        /// into the argument array in parameter order, and both appear in the outgoing log line.
        /// </summary>
        public void IRCControlAuxTraces_SetCollectAuxTraceInfo(int nTraceNumber, double dAuxRunTime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlAuxTraces::SetCollectAuxTraceInfo"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetCollectAuxTraceInfoDelegate(IRCControlAuxTraces_SetCollectAuxTraceInfo), new object[] { nTraceNumber, dAuxRunTime });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlAuxTraces", "SetCollectAuxTraceInfo", "nTraceNumber={0} dAuxRunTime={1}", new object[] { nTraceNumber, dAuxRunTime });
                        m_IRCControlAuxTraces.SetCollectAuxTraceInfo(nTraceNumber, dAuxRunTime);
                        LogOutgoingCallResult("IRCControlAuxTraces", "SetCollectAuxTraceInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlAuxTraces", "SetCollectAuxTraceInfo", ex);
                        throw new RCCallException("IRCControlAuxTraces", "SetCollectAuxTraceInfo", ex);
                    }
                }
        }
        #endregion

        #region IRCControlBaselineCheck interface
        private delegate void ThisIsABaselineCheckDelegate();
        /// <summary>
        /// Takes no arguments, so the dispatched path calls the DoInvokeCall form without an
        /// argument array and only needs the delegate.
        /// </summary>
        public void IRCControlBaselineCheck_ThisIsABaselineCheck()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlBaselineCheck::ThisIsABaselineCheck"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new ThisIsABaselineCheckDelegate(IRCControlBaselineCheck_ThisIsABaselineCheck));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlBaselineCheck", "ThisIsABaselineCheck");
                        m_IRCControlBaselineCheck.ThisIsABaselineCheck();
                        LogOutgoingCallResult("IRCControlBaselineCheck", "ThisIsABaselineCheck");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlBaselineCheck", "ThisIsABaselineCheck", ex);
                        throw new RCCallException("IRCControlBaselineCheck", "ThisIsABaselineCheck", ex);
                    }
                }
        }
        #endregion

        #region IRCControlBasicStates interface

        private delegate Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos GetBasicStateInfosDelegate();
        /// <summary>
        /// Returns the driver's state info object. On the dispatched path DoInvokeCall's return is
        /// cast back to the interface type; a value of another type would throw an
        /// InvalidCastException outside the try block.
        /// </summary>
        public Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos IRCControlBasicStates_GetBasicStateInfos()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlBasicStates::GetBasicStateInfos"))
                if (IsInvokeNecessary())
                    return (Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos)DoInvokeCall(new GetBasicStateInfosDelegate(IRCControlBasicStates_GetBasicStateInfos));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlBasicStates", "GetBasicStateInfos");
                        var retval = m_IRCControlBasicStates.GetBasicStateInfos();
                        // The returned object is logged as RetVal before it is handed back, so the
                        // log shows what the caller received.
                        LogOutgoingCallResult("IRCControlBasicStates", "GetBasicStateInfos", "RetVal={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlBasicStates", "GetBasicStateInfos", ex);
                        throw new RCCallException("IRCControlBasicStates", "GetBasicStateInfos", ex);
                    }
                }
        }

        private delegate Agilent.RapidControl.DataInterfaces.IRCBasicStates GetBasicStatesDelegate();
        /// <summary>
        /// Mirrors GetBasicStateInfos for the basic states object: the same interface field,
        /// logging and return-value handling.
        /// </summary>
        public Agilent.RapidControl.DataInterfaces.IRCBasicStates IRCControlBasicStates_GetBasicStates()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlBasicStates::GetBasicStates"))
                if (IsInvokeNecessary())
                    return (Agilent.RapidControl.DataInterfaces.IRCBasicStates)DoInvokeCall(new GetBasicStatesDelegate(IRCControlBasicStates_GetBasicStates));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlBasicStates", "GetBasicStates");
                        var retval = m_IRCControlBasicStates.GetBasicStates();
                        LogOutgoingCallResult("IRCControlBasicStates", "GetBasicStates", "RetVal={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlBasicStates", "GetBasicStates", ex);
                        throw new RCCallException("IRCControlBasicStates", "GetBasicStates", ex);
                    }
                }
        }
        #endregion

        #region IRCControlChromTraces interface
        private delegate void GetChromTraceDataDelegate(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo);
        /// <summary>
        /// Fetches the chromatogram time and data arrays plus trace info for one trace number. It
        /// uses the same four-slot packing as the aux trace wrapper, with chromatogram values in
        /// slot 2.
        /// </summary>
        public void IRCControlChromTraces_GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlChromTraces::GetChromTraceData"))
                if (IsInvokeNecessary())
                {
                    dTime = null;
                    ChromData = null;
                    TraceDataInfo = null;
                    // Slot 1 receives the time array, slot 2 the chromatogram values and slot 3
                    // the info object; slot 0 carries the trace number in.
                    var args = new object[] { nTraceNumber, dTime, ChromData, TraceDataInfo };
                    DoInvokeCall(new GetChromTraceDataDelegate(IRCControlChromTraces_GetChromTraceData), args);
                    nTraceNumber = (int)args[0];
                    dTime = (double[])args[1];
                    ChromData = (double[])args[2];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo)args[3];
                }
                else
                {
                    try
                    {
                        m_IRCControlChromTraces.GetChromTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlChromTraces", "GetChromTraceData", ex);
                        throw new RCCallException("IRCControlChromTraces", "GetChromTraceData", ex);
                    }
                }
        }
        private delegate void GetChromTraceDataStartOffsetDelegate(int nTraceNumber, out double dOffsetTime); 
        /// <summary>
        /// Reads the start offset of one chromatogram trace. Because the value is a double, it is
        /// preset to 0 instead of null and unboxed from slot 1.
        /// </summary>
        public void IRCControlChromTraces_GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlChromTraces::GetChromTraceDataStartOffset"))
                if (IsInvokeNecessary())
                {
                    // If DoInvokeCall left slot 1 untouched, the caller would receive this 0 as
                    // the offset rather than an error.
                    dOffsetTime = 0;
                    var args = new object[] { nTraceNumber, dOffsetTime };
                    DoInvokeCall(new GetChromTraceDataStartOffsetDelegate(IRCControlChromTraces_GetChromTraceDataStartOffset), args);
                    nTraceNumber = (int)args[0];
                    dOffsetTime = (double)args[1];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlChromTraces", "GetChromTraceDataStartOffset", "nTraceNumber={0}", new object[] { nTraceNumber });
                        m_IRCControlChromTraces.GetChromTraceDataStartOffset(nTraceNumber, out dOffsetTime);
                        // Unlike the trace data fetch, this small result is logged, so the offset
                        // can be matched to its trace number in the log.
                        LogOutgoingCallResult("IRCControlChromTraces", "GetChromTraceDataStartOffset", "dOffsetTime={0}", new object[] { dOffsetTime });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlChromTraces", "GetChromTraceDataStartOffset", ex);
                        throw new RCCallException("IRCControlChromTraces", "GetChromTraceDataStartOffset", ex);
                    }
                }
        }
        #endregion

        #region IRCControlDeviceActivityState interface
        private delegate void SetDeviceActivityStateDelegate(Agilent.RapidControl.Types.ERCDeviceActivityState eState);
        /// <summary>
        /// Forwards a device activity state value. The enum is boxed into the array and, on
        /// re-entry through the delegate, unboxed back to its own type.
        /// </summary>
        public void IRCControlDeviceActivityState_SetDeviceActivityState(Agilent.RapidControl.Types.ERCDeviceActivityState eState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlDeviceActivityState::SetDeviceActivityState"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { eState };
                    DoInvokeCall(new SetDeviceActivityStateDelegate(IRCControlDeviceActivityState_SetDeviceActivityState), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlDeviceActivityState", "SetDeviceActivityState", "DeviceActivityState={0}", new object[] { eState });
                        m_IRCControlDeviceActivityState.SetDeviceActivityState(eState);
                        LogOutgoingCallResult("IRCControlDeviceActivityState", "SetDeviceActivityState");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlDeviceActivityState", "SetDeviceActivityState", ex);
                        throw new RCCallException("IRCControlDeviceActivityState", "SetDeviceActivityState", ex);
                    }
                }
        }
        #endregion

        #region IRCControlDeviceControl interface
        private delegate void DoDirectControlDelegate(string xmlDirectInfo);
        /// <summary>
        /// Sends a direct-control XML document to the device control interface. Nothing is
        /// returned, so this is fire-and-report: failure surfaces only as an RCCallException.
        /// </summary>
        public void IRCControlDeviceControl_DoDirectControl(string xmlDirectInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlDeviceControl::DoDirectControl"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new DoDirectControlDelegate(IRCControlDeviceControl_DoDirectControl), new object[] { xmlDirectInfo });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlDeviceControl", "DoDirectControl", "xmlDirectInfo={0}", new object[] { xmlDirectInfo });
                        m_IRCControlDeviceControl.DoDirectControl(xmlDirectInfo);
                        LogOutgoingCallResult("IRCControlDeviceControl", "DoDirectControl");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlDeviceControl", "DoDirectControl", ex);
                        throw new RCCallException("IRCControlDeviceControl", "DoDirectControl", ex);
                    }
                }
        }
        private delegate void DoRequestResponseDelegate(string xmlRequest, out string xmlResponse);
        /// <summary>
        /// Sends a request document and returns the driver's response document. On the dispatched
        /// path the response is read from slot 1 after DoInvokeCall, and the request travels in
        /// slot 0.
        /// </summary>
        public void IRCControlDeviceControl_DoRequestResponse(string xmlRequest, out string xmlResponse)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlDeviceControl::DoRequestResponse"))
                if (IsInvokeNecessary())
                {
                    // The out string has to be assigned before it can be placed in the array; the
                    // null is replaced by slot 1's value afterwards.
                    xmlResponse = null;
                    var args = new object[] { xmlRequest, xmlResponse };
                    DoInvokeCall(new DoRequestResponseDelegate(IRCControlDeviceControl_DoRequestResponse), args);
                    xmlRequest = (string)args[0];
                    xmlResponse = (string)args[1];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlDeviceControl", "DoRequestResponse", "xmlRequest={0}", new object[] { xmlRequest });
                        m_IRCControlDeviceControl.DoRequestResponse(xmlRequest, out xmlResponse);
                        // Both the request, logged before the call, and the response, logged after
                        // it, are recorded, giving a matched pair in the log for each exchange.
                        LogOutgoingCallResult("IRCControlDeviceControl", "DoRequestResponse", "xmlResponse={0}", new object[] { xmlResponse });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlDeviceControl", "DoRequestResponse", ex);
                        throw new RCCallException("IRCControlDeviceControl", "DoRequestResponse", ex);
                    }
                }
        }
        #endregion

        #region IRCControlDeviceGroupRuntime interface
        private delegate void SetDeviceRuntimeDelegate(double DeviceRuntime);
        /// <summary>
        /// Passes a device runtime value to the device group runtime interface as a boxed double.
        /// </summary>
        public void IRCControlDeviceGroupRuntime_SetDeviceRuntime(double DeviceRuntime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlDeviceGroupRuntime::SetDeviceRuntime"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetDeviceRuntimeDelegate(IRCControlDeviceGroupRuntime_SetDeviceRuntime), new object[] { DeviceRuntime });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlDeviceGroupRuntime", "SetDeviceRuntime", "DeviceRuntime={0}", new object[] { DeviceRuntime });
                        m_IRCControlDeviceGroupRuntime.SetDeviceRuntime(DeviceRuntime);
                        LogOutgoingCallResult("IRCControlDeviceGroupRuntime", "SetDeviceRuntime");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlDeviceGroupRuntime", "SetDeviceRuntime", ex);
                        throw new RCCallException("IRCControlDeviceGroupRuntime", "SetDeviceRuntime", ex);
                    }
                }
        }
        #endregion

        #region IRCControlDeviceStatus interface
        private delegate void GetDeviceStatusDelegate(out string xmlStatus);
        /// <summary>
        /// Retrieves the device status XML through a single out parameter, so the argument array
        /// has exactly one slot. On the direct path neither the call nor the status text is logged,
        /// unlike GetConfigSettings.
        /// </summary>
        public void IRCControlDeviceStatus_GetDeviceStatus(out string xmlStatus)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlDeviceStatus::GetDeviceStatus"))
                if (IsInvokeNecessary())
                {
                    xmlStatus = null;
                    var args = new object[] { xmlStatus };
                    DoInvokeCall(new GetDeviceStatusDelegate(IRCControlDeviceStatus_GetDeviceStatus), args);
                    xmlStatus = (string)args[0];
                }
                else
                {
                    try
                    {
                        m_IRCControlDeviceStatus.GetDeviceStatus(out xmlStatus);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlDeviceStatus", "GetDeviceStatus", ex);
                        throw new RCCallException("IRCControlDeviceStatus", "GetDeviceStatus", ex);
                    }
                }
        }
        #endregion

        #region IRCControlExtendRun interface
        private delegate void ExtendRunDelegate(double dExtendTime);
        /// <summary>
        /// Passes an extension time to the extend run interface and logs it before the call.
        /// </summary>
        public void IRCControlExtendRun_ExtendRun(double dExtendTime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlExtendRun::ExtendRun"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new ExtendRunDelegate(IRCControlExtendRun_ExtendRun), new object[] { dExtendTime });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlExtendRun", "ExtendRun", "dExtendTime={0}", new object[] { dExtendTime });
                        m_IRCControlExtendRun.ExtendRun(dExtendTime);
                        LogOutgoingCallResult("IRCControlExtendRun", "ExtendRun");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlExtendRun", "ExtendRun", ex);
                        throw new RCCallException("IRCControlExtendRun", "ExtendRun", ex);
                    }
                }
        }
        #endregion

        #region IRCControlFractionCollectionInfo interface
        private delegate void SetFractionCollectionInfoDelegate(Agilent.RapidControl.FractionCollectorInterfaces.IRCFractionCollectionInfo fractionCollectionInfo);
        /// <summary>
        /// Hands fraction collection info to the driver. This is the only wrapper that also passes
        /// its argument to the ScopeTracer constructor, in addition to the outgoing log entry.
        /// </summary>
        public void IRCControlFractionCollectionInfo_SetFractionCollectionInfo(Agilent.RapidControl.FractionCollectorInterfaces.IRCFractionCollectionInfo fractionCollectionInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFractionCollectionInfo::SetFractionCollectionInfo", fractionCollectionInfo))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetFractionCollectionInfoDelegate(IRCControlFractionCollectionInfo_SetFractionCollectionInfo), new object[] { fractionCollectionInfo });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFractionCollectionInfo", "SetFractionCollectionInfo", "fractionCollectionInfo={0}", new object[] { fractionCollectionInfo });
                        m_IRCControlFractionCollectionInfo.SetFractionCollectionInfo(fractionCollectionInfo);
                        LogOutgoingCallResult("IRCControlFractionCollectionInfo", "SetFractionCollectionInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFractionCollectionInfo", "SetFractionCollectionInfo", ex);
                        throw new RCCallException("IRCControlFractionCollectionInfo", "SetFractionCollectionInfo", ex);
                    }
                }
        }
        #endregion

        #region IRCControlFullSequenceResources interface
        private delegate void RemoveReservationDelegate(string xmlResources);
        /// <summary>
        /// Releases a reservation described by an XML resource list. Nothing is read back from the
        /// array after DoInvokeCall.
        /// </summary>
        public void IRCControlFullSequenceResources_RemoveReservation(string xmlResources)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequenceResources::RemoveReservation"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { xmlResources };
                    DoInvokeCall(new RemoveReservationDelegate(IRCControlFullSequenceResources_RemoveReservation), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequenceResources", "RemoveReservation", "Resources={0}", new object[] { xmlResources });
                        m_IRCControlFullSequenceResources.RemoveReservation(xmlResources);
                        LogOutgoingCallResult("IRCControlFullSequenceResources", "RemoveReservation");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequenceResources", "RemoveReservation", ex);
                        throw new RCCallException("IRCControlFullSequenceResources", "RemoveReservation", ex);
                    }
                }
        }
        private delegate bool ReserveDelegate(bool bForce, string xmlResources, out Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors);
        /// <summary>
        /// Tries to reserve the listed resources, optionally forcing, and returns success plus an
        /// error object. On the dispatched path the bool comes from DoInvokeCall's return and the
        /// errors from slot 2; slot 0 carries bForce and slot 1 the XML.
        /// </summary>
        public bool IRCControlFullSequenceResources_Reserve(bool bForce, string xmlResources, out Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequenceResources::Reserve"))
                if (IsInvokeNecessary())
                {
                    // The errors placeholder must be assigned before the array is built. After the
                    // call it is replaced by whatever the re-entered call wrote to slot 2.
                    errors = null;
                    var args = new object[] { bForce, xmlResources, errors };
                    var retval = (bool)DoInvokeCall(new ReserveDelegate(IRCControlFullSequenceResources_Reserve), args);
                    errors = (Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors)args[2];
                    return retval;
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequenceResources", "Reserve", "Force={0} xmlResource={1}", new object[] { bForce, xmlResources });
                        bool toReturn = m_IRCControlFullSequenceResources.Reserve(bForce, xmlResources, out errors);
                        // The boolean outcome and the error object are logged together, so a false
                        // result appears next to the failures that explain it.
                        LogOutgoingCallResult("IRCControlFullSequenceResources", "Reserve", "Reserve={0} Failures={1}", new object[] { toReturn, errors });
                        return toReturn;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequenceResources", "Reserve", ex);
                        throw new RCCallException("IRCControlFullSequenceResources", "Reserve", ex);
                    }
                }
        }
        private delegate void ResetReservationsDelegate();
        /// <summary>
        /// Clears reservations on the driver side. It has no arguments and no result, so the
        /// dispatched path passes only the delegate.
        /// </summary>
        public void IRCControlFullSequenceResources_ResetReservations()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequenceResources::ResetReservations"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new ResetReservationsDelegate(IRCControlFullSequenceResources_ResetReservations));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequenceResources", "ResetReservations");
                        m_IRCControlFullSequenceResources.ResetReservations();
                        LogOutgoingCallResult("IRCControlFullSequenceResources", "ResetReservations");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequenceResources", "ResetReservations", ex);
                        throw new RCCallException("IRCControlFullSequenceResources", "ResetReservations", ex);
                    }
                }
        }
        #endregion

        #region IRCControlFullSequence interface
        private delegate void AddMethodSettingsDelegate(int ID, string xmlSettings, string strMethodName);
        /// <summary>
        /// Forwards settings under a numeric ID and a method name. The array is kept in a local,
        /// but nothing is read back from it after the call.
        /// </summary>
        public void IRCControlFullSequence_AddMethodSettings(int ID, string xmlSettings, string strMethodName)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::AddMethodSettings"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { ID, xmlSettings, strMethodName };
                    DoInvokeCall(new AddMethodSettingsDelegate(IRCControlFullSequence_AddMethodSettings), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "AddMethodSettings", "ID={0} Settings={1} MethodName={2}", new object[] { ID, xmlSettings, strMethodName });
                        m_IRCControlFullSequence.AddMethodSettings(ID, xmlSettings, strMethodName);
                        LogOutgoingCallResult("IRCControlFullSequence", "AddMethodSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "AddMethodSettings", ex);
                        throw new RCCallException("IRCControlFullSequence", "AddMethodSettings", ex);
                    }
                }
        }
        private delegate void AddPretreatSettingsDelegate(int ID, string xmlSettings, string strPretreatName);
        /// <summary>
        /// Same shape as AddMethodSettings for pretreat settings: the ID, XML and name are
        /// forwarded in that order.
        /// </summary>
        public void IRCControlFullSequence_AddPretreatSettings(int ID, string xmlSettings, string strPretreatName)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::AddPretreatSettings"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { ID, xmlSettings, strPretreatName };
                    DoInvokeCall(new AddPretreatSettingsDelegate(IRCControlFullSequence_AddPretreatSettings), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "AddPretreatSettings", "ID={0} Settings={1} PretreatName={2}", new object[] { ID, xmlSettings, strPretreatName });
                        m_IRCControlFullSequence.AddPretreatSettings(ID, xmlSettings, strPretreatName);
                        LogOutgoingCallResult("IRCControlFullSequence", "AddPretreatSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "AddPretreatSettings", ex);
                        throw new RCCallException("IRCControlFullSequence", "AddPretreatSettings", ex);
                    }
                }
        }
        private delegate Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult BeginSequenceUpdateDelegate(int nStartLineNumber);
        /// <summary>
        /// Starts a sequence update from a given line number and returns the driver's enum result.
        /// This is the only wrapper whose using statement has an explicit block body, but its
        /// behaviour matches the others.
        /// </summary>
        public Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult IRCControlFullSequence_BeginSequenceUpdate(int nStartLineNumber)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::BeginSequenceUpdate"))
            {
                if (IsInvokeNecessary()) 
                { 
                    var args = new object[] { nStartLineNumber }; 
                    return (Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult)DoInvokeCall(new BeginSequenceUpdateDelegate(IRCControlFullSequence_BeginSequenceUpdate), args); 
                }
                else
                {
                    Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult retval;
                    try 
                    { 
                        LogOutgoingCall("IRCControlFullSequence", "BeginSequenceUpdate", "StartLineNumber={0}", new object[] { nStartLineNumber });
                        retval = m_IRCControlFullSequence.BeginSequenceUpdate(nStartLineNumber);
                        // The result is logged through ToString, which gives the enum member's
                        // name rather than its numeric value.
                        LogOutgoingCallResult("IRCControlFullSequence", "BeginSequenceUpdate", "BeginSequenceUpdateResult={0}", new object[] { retval.ToString() });
                        return retval;
                    }
                    catch (Exception ex) 
                    { 
                        HandleException("IRCControlFullSequence", "BeginSequenceUpdate", ex); 
                        throw new RCCallException("IRCControlFullSequence", "BeginSequenceUpdate", ex); 
                    }
                }
            }
        }
        private delegate void DownloadSequenceDelegate(Agilent.RapidControl.SequenceInterfaces.IRCSequence sequence);
        /// <summary>
        /// Downloads a sequence object to the driver and logs that object as the call's argument.
        /// </summary>
        public void IRCControlFullSequence_DownloadSequence(Agilent.RapidControl.SequenceInterfaces.IRCSequence sequence)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::DownloadSequence"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { sequence };
                    DoInvokeCall(new DownloadSequenceDelegate(IRCControlFullSequence_DownloadSequence), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "DownloadSequence", "Sequence={0}", new object[] { sequence });
                        m_IRCControlFullSequence.DownloadSequence(sequence);
                        LogOutgoingCallResult("IRCControlFullSequence", "DownloadSequence");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "DownloadSequence", ex);
                        throw new RCCallException("IRCControlFullSequence", "DownloadSequence", ex);
                    }
                }
        }
        private delegate void EndFullSequenceModeDelegate(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason reason);
        /// <summary>
        /// Ends full sequence mode, passing the reason enum through the array on the dispatched
        /// path.
        /// </summary>
        public void IRCControlFullSequence_EndFullSequenceMode(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason reason)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::EndFullSequenceMode"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { reason };
                    DoInvokeCall(new EndFullSequenceModeDelegate(IRCControlFullSequence_EndFullSequenceMode), args);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "EndFullSequenceMode", "EndReason={0}", new object[] { reason });
                        m_IRCControlFullSequence.EndFullSequenceMode(reason);
                        LogOutgoingCallResult("IRCControlFullSequence", "EndFullSequenceMode");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "EndFullSequenceMode", ex);
                        throw new RCCallException("IRCControlFullSequence", "EndFullSequenceMode", ex);
                    }
                }
        }
        private delegate void EndSequenceUpdateDelegate();
        /// <summary>
        /// Closes a sequence update. Its counterpart IRCControlFullSequence_BeginSequenceUpdate
        /// takes the starting line number.
        /// </summary>
        public void IRCControlFullSequence_EndSequenceUpdate()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::EndSequenceUpdate"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new EndSequenceUpdateDelegate(IRCControlFullSequence_EndSequenceUpdate));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "EndSequenceUpdate");
                        m_IRCControlFullSequence.EndSequenceUpdate();
                        LogOutgoingCallResult("IRCControlFullSequence", "EndSequenceUpdate");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "EndSequenceUpdate", ex);
                        throw new RCCallException("IRCControlFullSequence", "EndSequenceUpdate", ex);
                    }
                }
        }
        private delegate int RequestLockedLineNumberDelegate();
        /// <summary>
        /// Returns the line number the driver reports as locked. On the dispatched path the int is
        /// unboxed from DoInvokeCall's return.
        /// </summary>
        public int IRCControlFullSequence_RequestLockedLineNumber()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::RequestLockedLineNumber"))
                if (IsInvokeNecessary())
                    return (int)DoInvokeCall(new RequestLockedLineNumberDelegate(IRCControlFullSequence_RequestLockedLineNumber));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "RequestLockedLineNumber");
                        var retval = m_IRCControlFullSequence.RequestLockedLineNumber();
                        LogOutgoingCallResult("IRCControlFullSequence", "RequestLockedLineNumber", "LockedLineNumer={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "RequestLockedLineNumber", ex);
                        throw new RCCallException("IRCControlFullSequence", "RequestLockedLineNumber", ex);
                    }
                }
        }
        private delegate void StartFullSequenceModeDelegate();
        /// <summary>
        /// Switches the driver into full sequence mode, with no arguments.
        /// IRCControlFullSequence_EndFullSequenceMode is the call that leaves it, supplying a
        /// reason.
        /// </summary>
        public void IRCControlFullSequence_StartFullSequenceMode()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlFullSequence::StartFullSequenceMode"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new StartFullSequenceModeDelegate(IRCControlFullSequence_StartFullSequenceMode));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlFullSequence", "StartFullSequenceMode");
                        m_IRCControlFullSequence.StartFullSequenceMode();
                        LogOutgoingCallResult("IRCControlFullSequence", "StartFullSequenceMode");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlFullSequence", "StartFullSequenceMode", ex);
                        throw new RCCallException("IRCControlFullSequence", "StartFullSequenceMode", ex);
                    }
                }
        }
        #endregion

        #region IRCControlGetConfig interface
        private delegate void GetConfigSettingsDelegate(out string xmlConfig);
        /// <summary>
        /// Reads the driver's configuration XML through an out parameter. It is the
        /// upload-direction counterpart of the IFBase set and download config calls.
        /// </summary>
        public void IRCControlGetConfig_GetConfigSettings(out string xmlConfig)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlGetConfig::GetConfigSettings"))
                if (IsInvokeNecessary())
                {
                    xmlConfig = null;
                    var args = new object[] { xmlConfig };
                    DoInvokeCall(new GetConfigSettingsDelegate(IRCControlGetConfig_GetConfigSettings), args);
                    xmlConfig = (string)args[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlGetConfig", "GetConfigSettings");
                        m_IRCControlGetConfig.GetConfigSettings(out xmlConfig);
                        // The returned configuration text is logged after the call succeeds; a
                        // failing call logs nothing here beyond what HandleException records.
                        LogOutgoingCallResult("IRCControlGetConfig", "GetConfigSettings", "xmlConfig={0}", new object[] { xmlConfig });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlGetConfig", "GetConfigSettings", ex);
                        throw new RCCallException("IRCControlGetConfig", "GetConfigSettings", ex);
                    }
                }
        }
        #endregion

        #region IRCControlIFBase interface
        private delegate void AbortRunDelegate();
        /// <summary>
        /// Asks the base interface to abort the current run. Like every IFBase wrapper, it fails
        /// with an RCCallException if m_IRCControlIFBase was never set.
        /// </summary>
        public void IRCControlIFBase_AbortRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::AbortRun"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new AbortRunDelegate(IRCControlIFBase_AbortRun));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "AbortRun");
                        m_IRCControlIFBase.AbortRun();
                        LogOutgoingCallResult("IRCControlIFBase", "AbortRun");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "AbortRun", ex);
                        throw new RCCallException("IRCControlIFBase", "AbortRun", ex);
                    }
                }
        }
        private delegate void DownloadConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>
        /// Downloads configuration XML through the base interface. It differs from
        /// SetConfigSettings only in the driver method called.
        /// </summary>
        public void IRCControlIFBase_DownloadConfigSettings(string xmlConfigSettings)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::DownloadConfigSettings"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new DownloadConfigSettingsDelegate(IRCControlIFBase_DownloadConfigSettings), new object[] { xmlConfigSettings });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "DownloadConfigSettings", "xmlConfigSettings={0}", new object[] { xmlConfigSettings });
                        m_IRCControlIFBase.DownloadConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCControlIFBase", "DownloadConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "DownloadConfigSettings", ex);
                        throw new RCCallException("IRCControlIFBase", "DownloadConfigSettings", ex);
                    }
                }
        }
        private delegate void InitializeDeviceDelegate();
        /// <summary>
        /// Initializes the device through the base interface. IRCControlIFBase_TerminateDevice is
        /// the matching call on the same interface.
        /// </summary>
        public void IRCControlIFBase_InitializeDevice ()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::InitializeDevice"))
                if (IsInvokeNecessary())
                    DoInvokeCall (new InitializeDeviceDelegate (IRCControlIFBase_InitializeDevice));
                else
                {
                    try 
                    { 
                        LogOutgoingCall ("IRCControlIFBase", "InitializeDevice");
                        m_IRCControlIFBase.InitializeDevice ();
                        LogOutgoingCallResult ("IRCControlIFBase", "InitializeDevice");
                    }
                    catch (Exception ex) 
                    { 
                        HandleException ("IRCControlIFBase", "InitializeDevice", ex); 
                        throw new RCCallException ("IRCControlIFBase", "InitializeDevice", ex); 
                    }
                }
        }
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>
        /// Passes configuration XML to the base interface's SetConfigSettings.
        /// </summary>
        public void IRCControlIFBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetConfigSettings"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCControlIFBase_SetConfigSettings), new object[] { xmlConfigSettings });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "SetConfigSettings", "xmlConfigSettings={0}", new object[] { xmlConfigSettings });
                        m_IRCControlIFBase.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCControlIFBase", "SetConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "SetConfigSettings", ex);
                        throw new RCCallException("IRCControlIFBase", "SetConfigSettings", ex);
                    }
                }
        }
        private delegate void SetConnectionInfoDelegate(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo);
        /// <summary>
        /// Passes a connection info object to the driver and logs it before the call.
        /// </summary>
        public void IRCControlIFBase_SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetConnectionInfo"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetConnectionInfoDelegate(IRCControlIFBase_SetConnectionInfo), new object[] { ConnectionInfo });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "SetConnectionInfo", "ConnectionInfo={0}", new object[] { ConnectionInfo });
                        m_IRCControlIFBase.SetConnectionInfo(ConnectionInfo);
                        LogOutgoingCallResult("IRCControlIFBase", "SetConnectionInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "SetConnectionInfo", ex);
                        throw new RCCallException("IRCControlIFBase", "SetConnectionInfo", ex);
                    }
                }
        }
        private delegate void SetInstrumentInfoDelegate(string strTempPath, string strInstID);
        /// <summary>
        /// Passes a temporary path and an instrument ID together. Both strings go into the array in
        /// parameter order and both are logged.
        /// </summary>
        public void IRCControlIFBase_SetInstrumentInfo(string strTempPath, string strInstID)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::SetInstrumentInfo"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SetInstrumentInfoDelegate(IRCControlIFBase_SetInstrumentInfo), new object[] { strTempPath, strInstID });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "SetInstrumentInfo", "strTempPath={0} strInstID={1}", new object[] { strTempPath, strInstID });
                        m_IRCControlIFBase.SetInstrumentInfo(strTempPath, strInstID);
                        LogOutgoingCallResult("IRCControlIFBase", "SetInstrumentInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "SetInstrumentInfo", ex);
                        throw new RCCallException("IRCControlIFBase", "SetInstrumentInfo", ex);
                    }
                }
        }
        private delegate void StartRunDelegate();
        /// <summary>
        /// Starts a run through the base interface. It takes no arguments and returns nothing, so
        /// any failure appears only as an RCCallException.
        /// </summary>
        public void IRCControlIFBase_StartRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::StartRun"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new StartRunDelegate(IRCControlIFBase_StartRun));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "StartRun");
                        m_IRCControlIFBase.StartRun();
                        LogOutgoingCallResult("IRCControlIFBase", "StartRun");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "StartRun", ex);
                        throw new RCCallException("IRCControlIFBase", "StartRun", ex);
                    }
                }
        }
        private delegate void TerminateDeviceDelegate();
        /// <summary>
        /// Terminates the device through the base interface.
        /// </summary>
        public void IRCControlIFBase_TerminateDevice()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::TerminateDevice"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new TerminateDeviceDelegate(IRCControlIFBase_TerminateDevice));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlIFBase", "TerminateDevice");
                        m_IRCControlIFBase.TerminateDevice();
                        LogOutgoingCallResult("IRCControlIFBase", "TerminateDevice");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFBase", "TerminateDevice", ex);
                        throw new RCCallException("IRCControlIFBase", "TerminateDevice", ex);
                    }
                }
        }

        #endregion

        #region IRCControlIFSampleExtension interface
        private delegate void SetSampleExtensionValuesDelegate(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues);
        /// <summary>
        /// Forwards an array of key/value items. The array is wrapped as one element of a new
        /// object array, so DoInvokeCall sees it as a single argument rather than as the argument
        /// list itself.
        /// </summary>
        public void IRCControlIFSampleExtension_SetSampleExtensionValues(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFSampleExtension::SetSampleExtensionValues"))
                if (IsInvokeNecessary())
                {
                    var args = new object[] { sampleExtensionValues };
                    DoInvokeCall(new SetSampleExtensionValuesDelegate(IRCControlIFSampleExtension_SetSampleExtensionValues), args);
                }
                else
                {
                    try
                    {
                        // Only the call and its completion are logged; the key/value items
                        // themselves are not written to the log.
                        LogOutgoingCall("IRCControlIFSampleExtension", "SetSampleExtensionValues");
                        m_IRCControlIFSampleExtension.SetSampleExtensionValues(sampleExtensionValues);
                        LogOutgoingCallResult("IRCControlIFSampleExtension", "SetSampleExtensionValues");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlIFSampleExtension", "SetSampleExtensionValues", ex);
                        throw new RCCallException("IRCControlIFSampleExtension", "SetSampleExtensionValues", ex);
                    }
                }
        }

        #endregion

        #region IRCControlMethodUpload interface
        private delegate void UploadSettingsDelegate(out string xmlMethod);
        /// <summary>
        /// Reads method settings XML from the driver through an out parameter.
        /// </summary>
        public void IRCControlMethodUpload_UploadSettings(out string xmlMethod)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlMethodUpload::UploadSettings"))
                if (IsInvokeNecessary())
                {
                    xmlMethod = null;
                    var args = new object[] { xmlMethod };
                    DoInvokeCall(new UploadSettingsDelegate(IRCControlMethodUpload_UploadSettings), args);
                    xmlMethod = (string)args[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlMethodUpload", "UploadSettings");
                        m_IRCControlMethodUpload.UploadSettings(out xmlMethod);
                        LogOutgoingCallResult("IRCControlMethodUpload", "UploadSettings", "xmlMethod={0}", new object[] { xmlMethod });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlMethodUpload", "UploadSettings", ex);
                        throw new RCCallException("IRCControlMethodUpload", "UploadSettings", ex);
                    }
                }
        }
        #endregion

        #region IRCControlMonitorTrace interface
        private delegate void GetMonitorTraceDataDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData);
        /// <summary>
        /// Fetches monitor trace data for one trace number. The slot order differs from the other
        /// trace fetches: slot 1 is the signal info, slot 2 the time array and slot 3 the data
        /// array.
        /// </summary>
        public void IRCControlMonitorTrace_GetMonitorTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlMonitorTrace::GetMonitorTraceData"))
                if (IsInvokeNecessary())
                {
                    SignalInfo = null;
                    dTime = null;
                    dData = null;
                    // The slots follow this delegate's own parameter order, with the info object
                    // before the two arrays; copying code from the aux or chrom wrappers without
                    // adjusting the casts would mix up the types.
                    var args = new object[] { nTraceNumber, SignalInfo, dTime, dData };
                    DoInvokeCall(new GetMonitorTraceDataDelegate(IRCControlMonitorTrace_GetMonitorTraceData), args);
                    nTraceNumber = (int)args[0];
                    SignalInfo = (Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo)args[1];
                    dTime = (double[])args[2];
                    dData = (double[])args[3];
                }
                else
                {
                    try
                    {
                        m_IRCControlMonitorTrace.GetMonitorTraceData(nTraceNumber, out SignalInfo, out dTime, out dData);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlMonitorTrace", "GetMonitorTraceData", ex);
                        throw new RCCallException("IRCControlMonitorTrace", "GetMonitorTraceData", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPostAuxTraces interface
        private delegate void GetAuxPostRunTraceDataDelegate(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo);
        /// <summary>
        /// The post-run counterpart of the aux trace fetch, with the same slot order: time, data,
        /// then info. It uses the post aux traces interface field.
        /// </summary>
        public void IRCControlPostAuxTraces_GetAuxPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostAuxTraces::GetAuxPostRunTraceData"))
                if (IsInvokeNecessary())
                {
                    dTime = null;
                    dData = null;
                    TraceDataInfo = null;
                    var args = new object[] { nTraceNumber, dTime, dData, TraceDataInfo };
                    DoInvokeCall(new GetAuxPostRunTraceDataDelegate(IRCControlPostAuxTraces_GetAuxPostRunTraceData), args);
                    nTraceNumber = (int)args[0];
                    dTime = (double[])args[1];
                    dData = (double[])args[2];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo)args[3];
                }
                else
                {
                    try
                    {
                        m_IRCControlPostAuxTraces.GetAuxPostRunTraceData(nTraceNumber, out dTime, out dData, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostAuxTraces", "GetAuxPostRunTraceData", ex);
                        throw new RCCallException("IRCControlPostAuxTraces", "GetAuxPostRunTraceData", ex);
                    }
                }
      }
        
        #endregion

        #region IRCControlPostChromTraces interface
        private delegate void GetChromPostRunTraceDataDelegate(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo);
        /// <summary>
        /// The post-run counterpart of the chromatogram fetch, packing the time array, chromatogram
        /// values and info into slots 1 to 3.
        /// </summary>
        public void IRCControlPostChromTraces_GetChromPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostChromTraces::GetChromPostRunTraceData"))
                if (IsInvokeNecessary())
                {
                    dTime = null;
                    ChromData = null;
                    TraceDataInfo = null;
                    var args = new object[] { nTraceNumber, dTime, ChromData, TraceDataInfo };
                    DoInvokeCall(new GetChromPostRunTraceDataDelegate(IRCControlPostChromTraces_GetChromPostRunTraceData), args);
                    dTime = (double[])args[1];
                    ChromData = (double[])args[2];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo)args[3];
                }
                else
                {
                    try
                    {
                        m_IRCControlPostChromTraces.GetChromPostRunTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostChromTraces", "GetChromPostRunTraceData", ex);
                        throw new RCCallException("IRCControlPostChromTraces", "GetChromPostRunTraceData", ex);
                    }
                }
        }
        private delegate void GetChromPostRunTraceDataStartOffsetDelegate(int nTraceNumber, out double dOffsetTime);
        /// <summary>
        /// Reads the start offset of a post-run chromatogram trace. As with the live-trace offset,
        /// it is preset to 0 and unboxed from slot 1 after dispatch.
        /// </summary>
        public void IRCControlPostChromTraces_GetChromPostRunTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostChromTraces::GetChromPostRunTraceDataStartOffset"))
                if (IsInvokeNecessary())
                {
                    dOffsetTime = 0;
                    var args = new object[] { nTraceNumber, dOffsetTime };
                    DoInvokeCall(new GetChromPostRunTraceDataStartOffsetDelegate(IRCControlPostChromTraces_GetChromPostRunTraceDataStartOffset), args);
                    nTraceNumber = (int)args[0];
                    dOffsetTime = (double)args[1];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", "nTraceNumber={0}", new object[] { nTraceNumber });
                        m_IRCControlPostChromTraces.GetChromPostRunTraceDataStartOffset(nTraceNumber, out dOffsetTime);
                        LogOutgoingCallResult("IRCControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", "dOffsetTime={0}", new object[] { dOffsetTime });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", ex);
                        throw new RCCallException("IRCControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPostRunSupport interface
        private delegate void StartPostRunACQDelegate();
        /// <summary>
        /// Tells the post-run support interface to start post-run acquisition. It takes no
        /// arguments and returns nothing.
        /// </summary>
        public void IRCControlPostRunSupport_StartPostRunACQ()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostRunSupport::StartPostRunACQ"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new StartPostRunACQDelegate(IRCControlPostRunSupport_StartPostRunACQ));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostRunSupport", "StartPostRunACQ");
                        m_IRCControlPostRunSupport.StartPostRunACQ();
                        LogOutgoingCallResult("IRCControlPostRunSupport", "StartPostRunACQ");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostRunSupport", "StartPostRunACQ", ex);
                        throw new RCCallException("IRCControlPostRunSupport", "StartPostRunACQ", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPostSequencePhase interface
        private delegate void InitializeDeviceForPostSequencePhaseDelegate();
        /// <summary>
        /// Initializes the device for the post-sequence phase.
        /// IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase reads the matching
        /// flag back.
        /// </summary>
        public void IRCControlPostSequencePhase_InitializeDeviceForPostSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::InitializeDeviceForPostSequencePhase"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new InitializeDeviceForPostSequencePhaseDelegate(IRCControlPostSequencePhase_InitializeDeviceForPostSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostSequencePhase", "InitializeDeviceForPostSequencePhase");
                        m_IRCControlPostSequencePhase.InitializeDeviceForPostSequencePhase();
                        LogOutgoingCallResult("IRCControlPostSequencePhase", "InitializeDeviceForPostSequencePhase");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostSequencePhase", "InitializeDeviceForPostSequencePhase", ex);
                        throw new RCCallException("IRCControlPostSequencePhase", "InitializeDeviceForPostSequencePhase", ex);
                    }
                }
        }
        private delegate bool IsDeviceInitializedForPostSequencePhaseDelegate();
        /// <summary>
        /// Returns the driver's post-sequence initialized flag, unboxed from DoInvokeCall's return
        /// on the dispatched path.
        /// </summary>
        public bool IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::IsDeviceInitializedForPostSequencePhase"))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsDeviceInitializedForPostSequencePhaseDelegate(IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase");
                        var retval = m_IRCControlPostSequencePhase.IsDeviceInitializedForPostSequencePhase();
                        // The flag is logged under IsInitialized before it is returned.
                        LogOutgoingCallResult("IRCControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", "IsInitialized={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", ex);
                        throw new RCCallException("IRCControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", ex);
                    }
                }
        }
        private delegate bool IsPostSequencePhaseCompleteDelegate();
        /// <summary>
        /// Returns whether the driver reports the post-sequence phase complete. The value is logged
        /// as IsComplete.
        /// </summary>
        public bool IRCControlPostSequencePhase_IsPostSequencePhaseComplete()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::IsPostSequencePhaseComplete"))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsPostSequencePhaseCompleteDelegate(IRCControlPostSequencePhase_IsPostSequencePhaseComplete));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostSequencePhase", "IsPostSequencePhaseComplete");
                        var retval = m_IRCControlPostSequencePhase.IsPostSequencePhaseComplete();
                        LogOutgoingCallResult("IRCControlPostSequencePhase", "IsPostSequencePhaseComplete", "IsComplete={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostSequencePhase", "IsPostSequencePhaseComplete", ex);
                        throw new RCCallException("IRCControlPostSequencePhase", "IsPostSequencePhaseComplete", ex);
                    }
                }
        }
        private delegate void PerformPostSequencePhaseDelegate();
        /// <summary>
        /// Runs the post-sequence phase on the driver; completion is reported separately by
        /// IsPostSequencePhaseComplete.
        /// </summary>
        public void IRCControlPostSequencePhase_PerformPostSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostSequencePhase::PerformPostSequencePhase"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new PerformPostSequencePhaseDelegate(IRCControlPostSequencePhase_PerformPostSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPostSequencePhase", "PerformPostSequencePhase");
                        m_IRCControlPostSequencePhase.PerformPostSequencePhase();
                        LogOutgoingCallResult("IRCControlPostSequencePhase", "PerformPostSequencePhase");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostSequencePhase", "PerformPostSequencePhase", ex);
                        throw new RCCallException("IRCControlPostSequencePhase", "PerformPostSequencePhase", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPostUVSpectrumTraces interface
        private delegate void GetUVSpectrumPostRunTraceDataDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo);
        /// <summary>
        /// Fetches post-run UV spectra and their trace info for a trace number. The spectra array
        /// is read from slot 1 and the info from slot 2.
        /// </summary>
        public void IRCControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPostUVSpectrumTraces::GetUVSpectrumPostRunTraceData"))
                if (IsInvokeNecessary())
                {
                    UVSpectraArray = null;
                    TraceDataInfo = null;
                    var args = new object[] { nTraceNumber, UVSpectraArray, TraceDataInfo };
                    DoInvokeCall(new GetUVSpectrumPostRunTraceDataDelegate(IRCControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData), args);
                    nTraceNumber = (int)args[0];
                    UVSpectraArray = (Agilent.RapidControl.DataInterfaces.IRCUVSpectra[])args[1];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo)args[2];
                }
                else
                {
                    try
                    {
                        m_IRCControlPostUVSpectrumTraces.GetUVSpectrumPostRunTraceData(nTraceNumber, out UVSpectraArray, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", ex);
                        throw new RCCallException("IRCControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPreSequencePhase interface
        private delegate void InitializeDeviceForPreSequencePhaseDelegate();        
        /// <summary>
        /// Initializes the device for the pre-sequence phase, mirroring the post-sequence
        /// initializer on the other interface.
        /// </summary>
        public void IRCControlPreSequencePhase_InitializeDeviceForPreSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::InitializeDeviceForPreSequencePhase"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new InitializeDeviceForPreSequencePhaseDelegate(IRCControlPreSequencePhase_InitializeDeviceForPreSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPreSequencePhase", "InitializeDeviceForPreSequencePhase");
                        m_IRCControlPreSequencePhase.InitializeDeviceForPreSequencePhase();
                        LogOutgoingCallResult("IRCControlPreSequencePhase", "InitializeDeviceForPreSequencePhase");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPreSequencePhase", "InitializeDeviceForPreSequencePhase", ex);
                        throw new RCCallException("IRCControlPreSequencePhase", "InitializeDeviceForPreSequencePhase", ex);
                    }
                }
        }
        private delegate bool IsDeviceInitializedForPreSequencePhaseDelegate();
        /// <summary>
        /// Returns the pre-sequence initialized flag. Unlike its post-sequence twin, the result log
        /// entry does not include the returned value.
        /// </summary>
        public bool IRCControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase()
        {
            // The trace and log labels for this wrapper contain a trailing parenthesis, so
            // searches in the log must match that exact text.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::IsDeviceInitializedForPreSequencePhase("))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsDeviceInitializedForPreSequencePhaseDelegate(IRCControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(");
                        var retval = m_IRCControlPreSequencePhase.IsDeviceInitializedForPreSequencePhase();
                        LogOutgoingCallResult("IRCControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(");
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(", ex);
                        throw new RCCallException("IRCControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(", ex);
                    }
                }
        }
        private delegate bool IsPreSequencePhaseCompleteDelegate();
        /// <summary>
        /// Returns whether the pre-sequence phase is complete and logs the value as IsComplete.
        /// </summary>
        public bool IRCControlPreSequencePhase_IsPreSequencePhaseComplete()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::IsPreSequencePhaseComplete"))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsPreSequencePhaseCompleteDelegate(IRCControlPreSequencePhase_IsPreSequencePhaseComplete));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPreSequencePhase", "IsPreSequencePhaseComplete");
                        var retval = m_IRCControlPreSequencePhase.IsPreSequencePhaseComplete();
                        LogOutgoingCallResult("IRCControlPreSequencePhase", "IsPreSequencePhaseComplete", "IsComplete={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPreSequencePhase", "IsPreSequencePhaseComplete", ex);
                        throw new RCCallException("IRCControlPreSequencePhase", "IsPreSequencePhaseComplete", ex);
                    }
                }
        }
        private delegate void PerformPreSequencePhaseDelegate();
        /// <summary>
        /// Runs the pre-sequence phase on the driver.
        /// </summary>
        public void IRCControlPreSequencePhase_PerformPreSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPreSequencePhase::PerformPreSequencePhase"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new PerformPreSequencePhaseDelegate(IRCControlPreSequencePhase_PerformPreSequencePhase));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPreSequencePhase", "PerformPreSequencePhase");
                        m_IRCControlPreSequencePhase.PerformPreSequencePhase();
                        LogOutgoingCallResult("IRCControlPreSequencePhase", "PerformPreSequencePhase");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPreSequencePhase", "PerformPreSequencePhase", ex);
                        throw new RCCallException("IRCControlPreSequencePhase", "PerformPreSequencePhase", ex);
                    }
                }
        }
        #endregion

        #region IRCControlPretreatUpload interface
        private delegate void UploadPretreatSettingsDelegate(out string xmlPretreat);
        /// <summary>
        /// Reads pretreat settings XML from the driver. It is the upload-side counterpart of
        /// IRCControlAutosampler_DownloadPretreatSettings, but it uses its own interface field.
        /// </summary>
        public void IRCControlPretreatUpload_UploadPretreatSettings(out string xmlPretreat)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlPretreatUpload::UploadPretreatSettings"))
                if (IsInvokeNecessary())
                {
                    xmlPretreat = null;
                    var args = new object[] { xmlPretreat };
                    DoInvokeCall(new UploadPretreatSettingsDelegate(IRCControlPretreatUpload_UploadPretreatSettings), args);
                    xmlPretreat = (string)args[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlPretreatUpload", "UploadPretreatSettings");
                        m_IRCControlPretreatUpload.UploadPretreatSettings(out xmlPretreat);
                        LogOutgoingCallResult("IRCControlPretreatUpload", "UploadPretreatSettings", "xmlPretreat={0}", new object[] { xmlPretreat });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlPretreatUpload", "UploadPretreatSettings", ex);
                        throw new RCCallException("IRCControlPretreatUpload", "UploadPretreatSettings", ex);
                    }
                }
        }
        #endregion

        #region IRCControlReadSampleIdentifier interface
        private delegate void GetRuntimeSampleIdentifierDelegate(string InjectorID, out string SampleIdentifier, out Agilent.RapidControl.Types.ESampleIdentifierCompareStates eCompareState);
        /// <summary>
        /// Reads a sample identifier for a given injector together with a comparison state. On the
        /// dispatched path the identifier comes from slot 1 and the state from slot 2, while slot 0
        /// carries InjectorID in.
        /// </summary>
        public void IRCControlReadSampleIdentifier_GetRuntimeSampleIdentifier(string InjectorID, out string SampleIdentifier, out Agilent.RapidControl.Types.ESampleIdentifierCompareStates eCompareState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::GetRuntimeSampleIdentifier"))
                if (IsInvokeNecessary())
                {
                    SampleIdentifier = null;
                    // An enum out parameter cannot be null, so it is preset with default, the
                    // enum's zero value, which stays in place only if slot 2 is never written.
                    eCompareState = default(Agilent.RapidControl.Types.ESampleIdentifierCompareStates);
                    var args = new object[] { InjectorID, SampleIdentifier, eCompareState };
                    DoInvokeCall(new GetRuntimeSampleIdentifierDelegate(IRCControlReadSampleIdentifier_GetRuntimeSampleIdentifier), args);
                    InjectorID = (string)args[0];
                    SampleIdentifier = (string)args[1];
                    eCompareState = (Agilent.RapidControl.Types.ESampleIdentifierCompareStates)args[2];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", "InjectorID={0}", new object[] { InjectorID });
                        m_IRCControlReadSampleIdentifier.GetRuntimeSampleIdentifier(InjectorID, out SampleIdentifier, out eCompareState);
                        // Both returned values are logged together after the call, with the
                        // comparison state shown next to the identifier it refers to.
                        LogOutgoingCallResult("IRCControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", "SampleIdentifier={0} eCompareState={1}", new object[] { SampleIdentifier, eCompareState });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", ex);
                        throw new RCCallException("IRCControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", ex);
                    }
                }
        }
        private delegate void ReadSampleIdentifierDelegate(out string SampleIdentifier);
        /// <summary>
        /// Reads a sample identifier with no location argument through a single out string.
        /// </summary>
        public void IRCControlReadSampleIdentifier_ReadSampleIdentifier(out string SampleIdentifier)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::ReadSampleIdentifier"))
                if (IsInvokeNecessary())
                {
                    SampleIdentifier = null;
                    var args = new object[] { SampleIdentifier };
                    DoInvokeCall(new ReadSampleIdentifierDelegate(IRCControlReadSampleIdentifier_ReadSampleIdentifier), args);
                    SampleIdentifier = (string)args[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlReadSampleIdentifier", "ReadSampleIdentifier");
                        m_IRCControlReadSampleIdentifier.ReadSampleIdentifier(out SampleIdentifier);
                        LogOutgoingCallResult("IRCControlReadSampleIdentifier", "ReadSampleIdentifier", "SampleIdentifier={0}", new object[] { SampleIdentifier });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlReadSampleIdentifier", "ReadSampleIdentifier", ex);
                        throw new RCCallException("IRCControlReadSampleIdentifier", "ReadSampleIdentifier", ex);
                    }
                }
        }
        private delegate void ReadSampleIdentifierAtDelegate(string SampleLocation, out string SampleIdentifier);
        /// <summary>
        /// Reads the sample identifier at a given location. The location goes in slot 0 and the
        /// identifier comes back in slot 1.
        /// </summary>
        public void IRCControlReadSampleIdentifier_ReadSampleIdentifierAt(string SampleLocation, out string SampleIdentifier)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlReadSampleIdentifier::ReadSampleIdentifierAt"))
                if (IsInvokeNecessary())
                {
                    SampleIdentifier = null;
                    var args = new object[] { SampleLocation, SampleIdentifier };
                    DoInvokeCall(new ReadSampleIdentifierAtDelegate(IRCControlReadSampleIdentifier_ReadSampleIdentifierAt), args);
                    SampleLocation = (string)args[0];
                    SampleIdentifier = (string)args[1];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlReadSampleIdentifier", "ReadSampleIdentifierAt", "SampleLocation={0}", new object[] { SampleLocation });
                        m_IRCControlReadSampleIdentifier.ReadSampleIdentifierAt(SampleLocation, out SampleIdentifier);
                        LogOutgoingCallResult("IRCControlReadSampleIdentifier", "ReadSampleIdentifierAt", "SampleIdentifier={0}", new object[] { SampleIdentifier });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlReadSampleIdentifier", "ReadSampleIdentifierAt", ex);
                        throw new RCCallException("IRCControlReadSampleIdentifier", "ReadSampleIdentifierAt", ex);
                    }
                }
        }
        #endregion

        #region IRCControlRun interface
        private delegate void AcquisitionIsCompleteDelegate();
        /// <summary>
        /// Notifies the run interface that acquisition has completed.
        /// </summary>
        public void IRCControlRun_AcquisitionIsComplete()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::AcquisitionIsComplete"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new AcquisitionIsCompleteDelegate(IRCControlRun_AcquisitionIsComplete));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "AcquisitionIsComplete");
                        m_IRCControlRun.AcquisitionIsComplete();
                        LogOutgoingCallResult("IRCControlRun", "AcquisitionIsComplete");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "AcquisitionIsComplete", ex);
                        throw new RCCallException("IRCControlRun", "AcquisitionIsComplete", ex);
                    }
                }
        }
        private delegate void DownloadSettingsDelegate(string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo DownloadInfo);
        /// <summary>
        /// Downloads method XML together with a download info object. Both are boxed into the array
        /// in parameter order and both are logged.
        /// </summary>
        public void IRCControlRun_DownloadSettings(string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo DownloadInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::DownloadSettings"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new DownloadSettingsDelegate(IRCControlRun_DownloadSettings), new object[] { xmlMethod, DownloadInfo });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "DownloadSettings", "xmlMethod={0} DownloadInfo={1}", new object[] { xmlMethod, DownloadInfo });
                        m_IRCControlRun.DownloadSettings(xmlMethod, DownloadInfo);
                        LogOutgoingCallResult("IRCControlRun", "DownloadSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "DownloadSettings", ex);
                        throw new RCCallException("IRCControlRun", "DownloadSettings", ex);
                    }
                }
        }
        private delegate void InitializeDeviceForRunDelegate(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags Flags);
        /// <summary>
        /// Asks the driver to prepare for a run with the given flags object.
        /// </summary>
        public void IRCControlRun_InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags Flags)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::InitializeDeviceForRun"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new InitializeDeviceForRunDelegate(IRCControlRun_InitializeDeviceForRun), new object[] { Flags });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "InitializeDeviceForRun", "Flags={0}", new object[] { Flags });
                        m_IRCControlRun.InitializeDeviceForRun(Flags);
                        LogOutgoingCallResult("IRCControlRun", "InitializeDeviceForRun");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "InitializeDeviceForRun", ex);
                        throw new RCCallException("IRCControlRun", "InitializeDeviceForRun", ex);
                    }
                }
        }
        private delegate bool IsDeviceInitializedForRunDelegate();
        /// <summary>
        /// Returns the run interface's initialized-for-run flag, logged as IsInitialized.
        /// </summary>
        public bool IRCControlRun_IsDeviceInitializedForRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceInitializedForRun"))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsDeviceInitializedForRunDelegate(IRCControlRun_IsDeviceInitializedForRun));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "IsDeviceInitializedForRun");
                        var retval = m_IRCControlRun.IsDeviceInitializedForRun();
                        LogOutgoingCallResult("IRCControlRun", "IsDeviceInitializedForRun", "IsInitialized={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "IsDeviceInitializedForRun", ex);
                        throw new RCCallException("IRCControlRun", "IsDeviceInitializedForRun", ex);
                    }
                }
        }
        private delegate Agilent.RapidControl.Types.EDeviceReadyForInjection IsDeviceReadyForInjectionDelegate();
        /// <summary>
        /// Returns the driver's readiness-for-injection enum. On the dispatched path the object
        /// return is cast back to the enum type.
        /// </summary>
        public Agilent.RapidControl.Types.EDeviceReadyForInjection IRCControlRun_IsDeviceReadyForInjection()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceReadyForInjection"))
                if (IsInvokeNecessary())
                    return (Agilent.RapidControl.Types.EDeviceReadyForInjection)DoInvokeCall(new IsDeviceReadyForInjectionDelegate(IRCControlRun_IsDeviceReadyForInjection));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "IsDeviceReadyForInjection");
                        var retval = m_IRCControlRun.IsDeviceReadyForInjection();
                        LogOutgoingCallResult("IRCControlRun", "IsDeviceReadyForInjection", "IsReadyType={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "IsDeviceReadyForInjection", ex);
                        throw new RCCallException("IRCControlRun", "IsDeviceReadyForInjection", ex);
                    }
                }
        }
        private delegate bool IsDeviceRunCompleteDelegate();
        /// <summary>
        /// Returns whether the driver reports the run complete, logged as IsComplete.
        /// </summary>
        public bool IRCControlRun_IsDeviceRunComplete()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::IsDeviceRunComplete"))
                if (IsInvokeNecessary())
                    return (bool)DoInvokeCall(new IsDeviceRunCompleteDelegate(IRCControlRun_IsDeviceRunComplete));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "IsDeviceRunComplete");
                        var retval = m_IRCControlRun.IsDeviceRunComplete();
                        LogOutgoingCallResult("IRCControlRun", "IsDeviceRunComplete", "IsComplete={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "IsDeviceRunComplete", ex);
                        throw new RCCallException("IRCControlRun", "IsDeviceRunComplete", ex);
                    }
                }
        }
        private delegate void RunHasBeenTriggeredDelegate();
        /// <summary>
        /// Notifies the run interface that the run has been triggered.
        /// </summary>
        public void IRCControlRun_RunHasBeenTriggered()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::RunHasBeenTriggered"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new RunHasBeenTriggeredDelegate(IRCControlRun_RunHasBeenTriggered));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "RunHasBeenTriggered");
                        m_IRCControlRun.RunHasBeenTriggered();
                        LogOutgoingCallResult("IRCControlRun", "RunHasBeenTriggered");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "RunHasBeenTriggered", ex);
                        throw new RCCallException("IRCControlRun", "RunHasBeenTriggered", ex);
                    }
                }
        }
        private delegate void SystemIsReadyForRunDelegate();
        /// <summary>
        /// Notifies the run interface that the whole system is ready for a run.
        /// </summary>
        public void IRCControlRun_SystemIsReadyForRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::SystemIsReadyForRun"))
                if (IsInvokeNecessary())
                    DoInvokeCall(new SystemIsReadyForRunDelegate(IRCControlRun_SystemIsReadyForRun));
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlRun", "SystemIsReadyForRun");
                        m_IRCControlRun.SystemIsReadyForRun();
                        LogOutgoingCallResult("IRCControlRun", "SystemIsReadyForRun");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlRun", "SystemIsReadyForRun", ex);
                        throw new RCCallException("IRCControlRun", "SystemIsReadyForRun", ex);
                    }
                }
        }
        #endregion

        #region IRCControlSpectraMonitorTrace interface
        private delegate void GetSpectraMonitorTraceDataDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo SignalInfo, out Agilent.RapidControl.DataInterfaces.IRCMonitoringSpectra[] data);
        /// <summary>
        /// Fetches monitoring spectra for a trace number: slot 1 holds the signal info and slot 2
        /// the spectra array, the same info-first order as the monitor trace wrapper.
        /// </summary>
        public void IRCControlSpectraMonitorTrace_GetSpectraMonitorTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo SignalInfo,  out Agilent.RapidControl.DataInterfaces.IRCMonitoringSpectra[] data)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlSpectraMonitorTrace::GetSpectraMonitorTraceData"))
                if (IsInvokeNecessary())
                {
                    SignalInfo = null;
                    data = null;
                    var args = new object[] { nTraceNumber, SignalInfo, data };
                    DoInvokeCall(new GetSpectraMonitorTraceDataDelegate(IRCControlSpectraMonitorTrace_GetSpectraMonitorTraceData), args);
                    nTraceNumber = (int)args[0];
                    SignalInfo = (Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo)args[1];
                    data = (Agilent.RapidControl.DataInterfaces.IRCMonitoringSpectra[])args[2];
                }
                else
                {
                    try
                    {
                        m_IRCControlSpectraMonitorTrace.GetSpectraMonitorTraceData(nTraceNumber, out SignalInfo, out data);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlSpectraMonitorTrace", "GetSpectraMonitorTraceData", ex);
                        throw new RCCallException("IRCControlSpectraMonitorTrace", "GetSpectraMonitorTraceData", ex);
                    }
                }
        }
        #endregion

        #region IRCControlUVSpectrumTraces interface
        private delegate void GetUVSpectrumRunTraceDataDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo);
        /// <summary>
        /// Fetches UV spectra acquired during the run. It uses the same three-slot layout as the
        /// post-run UV wrapper but the live UV interface field.
        /// </summary>
        public void IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] UVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
        using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlUVSpectrumTraces::GetUVSpectrumRunTraceData"))
                if (IsInvokeNecessary())
                {
                    UVSpectraArray = null;
                    TraceDataInfo = null;
                    var args = new object[] { nTraceNumber, UVSpectraArray, TraceDataInfo };
                    DoInvokeCall(new GetUVSpectrumRunTraceDataDelegate(IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceData), args);
                    nTraceNumber = (int)args[0];
                    UVSpectraArray = (Agilent.RapidControl.DataInterfaces.IRCUVSpectra[])args[1];
                    TraceDataInfo = (Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo)args[2];
                }
                else
                {    
                    try
                    {
                        m_IRCControlUVSpectrumTraces.GetUVSpectrumRunTraceData(nTraceNumber, out UVSpectraArray, out TraceDataInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", ex);
                        throw new RCCallException("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", ex);
                    }
                }
        }
        private delegate void GetUVSpectrumRunTraceDataStartOffsetDelegate(int nTraceNumber, out double OffSetTime);
        /// <summary>
        /// Reads the start offset of a UV spectrum trace. Like the other offset wrappers, it
        /// presets 0 and unboxes slot 1.
        /// </summary>
        public void IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(int nTraceNumber, out double OffSetTime)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlUVSpectrumTraces::GetUVSpectrumRunTraceDataStartOffset"))
                if (IsInvokeNecessary())
                {
                    OffSetTime = 0;
                    var args = new object[] { nTraceNumber, OffSetTime };
                    DoInvokeCall(new GetUVSpectrumRunTraceDataStartOffsetDelegate(IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset), args);
                    nTraceNumber = (int)args[0];
                    OffSetTime = (double)args[1];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", "nTraceNumber={0}", new object[] { nTraceNumber });
                        m_IRCControlUVSpectrumTraces.GetUVSpectrumRunTraceDataStartOffset(nTraceNumber, out OffSetTime);
                        LogOutgoingCallResult("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", "OffSetTime={0}", new object[] { OffSetTime });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", ex);
                        throw new RCCallException("IRCControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", ex);
                    }
                }
        }
        #endregion

        #region IRCDirectDeviceCommunication interface
        private delegate string ExecuteDelegate(string settings);
        /// <summary>
        /// Sends a settings string over direct device communication and returns the driver's reply
        /// string. On the dispatched path the string is cast from DoInvokeCall's return, so a null
        /// return simply gives a null string.
        /// </summary>
        public string IRCDirectDeviceCommunication_Execute(string settings)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCDirectDeviceCommunication::Execute"))
                if (IsInvokeNecessary())
                    return (string)DoInvokeCall(new ExecuteDelegate(IRCDirectDeviceCommunication_Execute), new object[] { settings });
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCDirectDeviceCommunication", "Execute", "settings={0}", new object[] { settings });
                        var retval = m_IRCDirectDeviceCommunication.Execute(settings);
                        // The reply is logged as Result before being returned; replies arriving
                        // later through the Callback event are logged separately by its handler.
                        LogOutgoingCallResult("IRCDirectDeviceCommunication", "Execute", "Result={0}", new object[] { retval });
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCDirectDeviceCommunication", "Execute", ex);
                        throw new RCCallException("IRCDirectDeviceCommunication", "Execute", ex);
                    }
                }
        }
        #endregion

        /// <summary>
        /// Gates DownloadPretreatSettings, PerformInjection and PerformPretreatInjection, which all
        /// dereference m_IRCControlAutosampler.
        /// </summary>
        public bool IsIRCControlAutosamplerSupported()
        {
            return m_IRCControlAutosampler != null;
        }

        /// <summary>
        /// Gates GetAuxTraceData and SetCollectAuxTraceInfo.
        /// </summary>
        public bool IsIRCControlAuxTracesSupported()
        {
            return m_IRCControlAuxTraces != null;
        }

        public bool IsIRCControlBaselineCheckSupported()
        {
            return m_IRCControlBaselineCheck != null;
        }

        /// <summary>
        /// Besides gating the two state getters, a true result means StateInfoChanged was
        /// subscribed in SetupInterfaces.
        /// </summary>
        public bool IsIRCControlBasicStatesSupported()
        {
            return m_IRCControlBasicStates != null;
        }

        /// <summary>
        /// Gates GetChromTraceData and GetChromTraceDataStartOffset.
        /// </summary>
        public bool IsIRCControlChromTracesSupported()
        {
            return m_IRCControlChromTraces != null;
        }

        public bool IsIRCControlDeviceActivityStateSupported()
        {
            return m_IRCControlDeviceActivityState != null;
        }

        /// <summary>
        /// Gates DoDirectControl and DoRequestResponse.
        /// </summary>
        public bool IsIRCControlDeviceControlSupported()
        {
            return m_IRCControlDeviceControl != null;
        }

        public bool IsIRCControlDeviceGroupRuntimeSupported()
        {
            return m_IRCControlDeviceGroupRuntime != null;
        }

        public bool IsIRCControlDeviceStatusSupported()
        {
            return m_IRCControlDeviceStatus != null;
        }

        public bool IsIRCControlExtendRunSupported()
        {
            return m_IRCControlExtendRun != null;
        }

        public bool IsIRCControlFractionCollectionInfoSupported()
        {
            return m_IRCControlFractionCollectionInfo != null;
        }

        /// <summary>
        /// Gates Reserve, RemoveReservation and ResetReservations.
        /// </summary>
        public bool IsIRCControlFullSequenceResourcesSupported()
        {
            return m_IRCControlFullSequenceResources != null;
        }

        /// <summary>
        /// Gates the seven full-sequence wrappers, from StartFullSequenceMode through
        /// EndFullSequenceMode.
        /// </summary>
        public bool IsIRCControlFullSequenceSupported()
        {
            return m_IRCControlFullSequence != null;
        }

        public bool IsIRCControlGetConfigSupported()
        {
            return m_IRCControlGetConfig != null;
        }

        /// <summary>
        /// The base interface is required by CheckRequiredInterfaces, so after a successful check
        /// this returns true.
        /// </summary>
        public bool IsIRCControlIFBaseSupported()
        {
            return m_IRCControlIFBase != null;
        }

        public bool IsIRCControlIFSampleExtensionSupported()
        {
            return m_IRCControlIFSampleExtension != null;
        }

        public bool IsIRCControlMethodUploadSupported()
        {
            return m_IRCControlMethodUpload != null;
        }

        public bool IsIRCControlMonitorTraceSupported()
        {
            return m_IRCControlMonitorTrace != null;
        }

        public bool IsIRCControlPostAuxTracesSupported()
        {
            return m_IRCControlPostAuxTraces != null;
        }

        public bool IsIRCControlPostChromTracesSupported()
        {
            return m_IRCControlPostChromTraces != null;
        }

        public bool IsIRCControlPostRunSupportSupported()
        {
            return m_IRCControlPostRunSupport != null;
        }

        public bool IsIRCControlPostSequencePhaseSupported()
        {
            return m_IRCControlPostSequencePhase != null;
        }

        public bool IsIRCControlPostUVSpectrumTracesSupported()
        {
            return m_IRCControlPostUVSpectrumTraces != null;
        }

        public bool IsIRCControlPreSequencePhaseSupported()
        {
            return m_IRCControlPreSequencePhase != null;
        }

        public bool IsIRCControlPretreatUploadSupported()
        {
            return m_IRCControlPretreatUpload != null;
        }

        public bool IsIRCControlReadSampleIdentifierSupported()
        {
            return m_IRCControlReadSampleIdentifier != null;
        }

        /// <summary>
        /// Also required by CheckRequiredInterfaces, and a true result means the four
        /// SetDevice...State events were subscribed.
        /// </summary>
        public bool IsIRCControlRunSupported()
        {
            return m_IRCControlRun != null;
        }

        public bool IsIRCControlSpectraMonitorTraceSupported()
        {
            return m_IRCControlSpectraMonitorTrace != null;
        }

        public bool IsIRCControlUVSpectrumTracesSupported()
        {
            return m_IRCControlUVSpectrumTraces != null;
        }

        /// <summary>
        /// A true result means both Execute can be called and the Callback event is forwarded as
        /// DirectDeviceCommunication.
        /// </summary>
        public bool IsIRCDirectDeviceCommunicationSupported()
        {
            return m_IRCDirectDeviceCommunication != null;
        } 
        
        /// <summary>
        /// Reports the download-events interface, which has no call wrappers; it tells whether
        /// sequenceLock can ever be raised.
        /// </summary>
        public bool IsIRCSequenceEventsSupported()
        {
            return m_IRCFullSequenceDownloadEvents != null;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gates IRCControlInjectionInfo_PresetInjectionInfo and
        /// IRCControlInjectionInfo_IsPresetInjectionInfoComplete.
        /// </summary>
        public bool IsIRCControlInjectionInfoSupported()
        {
            return m_IRCControlInjectionInfo != null;
        }

        /// <summary>
        /// Reports which mandatory interfaces are missing as a comma-separated list. If both are
        /// missing, the text builds up as "IRControlIFBase, IRCControlRun, ", the trailing
        /// separator is cut and the method returns false. If only the run interface is missing, the
        /// result is "IRCControlRun". If both are present, the string stays empty and the method
        /// returns true.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bResult = true;
            // The ref string is reset first, so text the caller passed in never leaks into the
            // result.
            strMissingInterfaces = string.Empty;

            if (m_IRCControlIFBase == null)
            {
                strMissingInterfaces += "IRControlIFBase, ";
            }

            if (m_IRCControlRun == null)
            {
                strMissingInterfaces += "IRCControlRun, ";
            }

            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                // Each appended name ends with ", ", so this trim always fires when the list is
                // non-empty. It removes exactly those two characters from the end.
                if (strMissingInterfaces.EndsWith(", ")) strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Detaches the driver event handlers and drops the typed references. Unsubscribing has to
        /// come first, because UnSubscribeEvents finds its sources through these very fields; once
        /// the fields are null, handlers attached to the driver could no longer be removed.
        /// </summary>
        protected override void ReleaseInterfaces()
        {
            // While the fields still point at the driver, this removes every handler
            // SubscribeEvents added, so the driver stops calling back into this object.
            UnSubscribeEvents();
            m_IRCControlIFBase = null;
            m_IRCControlRun = null;
            m_IRCControlAutosampler = null;
            m_IRCControlPretreatUpload = null;
            m_IRCControlPreSequencePhase = null;
            m_IRCControlPostSequencePhase = null;
            m_IRCControlBaselineCheck = null;
            m_IRCControlDeviceGroupRuntime = null;
            m_IRCControlChromTraces = null;
            m_IRCControlPostChromTraces = null;
            m_IRCControlMonitorTrace = null;
            m_IRCControlSpectraMonitorTrace = null;
            m_IRCControlAuxTraces = null;
            m_IRCControlPostAuxTraces = null;
            m_IRCControlUVSpectrumTraces = null;
            m_IRCControlPostUVSpectrumTraces = null;
            m_IRCControlPostRunSupport = null;
            m_IRCControlExtendRun = null;
            m_IRCControlDeviceStatus = null;
            m_IRCControlDeviceControl = null;
            m_IRCControlGetConfig = null;
            m_IRCControlMethodUpload = null;
            m_IRCControlReadSampleIdentifier = null;
            m_IRCDirectDeviceCommunication = null;
            m_IRCControlIFSampleExtension = null;
            m_IRCControlDeviceActivityState = null;
            m_IRCControlFullSequence = null;
            m_IRCFullSequenceDownloadEvents = null;
            m_IRCControlFullSequenceResources = null;
            m_IRCControlBasicStates = null;
            m_IRCControlFractionCollectionInfo = null;
            m_IRCControlInjectionInfo = null;
        }

        /// <summary>
        /// Casts the base class's driver object to each interface. An 'as' cast yields null instead
        /// of throwing when the object lacks an interface, which is what makes the Is...Supported
        /// checks work. Events are subscribed only after all fields are set, because
        /// SubscribeEvents tests those fields.
        /// </summary>
        protected override void SetupInterfaces()
        {
            // Every line below casts the same m_IRCUnknown object, so all the fields are views of
            // one driver instance rather than separate objects.
            m_IRCControlIFBase = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlIFBase;
            m_IRCControlRun = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlRun;
            m_IRCControlAutosampler = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlAutosampler;
            m_IRCControlPretreatUpload = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPretreatUpload;
            m_IRCControlPreSequencePhase = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPreSequencePhase;
            m_IRCControlPostSequencePhase = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPostSequencePhase;
            m_IRCControlBaselineCheck = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlBaselineCheck;
            m_IRCControlDeviceGroupRuntime = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlDeviceGroupRuntime;
            m_IRCControlChromTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlChromTraces;
            m_IRCControlPostChromTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPostChromTraces;
            m_IRCControlMonitorTrace = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlMonitorTrace;
            m_IRCControlSpectraMonitorTrace = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlSpectraMonitorTrace;
            m_IRCControlAuxTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlAuxTraces;
            m_IRCControlPostAuxTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPostAuxTraces;
            m_IRCControlUVSpectrumTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlUVSpectrumTraces;
            m_IRCControlPostUVSpectrumTraces = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPostUVSpectrumTraces;
            m_IRCControlPostRunSupport = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlPostRunSupport;
            m_IRCControlExtendRun = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlExtendRun;
            m_IRCControlDeviceStatus = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlDeviceStatus;
            m_IRCControlDeviceControl = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlDeviceControl;
            m_IRCControlGetConfig = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlGetConfig;
            m_IRCControlMethodUpload = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlMethodUpload;
            m_IRCControlReadSampleIdentifier = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlReadSampleIdentifier;
            m_IRCDirectDeviceCommunication = m_IRCUnknown as Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication;
            m_IRCControlIFSampleExtension = m_IRCUnknown as Agilent.RapidControl.SampleExtensionInterfaces.IRCControlIFSampleExtension;
            m_IRCControlDeviceActivityState = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlDeviceActivityState;
            m_IRCControlFullSequence = m_IRCUnknown as Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequence;
            m_IRCFullSequenceDownloadEvents = m_IRCUnknown as Agilent.RapidControl.SequenceInterfaces.IRCFullSequenceDownloadEvents;
            m_IRCControlFullSequenceResources = m_IRCUnknown as Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequenceResources;
            m_IRCControlBasicStates = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates;
            m_IRCControlFractionCollectionInfo = m_IRCUnknown as Agilent.RapidControl.FractionCollectorInterfaces.IRCControlFractionCollectionInfo;
            m_IRCControlAnalyticalResults = m_IRCUnknown as Agilent.RapidControl.AnalyticalResults.IRCControlAnalyticalResults;
            m_IRCControlInjectionInfo = m_IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlInjectionInfo;

            // This must follow the casts: SubscribeEvents skips any source whose field is still
            // null, so calling it earlier would attach nothing.
            SubscribeEvents();
        }
        #endregion

        #region event handling
        private delegate void IRCControlBasicStates_StateInfoChangedHandler(Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos);
        /// <summary>
        /// Forwards a state info change to StateInfoChanged. Dispatch uses DoInvokeEvent, the same
        /// helper as DriverRequest and sequenceLock rather than the Async variant. A subscriber
        /// exception is logged and rethrown wrapped in RapidControlOperationFailedException, so it
        /// propagates back toward the code that raised the event.
        /// </summary>
        private void IRCControlBasicStates_StateInfoChanged(Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlBasicStates::StateInfoChanged"))
            {
                // The disposal check sits inside the tracer scope, so a dropped event still leaves
                // a trace entry.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    var args = new object[] { newStateInfos };
                    DoInvokeEvent(new IRCControlBasicStates_StateInfoChangedHandler(IRCControlBasicStates_StateInfoChanged), args);
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlBasicStates", "StateInfoChanged", "StateInfo={0}", new object[] { newStateInfos });
                        // When nobody has subscribed, the event is still logged as received and
                        // completed.
                        if (StateInfoChanged != null)
                            StateInfoChanged(newStateInfos);
                        LogIncommingEventResult("IRCControlBasicStates", "StateInfoChanged");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlBasicStates", "StateInfoChanged", ex);
                        throw new RapidControlOperationFailedException(ex);
                    }
                }
            }
        }
        private delegate void DeviceNotificationHandler(Agilent.RapidControl.Types.EDeviceNotification eNotifyID, string strNotifyXML);
        /// <summary>
        /// Forwards device notifications through DoInvokeEventAsync. Exceptions from subscribers
        /// are logged and not rethrown, so the driver raising the event never sees them.
        /// </summary>
        private void IRCControlIFBase_DeviceNotification(Agilent.RapidControl.Types.EDeviceNotification eNotifyID, string strNotifyXML)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::DeviceNotification"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new DeviceNotificationHandler(IRCControlIFBase_DeviceNotification), new object[] { eNotifyID, strNotifyXML });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlIFBase", "DeviceNotification", "eNotifyID={0} strNotifyXML={1}", new object[] { eNotifyID, strNotifyXML });
                        if (DeviceNotification != null)
                            DeviceNotification(eNotifyID, strNotifyXML);
                        LogIncommingEventResult("IRCControlIFBase", "DeviceNotification");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlIFBase", "DeviceNotification", ex);
                    }
                }
            }
        }
        private delegate void DriverRequestHandler(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
        /// <summary>
        /// Forwards a driver request whose request list is passed by ref. On the dispatched path
        /// the list is placed in slot 1 and copied back afterwards, which depends on DoInvokeEvent
        /// having finished and having written the updated array into that slot.
        /// </summary>
        private void IRCControlIFBase_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::DriverRequest"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    var args = new object[] { identifiers, DriverRequestList };
                    DoInvokeEvent(new DriverRequestHandler(IRCControlIFBase_DriverRequest), args);
                    // This copy-back is what carries a subscriber's changes to the list back out
                    // through the ref parameter to the driver.
                    DriverRequestList = (Agilent.RapidControl.DataInterfaces.IRCDriverRequest[])args[1];
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlIFBase", "DriverRequest", "identifiers={0}", identifiers);
                        if (DriverRequest != null)
                            DriverRequest(identifiers, ref DriverRequestList);
                        LogIncommingEventResult("IRCControlIFBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlIFBase", "DriverRequest", ex);
                        // Subscriber failures are wrapped and rethrown, unlike DeviceNotification,
                        // so the request's caller learns that the request was not served.
                        throw new RapidControlOperationFailedException(ex);
                    }
                }
            }
        }
        private delegate void LogErrorDelegate(Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage);
        /// <summary>
        /// Forwards driver error reports through DoInvokeEventAsync. On the direct path a
        /// subscriber exception is rethrown with a bare throw, which keeps its original stack trace
        /// and type instead of wrapping it.
        /// </summary>
        private void IRCControlIFBase_LogError(Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlIFBase::LogError"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new LogErrorDelegate(IRCControlIFBase_LogError), new object[] { nErrorCode, strErrorMessage, strENErrorMessage });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlIFBase", "LogError", "nErrorCode={0} strErrorMessage={1} strENErrorMessage={2}", new object[] { nErrorCode, strErrorMessage, strENErrorMessage });
                        if (LogError != null)
                            LogError(nErrorCode, strErrorMessage, strENErrorMessage);
                        LogIncommingEventResult("IRCControlIFBase", "LogError");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlIFBase", "LogError", ex);
                        throw;
                    }
                }
            }
        }

        private delegate void SetDeviceConnectionStateHandler(Agilent.RapidControl.Types.EDeviceConnectionStates eState);
        /// <summary>
        /// Forwards connection state changes from the run interface. This is one of four
        /// near-identical state handlers that dispatch through DoInvokeEventAsync and swallow
        /// subscriber exceptions after logging them.
        /// </summary>
        private void IRCControlRun_SetDeviceConnectionState(Agilent.RapidControl.Types.EDeviceConnectionStates eState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::SetDeviceConnectionState"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new SetDeviceConnectionStateHandler(IRCControlRun_SetDeviceConnectionState), new object[] { eState });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlRun", "SetDeviceConnectionState", "eState={0}", new object[] { eState });
                        if (SetDeviceConnectionState != null)
                            SetDeviceConnectionState(eState);
                        LogIncommingEventResult("IRCControlRun", "SetDeviceConnectionState");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlRun", "SetDeviceConnectionState", ex);
                    }
                }
            }
        }
        private delegate void SetDeviceErrorStateHandler(Agilent.RapidControl.Types.EDeviceErrorStates eState);
        /// <summary>
        /// Forwards error state changes. As with the other state handlers, a subscriber exception
        /// is logged and does not propagate.
        /// </summary>
        private void IRCControlRun_SetDeviceErrorState(Agilent.RapidControl.Types.EDeviceErrorStates eState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::SetDeviceErrorState"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new SetDeviceErrorStateHandler(IRCControlRun_SetDeviceErrorState), new object[] { eState });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlRun", "SetDeviceErrorState", "eState={0}", new object[] { eState });
                        if (SetDeviceErrorState != null)
                            SetDeviceErrorState(eState);
                        LogIncommingEventResult("IRCControlRun", "SetDeviceErrorState");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlRun", "SetDeviceErrorState", ex);
                    }
                }
            }
        }
        private delegate void SetDeviceReadyStateHandler(Agilent.RapidControl.Types.EDeviceReadyStates eState);
        /// <summary>
        /// Forwards ready state changes with the same asynchronous dispatch and exception
        /// swallowing as the other state handlers.
        /// </summary>
        private void IRCControlRun_SetDeviceReadyState(Agilent.RapidControl.Types.EDeviceReadyStates eState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::SetDeviceReadyState"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new SetDeviceReadyStateHandler(IRCControlRun_SetDeviceReadyState), new object[] { eState });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlRun", "SetDeviceReadyState", "eState={0}", new object[] { eState });
                        if (SetDeviceReadyState != null)
                            SetDeviceReadyState(eState);
                        LogIncommingEventResult("IRCControlRun", "SetDeviceReadyState");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlRun", "SetDeviceReadyState", ex);
                    }
                }
            }
        }
        private delegate void SetDeviceRunStateHandler(Agilent.RapidControl.Types.EDeviceRunStates eState);
        /// <summary>
        /// Forwards run state changes with the same asynchronous dispatch and exception swallowing
        /// as the other state handlers.
        /// </summary>
        private void IRCControlRun_SetDeviceRunState(Agilent.RapidControl.Types.EDeviceRunStates eState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCControlRun::SetDeviceRunState"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new SetDeviceRunStateHandler(IRCControlRun_SetDeviceRunState), new object[] { eState });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCControlRun", "SetDeviceRunState", "eState={0}", new object[] { eState });
                        if (SetDeviceRunState != null)
                            SetDeviceRunState(eState);
                        LogIncommingEventResult("IRCControlRun", "SetDeviceRunState");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCControlRun", "SetDeviceRunState", ex);
                    }
                }
            }
        }
        private delegate void DirectDeviceCommunicationCallbackHandler(string eventData);
        /// <summary>
        /// Forwards direct-communication callback data as the DirectDeviceCommunication event.
        /// Dispatch is asynchronous, but on the direct path subscriber exceptions are wrapped and
        /// rethrown, unlike the state handlers.
        /// </summary>
        private void IRCDirectDeviceCommunication_Callback(string eventData)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCDirectDeviceCommunication::Callback"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    DoInvokeEventAsync(new DirectDeviceCommunicationCallbackHandler(IRCDirectDeviceCommunication_Callback), new object[] { eventData });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCDirectDeviceCommunication", "Callback", "eventData={0}", new object[] { eventData });
                        if (DirectDeviceCommunication != null)
                            DirectDeviceCommunication(eventData);
                        LogIncommingEventResult("IRCDirectDeviceCommunication", "Callback");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCDirectDeviceCommunication", "Callback", ex);
                        throw new RapidControlOperationFailedException(ex);
                    }
                }
            }
        }
        private delegate void IRCFullSequenceDownloadEvents_SequenceLockHandler(int lockedLineNumber);
        /// <summary>
        /// Forwards the locked line number to sequenceLock through the synchronous DoInvokeEvent,
        /// wrapping subscriber exceptions. Its trace and log labels use IRCSequenceEvents rather
        /// than the interface's own name.
        /// </summary>
        private void IRCFullSequenceDownloadEvents_sequenceLock(int lockedLineNumber)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCSequenceEvents::sequenceLock"))
            {
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary())
                {
                    var args = new object[] { lockedLineNumber };
                    DoInvokeEvent(new IRCFullSequenceDownloadEvents_SequenceLockHandler(IRCFullSequenceDownloadEvents_sequenceLock), args);
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCSequenceEvents", "sequenceLock", "LockedLineNumber={0}", new object[] { lockedLineNumber });
                        if (sequenceLock != null)
                            sequenceLock(lockedLineNumber);
                        LogIncommingEventResult("IRCSequenceEvents", "sequenceLock");
                    }
                    catch (Exception ex)
                    {
                        LogIncommingEventException("IRCSequenceEvents", "sequenceLock", ex);
                        throw new RapidControlOperationFailedException(ex);
                    }
                }
            }
        }
        #endregion

        #region helper functions
        /// <summary>
        /// Attaches this class's private handlers to each event source the driver supports, grouped
        /// by interface. Each group is skipped when its field is null, so an object without, say,
        /// the download events interface simply never raises sequenceLock here.
        /// </summary>
        private void SubscribeEvents()
        {
            if (m_IRCControlIFBase != null)
            {
                // Calling SubscribeEvents twice without UnSubscribeEvents in between would attach
                // each handler twice, and every event would then be forwarded twice.
                m_IRCControlIFBase.DeviceNotification += new Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler(IRCControlIFBase_DeviceNotification);
                m_IRCControlIFBase.LogError += new Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler(IRCControlIFBase_LogError);
                m_IRCControlIFBase.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCControlIFBase_DriverRequest);
            }
            if (m_IRCControlRun != null)
            {
                m_IRCControlRun.SetDeviceConnectionState += new Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler(IRCControlRun_SetDeviceConnectionState);
                m_IRCControlRun.SetDeviceErrorState += new Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler(IRCControlRun_SetDeviceErrorState);
                m_IRCControlRun.SetDeviceReadyState += new Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler(IRCControlRun_SetDeviceReadyState);
                m_IRCControlRun.SetDeviceRunState += new Agilent.RapidControl.ControlInterfaces.RunStateEventHandler(IRCControlRun_SetDeviceRunState);
            }
            if (m_IRCFullSequenceDownloadEvents != null)
            {
                m_IRCFullSequenceDownloadEvents.sequenceLock += new Agilent.RapidControl.SequenceInterfaces.SequenceLockEventHandler(IRCFullSequenceDownloadEvents_sequenceLock);
            }
            if (m_IRCDirectDeviceCommunication != null)
            {
                m_IRCDirectDeviceCommunication.Callback += new Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler(IRCDirectDeviceCommunication_Callback);
            }
            if (m_IRCControlBasicStates != null)
            {
                m_IRCControlBasicStates.StateInfoChanged += new Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler(IRCControlBasicStates_StateInfoChanged);
            }
        }

        /// <summary>
        /// Detaches exactly the handlers SubscribeEvents attached, group by group, testing the same
        /// fields.
        /// </summary>
        private void UnSubscribeEvents()
        {
            if (m_IRCControlIFBase != null)
            {
                // Removing with a freshly created delegate works because delegate equality
                // compares the target object and method, not the delegate instance, so this
                // matches the handler added earlier.
                m_IRCControlIFBase.DeviceNotification -= new Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler(IRCControlIFBase_DeviceNotification);
                m_IRCControlIFBase.LogError -= new Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler(IRCControlIFBase_LogError);
                m_IRCControlIFBase.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCControlIFBase_DriverRequest);
            }
            if (m_IRCControlRun != null)
            {
                m_IRCControlRun.SetDeviceConnectionState -= new Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler(IRCControlRun_SetDeviceConnectionState);
                m_IRCControlRun.SetDeviceErrorState -= new Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler(IRCControlRun_SetDeviceErrorState);
                m_IRCControlRun.SetDeviceReadyState -= new Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler(IRCControlRun_SetDeviceReadyState);
                m_IRCControlRun.SetDeviceRunState -= new Agilent.RapidControl.ControlInterfaces.RunStateEventHandler(IRCControlRun_SetDeviceRunState);
            }
            if (m_IRCFullSequenceDownloadEvents != null)
            {
                m_IRCFullSequenceDownloadEvents.sequenceLock -= new Agilent.RapidControl.SequenceInterfaces.SequenceLockEventHandler(IRCFullSequenceDownloadEvents_sequenceLock);
            }
            if (m_IRCDirectDeviceCommunication != null)
            {
                m_IRCDirectDeviceCommunication.Callback -= new Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler(IRCDirectDeviceCommunication_Callback);
            }
            if (m_IRCControlBasicStates != null)
            {
                m_IRCControlBasicStates.StateInfoChanged -= new Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler(IRCControlBasicStates_StateInfoChanged);
            }
        }
        #endregion
    }
}
