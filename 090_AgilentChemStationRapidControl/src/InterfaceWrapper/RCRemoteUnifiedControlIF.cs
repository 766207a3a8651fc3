/*
 * Wraps a device-driver connector of type RCUnifiedControlIF that is built inside a separate
 * application domain, exposing its control calls and relaying its events to local subscribers. The
 * constructor has a helper object, created in that domain, build the connector, then stores it
 * both in its own field and in the base class's m_RCInterface field, and subscribes to the
 * connector's eight events. Every device operation forwards its arguments, return value and out
 * parameters unchanged to the connector, and all except the Is...Supported capability queries do
 * so inside a ScopeTracer scope. Each connector event lands in a private callback that raises the
 * matching public event of this class, but only when that event has subscribers. Dispose detaches
 * those callbacks before disposing the connector and then the base class, and a flag turns later
 * Dispose calls into no-ops.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UnifiedControlInterfaces;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>This class implements the methods that are in the
    /// UnifiedControl interface. We assume we were created by the
    /// registration class, and we want to talk to the
    /// connector that we've been given for the driver.</summary>
    internal class RCRemoteUnifiedControlIF : RCRemoteInterfaceBase, IDisposable
    {
        #region Private member variables

        /// <summary>The Device driver unified interface connector </summary>
        private readonly RCUnifiedControlIF m_RCUnifiedControlIF;

        /// <remarks> detect redundant calls</remarks>
        private bool m_bDisposed;

        #endregion


        #region Constructors and Destructor

        /// <summary>Creates an UnifiedControl interface that we can use to
        /// talk to a device driver</summary>
        /// <param name="strAssemblyName"></param>
        /// <param name="strClassName"></param>
        /// <param name="LogFile"></param>
        /// <param name="appDomain">The separate application domain to load
        /// the assembly into</param>
        /// <seealso cref="CreateRCUnifiedControlIFHelper"></seealso>
        public RCRemoteUnifiedControlIF(string strAssemblyName,
                                         string strClassName,
                                         LogFile LogFile,
                                         AppDomain appDomain)
        {
            // Get the info needed to create the remote object
            var strLocation = Assembly.GetExecutingAssembly().Location;
            // Despite the variable name, this is the fully qualified type name that
            // CreateInstanceFromAndUnwrap expects. Together with strLocation it tells the target
            // domain to build that helper type from this very assembly file, so renaming or moving
            // the helper class must be matched in this string, or the creation below fails and
            // lands in the catch block.
            var strNamespace = "Agilent.ChemStation.RapidControl.InterfaceWrapper.CreateRCUnifiedControlIFHelper";

            // Create the remote object
            try
            {
                // CreateInstanceFromAndUnwrap loads the assembly file at strLocation into
                // appDomain, constructs the named type there and returns the unwrapped object. The
                // cast throws InvalidCastException if that object is not a
                // CreateRCUnifiedControlIFHelper, and the catch below reports that exactly like a
                // failure to load the file.
                var wrapperHelper = (CreateRCUnifiedControlIFHelper)appDomain.CreateInstanceFromAndUnwrap(strLocation,
                                                                                                          strNamespace);
                // The helper receives the driver's assembly name, class name and log file, and the
                // connector it returns is the object that every later forwarded call, capability
                // query and event subscription in this class goes through.
                m_RCUnifiedControlIF = wrapperHelper.CreateRCUnifiedControlIF(strAssemblyName, strClassName, LogFile);
                // The same connector is also stored in the base class's interface field, so code
                // in RCRemoteInterfaceBase that works through m_RCInterface reaches the very
                // object this class forwards to and disposes.
                m_RCInterface = m_RCUnifiedControlIF;
            }
            catch (Exception ex)
            {
                // A load failure is shown to the user and rethrown, so no wrapper is left with a
                // null connector.
                AppContext.ShowErrorMessage("Failed to load assembly from " +
                                            strLocation + " \r\n\r\nException: \r\n" +
                                            ex.Message, "Device Driver Error");
                // A bare throw keeps the original exception type and stack trace for the caller.
                // Because the constructor does not complete, SetupInterfaces below never runs for
                // a failed load, so no event subscriptions exist on a half-built wrapper.
                throw;
            }

            // Setup up the pointer to the interface(s) we will need
            SetupInterfaces();
        }

        #endregion // Constructors and Destructor


        #region Event Handlers

        /// <summary>Handles events coming from the device</summary>
        public event UnifiedDeviceNotificationEventHandler UnifiedDeviceNotification;

        /// <summary>Handles the request from the device to do a direct
        /// device communication</summary>
        public event UnifiedDirectDeviceCommunicationEventHandler UnifiedDirectDeviceCommunication;

        /// <summary>Handles events coming from the device if it needs additional files</summary>
        public event UnifiedDriverRequestEventHandler UnifiedDriverRequest;

        /// <summary>Handles error requests from the device</summary>
        public event UnifiedLogErrorEventHandler UnifiedLogError;

        /// <summary>Delegate to change the connection state</summary>
        public event UnifiedConnectionStateEventHandler UnifiedSetDeviceConnectionState;

        /// <summary>Delegate to change the error state</summary>
        public event UnifiedErrorStateEventHandler UnifiedSetDeviceErrorState;

        /// <summary>Delegate to change the ready state</summary>
        public event UnifiedReadyStateEventHandler UnifiedSetDeviceReadyState;

        /// <summary>Delegate to change the run state</summary>
        public event UnifiedRunStateEventHandler UnifiedSetDeviceRunState;

        #endregion // Event Handlers


        ///<summary>Cleans up the object when it is destroyed</summary>
        public override void Dispose()
        {
            // m_bDisposed is set only at the very end of a completed Dispose, so a second call
            // returns here without unsubscribing or disposing the connector twice. If any step
            // below throws, the flag stays false and a later call runs the whole sequence again
            // from the start.
            if (m_bDisposed)
            {
                return;
            }

            // Release interfaces
            if (m_RCUnifiedControlIF != null)
            {
                // Callbacks are detached before the connector is disposed, so from this point the
                // connector's events no longer hold delegates that point back at this wrapper and
                // its public events.
                ReleaseInterfaces();

                if (m_RCUnifiedControlIF != null)
                {
                    // The connector is disposed only after unsubscribing. The field is readonly
                    // and is never cleared, so it still refers to the disposed object afterwards;
                    // only m_bDisposed keeps this block from running a second time.
                    m_RCUnifiedControlIF.Dispose();
                }
            }

            // base.Dispose runs after the connector has already been disposed; m_RCInterface,
            // which the constructor set to this same connector, still refers to it at this point.
            base.Dispose();
            // Setting the flag last means it is true only when every cleanup step above returned
            // without throwing.
            m_bDisposed = true;
            // SuppressFinalize tells the runtime not to run a finalizer for this object, because
            // its cleanup has already been done by this call.
            GC.SuppressFinalize(this);
        }

        /// <summary> Download the pretreat settings to the device. </summary>
        /// <param name="nDeviceNum"> The device number to download the pretreat
        /// settings to. </param>
        /// <param name="xmlPretreat">The configuration settings xml text. </param>
        public void IRCUnifiedControlAutosampler_DownloadPretreatSettings(int nDeviceNum, string xmlPretreat)
        {
            // Each traced wrapper below has this shape: a ScopeTracer built over the shared
            // m_TraceSource with an "Interface::Method" label spans exactly the forwarded call,
            // and the using block disposes it whether that call returns or throws. Exceptions from
            // the connector are not caught anywhere in these wrappers and reach the caller
            // unchanged.
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlAutosampler::DownloadPretreatSettings"))
            {
                // The device number and the pretreat XML go through untouched; this wrapper does
                // not validate either, so an unknown device number or malformed XML is left for
                // the connector to reject.
                m_RCUnifiedControlIF.IRCUnifiedControlAutosampler_DownloadPretreatSettings(nDeviceNum, xmlPretreat);
            }
        }

        /// <summary> Do the Injector Functions. </summary>
        /// <param name="InjectInfo"> The injection info.. </param>
        public void IRCUnifiedControlAutosampler_PerformInjection(IRCInjectionInfo InjectInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlAutosampler::PerformInjection"))
            {
                // The injection info reference received here is handed on as is; this wrapper
                // never reads any of its members, and it takes no separate device number, unlike
                // DownloadPretreatSettings above.
                m_RCUnifiedControlIF.IRCUnifiedControlAutosampler_PerformInjection(InjectInfo);
            }
        }

        /// <summary> Do the Injector Functions. </summary>
        /// <param name="InjectInfo">The injection info.. </param>
        public void IRCUnifiedControlAutosampler_PerformPretreatInjection(IRCInjectionInfo InjectInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlAutosampler::PerformPretreatInjection"))
            {
                // Takes the same injection info type as PerformInjection but goes to the
                // connector's pretreat variant, so the two must not be swapped when editing either
                // method.
                m_RCUnifiedControlIF.IRCUnifiedControlAutosampler_PerformPretreatInjection(InjectInfo);
            }
        }

        /// <summary> Get the data for the specified auxiliary trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The auxiliary trace number. </param>
        /// <param name="dTime">The buffer to fill with the time data. </param>
        /// <param name="dData">The buffer to fill with the aux data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlAuxTraces_GetAuxTraceData(int nDeviceNum,
                                                               int nTraceNumber,
                                                               out double[] dTime,
                                                               out double[] dData,
                                                               out IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlAuxTraces::GetAuxTraceData"))
            {
                // The three out parameters are assigned by the connector call itself, which
                // satisfies C#'s definite-assignment rule for this method. If that call throws,
                // the exception leaves through the using block and the caller's variables hold no
                // usable result.
                m_RCUnifiedControlIF.IRCUnifiedControlAuxTraces_GetAuxTraceData(nDeviceNum,
                                                                                 nTraceNumber,
                                                                                 out dTime,
                                                                                 out dData,
                                                                                 out TraceDataInfo);
            }
        }

        /// <summary>Set the raw AuxData information to be collected for the specified aux trace. If collecting raw AuxData,
        /// this method will be called once for each aux trace and then the driver will be instructed to start the
        /// AuxTrace data collection.</summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="nTraceNumber">The auxiliary trace number.</param>
        /// <param name="dAuxRunTime">The uxiliary run time.</param>
        public void IRCUnifiedControlAuxTraces_SetCollectAuxTraceInfo(int nDeviceNum,
                                                                       int nTraceNumber, double dAuxRunTime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
              "IRCUnifiedControlAuxTraces::SetCollectAuxTraceInfo"))
            {
                // The aux run time is passed on without any range check. This wrapper keeps no
                // record of which trace numbers were set, so calling once per trace before aux
                // collection starts is entirely the caller's responsibility.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlAuxTraces_SetCollectAuxTraceInfo(nDeviceNum,
                                                                      nTraceNumber,
                                                                      dAuxRunTime);
            }
        }

        /// <summary>
        /// Takes no device number and no arguments at all, so the call goes to the connector as a
        /// whole; what marking a baseline check means is decided entirely by the connector.
        /// </summary>
        public void IRCUnifiedControlBaselineCheck_ThisIsABaselineCheck()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlBaselineCheck::ThisIsABaselineCheck"))
            {
                m_RCUnifiedControlIF.IRCUnifiedControlBaselineCheck_ThisIsABaselineCheck();
            }
        }

        /// <summary> Get the data for the specified runtime chrom trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The ChromTrace number. </param>
        /// <param name="dTime">The buffer to fill with the time data. </param>
        /// <param name="ChromData">The buffer to fill with the chrom data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlChromTraces_GetChromTraceData(int nDeviceNum,
                                                                    int nTraceNumber,
                                                                    out double[] dTime,
                                                                    out double[] ChromData,
                                                                    out IRCChromTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlChromTraces::GetChromTraceData"))
            {
                // Same contract as the aux trace getter above, with the chromatogram values
                // arriving in ChromData; both arrays and the trace info are produced by the
                // connector, not allocated here.
                m_RCUnifiedControlIF.IRCUnifiedControlChromTraces_GetChromTraceData(nDeviceNum,
                                                                                     nTraceNumber,
                                                                                     out dTime,
                                                                                     out ChromData,
                                                                                     out TraceDataInfo);
            }
        }

        /// <summary> Get the chromtrace data offset for the chromtrace data. </summary>
        /// <param name="nDeviceNum">The device number for the trace request.</param>
        /// <param name="nTraceNumber">The chromtrace number. </param>
        /// <param name="dOffsetTime">The returned offset time. ChemStation will adjust
        /// the time data by this offset. </param>
        public void IRCUnifiedControlChromTraces_GetChromTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double dOffsetTime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
                                               "IRCUnifiedControlChromTraces::GetChromTraceDataStartOffset"))
            {
                // The offset is not applied in this wrapper; it only comes back through
                // dOffsetTime for the caller to apply to the time data it fetched separately.
                m_RCUnifiedControlIF.IRCUnifiedControlChromTraces_GetChromTraceDataStartOffset(nDeviceNum, nTraceNumber, out dOffsetTime);
            }
        }

        /// <summary>
        /// A one-way XML command to a single device with no reply; when a response is needed,
        /// DoRequestResponse below is the variant that returns one.
        /// </summary>
        public void IRCUnifiedControlDeviceControl_DoDirectControl(int nDeviceNum, string xmlDirectInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
              "IRCUnifiedControlDeviceControl::DoDirectControl"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlDeviceControl_DoDirectControl(
                    nDeviceNum,
                    xmlDirectInfo);
            }
        }

        /// <summary>
        /// The response XML arrives through the out parameter, which the connector call assigns;
        /// nothing is returned through the method's own return value.
        /// </summary>
        public void IRCUnifiedControlDeviceControl_DoRequestResponse(int nDeviceNum,
                                                                       string xmlRequest,
                                                                       out string xmlResponse)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlDeviceControl::DoRequestResponse"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlDeviceControl_DoRequestResponse(nDeviceNum,
                                                                      xmlRequest,
                                                                      out xmlResponse);
            }
        }

        /// <summary>
        /// Sets the runtime of one device in the group; the double is forwarded with no range or
        /// sign check in this wrapper.
        /// </summary>
        public void IRCUnifiedControlDeviceGroupRuntime_SetDeviceRuntime(int nDeviceNum,
                                                                          double DeviceRuntime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlDeviceGroupRuntime::SetDeviceRuntime"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlDeviceGroupRuntime_SetDeviceRuntime(nDeviceNum,
                                                                          DeviceRuntime);
            }
        }

        /// <summary>
        /// The status comes back as XML text through xmlStatus for the given device number.
        /// </summary>
        public void IRCUnifiedControlDeviceStatus_GetDeviceStatus(int nDeviceNum,
                                                                    out string xmlStatus)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlDeviceStatus::GetDeviceStatus"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlDeviceStatus_GetDeviceStatus(nDeviceNum, out xmlStatus);
            }
        }

        /// <summary>
        /// The extension time is forwarded as given; this wrapper neither adds it to any stored
        /// runtime nor keeps a running total.
        /// </summary>
        public void IRCUnifiedControlExtendRun_ExtendRun(int nDeviceNum, double dExtendTime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlExtendRun::ExtendRun"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlExtendRun_ExtendRun(nDeviceNum, dExtendTime);
            }
        }

        /// <summary>
        /// Reads one device's configuration back as XML through the out parameter; the set and
        /// download counterparts further down send XML the other way.
        /// </summary>
        public void IRCUnifiedControlGetConfig_GetConfigSettings(int nDeviceNum,
                                                                  out string xmlConfig)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlGetConfig::GetConfigSettings"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlGetConfig_GetConfigSettings(nDeviceNum,
                                                                  out xmlConfig);
            }
        }

        /// <summary>
        /// AbortRun carries no device number, so it addresses the connector as a whole rather than
        /// a single device.
        /// </summary>
        public void IRCUnifiedControlIFBase_AbortRun()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::AbortRun"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_AbortRun();
            }
        }

        /// <summary>
        /// Shares its exact signature with SetConfigSettings below but calls a different connector
        /// method, so the two wrappers are easy to confuse and must stay paired with their own
        /// targets.
        /// </summary>
        public void IRCUnifiedControlIFBase_DownloadConfigSettings(int nDeviceNum,
                                                                    string xmlConfigSettings)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::DownloadConfigSettings"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_DownloadConfigSettings(nDeviceNum,
                                                                    xmlConfigSettings);
            }
        }

        /// <summary>
        /// Takes no arguments; whatever the connector needs for initialization has to have been
        /// supplied earlier through the other calls on this class.
        /// </summary>
        public void IRCUnifiedControlIFBase_InitializeDevice()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::InitializeDevice"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_InitializeDevice();
            }
        }

        /// <summary>
        /// Same parameters as DownloadConfigSettings above, routed to the connector's
        /// SetConfigSettings.
        /// </summary>
        public void IRCUnifiedControlIFBase_SetConfigSettings(int nDeviceNum,
                                                               string xmlConfigSettings)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::SetConfigSettings"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_SetConfigSettings(nDeviceNum,
                                                               xmlConfigSettings);
            }
        }

        /// <summary>
        /// The connection info object is passed on unchanged together with the device number it
        /// belongs to.
        /// </summary>
        public void IRCUnifiedControlIFBase_SetConnectionInfo(int nDeviceNum,
                                                                IRCConnectionInfo ConnectionInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::SetConnectionInfo"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_SetConnectionInfo(nDeviceNum,
                                                               ConnectionInfo);
            }
        }

        /// <summary>
        /// Unlike most base calls this one takes no device number; the temporary path and
        /// instrument ID strings are forwarded unchanged.
        /// </summary>
        public void IRCUnifiedControlIFBase_SetInstrumentInfo(string strTempPath,
                                                               string strInstID)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::SetInstrumentInfo"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_SetInstrumentInfo(strTempPath,
                                                               strInstID);
            }
        }

        /// <summary>
        /// StartRun, like AbortRun and InitializeDevice, has no device number and applies to the
        /// connector as a whole.
        /// </summary>
        public void IRCUnifiedControlIFBase_StartRun()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::StartRun"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_StartRun();
            }
        }

        /// <summary>
        /// TerminateDevice only forwards to the connector; it does not unsubscribe events or
        /// dispose anything, which Dispose does separately.
        /// </summary>
        public void IRCUnifiedControlIFBase_TerminateDevice()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlIFBase::TerminateDevice"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlIFBase_TerminateDevice();
            }
        }

        /// <summary>
        /// The uploaded method settings come back as XML through xmlMethod.
        /// </summary>
        public void IRCUnifiedControlMethodUpload_UploadSettings(int nDeviceNum,
                                                                  out string xmlMethod)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlMethodUpload::UploadSettings"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlMethodUpload_UploadSettings(nDeviceNum,
                                                                  out xmlMethod);
            }
        }

        /// <summary>
        /// Note the parameter order: the signal info out parameter comes before the time and data
        /// arrays here, whereas the aux and chromatogram getters put their info last, so callers
        /// must match this order.
        /// </summary>
        public void IRCUnifiedControlMonitorTrace_GetMonitorTraceData(int nDeviceNum,
                                                                       int nTraceNumber,
                                                                       out IRCMonitorTraceDataInfo SignalInfo,
                                                                       out double[] dTime,
                                                                       out double[] dData)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlMonitorTrace::GetMonitorTraceData"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlMonitorTrace_GetMonitorTraceData(nDeviceNum,
                                                                       nTraceNumber,
                                                                       out SignalInfo,
                                                                       out dTime,
                                                                       out dData);
            }
        }

        /// <summary> Get the data for the specified auxiliary trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The auxiliary trace number. </param>
        /// <param name="dTime">The buffer to fill with the time data. </param>
        /// <param name="dData">The buffer to fill with the aux data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlPostAuxTraces_GetAuxPostRunTraceData(int nDeviceNum,
                                                                           int nTraceNumber,
                                                                           out double[] dTime,
                                                                           out double[] dData,
                                                                           out IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostAuxTraces::GetAuxPostRunTraceData"))
            {
                // The post-run counterpart of GetAuxTraceData, with the same parameter order,
                // routed to the connector's PostAuxTraces group.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostAuxTraces_GetAuxPostRunTraceData(nDeviceNum,
                                                                           nTraceNumber,
                                                                           out dTime,
                                                                           out dData,
                                                                           out TraceDataInfo);
            }
        }

        /// <summary> Get the data for the specified post run chrom trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The ChromTrace number. </param>
        /// <param name="dTime">The buffer to fill with the time data. </param>
        /// <param name="ChromData">The buffer to fill with the chrom data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlPostChromTraces_GetChromPostRunTraceData(int nDeviceNum,
                                                                               int nTraceNumber,
                                                                               out double[] dTime,
                                                                               out double[] ChromData,
                                                                               out IRCChromTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostChromTraces::GetChromPostRunTraceData"))
            {
                // The post-run counterpart of GetChromTraceData; the arrays and the trace info are
                // all produced by the connector call.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostChromTraces_GetChromPostRunTraceData(nDeviceNum,
                                                                               nTraceNumber,
                                                                               out dTime,
                                                                               out ChromData,
                                                                               out TraceDataInfo);
            }
        }

        /// <summary> Get the chromtrace data offset for the chromtrace data. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="nTraceNumber">The chromtrace number. </param>
        /// <param name="dOffsetTime">The returned offset time. ChemStation
        /// will adjust the time data by this offset. </param>
        public void IRCUnifiedControlPostChromTraces_GetChromPostRunTraceDataStartOffset(int nDeviceNum,
                                                                                          int nTraceNumber,
                                                                                          out double dOffsetTime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostChromTraces::GetChromPostRunTraceDataStartOffset"))
            {
                // Returns the post-run chromatogram offset only; as with the runtime version, the
                // offset is not applied to any data here.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostChromTraces_GetChromPostRunTraceDataStartOffset(nDeviceNum,
                                                                                          nTraceNumber,
                                                                                          out dOffsetTime);
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing; the connector alone decides what starting
        /// post-run acquisition involves.
        /// </summary>
        public void IRCUnifiedControlPostRunSupport_StartPostRunACQ()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostRunSupport::StartPostRunACQ"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostRunSupport_StartPostRunACQ();
            }
        }

        public void IRCUnifiedControlPostSequencePhase_InitializeDeviceForPostSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostSequencePhase::InitializeDeviceForPostSequencePhase"))
            {
                // The four PostSequencePhase wrappers that follow separate initialization, two
                // status queries and the phase itself into distinct connector calls; this wrapper
                // enforces no order among them.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostSequencePhase_InitializeDeviceForPostSequencePhase();
            }
        }

        public bool IRCUnifiedControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostSequencePhase::IsDeviceInitializedForPostSequencePhase"))
            {
                // Returning from inside the using block first evaluates the connector's result,
                // then disposes the tracer, then hands the value back, so the trace scope closes
                // after the query has finished.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase();
            }
        }

        public bool IRCUnifiedControlPostSequencePhase_IsPostSequencePhaseComplete()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostSequencePhase::IsPostSequencePhaseComplete"))
            {
                // The completion flag is read from the connector on every call; nothing is cached
                // here, so repeated polling always reaches the connector.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlPostSequencePhase_IsPostSequencePhaseComplete();
            }
        }

        public void IRCUnifiedControlPostSequencePhase_PerformPostSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostSequencePhase::PerformPostSequencePhase"))
            {
                // Performing the phase is a separate call from initializing it, and this wrapper
                // does not check IsDeviceInitializedForPostSequencePhase first.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostSequencePhase_PerformPostSequencePhase();
            }
        }

        /// <summary> Get the data for the specified UVSpectrum channel trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The UVSpectrum trace number. </param>
        /// <param name="UVSpectraArray">The buffer to fill with the time data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(int nDeviceNum,
                                                                                         int nTraceNumber,
                                                                                         out IRCUVSpectra[] UVSpectraArray,
                                                                                         out IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPostUVSpectrumTraces::GetUVSpectrumPostRunTraceData"))
            {
                // The UV spectra come back as an array of IRCUVSpectra objects rather than
                // parallel time and data arrays, along with their trace info.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(nDeviceNum,
                                                                                         nTraceNumber,
                                                                                         out UVSpectraArray,
                                                                                         out TraceDataInfo);
            }
        }

        public void IRCUnifiedControlPreSequencePhase_InitializeDeviceForPreSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPreSequencePhase::InitializeDeviceForPreSequencePhase"))
            {
                // The PreSequencePhase wrappers mirror the PostSequencePhase ones, with the same
                // split into initialize, two status queries and perform.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPreSequencePhase_InitializeDeviceForPreSequencePhase();
            }
        }

        public bool IRCUnifiedControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPreSequencePhase::IsDeviceInitializedForPreSequencePhase("))
            {
                // The boolean comes straight from the connector; the tracer label above is only
                // text for the trace source and has no effect on which method is called.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase();
            }
        }

        public bool IRCUnifiedControlPreSequencePhase_IsPreSequencePhaseComplete()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPreSequencePhase::IsPreSequencePhaseComplete"))
            {
                // Like its post-sequence twin, this re-asks the connector on every call instead of
                // caching the answer.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlPreSequencePhase_IsPreSequencePhaseComplete();
            }
        }

        public void IRCUnifiedControlPreSequencePhase_PerformPreSequencePhase()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPreSequencePhase::PerformPreSequencePhase"))
            {
                // Performing the pre-sequence phase does not check either status query first; any
                // required order is left to the caller.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPreSequencePhase_PerformPreSequencePhase();
            }
        }

        public void IRCUnifiedControlPretreatUpload_UploadPretreatSettings(int nDeviceNum,
                                                                            out string xmlPretreat)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlPretreatUpload::UploadPretreatSettings"))
            {
                // The pretreat settings are read back as XML through xmlPretreat for the given
                // device.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlPretreatUpload_UploadPretreatSettings(nDeviceNum,
                                                                            out xmlPretreat);
            }
        }

        public void IRCUnifiedControlReadSampleIdentifier_GetRuntimeSampleIdentifier(string InjectorID,
                                                                                      out string SampleIdentifier,
                                                                                      out ESampleIdentifierCompareStates eCompareState)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlReadSampleIdentifier::GetRuntimeSampleIdentifier"))
            {
                // This lookup is keyed by an injector ID string rather than a device number and
                // returns two values: the identifier text and a compare-state enum, both assigned
                // by the connector call.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlReadSampleIdentifier_GetRuntimeSampleIdentifier(InjectorID,
                                                                                      out SampleIdentifier,
                                                                                      out eCompareState);
            }
        }

        public void IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifier(out string SampleIdentifier)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlReadSampleIdentifier::ReadSampleIdentifier"))
            {
                // Reads an identifier with no location argument, so which position is read is left
                // to the connector.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifier(out SampleIdentifier);
            }
        }

        public void IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifierAt(string SampleLocation,
                                                                                  out string SampleIdentifier)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlReadSampleIdentifier::ReadSampleIdentifierAt"))
            {
                // Same as ReadSampleIdentifier but with an explicit sample location string passed
                // through unchanged.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifierAt(SampleLocation,
                                                                                  out SampleIdentifier);
            }
        }

        public void IRCUnifiedControlRun_AcquisitionIsComplete()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::AcquisitionIsComplete"))
            {
                // A notification with no arguments; it tells the connector that acquisition has
                // finished and expects nothing back.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlRun_AcquisitionIsComplete();
            }
        }

        public void IRCUnifiedControlRun_DownloadSettings(int nDeviceNum,
                                                           string xmlMethod,
                                                           IRCDownloadInfo DownloadInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::DownloadSettings"))
            {
                // The method XML and the download info travel together for one device number and
                // are forwarded in that order.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlRun_DownloadSettings(nDeviceNum,
                                                           xmlMethod,
                                                           DownloadInfo);
            }
        }

        public void IRCUnifiedControlRun_InitializeDeviceForRun(IRCInitializeDeviceFlags Flags)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::InitializeDeviceForRun"))
            {
                // The initialization flags object is passed through; this wrapper does not inspect
                // which flags are set.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlRun_InitializeDeviceForRun(Flags);
            }
        }

        public bool IRCUnifiedControlRun_IsDeviceInitializedForRun()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::IsDeviceInitializedForRun"))
            {
                // The initialization status is queried fresh from the connector each time this is
                // called.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlRun_IsDeviceInitializedForRun();
            }
        }

        public EDeviceReadyForInjection IRCUnifiedControlRun_IsDeviceReadyForInjection()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::IsDeviceReadyForInjection"))
            {
                // Unlike the other readiness checks, this returns an EDeviceReadyForInjection enum
                // rather than a bool, so callers must handle every value of that enum, not just
                // true and false.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlRun_IsDeviceReadyForInjection();
            }
        }

        public bool IRCUnifiedControlRun_IsDeviceRunComplete()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::IsDeviceRunComplete"))
            {
                // Run completion is read from the connector on every call; the wrapper keeps no
                // run state of its own.
                return
                    m_RCUnifiedControlIF.
                        IRCUnifiedControlRun_IsDeviceRunComplete();
            }
        }

        public void IRCUnifiedControlRun_RunHasBeenTriggered()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::RunHasBeenTriggered"))
            {
                // The RunHasBeenTriggered and SystemIsReadyForRun calls below are notifications
                // into the connector and return nothing.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlRun_RunHasBeenTriggered();
            }
        }

        public void IRCUnifiedControlRun_SystemIsReadyForRun()
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlRun::SystemIsReadyForRun"))
            {
                m_RCUnifiedControlIF.
                    IRCUnifiedControlRun_SystemIsReadyForRun();
            }
        }

        /// <summary> Get the data for the specified UVSpectrum channel trace. </summary>
        /// <param name="nDeviceNum">The device number. </param>
        /// <param name="nTraceNumber">The UVSpectrum trace number. </param>
        /// <param name="UVSpectraArray">The buffer to fill with the time data. </param>
        /// <param name="TraceDataInfo">The trace info. </param>
        public void IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceData(int nDeviceNum,
                                                                                 int nTraceNumber,
                                                                                 out IRCUVSpectra[] UVSpectraArray,
                                                                                 out IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlUVSpectrumTraces::GetUVSpectrumRunTraceData"))
            {
                // The runtime counterpart of the post-run UV spectrum getter, with the same out
                // parameters in the same order.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceData(nDeviceNum,
                                                                                 nTraceNumber,
                                                                                 out UVSpectraArray,
                                                                                 out TraceDataInfo);
            }
        }

        /// <summary>Get the offset for the UVSpectrum channel trace</summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="nTraceNumber">The UVSpectrum trace number.</param>
        /// <param name="OffSetTime">The returned time offset.</param>
        public void IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(int nDeviceNum,
                                                                                            int nTraceNumber,
                                                                                            out double OffSetTime)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedControlUVSpectrumTraces::GetUVSpectrumRunTraceDataStartOffset"))
            {
                // Returns only the start offset for the UV spectrum trace; it is not applied to
                // any spectra here.
                m_RCUnifiedControlIF.
                    IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(nDeviceNum,
                                                                                            nTraceNumber,
                                                                                            out OffSetTime);
            }
        }

        public string IRCUnifiedDirectDeviceCommunication_Execute(int deviceNum, string settings)
        {
            using (var trace = new ScopeTracer(m_TraceSource,
             "IRCUnifiedDirectDeviceCommunication::Execute"))
            {
                // The only traced wrapper that hands back a string as its return value instead of
                // through an out parameter; the settings string and the reply are both passed
                // unchanged.
                return m_RCUnifiedControlIF.IRCUnifiedDirectDeviceCommunication_Execute(deviceNum, settings);
            }
        }

        public bool IsIRCUnifiedControlAutosamplerSupported()
        {
            // Each Is...Supported query forwards straight to the connector with no ScopeTracer, so
            // these calls open no trace scope. This one concerns the wrapper methods prefixed
            // IRCUnifiedControlAutosampler_.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlAutosamplerSupported();
        }

        public bool IsIRCUnifiedControlAuxTracesSupported()
        {
            // The answer comes from the connector; the wrapper methods prefixed
            // IRCUnifiedControlAuxTraces_ belong to this group.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlAuxTracesSupported();
        }

        public bool IsIRCUnifiedControlBaselineCheckSupported()
        {
            // Concerns IRCUnifiedControlBaselineCheck_ThisIsABaselineCheck.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlBaselineCheckSupported();
        }

        public bool IsIRCUnifiedControlChromTracesSupported()
        {
            // Concerns the two IRCUnifiedControlChromTraces_ wrappers for runtime chromatogram
            // data and its start offset.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlChromTracesSupported();
        }

        public bool IsIRCUnifiedControlDeviceControlSupported()
        {
            // Concerns DoDirectControl and DoRequestResponse.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlDeviceControlSupported();
        }

        public bool IsIRCUnifiedControlDeviceGroupRuntimeSupported()
        {
            // Concerns SetDeviceRuntime.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlDeviceGroupRuntimeSupported();
        }

        public bool IsIRCUnifiedControlDeviceStatusSupported()
        {
            // Concerns GetDeviceStatus.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlDeviceStatusSupported();
        }

        public bool IsIRCUnifiedControlExtendRunSupported()
        {
            // Concerns ExtendRun.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlExtendRunSupported();
        }

        public bool IsIRCUnifiedControlGetConfigSupported()
        {
            // Concerns GetConfigSettings.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlGetConfigSupported();
        }

        public bool IsIRCUnifiedControlIFBaseSupported()
        {
            // Concerns the IRCUnifiedControlIFBase_ wrappers such as InitializeDevice, StartRun,
            // AbortRun and TerminateDevice.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlIFBaseSupported();
        }

        public bool IsIRCUnifiedControlMethodUploadSupported()
        {
            // Concerns UploadSettings.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlMethodUploadSupported();
        }

        public bool IsIRCUnifiedControlMonitorTraceSupported()
        {
            // Concerns GetMonitorTraceData.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlMonitorTraceSupported();
        }

        public bool IsIRCUnifiedControlPostAuxTracesSupported()
        {
            // Concerns GetAuxPostRunTraceData.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPostAuxTracesSupported();
        }

        public bool IsIRCUnifiedControlPostChromTracesSupported()
        {
            // Concerns the two post-run chromatogram wrappers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPostChromTracesSupported();
        }

        public bool IsIRCUnifiedControlPostRunSupportSupported()
        {
            // Concerns StartPostRunACQ.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPostRunSupportSupported();
        }

        public bool IsIRCUnifiedControlPostSequencePhaseSupported()
        {
            // Concerns the four PostSequencePhase wrappers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported();
        }

        public bool IsIRCUnifiedControlPostUVSpectrumTracesSupported()
        {
            // Concerns GetUVSpectrumPostRunTraceData.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPostUVSpectrumTracesSupported();
        }

        public bool IsIRCUnifiedControlPreSequencePhaseSupported()
        {
            // Concerns the four PreSequencePhase wrappers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported();
        }

        public bool IsIRCUnifiedControlPretreatUploadSupported()
        {
            // Concerns UploadPretreatSettings.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlPretreatUploadSupported();
        }

        public bool IsIRCUnifiedControlReadSampleIdentifierSupported()
        {
            // Concerns the three sample identifier readers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlReadSampleIdentifierSupported();
        }

        public bool IsIRCUnifiedControlRunSupported()
        {
            // Concerns the IRCUnifiedControlRun_ wrappers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlRunSupported();
        }

        public bool IsIRCUnifiedControlUVSpectrumTracesSupported()
        {
            // Concerns the two runtime UV spectrum wrappers.
            return m_RCUnifiedControlIF.IsIRCUnifiedControlUVSpectrumTracesSupported();
        }

        public bool IsIRCUnifiedDirectDeviceCommunicationSupported()
        {
            // Concerns IRCUnifiedDirectDeviceCommunication_Execute.
            return m_RCUnifiedControlIF.IsIRCUnifiedDirectDeviceCommunicationSupported();
        }

        #region Callback Methods

        /// <summary> Handles the device notification event. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="eNotifyID">The notification ID.</param>
        /// <param name="strNotifyXML">The notification xml text.</param>
        private void IRCUnifiedControlIFBase_DeviceNotification(int nDeviceNum,
                                                                EDeviceNotification eNotifyID,
                                                                string strNotifyXML)
        {
            // If nobody has subscribed to the public event, the connector's notification is
            // dropped here without any record.
            if (UnifiedDeviceNotification != null)
            {
                // The delegate runs every subscriber in subscription order on whatever thread the
                // connector raised its event on; an exception from one subscriber stops the rest
                // and propagates back into the connector's raise.
                UnifiedDeviceNotification(nDeviceNum, eNotifyID, strNotifyXML);
            }
        }

        /// <summary> Handles the driver request event. </summary>
        /// <param name="identifiers"></param>
        /// <param name="DriverRequestList"></param>
        private void IRCUnifiedControlIFBase_DriverRequest(string[] identifiers,
                                                            ref IRCDriverRequest[] DriverRequestList)
        {
            // The driver request list is passed by reference, so subscribers may fill in or
            // replace the array.
            if (UnifiedDriverRequest != null)
            {
                // Because the ref is forwarded, a replacement array made by a subscriber flows
                // back through this method's ref parameter to the connector; with several
                // subscribers, each one sees the array the previous one left.
                UnifiedDriverRequest(identifiers,
                                     ref DriverRequestList);
            }
        }

        /// <summary> Handles the log error event. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="nErrorCode">The log error code.</param>
        /// <param name="strErrorMessage">The error message.</param>
        /// <param name="strENErrorMessage">The non localized English version 
        /// of the error message</param>
        private void IRCUnifiedControlIFBase_LogError(int nDeviceNum,
                                                       ELogErrorCodes nErrorCode,
                                                       string strErrorMessage,
                                                       string strENErrorMessage)
        {
            // Both the localized message and its English version are relayed unchanged along with
            // the device number and error code.
            if (UnifiedLogError != null)
            {
                UnifiedLogError(nDeviceNum, nErrorCode,
                                strErrorMessage, strENErrorMessage);
            }
        }

        /// <summary> Handles the connection state callback. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="eState">The state to set.</param>
        private void IRCUnifiedControlRun_SetDeviceConnectionState(int nDeviceNum,
                                                                    EDeviceConnectionStates eState)
        {
            // The four state callbacks that follow are identical in form and differ only in the
            // enum type they relay and the public event they raise.
            if (UnifiedSetDeviceConnectionState != null)
            {
                UnifiedSetDeviceConnectionState(nDeviceNum, eState);
            }
        }

        /// <summary> Handles the error state callback. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="eState">The state to set.</param>
        private void IRCUnifiedControlRun_SetDeviceErrorState(int nDeviceNum,
                                                               EDeviceErrorStates eState)
        {
            // Relays an EDeviceErrorStates value for one device to UnifiedSetDeviceErrorState
            // subscribers.
            if (UnifiedSetDeviceErrorState != null)
            {
                UnifiedSetDeviceErrorState(nDeviceNum, eState);
            }
        }

        /// <summary> Handles the ready state callback. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="eState">The state to set.</param>
        private void IRCUnifiedControlRun_SetDeviceReadyState(int nDeviceNum,
                                                               EDeviceReadyStates eState)
        {
            // Relays an EDeviceReadyStates value to UnifiedSetDeviceReadyState subscribers.
            if (UnifiedSetDeviceReadyState != null)
            {
                UnifiedSetDeviceReadyState(nDeviceNum, eState);
            }
        }

        /// <summary> Handles the run state callback. </summary>
        /// <param name="nDeviceNum">The device number.</param>
        /// <param name="eState">The state to set.</param>
        private void IRCUnifiedControlRun_SetDeviceRunState(int nDeviceNum,
                                                             EDeviceRunStates eState)
        {
            // Relays an EDeviceRunStates value to UnifiedSetDeviceRunState subscribers.
            if (UnifiedSetDeviceRunState != null)
            {
                UnifiedSetDeviceRunState(nDeviceNum, eState);
            }
        }

        /// <summary> Handles the direct device communication event. </summary>
        /// <param name="deviceNum">The device number to receive the data.</param>
        /// <param name="eventData">Event Data contains the Base64 string.</param>
        private void IRCUnifiedDirectDeviceCommunication_Callback(int deviceNum, string eventData)
        {
            // The event data string is passed on as received; no Base64 decoding happens in this
            // wrapper.
            if (UnifiedDirectDeviceCommunication != null)
            {
                UnifiedDirectDeviceCommunication(deviceNum, eventData);
            }
        }

        #endregion // Callback Methods


        #region Private Methods

        /// <summary> Releases the interfaces. </summary>
        private void ReleaseInterfaces()
        {
            // Only detaches the event callbacks; disposing the connector is done by Dispose itself
            // right after this call returns.
            UnSubscribeEvents();
        }

        /// <summary> Sets up the interfaces. </summary>
        private void SetupInterfaces()
        {
            // Only attaches the event callbacks, and it is reached solely from the constructor
            // after the connector has been stored.
            SubscribeEvents();
        }

        /// <summary>Subscribes to event handlers</summary>
        private void SubscribeEvents()
        {
            // If the helper returned null instead of throwing, the constructor does not fail,
            // subscription is skipped here, and every forwarded call later dereferences a null
            // connector.
            if (m_RCUnifiedControlIF != null)
            {
                // Each += ties one connector event to the private callback of the same kind. The
                // eight subscriptions here must mirror the eight removals in UnSubscribeEvents, or
                // a delegate stays attached to the connector after Dispose.
                m_RCUnifiedControlIF.UnifiedDeviceNotification +=
                    IRCUnifiedControlIFBase_DeviceNotification;
                m_RCUnifiedControlIF.UnifiedLogError +=
                    IRCUnifiedControlIFBase_LogError;
                // The driver request subscription uses a handler whose array parameter is by
                // reference, so the delegate type on the connector's event must carry that ref
                // parameter too.
                m_RCUnifiedControlIF.UnifiedDriverRequest +=
                    IRCUnifiedControlIFBase_DriverRequest;
                m_RCUnifiedControlIF.UnifiedSetDeviceConnectionState +=
                    IRCUnifiedControlRun_SetDeviceConnectionState;
                m_RCUnifiedControlIF.UnifiedSetDeviceErrorState +=
                    IRCUnifiedControlRun_SetDeviceErrorState;
                m_RCUnifiedControlIF.UnifiedSetDeviceReadyState +=
                    IRCUnifiedControlRun_SetDeviceReadyState;
                m_RCUnifiedControlIF.UnifiedSetDeviceRunState +=
                    IRCUnifiedControlRun_SetDeviceRunState;
                // Direct device communication is the one event that comes from the separate
                // IRCUnifiedDirectDeviceCommunication group rather than the IFBase or Run groups.
                m_RCUnifiedControlIF.UnifiedDirectDeviceCommunication +=
                    IRCUnifiedDirectDeviceCommunication_Callback;
            }
        }

        /// <summary>Unsubscribes from event handlers</summary>
        private void UnSubscribeEvents()
        {
            // The same null guard as SubscribeEvents, so Dispose on a wrapper whose connector is
            // null removes nothing.
            if (m_RCUnifiedControlIF != null)
            {
                // Removing with a method group builds a delegate equal to the one added, with the
                // same target and method, so it detaches exactly that handler; removing a handler
                // that was never added does nothing.
                m_RCUnifiedControlIF.UnifiedDeviceNotification -=
                    IRCUnifiedControlIFBase_DeviceNotification;
                m_RCUnifiedControlIF.UnifiedLogError -=
                    IRCUnifiedControlIFBase_LogError;
                m_RCUnifiedControlIF.UnifiedDriverRequest -=
                    IRCUnifiedControlIFBase_DriverRequest;
                m_RCUnifiedControlIF.UnifiedSetDeviceConnectionState -=
                    IRCUnifiedControlRun_SetDeviceConnectionState;
                m_RCUnifiedControlIF.UnifiedSetDeviceErrorState -=
                    IRCUnifiedControlRun_SetDeviceErrorState;
                m_RCUnifiedControlIF.UnifiedSetDeviceReadyState -=
                    IRCUnifiedControlRun_SetDeviceReadyState;
                m_RCUnifiedControlIF.UnifiedSetDeviceRunState -=
                    IRCUnifiedControlRun_SetDeviceRunState;
                m_RCUnifiedControlIF.UnifiedDirectDeviceCommunication -=
                    IRCUnifiedDirectDeviceCommunication_Callback;
            }
        }

        #endregion // Private Methods
    }
}
