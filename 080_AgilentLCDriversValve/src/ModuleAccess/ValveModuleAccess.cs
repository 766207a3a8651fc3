/*
 * Drives a multi-position valve module through text firmware commands, on top of ModuleAccessBase.
 * Incoming "EE" events update run tracking, the signal buffer, the reported position and the
 * not-ready texts. Ready, error and run states are worked out on demand from the "LEDState" state
 * machine record. Method upload reads properties, the timetable chain and position names from the
 * module, and download builds commands with FWInstructionBuilder. Stop and post times are never
 * read from the module: they live in fields set by OnBeforeDownloadMethod or SetMethodRuntime and
 * are written back on upload, so before either is called an upload reports them as 0 and Off.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ModuleAccess
{
    /// <summary>
    /// Valve-specific module access that also exposes settings transfer and raw sending to callers
    /// through IClusterableModuleAccess.
    /// </summary>
    public class ValveModuleAccess : ModuleAccessBase, IClusterableModuleAccess
    {
        /// <summary>
        /// Cached stop time in the method's units; 0.0 stands for "no fixed stop time" in both
        /// directions of the method round trip.
        /// </summary>
        private double m_stopTime;
        /// <summary>
        /// Cached post time, kept with the same 0.0 convention as m_stopTime.
        /// </summary>
        private double m_postTime;
        /// <summary>
        /// Set by the enter-run event and cleared by the first exit-run event, so an exit with no
        /// matching entry is ignored.
        /// </summary>
        private bool m_runStateEntered = false;

        public ValveModuleAccess(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
            : base(lcDevDrv, config)
        {
            // Event codes whose occurrences the base class logs; the valve-specific codes are
            // added separately below.
            m_LogModuleEventFilterNumbers.AddRange(new int[] { 100, 103, 107, 112, 113, 114, 130, 131, 137, 138, 150, 160, 170, 171, 200, 201, 202, 203, 211, 214, 217, 300, 303, 521 });
            // Each pair registers a dynamic log filter built from two event codes; the meaning of
            // the pair is defined by LogModuleDynamicEventFilterType.
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(104, 103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(105, 103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(110, 111));

            // Range of events that report the current valve position (see OnModuleEventData), plus
            // two further codes.
            m_LogModuleEventFilterNumbers.AddRange(new int[] { 5100, 5101, 5102, 5103, 5104, 5105, 5106, 5107, 5108, 5109, 5110, 5111, 5112, 5120, 5121 });

            // Runs after the base constructor, so DeviceMethod and DeviceStatus must already
            // exist; the status position names start out equal to the current method's names.
            UpdatePositionNames(DeviceMethod);
        }

        #region Convenience properties

        /// <summary>
        /// Typed views over the base-class objects; each cast throws if the base holds a non-valve
        /// type.
        /// </summary>
        private ValveConfig DeviceConfig
        {
            get
            {
                return (ValveConfig)base.DeviceConfig;
            }
        }

        private ValveConfig SoftwareConfig
        {
            get
            {
                return (ValveConfig)base.SoftwareConfig;
            }
        }

        private ValveStatus DeviceStatus
        {
            get
            {
                return (ValveStatus)base.DeviceStatus;
            }
        }

        private ValveMethod DeviceMethod
        {
            get
            {
                return (ValveMethod)base.DeviceMethod;
            }
        }

        private ValveDeviceCapabilityType CurrentDeviceCapability
        {
            get
            {
                return (ValveDeviceCapabilityType)base.CurrentDeviceCapability;
            }
        }

        private ValveDiag DeviceDiag
        {
            get
            {
                return (ValveDiag)base.DeviceDiag;
            }
        }

        private ValveMethod MasterMethod
        {
            get
            {
                return (ValveMethod)base.MasterMethod;
            }
        }

        #endregion

        #region Common tasks

        /// <summary>
        /// Copies each method position description into the status entry at the same position.
        /// Positions are 1-based and the status list is 0-based, so position 1 lands at index 0.
        /// </summary>
        private void UpdatePositionNames(ValveMethod source)
        {
            foreach (PositionDecriptionType t in source.PositionDescription)
            {
                this.DeviceStatus.PositionDescriptions[t.Position - 1].Description = t.Description;
            }
        }

        #region Base implementations

        /// <summary>
        /// Indicates that the module access supports command pipelining
        /// </summary>
        protected override bool SupportsCommandConcatenation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Return a formatted protocol error text.
        /// </summary>
        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        /// <summary>
        /// Return a formatted configuration changed text.
        /// </summary>
        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        /// <summary>
        /// Called when the module detects the transition into "Run" state.
        /// </summary>
        private void OnEnterRunState()
        {
            // Snapshot the position at run start before notifying, so listeners see the new
            // values.
            DeviceDiag.RunStart.Position = DeviceStatus.Position;
            DeviceDiag.RunStart.PositionName = DeviceStatus.PositionName;
            DeviceDiag.NotifyRunStart();
            OnPotentialDeviceDiagChanged();
        }

        /// <summary>
        /// Called when the module detects the transition out of a "Run" state.
        /// </summary>
        private void OnExitRunState()
        {
            DeviceDiag.RunStop.Position = DeviceStatus.Position;
            DeviceDiag.RunStop.PositionName = DeviceStatus.PositionName;
            DeviceDiag.NotifyRunStop();
            // Resetting this flag at run stop means a method change expected during the run is not
            // carried into the next run.
            DeviceDiag.MethodChangeExpected = false;
            OnPotentialDeviceDiagChanged();
        }

        /// <summary>
        /// Process the detail events sent by the firmware that are of the format "EE #####".
        /// </summary>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            // The base handler sees every event; only "EE" detail events get valve-specific
            // handling below.
            base.OnModuleEventData(eventData);

            if (eventData.EventType != "EE")
            {
                return;
            }

            switch (eventData.CodeNumber)
            {
                #region State Machine changes

                case 104:      // Enter Run
                    // Setting the flag first lets the exit cases below tell a real run end from a
                    // stray exit event.
                    m_runStateEntered = true;
                    ClearSignalBuffer();
                    OnEnterRunState();
                    break;

                case 103:      // Exit Run
                case 105:      // Exit Run abnormal
                    // Guarded so OnRunEnd and the diagnostics snapshot happen once per run, even
                    // when both normal and abnormal exit events arrive.
                    if (m_runStateEntered)
                    {
                        m_runStateEntered = false;
                        OnRunEnd();
                        OnExitRunState();
                    }
                    break;

                #endregion

                #region Module Events

                case 160:      // End Of Method
                    {
                        // Marks the end of data on every signal in the buffer before the event is
                        // logged as information.
                        m_Signalbuffer.SetEndOfDataForAllSignals(false);

                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                                           eventData.CodeDescription,
                                           eventData.CodeDescriptionLocalized, false, false);
                    }
                    break;

                case 201:
                case 202:
                case 203:
                case 521:
                    // These codes make the base re-read the method from the module. 521 is also
                    // one of the LED codes tested by GetReadyState and GetErrorState.
                    MethodUploadRequired();
                    break;
                #endregion

                #region Custom Quick Infos

                case 5100:
                case 5101:
                case 5102:
                case 5103:
                case 5104:
                case 5105:
                case 5106:
                case 5107:
                case 5108:
                case 5109:
                case 5110:
                case 5111:
                case 5112:
                    // The position is the offset from 5100, so event 5103 sets position 3 and the
                    // range 5100..5112 maps to 0..12.
                    DeviceStatus.Position = eventData.CodeNumber - 5100;
                    break;

                #endregion

                #region LED Status

                case 520://NOTREADY_INITIALIZATION
                case 523://NOTREADY_FAILED
                {
                    // Both codes clear any not-ready text shown for the module.
                    ClearNotReadyDescriptionList();
                }
                break;

                case 522://NOTREADY_INITIALIZATION
                    {
                        // Replaces the not-ready list with the single resource text;
                        // OnEnterOnlineState repeats this when it goes online in state 522.
                        var notReadyDescriptions = new List<string>();
                        notReadyDescriptions.Add(Resource.String_NotReadyDescription);
                        UpdateNotReadyDescriptionList(notReadyDescriptions);
                    }
                    break;
                    #endregion
            }
        }

        protected override IList<string> RequiredCUs
        {
            // A new empty list on each call: the valve declares no required CUs.
            get { return new List<string>(); }
        }

        #endregion

        #endregion

        #region Online tasks

        #region Base implementations

        /// <summary>
        /// Processes actions that are needed after the state machine has transitioned to the "online" state.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            // SendAndCheck is used here, not Send, so a rejected position query stops the online
            // transition. The reply is parsed with the invariant culture.
            LCReplyData replyData = SendAndCheck("ACT:POS?");
            int position = Convert.ToInt32(replyData.Reply, CultureInfo.InvariantCulture);
            DeviceStatus.Position = position;

            // The LED state can already be 522 before any event arrives after going online, so the
            // not-ready text is set from the stored record too.
            LCEventData eventData = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "LEDState");
            if (eventData != null)
            {
                if (eventData.CodeNumber == 522)
                {
                    var notReadyDescriptions = new List<string>();
                    notReadyDescriptions.Add(Resource.String_NotReadyDescription);
                    UpdateNotReadyDescriptionList(notReadyDescriptions);
                }
            }

            // Abort internal injector program because the valve control FW checks the internal Thermo ECD
            // status at every valve operation and this can provide potentially wrong error messages ...
            SendAndCheck("RPOS 0");
            SendAndCheck("HPOS 0");
        }

        /// <summary>
        /// States whether the module is in ready state.
        /// </summary>
        protected override DeviceReadyStates GetReadyState()
        {
            // Maps the stored LED code: 520 and 521 are ready, 522 and 523 not ready. A missing
            // record or any other code yields None.
            LCEventData eventData = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "LEDState");
            if (eventData != null)
            {
                switch (eventData.CodeNumber)
                {
                    case 520:
                        return DeviceReadyStates.Ready;
                    case 521:
                        return DeviceReadyStates.Ready;
                    case 522:
                        return DeviceReadyStates.NotReady;
                    case 523:
                        return DeviceReadyStates.NotReady;
                }
            }

            return DeviceReadyStates.None;
        }

        /// <summary>
        /// States whether the module is in the error state.
        /// </summary>
        protected override DeviceErrorStates GetErrorState()
        {
            // Of the four known LED codes, only 523 counts as an error. A missing record or any
            // other code yields None.
            LCEventData eventData = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "LEDState");
            if (eventData != null)
            {
                switch (eventData.CodeNumber)
                {
                    case 520:
                        return DeviceErrorStates.NoError;
                    case 521:
                        return DeviceErrorStates.NoError;
                    case 522:
                        return DeviceErrorStates.NoError;
                    case 523:
                        return DeviceErrorStates.Error;
                }
            }

            return DeviceErrorStates.None;
        }

        /// <summary>
        /// States whether the module is in the run state.
        /// </summary>
        protected override DeviceRunStates GetRunState()
        {
            // The common run state machine picks the branch; the LED record only refines the
            // Notrun case.
            LC1100CommonStateMachines commonSTM = GetCommonStateMachines();

            DeviceRunStates leState = DeviceRunStates.None;

            switch (commonSTM.RunSTM)
            {
                case LC1100RunSTM.Notrun:
                    LCEventData eventData = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "LEDState");
                    if (eventData != null)
                    {
                        // LED code 521 while not running is reported as Prerun, and every other
                        // LED code as NotRun.
                        if (eventData.CodeNumber == 521)
                        {
                            leState = DeviceRunStates.Prerun; // no real med_not_run state known in FW
                        }
                        else
                        {
                            leState = DeviceRunStates.NotRun;
                        }
                    }
                    else
                    {
                        // Without an LED record the result stays None, so callers such as
                        // IsValidMethodDownload treat the module as neither NotRun nor Idle.
                        CustomLogger.AddDebugLog(string.Format("No LED Statemachine foaund for Module {0}", DeviceConfig.ModuleType), LoggingPriorities.Error);
                    }
                    break;
                case LC1100RunSTM.Preparerun:
                    leState = DeviceRunStates.Prepare;
                    break;
                case LC1100RunSTM.Run:
                    leState = DeviceRunStates.Run;
                    break;
                default:
                    leState = DeviceRunStates.None;
                    break;
            }

            return leState;
        }

        /// <summary>
        /// Only does the module access specific part for starting a run.
        /// Subclasses can override this to add module specific data
        /// (e.g. provide an accurate injection marker).
        /// </summary>
        protected override void StartRun()
        {
            // no action - a valve has not injection tady (ALS-drv)
        }

        /// <summary>
        /// Only does the module access specific part for starting a run.
        /// Subclasses can override this to add module specific data
        /// (e.g. provide an accurate injection marker).
        /// </summary>
        protected override void StartRunWithoutInjection()
        {
        }

        /// <summary>
        /// [Aborts|Initializes/Terminates] internal method from module.
        /// </summary>
        public override void InitPreviewRun()
        {
            // Sent with the module's own error check rather than SendAndCheck.
            LCReplyData replyData = Send("COSY:NEW 3,1");
            CheckForReplyError(replyData);
        }
        #endregion

        #region Method Upload

        /// <summary>
        /// Helper for timestable entry id extraction.
        /// </summary>
        private string GetTimeTableEntryId(LCReplyData replyData, List<string> replyList)
        {
            // retrieve just the return (e.g. "0,"#","#","#","0)
            string result = replyData.UnParsed.Substring(8).TrimStart(new char[] { });

            // extract TTNO (e.g. 0)
            int p = result.LastIndexOf(",");
            // Text after the last comma is the next entry id; for "0,"#","#","#",0" that is "0".
            // An empty id stops the caller's loop.
            string ttno = result.Substring(p + 1).Trim();

            // extract TTValue (e.g. 1)
            p = result.IndexOf("\"");
            // The value is everything between the first and last quote, so "0,"#","#","#",0"
            // yields #","#","# with the inner quotes kept.
            int e = result.LastIndexOf("\"");
            string ttValue = result.Substring(p + 1, e - p - 1).Trim();

            // return TTValue
            replyList.Add(ttValue);
            // The value goes into the shared reply list as a side effect, and only the id is
            // returned.
            return ttno;
        }

        /// <summary>
        /// Builds the part of the current method the module is responsible for.
        /// </summary>
        protected override List<string> GetFWMethodFromModule()
        {
            // Later Send calls depend on the driver, so a missing driver fails early with a plain
            // exception.
            if (m_LCDevDrv == null)
            {
                throw new Exception("m_LCDevDrv is null");
            }

            List<string> replyList = new List<string>();

            #region properties

            // Each query adds its reply to the list only if the module accepts it, so unsupported
            // properties are skipped silently. The first 8 characters of the raw reply are
            // dropped.
            foreach (string property in new string[] { "POS?", "RHPO?", "APOS?" })
            {
                LCReplyData replyData = Send(property);
                if (replyData != null && replyData.IsAcceptedCommand == true)
                {
                    replyList.Add(replyData.UnParsed.Substring(8).TrimStart(new char[] { }));
                }
            }
            #endregion

            #region TIMETABLE

            // Walks the timetable as a linked chain: FIRS gives the first entry, and each NEXT is
            // sent with the previous id.
            LCReplyData r = Send("COSY:FIRS? 3");
            if (r.IsAcceptedCommand == true)
            {
                string TTNo = GetTimeTableEntryId(r, replyList);
                // The loop stops when the returned id is empty or when a NEXT query is rejected;
                // in the second case the loop exits through the null id.
                while (!string.IsNullOrEmpty(TTNo))
                {
                    r = Send(String.Format("COSY:NEXT? 3,{0}", TTNo));
                    if (r.IsAcceptedCommand == true)
                    {
                        TTNo = GetTimeTableEntryId(r, replyList);
                    }
                    else
                    {
                        TTNo = null;
                    }
                }
            }


            #endregion

            #region Headers

            // One name query per configured position, 1 through NumPositions; a rejected query
            // adds no line for that position.
            for (int i = 1; i <= DeviceConfig.NumPositions; i++)
            {
                r = Send(String.Format("POS:NAME? {0}", i));
                if (r.IsAcceptedCommand == true)
                {
                    // The name is whatever follows the first comma of the reply. For i = 2 and
                    // Reply "2,Bypass" the line is "POS:NAME2 Bypass".
                    replyList.Add(String.Format("POS:NAME{0} {1}", i, r.Reply.Substring(r.Reply.IndexOf(",") + 1)));
                }
            }

            #endregion

            return replyList;
        }
        #endregion

        #region Method Download

        /// <summary>
        /// Builds the firmware command string out of a business object.
        /// </summary>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();

            // The builder is driven by the ValveMethod2FW resource mapping; OnUploadMethod uses
            // the same mapping in the opposite direction.
            FWInstructionBuilder<ValveMethod> builder = new FWInstructionBuilder<ValveMethod>(this, Resource.ValveMethod2FW);

            // Commands are derived from the new method, the current DeviceMethod and the
            // forced-download flag, and are written into methodCmds. A false result aborts the
            // download.
            if (!builder.MethodToFirmware((ValveMethod)method, DeviceMethod, IsNextMethodDownloadForced, methodCmds))
            {
                throw new System.Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            return methodCmds;
        }
        #endregion

        /// <summary>
        /// Inspects whether there is another controller handling the module currently (e.g. LC1100 method is uploaded by ICPM).
        /// </summary>
        protected override bool IsMethodLockedByOtherControler()
        {
            // Both queries are sent before either reply is checked.
            LCReplyData replyData = Send("AOCP?");
            LCReplyData replyData2 = Send("OCPY?");
            int bitMask = 0x94;

            // If either query is rejected, the method counts as locked.
            if ((replyData.IsAcceptedCommand == false) || (replyData2.IsAcceptedCommand == false))
            {
                return true; // assume another controller in case of missing capability
            }

            // Only the bits in 0x94 are compared, and the replies must parse as integers. For
            // example, 0x94 against 0x14 differ after masking, so the method counts as locked;
            // equal masked values mean not locked.
            int aocp = Convert.ToInt32(replyData.Reply) & bitMask;
            int ocp = Convert.ToInt32(replyData2.Reply) & bitMask;
            return (aocp != ocp) ? true : false;
        }

        #region Method Upload/Download

        /// <summary>
        /// Processes actions that prepare the module for method up- and download.
        /// </summary>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);

            // Only a fixed stop time is kept. Any other mode is stored as 0.0, which
            // OnUploadMethod turns back into Off.
            if (method.StopTime.StopTimeMode == StopTimeModeEnum.Fixed)
            {
                m_stopTime = method.StopTime.StopTimeValue;
            }
            else
            {
                m_stopTime = 0.0d;
            }

            // Post time follows the same rule: a non-fixed mode becomes 0.0.
            if (method.PostTime.PostTimeMode == PostTimeModeEnum.Fixed)
            {
                m_postTime = method.PostTime.PostTimeValue;
            }
            else
            {
                m_postTime = 0.0d;
            }

            // Position names in status follow the method being downloaded, before the download
            // itself.
            UpdatePositionNames(method as ValveMethod);
        }

        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            // Fills the given method from the firmware lines; a false result throws, and the times
            // below are then not set.
            FWInstructionBuilder<ValveMethod> builder = new FWInstructionBuilder<ValveMethod>(this, Resource.ValveMethod2FW);
            if (!builder.FirmwareToMethod((ValveMethod)method, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }

            // GUI period is maintained by the driver, so it is not necessary to upload this - re-add it's validity.
            method.StopTime.StopTimeValue = m_stopTime;
            // Mode comes from the cached value alone. A downloaded fixed stop time of 0.0
            // therefore comes back as Off, and 2.5 comes back as Fixed 2.5.
            method.StopTime.StopTimeMode = (m_stopTime != 0.0d) ? StopTimeModeEnum.Fixed : StopTimeModeEnum.Off;

            method.PostTime.PostTimeValue = m_postTime;
            // Same rule for post time: non-zero gives Fixed, 0.0 gives Off.
            method.PostTime.PostTimeMode = (m_postTime != 0.0d) ? PostTimeModeEnum.Fixed : PostTimeModeEnum.Off;
        }
        #endregion

        #region Device settings

        /// <summary>
        /// Upload the specific part of the device configuration.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            // this is not a settable device
            deviceSettings = null;
            // Returning false tells the caller no settings object was produced.
            return false;
        }

        /// <summary>
        /// Download the specific part of the device configuration.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            // this is not a settable device
        }

        #endregion

        public override void GetSystemReady()
        {
            // The reply is not checked, so a rejected clear does not raise.
            Send("CLER");
        }

        public override void GetSystemStandby()
        {
            //nothing
        }

        protected override void SetErrorMethod()
        {
            // nothing 
        }

        protected override void IdentifyDevice()
        {
            // The reply is ignored.
            Send("IDN");
        }

        protected override void SetSetInstrumentKeyboardlock(bool isLocked)
        {
            // nothing 
        }

        protected override double GetMethodRuntime()
        {
            // Run time is the cached stop time, so it is 0.0 unless a fixed stop time was
            // downloaded or SetMethodRuntime was called.
            return m_stopTime;
        }

        protected override void SetMethodRuntime(double runTime)
        {
            // Overwrites the cached stop time that the next upload will report, including its
            // Fixed/Off mode.
            m_stopTime = runTime;
        }

        protected override double GetMethodPosttime()
        {
            return m_postTime;
        }

        /// <summary>
        /// Block the use of the control panel keyboard on modules that provide such a feature.
        /// </summary>
        protected override void OnAcquireControllerLock()
        {
            // With this application setting on, no lock command is sent at all.
            if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                return;
            }
            // Sends a fixed lock value; the overload below sends the numeric value of the given
            // lock class instead.
            Send("OCPY " + 3985406.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Block the use of the control panel keyboard on modules that provide such a feature.
        /// </summary>
        protected override void OnAcquireControllerLock(ControllerLockClasses lockClass)
        {
            if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                return;
            }
            // The lock class's enum value is sent as a decimal number formatted with the invariant
            // culture.
            Send("OCPY " + ((int)lockClass).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Unblock the use of the control panel keyboard on modules that provide such a feature.
        /// </summary>
        protected override void OnReleaseControllerLock()
        {
            // Any failure while releasing, including in building the bit mask, is logged and not
            // passed on to the caller.
            try
            {
                if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
                {
                    return;
                }
                // The release mask comes from the base class.
                string bitMask = GetReleaseBitMask();
                Send("RLSE " + bitMask);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Send a direct control command to the module.
        /// </summary>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            if (commandObj is ValveCommand_NextPositionType)
            {
                // Next position wraps around: with 6 positions and current position 6, the valve
                // is sent to position 1.
                int val = DeviceStatus.Position + 1;
                if (val > DeviceConfig.NumPositions) { val = 1; }
                Send("POS " + val.ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (commandObj is ValveCommand_PreviousPositionType)
            {
                int val = DeviceStatus.Position - 1;
                // Previous position wraps the other way: from position 1 with 6 positions, the
                // valve is sent to position 6.
                if (val < 1) { val = DeviceConfig.NumPositions; }
                Send("POS " + val.ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (commandObj is ValveCommand_SwitchPositionType)
            {
                // The requested position is sent as given, without a range check against
                // NumPositions.
                int val = ((ValveCommand_SwitchPositionType)commandObj).Position;
                Send("POS " + val.ToString(CultureInfo.InvariantCulture));
                return;
            }

            // Command types not handled above go to the base implementation.
            base.SendDirectControlCommand(commandObj);
        }

        /// <summary>
        /// Validate the method about to be downloaded.
        /// </summary>
        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            // Every run state other than NotRun and Idle, including Prerun, Prepare, Run and None,
            // blocks timetable edits.
            if (GetRunState() != DeviceRunStates.NotRun && GetRunState() != DeviceRunStates.Idle)
            {
                List<AuditTrailEntryType> diffEntries;
                diffEntries = AuditTrailHelper.CompareObjects(method, DeviceMethod);
                foreach (AuditTrailEntryType entry in diffEntries)
                {
                    // A diff with a timetable entry on either side, whether added, removed or
                    // changed, rejects the download. Changes to other fields still go on to the
                    // base check.
                    if (entry.NewObject is TimeTableEntryBaseType || entry.OldObject is TimeTableEntryBaseType)
                    {
                        enMessage = "No timetable changes allowed during run.";
                        localizedMessage = Resource.String_DownloadTimetableDuringRunError;
                        return false;
                    }
                }
            }
            // The base validation still runs when the run state allows changes or no timetable
            // entry differs.
            return base.IsValidMethodDownload(method, out enMessage, out localizedMessage);
        }

        #region IClusterableModuleAccess

        /// <summary>
        /// Explicit interface members that forward to the protected overrides, so cluster callers
        /// reach the same behaviour as the base class.
        /// </summary>
        void IClusterableModuleAccess.DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            DownloadDeviceSettings(deviceSettings);
        }

        LCReplyData IClusterableModuleAccess.Send(string cmd)
        {
            return Send(cmd);
        }

        bool IClusterableModuleAccess.UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            return UploadDeviceSettings(out deviceSettings);
        }

        #endregion

        #endregion
    }
}
