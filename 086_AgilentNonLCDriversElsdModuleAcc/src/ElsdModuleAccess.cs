/*
 * Drives a detector module with a lamp and a gas valve through a ModuleController that is created
 * in the constructor and released in TerminateDevice. Configuration, method and control structures
 * are filled from the business objects and written with SetDeviceSettings. Status and control are
 * read back with GetDeviceSettings, and run state is copied from the controller's m_State. XML
 * requests and direct commands are deserialized and dispatched to lamp, gas-valve, autozero,
 * method and settings handlers. Controller log and state-change callbacks become LogModuleEvent
 * and SetDeviceStateEvent notifications with localized texts. Shared flags track the run,
 * analysis, sequence and acquisition-job phases, and m_bAnalysis stops sampling time, stop time
 * and stop-time mode from changing during a run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.Elsd.CommonClasses;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DevDrvIF.ModuleControl;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using CommandsEnum = Agilent.NonLCDrivers.Elsd.ModuleAccess.EnumDoCommand;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// The module access class implements the whole access to the module. Therefore there
    /// will be a module controller which does the communication with the module.
    /// 
    /// The module controller is created in the constructor, it is terminated in TerminateDevice.
    /// </summary>
    public class ElsdModuleAccess
    {
        public enum StateMachine { Analysis = 1, NotReady = 2, Error = 3, Run = 4 };

        #region member variables
        //this references to all standard business objects for configuration, method and status
        //these business objects will be used in UI
        readonly ElsdConfigBO m_configBO;
        /// <summary>
        /// Holds the method that SetDeviceMethod translates into m_deviceMethod. Its stop-time mode
        /// also decides which runtime GetDeviceState reports as MethodRuntime.
        /// </summary>
        readonly ElsdMethodBO m_methodBO;
        /// <summary>
        /// Created in the constructor and updated in place by GetDeviceStatus and GetDeviceState.
        /// GetDeviceState compares the previous states stored here with the new ones to detect
        /// transitions before it overwrites them.
        /// </summary>
        readonly ElsdStatusBO m_statusBO;

        //here are the whole configuration, method and status data (MemberVariables) available as
        //structures, which are needed by the LCConnector. Therefore all those data will be copied
        //from the standard business objects to these structure business objects for internal usage
        readonly Config m_deviceConfig;
        /// <summary>
        /// Replaced by the object returned from each successful GetDeviceControl. The lamp and
        /// gas-valve methods change one field and then write the whole structure, so its other
        /// fields must already match the device.
        /// </summary>
        Control m_deviceControl;
        /// <summary>
        /// Keeps its values between downloads. Enum values that match no case, and fields protected
        /// during analysis, keep what the previous download stored.
        /// </summary>
        readonly Method m_deviceMethod;
        /// <summary>
        /// Replaced by the object the controller returns from each successful status read in
        /// GetDeviceStatus.
        /// </summary>
        Status m_deviceStatus;

        /// <summary>
        /// Created once in the constructor and handed to the ModuleController. SignalBuffer exposes
        /// it, and ClearSignalBuffer empties it before each run.
        /// </summary>
        readonly ElsdSignalBuffer m_signalbuffer;

        //the module controller provides access to all data and methods from the LCConnector
        ModuleController m_moduleController;

        //status data for run control
        bool m_bInitializedForRun = false;
        /// <summary>
        /// Set by InitializeDeviceForRun and only read back through IsPreviewRun.
        /// </summary>
        bool m_bPreview = false;
        /// <summary>
        /// SetDeviceMethod copies this into the close-gas-valve and lamp-off-after-run method
        /// parameters. The flag therefore reaches the device only with the next method download
        /// after InitializeDeviceForRun.
        /// </summary>
        bool m_bShutdownRun = false;
        /// <summary>
        /// SystemIsReadyForRun sets this flag. It is cleared by IsDeviceRunComplete once the run
        /// state is neither Run nor PostRun, and by GetDeviceState on an error or when the device
        /// leaves Run or PostRun. While it is set, method downloads keep the device's sampling
        /// time, stop time and stop-time mode, and standby-like device states are reported as
        /// PreRun.
        /// </summary>
        bool m_bAnalysis = false;
        /// <summary>
        /// m_sequenceIsRunning keeps one acquisition job open across all runs of a sequence.
        /// m_acquisitionJobIsRunning guards OnAcquisitionJobStart and OnAcquisitionJobEnd so that
        /// each one is called only when the job state actually changes.
        /// </summary>
        bool m_sequenceIsRunning;
        bool m_acquisitionJobIsRunning;
        /// <summary>
        /// True only while the autozero DoCommand call in ExecuteDeviceAutozero is in progress.
        /// GetDeviceStatus copies it into Status.Balancing.
        /// </summary>
        bool m_bAutozeroInProgress;

        /// <summary>
        /// Event to fire events for displaying them in the command logfile.
        /// </summary>
        public event EventHandler<LogModuleEventEventArgs> LogModuleEvent;

        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ElsdModuleAccess(
            IList<IConfigSignalProperties> chromtraces,
            IList<IConfigSignalProperties> auxtraces,
            IList<IConfigSignalProperties> monitortraces,
            IList<IConfigSignalProperties> spectra,
            ElsdConfigBO configBO,
            ElsdMethodBO methodBO)
        {
            m_moduleController = null;

            // The logger is initialized before anything else, because later members write debug
            // and exception logs through CustomLogger.
            StaticAppLogger.Init();
            m_bInitializedForRun = false;
            m_bPreview = false;
            m_bShutdownRun = false;
            m_bAnalysis = false;
            m_sequenceIsRunning = false;
            m_acquisitionJobIsRunning = false;
            m_bAutozeroInProgress = false;

            m_methodBO = methodBO;
            m_configBO = configBO;

            // The status business object is built from the config BO, so it must be assigned after
            // m_configBO.
            m_statusBO = new ElsdStatusBO(m_configBO);
            m_deviceConfig = new Config();
            m_deviceControl = new Control();
            m_deviceMethod = new Method();
            m_deviceStatus = new Status();

            // The initial states are Ready, Unknown, NoError and Offline. As a result, the first
            // GetDeviceState fires a transition event only if the device reports NotReady or
            // Online, not Ready or Offline.
            m_statusBO.Status.NotReadyState = DeviceReadyStates.Ready;
            m_statusBO.Status.RunState = DeviceRunStates.Unknown;
            m_statusBO.Status.ErrorState = DeviceErrorStates.NoError;
            m_statusBO.Status.ConnectionState = DeviceConnectionStates.Offline;

            m_signalbuffer = new ElsdSignalBuffer(chromtraces, auxtraces, monitortraces, spectra);

            // Module controller must be created last due to signal buffer initialization.
            m_moduleController = new ModuleController(m_signalbuffer);
            // Log callbacks are forwarded as localized LogModuleEvents. State-change callbacks
            // trigger GetDeviceState, which refreshes the status BO and raises
            // SetDeviceStateEvent.
            m_moduleController.LogEvent += new OnLoggingEventHandler(ModuleController_OnLogEvent);
            m_moduleController.StateChangeEvent += new OnStateChangeEventHandler(ModuleController_OnStateChange);
        }
        #endregion

        #region localized resources
        /// <summary>
        /// Maps exact, case-sensitive English texts from the controller to resource strings. Any
        /// other text is returned unchanged, and a null text matches no case and is returned as
        /// null. Two different no-connection texts map to the same resource string.
        /// </summary>
        private static string LocalizeText(string sText)
        {
            string localizedString = sText;

            switch (sText)
            {
                case "Notification of connection failed":
                    localizedString = ModuleAccessResources.String_NotificationFailed;
                    break;
                case "NO ELSD FOUND!":
                    localizedString = ModuleAccessResources.String_NoElsdFound;
                    break;
                case "This module is not supported by the driver!":
                    localizedString = ModuleAccessResources.String_ModuleNotSupported;
                    break;
                case "Error: Pressure higher than upper limit!":
                    localizedString = ModuleAccessResources.String_HighPressureEntered;
                    break;
                case "Pressure not longer higher than upper limit":
                    localizedString = ModuleAccessResources.String_HighPressureLeft;
                    break;
                case "Error: Pressure lower than lower limit!":
                    localizedString = ModuleAccessResources.String_LowPressureEntered;
                    break;
                case "Pressure not longer lower than lower limit":
                    localizedString = ModuleAccessResources.String_LowPressureLeft;
                    break;
                case "Temperature higher than upper limit":
                    localizedString = ModuleAccessResources.String_HighTemperatureEntered;
                    break;
                case "Temperature not longer higher than upper limit":
                    localizedString = ModuleAccessResources.String_HighTemperatureLeft;
                    break;
                case "Temperature lower than lower limit":
                    localizedString = ModuleAccessResources.String_LowTemperatureEntered;
                    break;
                case "Temperature not longer lower than lower limit":
                    localizedString = ModuleAccessResources.String_LowTemperatureLeft;
                    break;
                case "Run started even device was not ready":
                    localizedString = ModuleAccessResources.String_NotReadyRunStarted;
                    break;

                case "No network connection to the module":
                    localizedString = ModuleAccessResources.String_NoConnectionToModule;
                    break;
                case "Pressure higher than upper limit":
                    localizedString = ModuleAccessResources.String_HighPressureStateEntered;
                    break;
                case "Pressure lower than lower limit":
                    localizedString = ModuleAccessResources.String_LowPressureStateEntered;
                    break;
                case "Lamp Off":
                    localizedString = ModuleAccessResources.String_LampOffStateEntered;
                    break;
                case "No connection to the module":
                    localizedString = ModuleAccessResources.String_NoConnectionToModule;
                    break;
                case "Firmware revision mismatch: detected a firmware revision >= 1.4":
                    localizedString = ModuleAccessResources.String_FirmwareRevisionMismatch1_4;
                    break;
                case "Firmware revision mismatch: detected a firmware revision < 1.4":
                    localizedString = ModuleAccessResources.String_FirmwareRevisionMismatch1_3;
                    break;
                case "Firmware mismatch":
                    localizedString = ModuleAccessResources.String_FirmwareRevisionMismatch;
                    break;
            }

            return localizedString;
        }
        #endregion

        #region ModuleController events and functions
        /// <summary>
        /// Turns a controller log callback into one LogModuleEvent. The log type picks the
        /// severity, the log code and two specific texts decide the abort flags, and the text is
        /// localized before the event is fired.
        /// </summary>
        public void ModuleController_OnLogEvent(int iLogType, string sLogText, int iLogCode)
        {
            bool bAbortCurrentRun = false;
            bool bAbortSequence = false;

            // Only Error maps to an Error event. Audit, Information and Warning all become Info,
            // and an unknown type keeps the Info default.
            LogModuleEventEventArgs.ModuleEventTypeEnum eEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
            switch ((EnumLogType)iLogType)
            {
                case EnumLogType.Audit:
                    eEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
                    break;
                case EnumLogType.Error:
                    eEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
                    break;
                case EnumLogType.Information:
                    eEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
                    break;
                case EnumLogType.Warning:
                    eEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
                    break;
            }

            // LogAndAbortCurrentRunOnly and LogAndUserStoppedCurrentRun abort only the run, while
            // LogAndAbortSequence aborts both the run and the sequence. LogOnly and unknown codes
            // abort nothing.
            switch ((EnumLogCode)iLogCode)
            {
                case EnumLogCode.LogAndAbortCurrentRunOnly:
                    bAbortCurrentRun = true;
                    break;
                case EnumLogCode.LogAndAbortSequence:
                    bAbortCurrentRun = true;
                    bAbortSequence = true;
                    break;
                case EnumLogCode.LogAndUserStoppedCurrentRun:
                    bAbortCurrentRun = true;
                    break;
                case EnumLogCode.LogOnly:
                    break;
            }

            // The two pressure-limit error texts force both abort flags regardless of the code.
            // For example, code LogOnly with "Error: Pressure lower than lower limit!" still
            // aborts both the run and the sequence. No branch ever resets a flag to false.
            switch (sLogText)
            {
                case "Error: Pressure higher than upper limit!":
                    bAbortCurrentRun = true;
                    bAbortSequence = true;
                    break;
                case "Error: Pressure lower than lower limit!":
                    bAbortCurrentRun = true;
                    bAbortSequence = true;
                    break;
            }

            string LocalizedString = LocalizeText(sLogText);

            // The localized text is passed as both the event text and the localized text.
            FireLogModuleEvent(eEventType, LocalizedString, LocalizedString, bAbortCurrentRun, bAbortSequence);
        }

        /// <summary>
        /// Ignores all passed values and re-reads the controller's m_State through GetDeviceState.
        /// This keeps the status BO, the transition events and SetDeviceStateEvent on a single
        /// source.
        /// </summary>
        public void ModuleController_OnStateChange(int iRunState, int iReadyState, int iErrorState,
            int iConnectionState, string sShortText, string sLongText, double dRunTime, double dPostTime)
        {
            GetDeviceState();
        }

        protected void FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum eventType,
            string strEventText, string strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            // Fire log event
            if (LogModuleEvent != null)
            {
                // The debug log line is written only when at least one handler is attached, so
                // events fired without subscribers leave no trace.
                LogModuleEvent(this, new LogModuleEventEventArgs(eventType, strEventText, strEventLocalizedText, abortRun, abortSequence));
                CustomLogger.AddDebugLog(string.Format(
                    CultureInfo.InvariantCulture,
                    "Event:[{0}]",
                    strEventText),
                    LoggingPriorities.BelowNorm);
            }
        }
        #endregion

        #region IModuleAccessor implementation
        /// <summary>
        /// Each read queries the device, first status and then state, so reading this property can
        /// fire LogModuleEvent and SetDeviceStateEvent. GetDeviceStatus runs first, so its EMF
        /// decision uses the connection state stored by the previous GetDeviceState.
        /// </summary>
        public ElsdStatusBO StatusBO
        {
            get
            {
                GetDeviceStatus();
                GetDeviceState();
                return m_statusBO;
            }
        }

        public bool IsDeviceInitializedForRun
        {
            get
            {
                return m_bInitializedForRun;
            }
        }

        public bool IsPreviewRun
        {
            get
            {
                return m_bPreview;
            }
        }

        public virtual bool AbortRun()
        {
            // Returns the controller's result directly. No local run flag is changed here.
            return m_moduleController.DoStopRun();
        }

        public IElsdSignalBuffer SignalBuffer
        {
            get
            {
                return m_signalbuffer;
            }
        }

        /// <summary>
        /// Empties aux, spectrum and chromatogram traces. Monitor traces are not cleared here.
        /// </summary>
        public void ClearSignalBuffer()
        {
            if (m_signalbuffer != null)
            {
                m_signalbuffer.ClearAuxTraces();
                m_signalbuffer.ClearSpectrumTraces();
                m_signalbuffer.ClearChromTraces();
            }
        }

        protected virtual void CreateConsolidatedStates()
        {
        }

        protected void DecodeNotReady(uint notReadyFlags)
        {
        }

        /// <summary>
        /// route the extended run time to the device and add the run time extension to the method runtime.
        /// </summary>
        /// <param name="extendTime">extend time.</param>
        /// <returns>success.</returns>
        public virtual bool ExtendRun(double extendTime)
        {
            // The stop-time command passes the new stop time as an invariant-culture string in the
            // first parameter. The other three parameters are sent empty.
            string sParam1 = "0.0";
            string sParam2 = "";
            string sParam3 = "";
            string sParam4 = "";
            int iResponseCode = 0;

            // For example, a module stop time of 10 and extendTime 2.5 give 12.5, sent as "12.5".
            // In master mode the base is the controller's master stop time instead. A runtime of 0
            // means no stop time, and false is returned without a command.
            double dMethodRuntime = GetMethodRuntime();
            if (0 != dMethodRuntime)
            {
                // only if a runtime is configured this functionality must be affected
                dMethodRuntime += extendTime;
                sParam1 = dMethodRuntime.ToString(CultureInfo.InvariantCulture);

                // Succeeds only when DoCommand returns true and the response code equals the
                // UpdateStopTime command value. In every other case false is returned and the
                // local stop time and MethodRuntime stay unchanged.
                if (m_moduleController.DoCommand((int)CommandsEnum.UpdateStopTime, ref sParam1, ref sParam2, ref sParam3, ref sParam4, out iResponseCode) &&
                    ((int)CommandsEnum.UpdateStopTime == iResponseCode))
                {
                    // In master stop-time mode the device is updated, but the local stop time and
                    // MethodRuntime are not changed, and true is still returned.
                    if (1 != (int)m_deviceMethod.m_MethodParams.UseMasterStoptime.dValue)
                    {
                        // only if the module stoptime uses the stoptime configured in the method then it has to be personalized
                        // otherwise the master is right and this should not be modified.
                        m_deviceMethod.m_MethodParams.Stoptime.dValue = dMethodRuntime;
                        m_statusBO.Status.MethodRuntime = m_statusBO.Status.MethodRuntime + extendTime;
                    }
                    return true;
                }
            }

            return false;
        }

        public void InitiatePostRun()
        {
            // Delegates to the controller and does not change any local run flag.
            m_moduleController.DoPostRun();
        }

        protected virtual void GetCurrentConfigFromDevice(List<string> options)
        {
        }

        protected double GetMethodPosttime()
        {
            return 0;
        }

        /// <summary>
        /// A zero stop time in m_deviceMethod means no runtime, so 0 is returned even in master
        /// mode. Otherwise master mode returns the controller's master stop time. For example,
        /// Stoptime 8 with UseMasterStoptime 1 and a master value of 12 gives 12, Stoptime 8 in
        /// module mode gives 8, and Stoptime 0 gives 0.
        /// </summary>
        protected double GetMethodRuntime()
        {
            if (0 != m_deviceMethod.m_MethodParams.Stoptime.dValue)
            {
                if (1 == (int)m_deviceMethod.m_MethodParams.UseMasterStoptime.dValue)
                {
                    return m_moduleController.m_dMasterStoptime;
                }
                else
                {
                    return m_deviceMethod.m_MethodParams.Stoptime.dValue;
                }
            }
            return 0;
        }

        /// <summary>
        /// Get the system into a ready state.
        /// How you determine "readiness" is module dependent. Here it means
        /// to switch the lamp on and to open the gas valve.
        /// </summary>
        public void GetSystemReady()
		{
			CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
				"GetSystemReady: m_bInitializedForRun[{0}]", m_bInitializedForRun)
				, LoggingPriorities.BelowNorm);

			Trace.WriteLine("GetSystemReady(): m_bInitializedForRun=" + m_bInitializedForRun);
            // The gas valve is opened only when the lamp readback confirms the lamp is on. If the
            // lamp switch fails, the valve is left as it is.
            if (true == SwitchDeviceLampOn(true))
            {
                this.OpenDeviceGasValve(true);
            }

            // Only InitializeDeviceForRun sets m_bInitializedForRun, and no member of this class
            // clears it. After the first run initialization, every call therefore also prepares a
            // run.
            if (m_bInitializedForRun)
            {
                m_moduleController.DoPrepareRun();
            }
		}

        /// <summary>
        /// Switch off the module if possible.
        /// </summary>
        public void GetSystemStandby()
        {
            // The gas valve is closed only when the lamp readback confirms the lamp is off.
            if (true == SwitchDeviceLampOn(false))
            {
                this.OpenDeviceGasValve(false);
            }
        }

        public void InitializeDevice()
        {
            //everything may initialized by user
            //afterwards some properties may be overwritten because they are read directly from device

            m_moduleController.InitDevice();
            // The order is: initialize the controller, push the configuration (port, firmware
            // version, pressure unit), connect, then read control.
            SetDeviceConfig();

            m_moduleController.DoConnect(true);

            // Reading control here fills m_deviceControl from the device before any lamp or valve
            // write, because those writes send the whole structure. The return value is ignored.
            GetDeviceControl();
        }

        /// <summary>
        /// Perform initialization for pre-sequence phase.
        /// </summary>
        public virtual void InitializeDeviceForPreSequencePhase()
        {
            // Marks the sequence and opens the acquisition job once. Runs inside the sequence then
            // find the job already open and do not start it again.
            m_sequenceIsRunning = true;
            if (!m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            }
        }

        /// <summary>
        /// Perform initialization for post-sequence phase.
        /// </summary>
        public virtual void InitializeDeviceForPostSequencePhase()
        {
        }

        public void InitializeDeviceForRun(
            bool bPreview, 
            bool bShutdownRun)
        {
            // Previous run data is discarded before the flags are set for the new run.
            this.ClearSignalBuffer();
            m_bInitializedForRun = true;
            m_bPreview = bPreview;
            m_bShutdownRun = bShutdownRun;
            
            // Outside a sequence each run opens its own job, which IsDeviceRunComplete closes
            // again. Inside a sequence the job opened in the pre-sequence phase is reused.
            if (!m_sequenceIsRunning && !m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            } 
        }

        /// <summary>
        /// Get the post-sequence phase initialization state.
        /// </summary>
        /// <returns>true if the device has completed its post-sequence phase initialization</returns>
        public virtual bool IsDeviceInitializedForPostSequencePhase()
        {
            return true;
        }

        /// <summary>
        /// Get the pre-sequence phase initialization state.
        /// </summary>
        /// <returns>true if the device has completed its pre-sequence phase initialization</returns>
        public virtual bool IsDeviceInitializedForPreSequencePhase()
        {
            return true;
        }

        public bool IsDeviceRunComplete()
        {
            try
            {
                bool bRunComplete = true;

                if (null != m_statusBO)
                {
                    // Reads the cached RunState, which only GetDeviceState refreshes (through
                    // StatusBO or the state-change callback). This method does not query the
                    // device itself.
                    if (m_statusBO.Status.RunState == DeviceRunStates.PostRun ||
                        m_statusBO.Status.RunState == DeviceRunStates.Run)
                    {
                        bRunComplete = false;
                    }
                    else
                    {
                        // Any run state other than Run or PostRun ends analysis, so later method
                        // downloads may again change sampling time, stop time and stop-time mode.
                        m_bAnalysis = false;
                    }
                }
                else if (m_bShutdownRun)
                {
                    this.GetSystemStandby();
                }

                // Outside a sequence the job ends together with the run. Within a sequence it
                // stays open until IsPostSequencePhaseComplete.
                if (bRunComplete && !m_sequenceIsRunning && m_acquisitionJobIsRunning)
                {
                    m_acquisitionJobIsRunning = false;
                    this.OnAcquisitionJobEnd();
                }
                return bRunComplete;
            }
            catch
            {
                // On an exception the job is ended before rethrowing, so a failed check does not
                // leave IsAcquisitionJobExecuting set to true.
                if (m_acquisitionJobIsRunning)
                {
                    m_acquisitionJobIsRunning = false;
                    this.OnAcquisitionJobEnd();
                }
				throw;
            }
        }

        /// <summary>
        /// Get the post-sequence phase complete state.
        /// How you determine "readiness" is module dependent.
        /// Subclasses should override this method if more parameters
        /// are needed to determine post-sequence phase complete state.
        /// </summary>
        /// <returns>true if the post-sequence phase is completed</returns>
        public virtual bool IsPostSequencePhaseComplete()
        {
            // Ends the sequence and closes its acquisition job if one is open. The method then
            // always reports completion.
            m_sequenceIsRunning = false;
            if (m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = false;
                this.OnAcquisitionJobEnd();
            }

            return true;
        }
        
        /// <summary>
        /// Get the pre-sequence phase complete state.
        /// </summary>
        /// <returns>true if the pre-sequence phase is completed</returns>
        public virtual bool IsPreSequencePhaseComplete()
        {
            return true;
        }

        protected virtual void OnAcquisitionJobStart()
        {
            // Virtual hook. The base class only mirrors the job state into the status BO and skips
            // the update when the status object is missing.
            if (null != m_statusBO && null != m_statusBO.Status)
            {
                m_statusBO.Status.IsAcquisitionJobExecuting = true;
            }
        }

        protected virtual void OnAcquisitionJobEnd()
        {
            // Counterpart of OnAcquisitionJobStart. It is reached only through the
            // m_acquisitionJobIsRunning guards, so it runs once per job.
            if (null != m_statusBO && null != m_statusBO.Status)
            {
                m_statusBO.Status.IsAcquisitionJobExecuting = false;
            }
        }

        /// <summary>
        /// Perform the pre-sequence phase.
        /// </summary>
        public virtual void PerformPreSequencePhase()
        {
            // Forwards the pre-sequence phase to the controller without changing any flag. The
            // sequence flag is set in InitializeDeviceForPreSequencePhase.
            m_moduleController.DoPrepareSeqence();
        }

        /// <summary>
        /// Perform the post-sequence phase.
        /// </summary>
		public virtual void PerformPostSequencePhase()
        {
            m_moduleController.DoPostSequence();
        }

        /// <summary>
        /// Any exception in deserializing, handling or serializing becomes a null response and is
        /// not propagated. This includes UploadDeviceSettings failing to read the device.
        /// </summary>
        public void ProcessRequest(string requestXml, out string responseXml)
        {
            try
            {
                ElsdCommandsBO commands = new ElsdCommandsBO(this.m_configBO.Config);
                CommandBaseType requestObj = commands.Deserialize(requestXml);
                CommandBaseType responseObj;
                ProcessRequest(requestObj, out responseObj);

                // Request types without a handler leave responseObj null, so they also produce a
                // null response.
                if (null != responseObj)
                {
                    responseXml = commands.Serialize(responseObj);
                }
                else
                {
                    responseXml = null;
                }
            }
            catch (Exception)
            {
                responseXml = null;
            }
        }

        public void ProcessRequest(CommandBaseType requestObj, out CommandBaseType responseObj)
        {
            // Only a get-device-settings request is answered. Every other request type leaves the
            // response null.
            responseObj = null;

            if (requestObj is CommonRequest_GetDeviceSettingsType)
            {
                CommonResponse_ReturnDeviceSettingsType result = new CommonResponse_ReturnDeviceSettingsType(this.m_configBO.Config);
                ElsdDeviceSettingsBO deviceSettingsBO = new ElsdDeviceSettingsBO(this.m_configBO);

                // Read the settings from module, update the device settings BO and serialize it to the result.
                ElsdDeviceSettings currentSettings = deviceSettingsBO.CloneCurrentDeviceSettings();
                // The clone is filled from the device's control structure and then copied back.
                // The serialized settings therefore carry the lamp and gas-valve state actually
                // read from the device.
                this.UploadDeviceSettings(currentSettings);
                deviceSettingsBO.DeviceSettings.CopyFrom(currentSettings);
                string deviceSettings = deviceSettingsBO.SerializeCurrentSettings();

                // If serialization yields null, no response object is produced.
                if (null != deviceSettings)
                {
                    result.DeviceSettings = deviceSettings;
                    responseObj = result;
                }
            }
        }

        /// <summary>
        /// Reads the control structure first and throws if that fails. A field counts as on only
        /// when it truncates to exactly 1. For example, 1.7 gives 1, which is on, and 0.9 gives 0,
        /// which is off.
        /// </summary>
        private void UploadDeviceSettings(IElsdDeviceSettings deviceSettings)
        {
            // Get current settings.
            if (!this.GetDeviceControl())
            {
                // Cancel upload in this case.
                throw new Exception("Upload currently not possible");
            }
            if (1 == (int)m_deviceControl.m_Lamp.dValue)
            {
                deviceSettings.LampOn = true;
            }
            else
            {
                deviceSettings.LampOn = false;
            }
            if (1 == (int)m_deviceControl.m_GasValve.dValue)
            {
                deviceSettings.GasValveOn = true;
            }
            else
            {
                deviceSettings.GasValveOn = false;
            }
        }

        public void SendDirectControlCommand(string commandXML)
        {
            // Exceptions are logged and swallowed, so callers get no sign that deserialization or
            // the command failed.
            try
            {
                ElsdCommandsBO commands = new ElsdCommandsBO(this.m_configBO.Config);
                SendDirectControlCommand(commands.Deserialize(commandXML));
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
            }
        }

        /// <summary>
        /// default factory device dependend.
        /// </summary>
        public virtual void SendDirectControlCommand(CommandBaseType commandObj)
        {
            // A null command is ignored, and so is any command type not handled below. The results
            // of the lamp and valve switches are not reported back.
            if (null != commandObj)
            {
                if (commandObj is ElsdCommand_SwitchLampType)
                {
                    ElsdCommand_SwitchLampType tmp = (ElsdCommand_SwitchLampType)commandObj;
                    if (tmp.SwitchOn == true)
                    {
                        this.SwitchDeviceLampOn(true);
                    }
                    else
                    {
                        this.SwitchDeviceLampOn(false);
                    }
                }
                else if (commandObj is ElsdCommand_SwitchGasValveType)
                {
                    ElsdCommand_SwitchGasValveType tmp = (ElsdCommand_SwitchGasValveType)commandObj;
                    if (tmp.SwitchOn == true)
                    {
                        this.OpenDeviceGasValve(true);
                    }
                    else
                    {
                        this.OpenDeviceGasValve(false);
                    }
                }
                else if (commandObj is ElsdCommand_ExecuteAutozeroType)
                {
                    this.ExecuteDeviceAutozero();
                }
                else if (commandObj is CommonCommand_UpdateMethodType)
                {
                    CommonCommand_UpdateMethodType tmp = (CommonCommand_UpdateMethodType)commandObj;
                    // The method BO is replaced from the XML before the download, and nothing is
                    // sent if Method comes back null. During analysis the download still keeps the
                    // device's sampling time, stop time and stop-time mode.
                    m_methodBO.DeserializeCurrentMethod(tmp.Method);
                    if (null != m_methodBO.Method)
                    {
                        this.SetDeviceMethod();
                    }
                }
                else if (commandObj is CommonCommand_UpdateDeviceSettingsType)
                {
                    CommonCommand_UpdateDeviceSettingsType tmp = (CommonCommand_UpdateDeviceSettingsType)commandObj;
                    // A fresh settings BO is built for each command. The deserialized settings are
                    // sent to the device and are not kept here.
                    ElsdDeviceSettingsBO deviceSettingsBO = new ElsdDeviceSettingsBO(this.m_configBO);
                    deviceSettingsBO.DeserializeCurrentSettings(tmp.DeviceSettings);
                    if (null != deviceSettingsBO.DeviceSettings)
                    {
                        this.DownloadDeviceSettings(deviceSettingsBO.DeviceSettings);
                    }
                }
                else if (commandObj is CommonCommand_GetSystemReady)
                {
                    // Runs the same lamp-then-valve sequence as a direct GetSystemReady call,
                    // including the optional run preparation.
                    GetSystemReady();
                }
                else if (commandObj is CommonCommand_ShutdownSystem)
                {
                    GetSystemStandby();
                }
            }
        }

        private void DownloadDeviceSettings(IElsdDeviceSettings deviceSettings)
        {
            // The lamp and the valve are switched independently. Unlike GetSystemReady, the valve
            // is set even if the lamp switch fails.
            this.SwitchDeviceLampOn(deviceSettings.LampOn);
            this.OpenDeviceGasValve(deviceSettings.GasValveOn);
        }

        /// <summary>
        /// default factory device dependend.
        /// </summary>
        virtual public bool SendSilent(string cmd)
        {
            return true;
        }

        public bool StartRun()
        {
            return true;
        }

        public void TerminateDevice()
        {
            if (null != m_statusBO && null != m_statusBO.Status)
            {
                // The state is set directly, without firing an offline transition event.
                m_statusBO.Status.ConnectionState = DeviceConnectionStates.Offline;
            }

            if (null != m_moduleController)
            {
                m_moduleController.DoConnect(false);
                m_moduleController.DestroyDevice();
                // After this, members that use m_moduleController throw NullReferenceException. A
                // second TerminateDevice call skips this block.
                m_moduleController = null;
            }
        }

        public void InitPreviewRun()
        {
            // Changes the shared method BO in place to have no timetable, module stop-time mode
            // and a stop time of 0, then downloads it. The previous timetable and stop settings in
            // the BO are lost.
            m_methodBO.Method.Timetable.TimetableEntry.Clear();
            m_methodBO.Method.Stoptime.StopTimeMode = StopTimeModeEnum.ModuleStopTimeMode;
            m_methodBO.Method.Stoptime.StopTimeValue = 0;
            SetDeviceMethod();
        }

        public bool DownloadMethod(ElsdMethod method)
        {
            // The method is copied into the shared BO before the download, so the BO keeps the new
            // values even when the write to the device returns false.
            m_methodBO.Method.CopyFrom(method);
            return SetDeviceMethod();
        }

        public void SystemIsReadyForRun()
        {
            Trace.WriteLine("SystemIsReadyForRun(): m_bAnalysis = true");
            // Starts analysis mode. From now on method downloads keep the device's sampling time,
            // stop time and stop-time mode, and standby-like states show as PreRun, until
            // IsDeviceRunComplete or GetDeviceState clears the flag.
            m_bAnalysis = true;
            
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                "SystemIsReadyForRun: m_bAnalysis[{0}]", m_bAnalysis)
                , LoggingPriorities.BelowNorm);
        }

        public void SetMasterStoptime(double dMasterStoptime)
        {
            if (m_bAnalysis)
            {
                // Reports only when analysis is active, the method uses the master stop time and
                // the value differs. The report carries no abort flags.
                if ((m_moduleController.m_dMasterStoptime != dMasterStoptime) &&
                   (StopTimeModeEnum.MasterStopTimeMode == m_methodBO.Method.Stoptime.StopTimeMode))
                {
                    string sModuleInformation = string.Format(ModuleAccessResources.String_ModuleInformation,
                        m_configBO.Config.ModuleDisplayType,
                        m_configBO.Config.SerialNumber);

                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                       string.Format(
                       ModuleAccessResources.String_MethodDownloadFailed,
                       sModuleInformation,
                       ModuleAccessResources.String_MasterStopTime),

                       string.Format("Method download failed for module '{0}'! '{1}' is not allowed to be changed during run.",
                       sModuleInformation,
                       "Stop Time of Pump/Injector"),

                       false,
                       false);
                }
            }
            // The new master stop time is stored in every case. GetMethodRuntime, ExtendRun and
            // GetDeviceState read it from the controller.
            m_moduleController.m_dMasterStoptime = dMasterStoptime;
        }
        #endregion

        private void SetDeviceConfig()
        {
            // The port and firmware version are copied into the config structure. The pressure
            // unit is set on the controller directly.
            m_deviceConfig.ComPort.sValue = m_configBO.Config.ComPort;
            m_deviceConfig.FirmwareVersion = m_configBO.Config.FirmwareVersion;

            int iChannelAIndex;
            m_moduleController.m_RawDataId2monitortracesRawdataId.TryGetValue(g_RawDataID.g_RawData_ChannelA, out iChannelAIndex);

            // Pressure unit values other than the three listed leave the controller's previous
            // unit in place.
            switch (m_configBO.Config.PressureUnit)
            {
                case ElsdConfigPressureUnit.PSIAbsolute:
                    m_moduleController.m_eConfigPressureUnit = g_PressureUnit.g_PreassureUnit_PSI;
                    break;
                case ElsdConfigPressureUnit.PSIRelative:
                    m_moduleController.m_eConfigPressureUnit = g_PressureUnit.g_PreassureUnit_PSI_RELATIVE;
                    break;
                case ElsdConfigPressureUnit.Bar:
                    m_moduleController.m_eConfigPressureUnit = g_PressureUnit.g_PreassureUnit_Bar;
                    break;
                default:
                    break;
            }

            // The whole config structure is written in one call after all its fields are set.
            m_moduleController.SetDeviceSettings(g_XmlSettingsID.g_XmlSettingsID_Config, m_deviceConfig);
        }

        private void GetDeviceStatus()
        {
            Trace.WriteLine("GetDeviceStatus():");
            // The structure is passed by ref as object, and the controller may return a different
            // object that replaces m_deviceStatus. If the read fails, the status BO is left
            // unchanged.
            object refsettings = m_deviceStatus;
            bool bWorkflow;
            bWorkflow = m_moduleController.GetDeviceSettings(g_XmlSettingsID.g_XmlSettingsID_Status, ref refsettings);

            if (bWorkflow == true)
            {
                m_deviceStatus = (Status)refsettings;
                Trace.WriteLine("GetDeviceSettings() returned true");

                //update status business object
                m_statusBO.Status.Pressure = m_deviceStatus.m_Actuals.Pressure.dValue;
                m_statusBO.Status.Temperature = m_deviceStatus.m_Actuals.Temp.dValue;
                m_statusBO.Status.Gain = m_deviceStatus.m_Actuals.Gain.dValue;
                m_statusBO.Status.Filter = m_deviceStatus.m_Actuals.Filter.dValue;
                m_statusBO.Status.Balancing = m_bAutozeroInProgress;

                //set EMFStatus
                if (m_statusBO.Status.ConnectionState == DeviceConnectionStates.Offline)
                {
                    m_statusBO.Status.EMFStatus.EMFState = EMFStateEnum.NotAvailable;
                    m_statusBO.Status.EMFStatus.EMFStateDescription = string.Empty;
                }
                else
                {
                    // Values strictly above 5000 raise a warning. For example, 5001 gives Warning
                    // and 5000 gives OK.
                    if (m_deviceStatus.m_Actuals.LampTime.dValue > 5000)
                    {
                        m_statusBO.Status.EMFStatus.EMFState = EMFStateEnum.Warning;
                        m_statusBO.Status.EMFStatus.EMFStateDescription = ModuleAccessResources.String_EMF_Warning;
                    }
                    else
                    {
                        m_statusBO.Status.EMFStatus.EMFState = EMFStateEnum.OK;
                        m_statusBO.Status.EMFStatus.EMFStateDescription = ModuleAccessResources.String_EMF_Ok;
                    }
                }

                // A value that truncates to 0, such as 0.4, means off. Any other value, including
                // a negative one, means on.
                if (0 == (int)m_deviceStatus.m_Actuals.LightSource.dValue)
                {
                    m_statusBO.Status.LightSource = false;
                }
                else
                {
                    m_statusBO.Status.LightSource = true;
                }

                // Reset to false first and set to true only when a fresh control read succeeds and
                // reports exactly 1. A failed control read therefore shows the valve as closed.
                m_statusBO.Status.GasValve = false;
                if (GetDeviceControl() && 1 == (int)m_deviceControl.m_GasValve.dValue)
                {
                    m_statusBO.Status.GasValve = true;
                }
            }
        }

        /// <summary>
        /// Passes m_deviceControl by ref as object and keeps the returned object only on success.
        /// On failure the previous structure and any field values set locally remain.
        /// </summary>
        private bool GetDeviceControl()
        {
            bool bWorkflow = false;
            object refsettings = m_deviceControl;
            bWorkflow = m_moduleController.GetDeviceSettings(g_XmlSettingsID.g_XmlSettingsID_Control, ref refsettings);
            if (true == bWorkflow)
            {
                m_deviceControl = (Control)refsettings;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the whole control structure. Callers change one field of m_deviceControl first and
        /// then read back to verify the result.
        /// </summary>
        private bool SetDeviceControl()
        {
            bool bWorkflow = false;

            bWorkflow = m_moduleController.SetDeviceSettings(g_XmlSettingsID.g_XmlSettingsID_Control, m_deviceControl);

            return bWorkflow;
        }

        private bool SetDeviceMethod()
        {
            // Passes false, so the stop time and the timetable are taken from the method BO.
            return SetDeviceMethod(false);
        }

        private bool SetDeviceMethod(
            bool bPreviewRun)
        {
            // Rebuilds m_deviceMethod from the method BO field by field and writes it with one
            // SetDeviceSettings call. The three change flags record whether protected values
            // differ from what m_deviceMethod already holds.
            bool bWorkflow = false;
            bool stoptimeChanged = false;
            bool stopTimeModeChanged = false;
            bool sampleTimeChanged = false;

            // Maps the boolean to the numeric 1/0 form used by the device structure.
            if (m_methodBO.Method.AutozeroBeforeRun)
            {
                m_deviceMethod.m_MethodParams.Autozero.dValue = 1;
            }
            else
            {
                m_deviceMethod.m_MethodParams.Autozero.dValue = 0;
            }

            // Enable sets append and clears autozero, OnlyAfterMethodGain does the reverse, and
            // any other value clears both.
            switch (m_methodBO.Method.AutozeroAfterGainChange)
            {
                case AutozeroAfterGainChangeEnumType.AutozeroAfterGainChange_Enable:
                    m_deviceMethod.m_MethodParams.AfterGainAppend.dValue = 1;
                    m_deviceMethod.m_MethodParams.AfterGainAutozero.dValue = 0;
                    break;
                case AutozeroAfterGainChangeEnumType.AutozeroAfterGainChange_OnlyAfterMethodGain:
                    m_deviceMethod.m_MethodParams.AfterGainAppend.dValue = 0;
                    m_deviceMethod.m_MethodParams.AfterGainAutozero.dValue = 1;
                    break;
                default:
                    m_deviceMethod.m_MethodParams.AfterGainAppend.dValue = 0;
                    m_deviceMethod.m_MethodParams.AfterGainAutozero.dValue = 0;
                    break;
            }

            // Both after-run actions follow m_bShutdownRun, so a shutdown run closes the gas valve
            // and switches off the light source after the run.
            m_deviceMethod.m_MethodParams.CloseGasValveAfterRun.dValue = m_bShutdownRun ? 1 : 0;
            m_deviceMethod.m_MethodParams.SwitchOffLightSourceAfterRun.dValue = m_bShutdownRun ? 1 : 0;

            // Maps 50% to 0, 66% to 0.5, 75% to 1, then 80% through 920% to 2 through 10 in steps
            // of 1. A value that matches no case keeps the previously stored filter.
            switch (m_methodBO.Method.NoiseFilter)
            {
                case NoiseFilterEnumType.NoiseFilter_50Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 0;
                    break;
                case NoiseFilterEnumType.NoiseFilter_66Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 0.5;
                    break;
                case NoiseFilterEnumType.NoiseFilter_75Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 1;
                    break;
                case NoiseFilterEnumType.NoiseFilter_80Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 2;
                    break;
                case NoiseFilterEnumType.NoiseFilter_83Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 3;
                    break;
                case NoiseFilterEnumType.NoiseFilter_85Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 4;
                    break;
                case NoiseFilterEnumType.NoiseFilter_86Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 5;
                    break;
                case NoiseFilterEnumType.NoiseFilter_88Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 6;
                    break;
                case NoiseFilterEnumType.NoiseFilter_89Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 7;
                    break;
                case NoiseFilterEnumType.NoiseFilter_90Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 8;
                    break;
                case NoiseFilterEnumType.NoiseFilter_910Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 9;
                    break;
                case NoiseFilterEnumType.NoiseFilter_920Percent:
                    m_deviceMethod.m_MethodParams.Filter.dValue = 10;
                    break;
            }

            // Each enum maps to its millisecond number, for example SampleTime_25ms to 25. During
            // analysis a different value is only flagged and the stored one kept. A value that
            // matches no case leaves the sampling time unchanged.
            switch (m_methodBO.Method.SampleTime)
            {
                case SampleTimeEnumType.SampleTime_17ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 17, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_20ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 20, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_25ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 25, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_33ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 33, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_50ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 50, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_100ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 100, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_200ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 200, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_300ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 300, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_400ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 400, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_500ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 500, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_600ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 600, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_800ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 800, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_1000ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 1000, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_1500ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 1500, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_2000ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 2000, ref sampleTimeChanged, m_bAnalysis);
                    break;
                case SampleTimeEnumType.SampleTime_3000ms:
                    CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.SamplingTime.dValue, 3000, ref sampleTimeChanged, m_bAnalysis);
                    break;
            }

            // Offset, gain and temperature are copied without range checks.
            m_deviceMethod.m_MethodParams.Offset.dValue = m_methodBO.Method.Offset;
            m_deviceMethod.m_MethodParams.Gain.dValue = m_methodBO.Method.Gain;
            m_deviceMethod.m_MethodParams.Temp.dValue = m_methodBO.Method.Temperature;

            // Pressure monitoring sends an enable flag, a target value and the allowed deviation.
            if (m_methodBO.Method.PressureNotReady.Enable)
            {
                m_deviceMethod.m_MethodParams.MonitorPressure.dValue = 1;
            }
            else
            {
                m_deviceMethod.m_MethodParams.MonitorPressure.dValue = 0;
            }

            m_deviceMethod.m_MethodParams.MonitorPressureValue.dValue = m_methodBO.Method.PressureNotReady.Value;
            m_deviceMethod.m_MethodParams.MonitorPressureLimit.dValue = m_methodBO.Method.PressureNotReady.MaxDeviation;

            if (m_methodBO.Method.TemperatureNotReady.Enable)
            {
                m_deviceMethod.m_MethodParams.MonitorTemp.dValue = 1;
            }
            else
            {
                m_deviceMethod.m_MethodParams.MonitorTemp.dValue = 0;
            }

            // Temperature monitoring sends the maximum deviation as its value.
            m_deviceMethod.m_MethodParams.MonitorTempValue.dValue = m_methodBO.Method.TemperatureNotReady.MaxDeviation;

			if (bPreviewRun)
			{
				m_deviceMethod.m_MethodParams.Stoptime.dValue = 0.0;
			}
			else
			{
				// During analysis a differing stop time is only flagged and the old value kept.
				// Outside analysis the new value is stored.
				this.CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.Stoptime.dValue, m_methodBO.Method.Stoptime.StopTimeValue,
					 ref stoptimeChanged, m_bAnalysis);
			}

            // Module mode maps to 0. Master mode and any other value map to 1, which
            // GetMethodRuntime and ExtendRun read as "use the master stop time".
            switch (m_methodBO.Method.Stoptime.StopTimeMode)
            {
                case StopTimeModeEnum.ModuleStopTimeMode:
                    this.CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.UseMasterStoptime.dValue, 0, ref stopTimeModeChanged, m_bAnalysis);
                    break;
                case StopTimeModeEnum.MasterStopTimeMode:
                default:
                    this.CompareDoubleMethodMembers(ref m_deviceMethod.m_MethodParams.UseMasterStoptime.dValue, 1, ref stopTimeModeChanged, m_bAnalysis);
                    break;
            }

            // The post-time value is always copied. The mode below only decides whether the module
            // uses it.
            m_deviceMethod.m_MethodParams.Posttime.dValue = m_methodBO.Method.Posttime.PostTimeValue;

            // Only UseAlwaysMastersPostTime turns the module post time off. The other two modes
            // and unknown values keep it on.
            switch (m_methodBO.Method.Posttime.PostTimeMode)
            {
                case PostTimeMode.PostTime_UseAlwaysMastersPostTime:
                    m_deviceMethod.m_MethodParams.UsePosttime.dValue = 0;
                    break;
                case PostTimeMode.PostTime_UseMastersPostTime:
                case PostTimeMode.PostTime_UseModulesPostTime:
                default:
                    m_deviceMethod.m_MethodParams.UsePosttime.dValue = 1;
                    break;
            }

			// A preview run gets an empty events table. Otherwise the table is rebuilt from the BO
			// timetable.
			if (bPreviewRun)
			{
				Array.Resize<Method.TTSetpoint>(ref m_deviceMethod.m_TimeTable.EventsTable, 0);
			}
			else
			{
				this.SetDeviceTT();
			}

            // During analysis each protected field that differs produces its own informational
            // event without abort flags. The method is still written afterwards with those fields
            // unchanged.
            if (m_bAnalysis)
            {
                string sModuleInformation = string.Format(ModuleAccessResources.String_ModuleInformation,
                m_configBO.Config.ModuleDisplayType,
                m_configBO.Config.SerialNumber);

                if (sampleTimeChanged)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                        string.Format(
                        ModuleAccessResources.String_MethodDownloadFailed,
                        sModuleInformation,
                        ModuleAccessResources.String_SamplingTime),

                        string.Format("Method download failed for module '{0}'! '{1}' is not allowed to be changed during run.",
                        sModuleInformation,
                        "Sampling Time"),

                        false, 
                        false);
                }

                if (stoptimeChanged)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                        string.Format(
                        ModuleAccessResources.String_MethodDownloadFailed,
                        sModuleInformation,
                        ModuleAccessResources.String_Stoptime),

                        string.Format("Method download failed for module '{0}'! '{1}' is not allowed to be changed during run.",
                        sModuleInformation,
                        "Stop Time"),

                        false, 
                        false);
                }

                if (stopTimeModeChanged)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                        string.Format(
                        ModuleAccessResources.String_MethodDownloadFailed,
                        sModuleInformation,
                        ModuleAccessResources.String_StoptimeMode),

                        string.Format("Method download failed for module '{0}'! '{1}' is not allowed to be changed during run.",
                        sModuleInformation,
                        "Stop Time Mode"),

                        false, 
                        false);
                }
            }

            // Returns true only when the controller accepts the method structure.
            if (m_moduleController.SetDeviceSettings(g_XmlSettingsID.g_XmlSettingsID_Methods, m_deviceMethod) == true)
            {
                bWorkflow = true;
            }

            return bWorkflow;
        }

        /// <summary>
        /// Only ever sets changed to true and never resets it, so callers start with false. For
        /// example, old 20 and new 50 with bAnalysis true set changed and keep 20. With bAnalysis
        /// false the field becomes 50.
        /// </summary>
        private void CompareDoubleMethodMembers(
              ref double dOldValue, double dNewValue, ref bool changed, bool bAnalysis)
        {
            if (dOldValue != dNewValue)
            {
                changed = true;
            }
            
            if (!bAnalysis)
            {
                dOldValue = dNewValue;
            }            
        }
        
        private SampleTimeEnumType ConvertDoubleToSampleTimeEnum(double SampleTime)
        {
            SampleTimeEnumType SAMPLETIMEENUM;

            switch ((int)SampleTime)
            {
                case 17:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_17ms;
                    break;
                case 20:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_20ms;
                    break;
                case 25:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_25ms;
                    break;
                case 33:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_33ms;
                    break;
                case 50:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_50ms;
                    break;
                case 100:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_100ms;
                    break;
                case 200:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_200ms;
                    break;
                case 300:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_300ms;
                    break;
                case 400:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_400ms;
                    break;
                case 500:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_500ms;
                    break;
                case 600:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_600ms;
                    break;
                case 800:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_800ms;
                    break;
                case 1000:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_1000ms;
                    break;
                case 1500:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_1500ms;
                    break;
                case 2000:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_2000ms;
                    break;
                case 3000:
                    SAMPLETIMEENUM = SampleTimeEnumType.SampleTime_3000ms;
                    break;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", SampleTime.ToString()));
            }
            return SAMPLETIMEENUM;
        }

        /// <summary>
        /// Orders entries by ascending time and treats equal times as equal.
        /// </summary>
        private static int CompareBO_TT_Entries(TimeTableEntryBaseType t1, TimeTableEntryBaseType t2)
        {
            if (t1.Time < t2.Time) return -1;
            if (t1.Time > t2.Time) return +1;
            return 0;
        }

        private void SetDeviceTT()
        {
            // concatenate all business object timetable entries with the same time values
            List<TimeTableEntryBaseType> sortedEntries = new List<TimeTableEntryBaseType>(m_methodBO.Method.Timetable.TimetableEntry);
            // List.Sort is not stable, so entries that share a time may be visited in any order.
            // When two entries of the same kind share a time, the one visited last sets the value.
            sortedEntries.Sort(CompareBO_TT_Entries);

            double dOldTime;
            double dActualTime = -1;
            int entries = 0;

            // First pass: counts distinct times, one table row each. For example, entries at 2.0,
            // 1.0 and 2.0 sort to 1.0, 2.0, 2.0 and give 2 rows. The -1 start value makes the
            // first time of zero or more open a row.
            for (int r = 0; r < sortedEntries.Count; r++)
            {
                dOldTime = dActualTime;
                dActualTime = sortedEntries[r].Time;

                if (dActualTime > dOldTime)
                {
                    entries++;
                }
            }

            //resize LC-lib timetable to needed size
            Array.Resize<Method.TTSetpoint>(ref m_deviceMethod.m_TimeTable.EventsTable, entries);
            
            // Second pass: same walk, now filling rows. The index starts at -1 so that the first
            // new time lands in row 0.
            dActualTime = -1;
            int iEventsTableIndex = -1;

            for (int r = 0; r < sortedEntries.Count; r++)
            {
                dOldTime = dActualTime;
                dActualTime = sortedEntries[r].Time;

                if (dActualTime > dOldTime)
                {
                    //duplicate entries
                    iEventsTableIndex++;
                    m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Time.dValue = dActualTime;

                    // The first row starts from the method's base filter, temperature, offset and
                    // gain. Each later row copies the row before it, so unchanged values carry
                    // forward. In the example, row 1 at 2.0 inherits the filter set at 1.0.
                    if (iEventsTableIndex == 0)
                    {
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = m_deviceMethod.m_MethodParams.Filter.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Temperature.dValue = m_deviceMethod.m_MethodParams.Temp.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Offset.dValue = m_deviceMethod.m_MethodParams.Offset.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Gain.dValue = m_deviceMethod.m_MethodParams.Gain.dValue;
                    }
                    else
                    {
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex - 1].Filter.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Temperature.dValue = m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex - 1].Temperature.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Offset.dValue = m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex - 1].Offset.dValue;
                        m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Gain.dValue = m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex - 1].Gain.dValue;
                    }
                }

                // The entry's change is applied to the current row. Entries of other types only
                // add their time. A noise filter that matches no case keeps the inherited value.
                if (sortedEntries[r] is ChangeNoiseFilterType)
                {
                    ChangeNoiseFilterType tmp = (ChangeNoiseFilterType)sortedEntries[r];           

                    switch (tmp.NoiseFilter)
                    {
                        case NoiseFilterEnumType.NoiseFilter_50Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 0;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_66Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 0.5;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_75Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 1;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_80Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 2;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_83Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 3;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_85Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 4;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_86Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 5;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_88Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 6;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_89Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 7;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_90Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 8;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_910Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 9;
                            break;
                        case NoiseFilterEnumType.NoiseFilter_920Percent:
                            m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Filter.dValue = 10;
                            break;
                    }
                }
                else if (sortedEntries[r] is ChangeTemperatureType)
                {
                    ChangeTemperatureType tmp = (ChangeTemperatureType)sortedEntries[r];
                    m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Temperature.dValue = tmp.Temperature;
                }
                else if (sortedEntries[r] is ChangeGainType)
                {
                    ChangeGainType tmp = (ChangeGainType)sortedEntries[r];
                    m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Gain.dValue = tmp.Gain;
                }
                else if (sortedEntries[r] is ChangeOffsetType)
                {
                    ChangeOffsetType tmp = (ChangeOffsetType)sortedEntries[r];
                    m_deviceMethod.m_TimeTable.EventsTable[iEventsTableIndex].Offset.dValue = tmp.Offset;
                }
            }
        }

        /// <summary>
        /// Returns the first entry whose exact runtime type equals type, so subclasses do not
        /// match. Returns null when the timetable is null or has no such entry.
        /// </summary>
        protected TimeTableEntryBaseType GetDefaultEntry(Type type, MethodBaseTypeTimetable defaultTimetable)
        {
            if (null != defaultTimetable)
            {
                foreach (TimeTableEntryBaseType bo in defaultTimetable.TimetableEntry)
                {
                    if (bo.GetType() == type)
                    {
                        return bo;
                    }
                }
            }
            return null;
        }

        #region device state

        /// <summary>
        /// Raised once by every GetDeviceState call with the mapped error, ready, run and
        /// connection states.
        /// </summary>
        public event EventHandler<DeviceStateEventArgs> SetDeviceStateEvent;

        /// <summary>
        /// The argument object is built even when no handler is attached.
        /// </summary>
        private void FireSetDeviceState(DeviceStates state)
        {
            DeviceStateEventArgs deviceStateEventArgs = new DeviceStateEventArgs(state);

            // Fire SetDeviceStateEvent
            if (SetDeviceStateEvent != null)
            {
                SetDeviceStateEvent(this, deviceStateEventArgs);
            }
        }

        private void GetDeviceState()
        {
            DeviceState ds = new DeviceState();
            // Copies the controller's state under a lock on m_State and then works only on the
            // copy. The lock is therefore not held while events fire.
            lock (m_moduleController.m_State)
            {
                ds.eRunState = m_moduleController.m_State.eRunState;
                ds.eReadyState = m_moduleController.m_State.eReadyState;
                ds.eErrorState = m_moduleController.m_State.eErrorState;
                ds.eConnectionState = m_moduleController.m_State.eConnectionState;
                ds.sShortText = m_moduleController.m_State.sShortText;
                ds.sLongText = m_moduleController.m_State.sLongText;
                ds.dRunTime = m_moduleController.m_State.dRunTime;
                ds.dPostTime = m_moduleController.m_State.dPostTime;
            }

            DeviceStates states = new DeviceStates();

            Trace.WriteLine("GetDeviceState():");
            switch (ds.eErrorState)
            {
                case EnumDeviceErrorStates.Error:

                    // The error event fires only on entering Error. It carries abort flags only
                    // while analysis is active.
                    if (DeviceErrorStates.Error != m_statusBO.Status.ErrorState)
                    {
                        if (m_bAnalysis)
                        {
                            //inform user that maybe the GUI needs to be interrupted (run aborted)
                            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                                ModuleAccessResources.String_DeviceErrorEntered, ModuleAccessResources.String_DeviceErrorEntered,
                                true, true);
                        }
                        else
                        {
                            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                                ModuleAccessResources.String_DeviceErrorEntered, ModuleAccessResources.String_DeviceErrorEntered,
                                false, false);
                        }
                    }
                    m_statusBO.Status.ErrorState = DeviceErrorStates.Error;
                    // Any error ends analysis, whether or not the error is new.
                    m_bAnalysis = false;
                    states.ErrorStateType = EnumErrorStates.Error;
                    break;
                case EnumDeviceErrorStates.NoError:
                    m_statusBO.Status.ErrorState = DeviceErrorStates.NoError;
                    states.ErrorStateType = EnumErrorStates.NoError;
                    break;
                default:
                    m_statusBO.Status.ErrorState = DeviceErrorStates.Unknown;
                    states.ErrorStateType = EnumErrorStates.Unknown;
                    break;
            }

            // Ready and NotReady each fire an event only on a transition. An unknown ready state
            // is stored as Unknown but reported as Ready in the state event.
            switch (ds.eReadyState)
            {
                case EnumDeviceReadyStates.NotReady:
                    if (DeviceReadyStates.NotReady != m_statusBO.Status.NotReadyState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceNotReadyEntered, ModuleAccessResources.String_DeviceNotReadyEntered,
                            false, false);
                    }
                    m_statusBO.Status.NotReadyState = DeviceReadyStates.NotReady;
                    states.NotReadyStateType = EnumNotReadyStates.NotReady;
                    break;
                case EnumDeviceReadyStates.Ready:
                    if (DeviceReadyStates.Ready != m_statusBO.Status.NotReadyState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceReadyEntered, ModuleAccessResources.String_DeviceReadyEntered,
                            false, false);
                    }
                    m_statusBO.Status.NotReadyState = DeviceReadyStates.Ready;
                    states.NotReadyStateType = EnumNotReadyStates.Ready;
                    break;
                default:
                    m_statusBO.Status.NotReadyState = DeviceReadyStates.Unknown;
                    states.NotReadyStateType = EnumNotReadyStates.Ready;
                    break;
            }

            switch (ds.eRunState)
            {
                case EnumDeviceRunStates.Idle:
                    m_statusBO.Status.RunState = DeviceRunStates.Idle;
                    states.RunStateType = EnumRunStates.Idle;
                    break;
                case EnumDeviceRunStates.Injecting:
                    m_statusBO.Status.RunState = DeviceRunStates.Injecting;
                    states.RunStateType = EnumRunStates.Injecting;
                    break;
                case EnumDeviceRunStates.PostRun:
                    // The event fires only when the device first enters PostRun.
                    if (DeviceRunStates.PostRun != m_statusBO.Status.RunState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DevicePostRunStarted, ModuleAccessResources.String_DevicePostRunStarted,
                            false, false);
                    }
                    m_statusBO.Status.RunState = DeviceRunStates.PostRun;
                    states.RunStateType = EnumRunStates.BusyPostRun;
                    break;
                case EnumDeviceRunStates.Standby:
                case EnumDeviceRunStates.PostRunFinished:
                case EnumDeviceRunStates.InjectionHold:
                case EnumDeviceRunStates.BalanceGradient:
                    // Leaving Run or PostRun into one of these states fires a run-stopped event
                    // and ends analysis before the state below is chosen.
                    if (DeviceRunStates.Run == m_statusBO.Status.RunState ||
                        DeviceRunStates.PostRun == m_statusBO.Status.RunState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceRunStopped, ModuleAccessResources.String_DeviceRunStopped,
                            false, false);

                        m_bAnalysis = false;
                    }

                    // With analysis active the state is PreRun, otherwise Idle when ready and
                    // Standby when not ready. For example, Standby with the previous RunState Run
                    // gives a stop event, analysis false, and then Idle or Standby depending on
                    // the ready state.
                    if (m_bAnalysis)
                    {
                        m_statusBO.Status.RunState = DeviceRunStates.PreRun;
                        states.RunStateType = EnumRunStates.PreRun;
                    }
                    else if (ds.eReadyState == EnumDeviceReadyStates.Ready)
                    {
                        m_statusBO.Status.RunState = DeviceRunStates.Idle;
                        states.RunStateType = EnumRunStates.Idle;
                    }
                    else
                    {
                        m_statusBO.Status.RunState = DeviceRunStates.Standby;
                        states.RunStateType = EnumRunStates.Standby;
                    }
                    break;

                case EnumDeviceRunStates.Run:
                    if (DeviceRunStates.Run != m_statusBO.Status.RunState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceRunStarted, ModuleAccessResources.String_DeviceRunStarted,
                            false, false);
                    }
                    m_statusBO.Status.RunState = DeviceRunStates.Run;
                    states.RunStateType = EnumRunStates.Run;
                    break;
                // Standby2 is reported as Standby whatever the ready or analysis state. Run-state
                // values not listed leave the status RunState unchanged.
                case EnumDeviceRunStates.Standby2:
                    m_statusBO.Status.RunState = DeviceRunStates.Standby;
                    states.RunStateType = EnumRunStates.Standby;
                    break;
                case EnumDeviceRunStates.Unknown:
                case EnumDeviceRunStates.Parameter:
                    m_statusBO.Status.RunState = DeviceRunStates.Unknown;
                    states.RunStateType = EnumRunStates.Unknown;
                    break;
            }

            // Online and Offline each fire an event only on a transition. Other values are stored
            // as Unknown without an event.
            switch (ds.eConnectionState)
            {
                case EnumDeviceConnectionStates.Online:
                    if (DeviceConnectionStates.Online != m_statusBO.Status.ConnectionState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceIsOnline, ModuleAccessResources.String_DeviceIsOnline,
                            false, false);
                    }
                    m_statusBO.Status.ConnectionState = DeviceConnectionStates.Online;
                    states.ConnectionStateType = EnumConnectionStates.Online;
                    break;
                case EnumDeviceConnectionStates.Offline:
                    if (DeviceConnectionStates.Offline != m_statusBO.Status.ConnectionState)
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                            ModuleAccessResources.String_DeviceIsOffline, ModuleAccessResources.String_DeviceIsOffline,
                            false, false);
                    }
                    m_statusBO.Status.ConnectionState = DeviceConnectionStates.Offline;
                    states.ConnectionStateType = EnumConnectionStates.Offline;
                    break;
                default:
                    m_statusBO.Status.ConnectionState = DeviceConnectionStates.Unknown;
                    states.ConnectionStateType = EnumConnectionStates.Unknown;
                    break;
            }

            // Fired after the status BO has been fully updated from the snapshot.
            FireSetDeviceState(states);

            // Both texts come from the same localized long text of the snapshot.
            m_statusBO.Status.ErrorText = LocalizeText(ds.sLongText);
            m_statusBO.Status.NotReadyText = LocalizeText(ds.sLongText);
            m_statusBO.Status.Runtime = ds.dRunTime;
            m_statusBO.Status.Posttime = ds.dPostTime;

            // In master stop-time mode the runtime shown is the controller's master stop time.
            // Otherwise it is the stop time last stored in m_deviceMethod.
            if (StopTimeModeEnum.MasterStopTimeMode == m_methodBO.Method.Stoptime.StopTimeMode)
            {
                m_statusBO.Status.MethodRuntime = m_moduleController.m_dMasterStoptime;
            }
            else
            {
                m_statusBO.Status.MethodRuntime = m_deviceMethod.m_MethodParams.Stoptime.dValue;
            }

            m_statusBO.Status.MethodPosttime = m_deviceMethod.m_MethodParams.Posttime.dValue;
            
            // debug trace output
            Trace.WriteLine("---------STATES START--------------------");
            Trace.WriteLine("m_statusBO.Status.ErrorText: " + m_statusBO.Status.ErrorText);
            Trace.WriteLine("m_statusBO.Status.NotReadyText: " + m_statusBO.Status.NotReadyText);
            Trace.WriteLine("m_statusBO.Status.Runtime: " + m_statusBO.Status.Runtime);
            Trace.WriteLine("m_statusBO.Status.Posttime :" + m_statusBO.Status.Posttime);
            Trace.WriteLine("m_statusBO.Status.MethodRuntime: " + m_statusBO.Status.MethodRuntime);
            Trace.WriteLine("m_statusBO.Status.ErrorState: " + m_statusBO.Status.ErrorState);
            Trace.WriteLine("m_statusBO.Status.ConnectionState: " + m_statusBO.Status.ConnectionState);
            Trace.WriteLine("m_statusBO.Status.RunState: " + m_statusBO.Status.RunState);
            Trace.WriteLine("m_statusBO.Status.NotReadyState: " + m_statusBO.Status.NotReadyState);
            Trace.WriteLine("----------STATES END-------------------");
        }
        #endregion

        /// <summary>
        /// Sets the lamp field, writes the whole control structure and reads it back. Returns true
        /// only when both calls succeed and the read-back lamp value matches the request. For
        /// example, a request for on with a read-back of 0 returns false.
        /// </summary>
        private bool SwitchDeviceLampOn(bool bSwitchOn)
        {
            bool bWorkflow = false;
            bool bLampSwitchedOn = false;

            if (bSwitchOn)
            {
                m_deviceControl.m_Lamp.dValue = 1;
            }
            else
            {
                m_deviceControl.m_Lamp.dValue = 0;
            }

            bWorkflow = SetDeviceControl();

            if (bWorkflow == true)
            {
                bWorkflow = GetDeviceControl();

                if (bWorkflow == true)
                {
                    if (1 == (int)m_deviceControl.m_Lamp.dValue)
                    {
                        bLampSwitchedOn = true;
                    }
                    else
                    {
                        bLampSwitchedOn = false;
                    }
                    if (bLampSwitchedOn == bSwitchOn)
                    {
                        bWorkflow = true;
                    }
                    else
                    {
                        bWorkflow = false;
                    }
                }
            }
            return bWorkflow;

        }

        /// <summary>
        /// Same write-then-verify pattern as SwitchDeviceLampOn, applied to the gas-valve field.
        /// </summary>
        private bool OpenDeviceGasValve(bool bOpenGasValve)
        {
            bool bWorkflow = false;
            bool bGasValveIsOpen = false;

            if (bOpenGasValve)
            {
                m_deviceControl.m_GasValve.dValue = 1;
            }
            else
            {
                m_deviceControl.m_GasValve.dValue = 0;
            }

            bWorkflow = SetDeviceControl();

            if (bWorkflow == true)
            {
                bWorkflow = GetDeviceControl();

                if (bWorkflow == true)
                {
                    if (1 == (int)m_deviceControl.m_GasValve.dValue)
                    {
                        bGasValveIsOpen = true;
                    }
                    else
                    {
                        bGasValveIsOpen = false;
                    }

                    if (bGasValveIsOpen == bOpenGasValve)
                    {
                        bWorkflow = true;
                    }
                    else
                    {
                        bWorkflow = false;
                    }
                }
            }
            return bWorkflow;
        }

        private void ExecuteDeviceAutozero()
        {
            // Set before the command call and cleared after it returns. Only a status read taken
            // during the call reports Balancing as true.
            m_bAutozeroInProgress = true;

            string sParam1 = "";
            string sParam2 = "";
            string sParam3 = "";
            string sParam4 = "";
            int iResponseCode;

            // Both the DoCommand result and the response code are ignored.
            m_moduleController.DoCommand((int)CommandsEnum.Autozero, ref sParam1, ref sParam2, ref sParam3, ref sParam4, out iResponseCode);

            m_bAutozeroInProgress = false;
        }
    }
}
