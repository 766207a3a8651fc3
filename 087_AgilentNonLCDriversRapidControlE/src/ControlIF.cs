/*
 * Connects one detector module, reached through ElsdModuleAccess, to the RapidControl host by
 * implementing its run, trace, status, sequence-phase and method-upload interfaces. The
 * constructor creates the configuration object. SetConfigSettings then loads the configuration and
 * builds the method object from it. InitializeDevice creates the module access from both, so that
 * call order matters. Run, trace and phase calls are passed on to the module access and its signal
 * buffer. Module log events become LogError, and module state changes become the four
 * SetDevice*State events.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.NonLCDrivers.Elsd.ModuleAccess;
using Agilent.NonLCDrivers.RapidControl.Elsd.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    /// <summary>
    /// Members that use m_ModuleAccess with no null check need InitializeDevice to have run and
    /// TerminateDevice not yet. Otherwise they throw NullReferenceException. These include
    /// StartRun, AcquisitionIsComplete, the trace getters, the sequence-phase methods and
    /// SetDeviceRuntime.
    /// </summary>
    public class ControlIF : IRCControlRun, 
                         IRCControlBasicRunStatesEvents,
                         IRCControlChromTraces,
                         IRCControlDeviceStatus,
                         IRCControlDeviceControl,
                         IRCControlMonitorTrace,
                         IRCControlAuxTraces,
                         IRCControlExtendRun,
                         IRCControlPreSequencePhase,
                         IRCControlPostSequencePhase,
                         IRCControlDeviceGroupRuntime,
                         IRCControlMethodUpload,
                         IRCControlIFBase,
                         IRCControlIFBaseEvents,
                         IRCIFBase,
                         IRCControlDeviceActivityState
    {
        /// <summary>
        /// Built by SetConfigSettings from the current configuration. InitializeDevice passes it to
        /// the module access, and DownloadSettings and UploadSettings use it. It stays null until
        /// SetConfigSettings succeeds.
        /// </summary>
        private ElsdMethodBO m_MethodBO;
        /// <summary>
        /// Created once in the constructor. SetConfigSettings replaces its configuration, and
        /// SetConnectionInfo writes the COM port into it.
        /// </summary>
        private ElsdConfigBO m_ConfigBO;
        /// <summary>
        /// Null until InitializeDevice and again after TerminateDevice. Null-checked members then
        /// do nothing or report a finished or offline device.
        /// </summary>
        private ElsdModuleAccess m_ModuleAccess;
        /// <summary>
        /// Set only after the module's own InitializeDevice returns, and cleared when any step of
        /// initialization throws.
        /// </summary>
        private bool m_bInitialized = false;
        /// <summary>
        /// XML of the last method the module accepted. It stays empty until then, and
        /// UploadSettings falls back to the default method while it is empty.
        /// </summary>
        private string m_LastDownloadedMethod = string.Empty;
        public ControlIF()
            : base()
        {
            // The explicit cast throws InvalidCastException if the shared service does not
            // implement IConfigBOService.
            m_ConfigBO = (ElsdConfigBO)((IConfigBOService)Services.Service).Create(new ServiceProvider());
        }
        /// <summary>
        /// With no LogError subscriber the message is dropped without any error.
        /// </summary>
        private void FireLogError(ELogErrorCodes ErrorCode, string LocalizedErrorMsg, string ErrorMessage)
        {
            if (LogError != null)
                LogError(ErrorCode, LocalizedErrorMsg, ErrorMessage);
        }
        public event LogErrorEventHandler LogError;
        public event DeviceNotificationEventHandler DeviceNotification;
        public void InitializeDevice()
        {
            try
            {
                // Chromatogram, aux and monitor trace lists come from the configuration loaded in
                // SetConfigSettings. If that call never ran, m_MethodBO is passed as null here.
                m_ModuleAccess = new ElsdModuleAccess(m_ConfigBO.Config.ChromTraces,
                                                    m_ConfigBO.Config.AuxTraces,
                                                    m_ConfigBO.Config.MonitorTraces,
                                                    null,
                                                    m_ConfigBO,
                                                    m_MethodBO);
                // Both handlers are attached before the module initializes, so events raised
                // during its initialization are already forwarded.
                m_ModuleAccess.LogModuleEvent +=new EventHandler<LogModuleEventEventArgs>(LogModuleEvent);
                m_ModuleAccess.SetDeviceStateEvent += new EventHandler<DeviceStateEventArgs>(SetDeviceStateEvent);
                m_ModuleAccess.InitializeDevice();
                m_bInitialized = true;
            }
            catch (Exception)
            {
                m_bInitialized = false;
                // The caught exception is not attached, so callers see only this message. If the
                // failure came from the module's InitializeDevice, m_ModuleAccess keeps the
                // instance created above.
                throw new RCControlException(RCControlException.RCActions.AbortSequenceImmediately, "Failed to initialize device!");
            }
        }
        public void AbortRun()
        {
            // Being uninitialized and having the module refuse the abort both raise the same
            // exception.
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.AbortSequenceImmediately, "Failed to abort run!");
            }
            if (!m_ModuleAccess.AbortRun())
            {
                throw new RCControlException(RCControlException.RCActions.AbortSequenceImmediately, "Failed to abort run!");
            }
        }
        public void TerminateDevice()
        {
            // Repeated calls are harmless because the reference is cleared after the first one.
            if (m_ModuleAccess != null)
            {
                m_ModuleAccess.TerminateDevice();
                m_ModuleAccess = null;
            }
        }
        public void StartRun()
        {
            m_ModuleAccess.StartRun();
        }
        public void SetInstrumentInfo(string strTempPath, string strInstID)
        {
            // Both arguments are ignored.
            return;
        }
        public void SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                this.m_ConfigBO.DeserializeCurrentConfig(xmlConfigSettings);
                // The method object is rebuilt from the newly loaded configuration, so later
                // method checks use the same configuration.
                m_MethodBO = (ElsdMethodBO)((IMethodBOService)Services.Service).Create(this.m_ConfigBO.Config);
                if(m_MethodBO == null)
                {
                    // This exception is thrown inside the try, so the catch below logs it and
                    // wraps it again.
                    throw new RCFatalException("Error in creating method data object!");
                }
             }
            catch (Exception ex)
            {
                // Logs the full configuration XML, message and stack trace at high priority before
                // rethrowing as fatal, with the original exception as inner exception.
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddErrorLog(string.Format("Exception in GetMethodSettings() inputMethodSttings:{0}, ExceptionMessage: {1}, StackTrace{2}",xmlConfigSettings, ex.Message, ex.StackTrace),LoggingPriorities.High);
                throw new RCFatalException(string.Format("Exception in SetConfigSettings() configuration:{0}", xmlConfigSettings), ex);
            }
        }
        public void SetConnectionInfo(IRCConnectionInfo ConnectionInfo)
        {
            // When no configuration is loaded, the connection info is ignored. Otherwise a null
            // ConnectionInfo throws when Type is read.
            if (this.m_ConfigBO.Config != null)
            {
                // Type "COM" with Address "COM3" stores "COM3". Type "RS232" with Address "3" also
                // yields "COM3". Any other type, such as "LAN", throws ArgumentException.
                if ("COM".Equals(ConnectionInfo.Type, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    this.m_ConfigBO.Config.ComPort = ConnectionInfo.Address;
                }
                else if ("RS232".Equals(ConnectionInfo.Type, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    this.m_ConfigBO.Config.ComPort = "COM" + ConnectionInfo.Address;
                }
                else
                {
                    throw new System.ArgumentException(string.Format("ConnectionInfo.Type has to be 'RS232' but it is: '{0}'", ConnectionInfo.Type));
                }
            }
        }

        /// <summary>
        /// The Fire helpers below check each of these events for null, so raising them with no
        /// subscribers is a no-op.
        /// </summary>
        public event ConnectionStateEventHandler SetDeviceConnectionState = null;
        public event ErrorStateEventHandler SetDeviceErrorState = null;
        public event ReadyStateEventHandler SetDeviceReadyState = null;
        public event RunStateEventHandler SetDeviceRunState = null;
        private void FireSetDeviceConnectionState(EDeviceConnectionStates state)
        {
            if (SetDeviceConnectionState != null)
            {
                SetDeviceConnectionState(state);
            }
        }
        private void FireSetDeviceErrorState(EDeviceErrorStates state)
        {
            if (SetDeviceErrorState != null)
            {
                SetDeviceErrorState(state);
            }
        }
        private void FireSetDeviceReadyState(EDeviceReadyStates state)
        {
            if (SetDeviceReadyState != null)
            {
                SetDeviceReadyState(state);
            }
        }
        private void FireSetDeviceRunState(EDeviceRunStates state)
        {
            if (SetDeviceRunState != null)
            {
                SetDeviceRunState(state);
            }
        }

        public void InitializeDeviceForRun(IRCInitializeDeviceFlags flags)
        {
            // This failure asks for a smooth sequence shutdown, unlike the immediate aborts used
            // by InitializeDevice and AbortRun.
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.ShutdownSequenceSmoothly, "InitializeDeviceForRun() failed!");
            }
            // After TerminateDevice the flag can still be true, and then this call silently does
            // nothing.
            if (m_ModuleAccess != null)
            {
                m_ModuleAccess.InitializeDeviceForRun(flags.Preview, flags.Shutdown);
            }
        }
        public bool IsDeviceInitializedForRun()
        {
            // Returns false both when there is no module access and when the module reports it is
            // not prepared.
            return m_ModuleAccess != null && m_ModuleAccess.IsDeviceInitializedForRun;
        }

        public void DownloadSettings(string xmlMethod, IRCDownloadInfo DownloadInfo)
        {
            try
            {
                // Replaces the current method with the downloaded XML. If m_MethodBO is null this
                // throws, and the general catch turns it into a fatal error.
                m_MethodBO.DeserializeCurrentMethod(xmlMethod);

                // validate configuration
                List<BOValidationError> listErrors = new List<BOValidationError>();
                // Any resolution other than None counts as a mismatch. The RCDriverException goes
                // to the first catch and becomes a smooth sequence shutdown.
                if (m_MethodBO.Method.IsConsistentWithConfig(listErrors) != ResolutionEnum.None)
                {
                    throw new RCDriverException("Method does not match current configuration.");
                }

                // validate limits
                List<BOValidationError> listLimitErrors = m_MethodBO.IsMethodConsistent(m_MethodBO.Method);
                // Limit errors are reported through two LogError events without throwing. The
                // method is not sent and m_LastDownloadedMethod keeps its old value.
                if (listLimitErrors.Count > 0)
                {
                    FireLogError(ELogErrorCodes.AbortSequenceImmediately, DriverResources.String_Error_Method_Validation, "Limit or Plausibility error in method");
                    FireLogError(ELogErrorCodes.AbortSequenceImmediately, DriverResources.String_Error_Method_Download, "Download of settings denied!");
                }
                else if (m_ModuleAccess.DownloadMethod(m_MethodBO.Method))
                {
                    m_LastDownloadedMethod = xmlMethod;
                }

                // Preview setup and the ready request below run whatever the validation and
                // download outcome was.
                if (m_ModuleAccess != null && m_ModuleAccess.IsPreviewRun)
                {
                    m_ModuleAccess.InitPreviewRun();
                }
                // When DownloadOnly is true, the method is stored on the device but the module is
                // not asked to become ready.
                if (m_ModuleAccess != null && !(DownloadInfo.DownloadOnly))
                {
                    m_ModuleAccess.GetSystemReady();
                }
            }
            catch (RCDriverException f)
            {
                throw new RCControlException(RCControlException.RCActions.ShutdownSequenceSmoothly, f);
            }
            catch (Exception ex)
            {
                // Any other failure raises LogError, writes the full method XML to the debug log
                // and rethrows as fatal.
                FireLogError(ELogErrorCodes.AbortSequenceImmediately, DriverResources.String_Error_Method_InvalidFile, "Invalid Method file");
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("DownloadSettings: Method:[{0}]; Error:[{1}]", xmlMethod, ex.Message), LoggingPriorities.High);
                throw new RCFatalException("DownloadSettings() failed!", ex);
            }
        }
        public EDeviceReadyForInjection IsDeviceReadyForInjection()
        {
            // The status is read before the initialization flags are checked, so m_ModuleAccess
            // must not be null here. Ready needs no error, no not-ready reason, an Idle run state
            // and both initialization flags.
            bool deviceReady = m_ModuleAccess.StatusBO.Status.ErrorState == DeviceErrorStates.None &&
                m_ModuleAccess.StatusBO.Status.NotReadyState == DeviceReadyStates.None &&
                m_ModuleAccess.StatusBO.Status.RunState == DeviceRunStates.Idle;
            if (!deviceReady || !m_bInitialized || !m_ModuleAccess.IsDeviceInitializedForRun)
            {
                return EDeviceReadyForInjection.NotReady;
            }
            else
            {
                return EDeviceReadyForInjection.Ready;
            }
        }
        public void SystemIsReadyForRun()
        {
            // The same two flags as in IsDeviceReadyForInjection must be set, or the sequence is
            // shut down smoothly.
            if (!m_bInitialized || !m_ModuleAccess.IsDeviceInitializedForRun)
            {
                throw new RCControlException(RCControlException.RCActions.ShutdownSequenceSmoothly, "SystemIsReadyForRun() failed!");
            }
            m_ModuleAccess.SystemIsReadyForRun();
        }
        public void RunHasBeenTriggered()
        {
            // Nothing is done when the run is triggered.
            return;
        }
        public void AcquisitionIsComplete()
        {
            // The end of acquisition starts the module's post-run phase.
            m_ModuleAccess.InitiatePostRun();
        }
        public bool IsDeviceRunComplete()
        {
            // A missing module counts as a finished run, so completion polling ends after
            // TerminateDevice.
            if (m_ModuleAccess == null)
            {
                return true;
            }
            else
            {
                try
                {
                    return m_ModuleAccess.IsDeviceRunComplete();
                }
                catch
                {
                    // Device Terminated.
                    return true;
                }
            }
        }
        /// <summary>
        /// The host numbers traces from 1 and the signal buffer from 0, so trace 1 reads buffer
        /// index 0. No time axis is returned, and dTime is always null.
        /// </summary>
        public void GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo ChromTraceInfo)
        {
            dTime = null;
            List<double> ltChromData = new List<double>();
            ChromTraceInfo = new ChromTraceDataInfoHelper();
            bool endOfData = false;

            m_ModuleAccess.SignalBuffer.GetChromData(nTraceNumber - 1, ref ltChromData, ref endOfData);

            ChromTraceInfo.EndOfData = endOfData;
            ChromData = ltChromData.ToArray();
            // The log shows the zero-based index, so host trace 2 is logged as Trace: 1.
            CustomLogger.AddDebugLog(string.Format("GetChromTraceData: Trace: {0}, Datapoints: {1}", nTraceNumber - 1, ChromData.Length), new string[] { "ChromTrace", "Data" });
        }
        public void GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            // Chromatogram data is reported with no start offset.
            dOffsetTime = 0;
        }

        public void GetDeviceStatus(out string xmlStatus)
        {
            xmlStatus = string.Empty;

            try
            {
                if (m_ModuleAccess != null && m_ModuleAccess.StatusBO != null)
                {
                    xmlStatus = m_ModuleAccess.StatusBO.SerializeCurrentStatus();
                }
                else
                {
                    // Without a module, an offline status object marked NotConnected is built from
                    // the current configuration, so the host still gets valid XML.
                    var offlineStatus = new ElsdStatusBO(m_ConfigBO);
                    offlineStatus.Status.ConnectionState = Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.NotConnected;
                    xmlStatus = offlineStatus.SerializeCurrentStatus();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed. xmlStatus then stays empty unless it was
                // assigned before the failure.
                CustomLogger.AddErrorLog(string.Format("Exception in GetDeviceStatus(), ExceptionMessage: {0}, StackTrace{1}", ex.Message, ex.StackTrace), LoggingPriorities.High);
            }
        }

        public void DoRequestResponse(string xmlRequest, out string xmlResponse)
        {
            // The response stays null when there is no module access.
            xmlResponse = null;
            if (m_ModuleAccess != null)
            {
                m_ModuleAccess.ProcessRequest(xmlRequest, out xmlResponse);
            }
        }

        public void DoDirectControl(string xmlDirectInfo)
        {
            if (m_ModuleAccess != null)
            {
                m_ModuleAccess.SendDirectControlCommand(xmlDirectInfo);
            }
        }

        public void GetMonitorTraceData(int nTraceNumber, out IRCMonitorTraceDataInfo MonitorTraceInfo, out double[] dTime, out double[] dData)
        {
            List<double> time = new List<double>();
            List<double> value = new List<double>();
            MonitorTraceDataInfoHelper helper = new MonitorTraceDataInfoHelper();

            bool containsStart;
            int startIndex;
            // The buffer index is one lower than the host trace number. containsStart and
            // startIndex come from the buffer and are passed to the host unchanged.
            m_ModuleAccess.SignalBuffer.GetMonitorData(nTraceNumber - 1, ref time, ref value, out containsStart, out startIndex);
            dTime = time.ToArray();
            dData = value.ToArray();

            // Trace number 0 or one past the configured monitor traces throws
            // ArgumentOutOfRangeException here.
            string unit = UnitHelper.GetUnitString(ElsdHelper.GetDisplayUnit(m_ConfigBO.Config.MonitorTraces[nTraceNumber - 1].YAxisUnit, m_ConfigBO));
            // With display name "D", trace name "T" and unit "mV", the name becomes "D: T (mV)".
            helper.TraceName = m_ConfigBO.Config.DisplayName + ": " + m_ConfigBO.Config.MonitorTraces[nTraceNumber - 1].TraceName + @" (" + unit + ")";
            helper.YAxisTitle = unit;
            helper.YAxisMult = ElsdHelper.GetMonitorTraceYMultiplier(nTraceNumber - 1, m_ConfigBO);
            helper.ContainsStart = containsStart;
            helper.StartIndex = startIndex;
            helper.SignalIndex = m_ConfigBO.Config.MonitorTraces[nTraceNumber - 1].SignalIndex;
            helper.DeviceShortName = @"ELS";

            // Only trace numbers 1 to 3 get a SignalID. Any other number leaves the helper's
            // default value.
            switch (nTraceNumber)
            {
                case 1:
                    helper.SignalID = @"Voltage";
                    break;
                case 2:
                    helper.SignalID = @"Pressure";
                    break;
                case 3:
                    helper.SignalID = @"Temperature";
                    break;
            }
            helper.DetectorPositionID = string.Empty;

            MonitorTraceInfo = helper;
        }
        public void GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo AuxTraceDataInfo)
        {
            List<double> ltTime = new List<double>();
            List<double> ltData = new List<double>();
            bool endOfData = false;

            AuxTraceDataInfo = new AuxTraceDataInfoHelper();

            // The same one-based to zero-based conversion as the other trace getters applies.
            // EndOfData is copied from the buffer.
            m_ModuleAccess.SignalBuffer.GetAuxData(nTraceNumber - 1, ref ltTime, ref ltData, ref endOfData);

            AuxTraceDataInfo.EndOfData = endOfData;
            dTime = ltTime.ToArray();
            dData = ltData.ToArray();
        }
        public void SetCollectAuxTraceInfo(int nTraceNum, double dAuxRunTime)
        {

        }
        private void LogModuleEvent(object sender, EventArgs e)
        {
            // Event args of any other type are ignored.
            LogModuleEventEventArgs logEvent = e as LogModuleEventEventArgs;
            if (logEvent == null)
            {
                return;
            }
            // Both flags map to AbortRunAndSequenceImmediately. Only the sequence flag maps to
            // AbortSequenceAfterRun, only the run flag to AbortRunImmediately, and neither to a
            // plain Message.
            if (logEvent.AbortSequence && logEvent.AbortRun)
            {
                FireLogError(ELogErrorCodes.AbortRunAndSequenceImmediately,
                    logEvent.EventLocalizedText,
                    logEvent.EventText);
            }
            else if (logEvent.AbortSequence)
            {
                FireLogError(ELogErrorCodes.AbortSequenceAfterRun,
                    logEvent.EventLocalizedText,
                    logEvent.EventText);
            }
            else if (logEvent.AbortRun)
            {
                FireLogError(ELogErrorCodes.AbortRunImmediately,
                    logEvent.EventLocalizedText,
                    logEvent.EventText);
            }
            else
            {
                FireLogError(ELogErrorCodes.Message,
                    logEvent.EventLocalizedText,
                    logEvent.EventText);
            }
        }

        public void ExtendRun(double dExtendTime)
        {
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.AbortSequenceImmediately, "Failed to extend run!");
            }

            // Preview runs return without extending and without error.
            if (m_ModuleAccess.IsPreviewRun)
            {
                return;
            }
            // The extension is divided by 60 before it is sent, so 120 becomes 2. A refusal from
            // the module aborts the sequence immediately.
            if (!m_ModuleAccess.ExtendRun(dExtendTime / 60))
            {
                throw new RCControlException(RCControlException.RCActions.AbortSequenceImmediately, "Failed to extend run!");
            }
        }

        public void InitializeDeviceForPreSequencePhase()
        {
            // All pre- and post-sequence phase calls are passed straight to the module with no
            // guard.
            m_ModuleAccess.InitializeDeviceForPreSequencePhase();
        }

        public bool IsDeviceInitializedForPreSequencePhase()
        {
            return m_ModuleAccess.IsDeviceInitializedForPreSequencePhase();
        }

        public bool IsPreSequencePhaseComplete()
        {
            return m_ModuleAccess.IsPreSequencePhaseComplete();
        }

        public void PerformPreSequencePhase()
        {
            m_ModuleAccess.PerformPreSequencePhase();
        }

        public void InitializeDeviceForPostSequencePhase()
        {
            m_ModuleAccess.InitializeDeviceForPostSequencePhase();
        }
        public bool IsDeviceInitializedForPostSequencePhase()
        {
            return m_ModuleAccess.IsDeviceInitializedForPostSequencePhase();
        }


        public bool IsPostSequencePhaseComplete()
        {
            return m_ModuleAccess.IsPostSequencePhaseComplete();
        }
        public void PerformPostSequencePhase()
        {
            m_ModuleAccess.PerformPostSequencePhase();
        }
        public void SetDeviceRuntime(double DeviceRuntime)
        {
            // The runtime is divided by 60 in the same way, so 300 becomes 5.
            m_ModuleAccess.SetMasterStoptime(DeviceRuntime/60);
        }
        public void DownloadConfigSettings(string xmlConfigSettings)
        {
            // The configuration passed here is ignored. Only SetConfigSettings loads
            // configuration.
            return;
        }
        /// <summary>
        /// Empty add and remove accessors discard every subscription, so this event is never
        /// raised.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest
        {
            add { }
            remove { }
        }

        private void SetDeviceStateEvent(object sender, DeviceStateEventArgs e)
        {
            // Every call raises all four state events in a fixed order: error, ready, connection
            // and then run. Values that are not listed fall back to None, NotReadyOffline,
            // NotConnected and Idle.
            DeviceStates devicestate = e.DeviceStateType;

            switch (devicestate.ErrorStateType)
            {
                case EnumErrorStates.AdditionalError:
                    FireSetDeviceErrorState(EDeviceErrorStates.AdditionalErrorLevel);
                    break;
                case EnumErrorStates.CriticalError:
                    FireSetDeviceErrorState(EDeviceErrorStates.CriticalError);
                    break;
                case EnumErrorStates.None:
                default:
                    FireSetDeviceErrorState(EDeviceErrorStates.None);
                    break;
            }

            switch (devicestate.NotReadyStateType)
            {
                case EnumNotReadyStates.None:
                    FireSetDeviceReadyState(EDeviceReadyStates.Ready);
                    break;
                case EnumNotReadyStates.Initializing:
                    FireSetDeviceReadyState(EDeviceReadyStates.Initialize);
                    break;
                case EnumNotReadyStates.NotReadyOffline:
                default:
                    FireSetDeviceReadyState(EDeviceReadyStates.NotReadyOffline);
                    break;
            }

            switch (devicestate.ConnectionStateType)
            {
                case EnumConnectionStates.Connecting:
                    FireSetDeviceConnectionState(EDeviceConnectionStates.Connecting);
                    break;
                // The module's Online maps to the host's Connected.
                case EnumConnectionStates.Online:
                    FireSetDeviceConnectionState(EDeviceConnectionStates.Connected);
                    break;
                case EnumConnectionStates.NotConnected:
                default:
                    FireSetDeviceConnectionState(EDeviceConnectionStates.NotConnected);
                    break;
            }

            switch (devicestate.RunStateType)
            {
                case EnumRunStates.BusyInjecting:
                    FireSetDeviceRunState(EDeviceRunStates.Injecting);
                    break;
                // BusyPostRun maps to PostRun, while the module's finished PostRun maps to
                // PostRunComplete.
                case EnumRunStates.BusyPostRun:
                    FireSetDeviceRunState(EDeviceRunStates.PostRun);
                    break;
                case EnumRunStates.BusyPreRun:
                    FireSetDeviceRunState(EDeviceRunStates.PreRun);
                    break;
                case EnumRunStates.PostRun:
                    FireSetDeviceRunState(EDeviceRunStates.PostRunComplete);
                    break;
                case EnumRunStates.ActiveRun:
                    FireSetDeviceRunState(EDeviceRunStates.Run);
                    break;
                case EnumRunStates.PreparingRun:
                    FireSetDeviceRunState(EDeviceRunStates.Prepare);
                    break;
                case EnumRunStates.NoRun:
                default:
                    FireSetDeviceRunState(EDeviceRunStates.Idle);
                    break;
            }
        }

        public void UploadSettings(out string xmlMethod)
        {
            // Returns the last method the module accepted. Only when none exists is the default
            // method serialized, which needs m_MethodBO.
            xmlMethod = m_LastDownloadedMethod;
            if (xmlMethod.Equals(string.Empty))
            {
                xmlMethod = m_MethodBO.SerializeDefaultMethod();
            }
        }

        protected void FireDeviceNotificationEvent(EDeviceNotification notificationType, string XML)
        {
            // With no subscriber the notification is dropped.
            if (DeviceNotification == null)
            {
                return;
            }

            DeviceNotification(notificationType, XML);
        }

        public void SetDeviceActivityState(ERCDeviceActivityState eState)
        {
            // A null configuration, or any state other than Active or Idle, does nothing.
            if (m_ConfigBO != null && m_ConfigBO.Config != null)
            {
                if (eState == ERCDeviceActivityState.Active)
                {
                    // Active sends a get-system-ready command and Idle sends a shutdown command.
                    // Each command is built even without a module access, and is then dropped.
                    var deviceCommand = new CommonCommand_GetSystemReady(m_ConfigBO.Config);
                    if (m_ModuleAccess != null)
                    {
                        m_ModuleAccess.SendDirectControlCommand(deviceCommand);
                    } 
                    return;
                }

                if (eState == ERCDeviceActivityState.Idle)
                {
                    var deviceCommand = new CommonCommand_ShutdownSystem(m_ConfigBO.Config);
                    if (m_ModuleAccess != null)
                    {
                        m_ModuleAccess.SendDirectControlCommand(deviceCommand);
                    }
                    return;
                }
            }
        }
    }
}
