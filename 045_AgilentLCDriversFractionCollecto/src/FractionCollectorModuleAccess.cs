/*
 * Drives a fraction collector module over a text command protocol: it uploads and downloads
 * configuration, methods and device settings, tracks live actuals and events, and collects
 * fraction data records for each run. Module events arrive through OnModuleEventData and two
 * ModuleEvent handlers. Actual values update DeviceStatus, begin and end of fraction events become
 * FractionDetected tick marks, and fraction data items are appended to a lock-protected buffer
 * that FractionDataBuffer drains. Connecting opens the firmware fraction data session, creates the
 * tray location helper and loads unit definitions. Configuration upload reads tray types before
 * reserved locations and option queries, because those later steps depend on the type of tray 0.
 * Run, sequence and abort flags decide when the buffer is cleared and which positioning commands
 * are sent before a run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.ComponentModel;
using System.IO;

using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;
using Resource = Agilent.LCDrivers.FractionCollector.ModuleAccess.ModuleResource;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.LCDrivers.Common.ModuleAccess;

using BO = Agilent.LCDrivers.FractionCollector.BusinessObjects;
using FWIB = Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Binds the generic ModuleAccess to the fraction collector business object types; the typed
    /// properties further down cast the base objects back to the concrete fraction collector types.
    /// </summary>
    public class FractionCollectorModuleAccess : ModuleAccess<
                BO.FractionCollectorConfigBO,
                BO.FractionCollectorMethodBO,
                BO.FractionCollectorStatusBO,
                BO.FractionCollectorDeviceSettingsBO,
                BO.FractionCollectorCommandBO,
                BO.FractionCollectorDeviceCapabilityType,
                BO.FractionCollectorDiagBO,
                BO.FractionCollectorMethod>, IClusterableModuleAccess, ITrayGetActualDefinitions
    {
        private const int RESERVED_LOCATIONS_LIST_NUMBER = 32000;
        /// <summary>
        /// Added to a tray type number to form the firmware list index used by UFPO, UFAR, DFPO,
        /// DFAR, FPOS and FARE; ExtractReservedLocations subtracts it again and maps the rest
        /// through IntToTrayType.
        /// </summary>
        private const int RESERVED_LOCATIONS_LIST_OFFSET = 10000;

        private const int RESERVED_LOCATIONS_PLATES = 4;
        /// <summary>
        /// A DFAR area from column 1 to 100 on a single row, or from row 1 to 100 on a single
        /// column, is how a whole reserved row or column is written on download and recognized
        /// again on upload.
        /// </summary>
        private const int RESERVED_LOCATIONS_ROW_START = 1;
        private const int RESERVED_LOCATIONS_COLUMN_START = 1;
        private const int RESERVED_LOCATIONS_ROW_END = 100;
        private const int RESERVED_LOCATIONS_COLUMN_END = 100;

        /// <summary>
        /// Set by AbortRun and read-and-cleared by GetAndResetAbortedFlag;
        /// InitFractionDataBufferForNextRun clears it only while IsDeviceInitializedForRun is
        /// false.
        /// </summary>
        private bool m_runAbortedFlag;
        /// <summary>
        /// Fraction data items received for the current run; the list object itself is the lock for
        /// every reader and writer, and it is emptied both when a new run starts and each time
        /// FractionDataBuffer is read.
        /// </summary>
        private List<LCFractionData> m_fractionDataBuffer = new List<LCFractionData>();
        /// <summary>
        /// Created on first use by the CommandBO property.
        /// </summary>
        private BO.FractionCollectorCommandBO m_commandBO;
        /// <summary>
        /// Created in InitializeDeviceTray on connect; the location conversion methods return null,
        /// empty or unchanged results while it is still null.
        /// </summary>
        protected TrayLocationHelper m_trayLocationHelper;
        /// <summary>
        /// Tray types and unit positions as last read from the device; index 0 is the left tray,
        /// whose type drives the reserved-location list index, the DHDV query and the reserved unit
        /// commands.
        /// </summary>
        private ActualTrays m_actualTrays;
        /// <summary>
        /// Unit definitions read from the DFU3 list, looked up by identifier when unit positions
        /// are uploaded and when wellplate definitions are compared before a download.
        /// </summary>
        private ActualTrayUnits m_actualTrayUnits;
        /// <summary>
        /// True between the DFC_PLR_ACT and PCHLORD_PLR_FIN events; while set, pump partner add and
        /// remove events do not flag a configuration change, because the finish event flags one.
        /// </summary>
        protected bool m_flPrepTray;

        /// <summary>
        /// Reading this property drains the buffer: it takes a snapshot array and clears the list
        /// under the same lock, so each item reaches one reader once and a second read returns only
        /// items that arrived in between. Example: three buffered items give an array of length 3
        /// and leave the buffer empty.
        /// </summary>
        public LCFractionData[] FractionDataBuffer
        {
            get
            {
                CustomLogger.AddInfoLog("FractionData: Called getter of FractionDataBuffer (m_fractionDataBuffer not yet locked)", m_customLogCategories);
                lock (m_fractionDataBuffer)
                {
                    CustomLogger.AddInfoLog("FractionData: Locked m_fractionDataBuffer", m_customLogCategories);
                    LCFractionData[] ret = m_fractionDataBuffer.ToArray();
                    m_fractionDataBuffer.Clear();
                    CustomLogger.AddInfoLog("FractionData: Return and unlock m_fractionDataBuffer as array with " + ret.Length + " elements", m_customLogCategories);
                    return ret;
                }
            }
        }

        /// <summary>
        /// Returns the same instance whose StartLocation DownloadFractionCollectionInfo reads.
        /// </summary>
        public FractionCollectionInfoType FractionCollectorInfo
        {
            get
            {
                return m_fractionCollectorInfo;
            }
        }

        /// <summary>
        /// Returns whether AbortRun ran since the last call and resets the flag, so a second call
        /// without another abort returns false.
        /// </summary>
        public bool GetAndResetAbortedFlag()
        {
            bool ret = m_runAbortedFlag;
            m_runAbortedFlag = false;

            CustomLogger.AddInfoLog("Called GetAndResetAbortedFlag() with result '" + ret + "' and set appropriate field 'm_runAbortedFlag' to false");

            return ret;
        }

        /// <summary>
        /// After the base consolidation, thermostat power is forced off in the status whenever the
        /// device driver, its connection or the socket connection is missing; with a live socket
        /// the power state is left to the ACT:THRM actual.
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();

            // the state machine is independent of the socket connection state
            // the state machine is able to remain in sync with device communication as
            // long as the socket is not lost.
            if (m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected == true)
            {
                if (ConnectionState == DeviceConnectionStates.Connected)
                {
                    List<LCEventData> stmEventDataList = GetStateMachineList();
                    foreach (LCEventData stmEventData in stmEventDataList)
                    {
                        int eventCode = stmEventData.CodeNumber;
                    }
                }
            }
            else
            {
                DeviceStatus.ThermostatPowerOn = false;
            }
        }

        /// <summary>
        /// Holds the installed wellplates; its change event only sets
        /// m_installedWellplatesChangedEventNecessary, and DownloadInstalledWellplates copies new
        /// values into it.
        /// </summary>
        private readonly BO.InstalledWellplatesBO m_installedWellplatesBO;
        /// <summary>
        /// Pump partner flow from the ACT:FLOW actual multiplied by 1000; it stays zero until the
        /// first actual arrives, and while zero FireFractionDetected applies no delay correction.
        /// </summary>
        private double m_normalizedPumpPartnerFlow;
        /// <summary>
        /// True between InitializeDeviceForPreSequencePhase and
        /// InitializeDeviceForPostSequencePhase; decides whether start positions are remembered and
        /// which ALTP value is sent.
        /// </summary>
        private bool m_sequenceIsRunning;
        /// <summary>
        /// Set at sequence start and cleared when a run leaves the run state, so only the first run
        /// of a sequence gets ALTP 1 together with its ALTS start position.
        /// </summary>
        private bool m_firstRunInSequence;
        /// <summary>
        /// Its single entry is both the log category of all fraction data messages and the session
        /// name sent with ARFO on connect.
        /// </summary>
        private string[] m_customLogCategories = new string[] { "FractionData" };

        /// <summary>
        /// Hooks the wellplate change notification, creates empty tray and unit holders from the
        /// config, adds the two pump partner events to the inherited event filter list and
        /// subscribes the actuals, events and fraction data handler; the tray helper and tray event
        /// handler are set up later, on connect.
        /// </summary>
        public FractionCollectorModuleAccess(AgilentLCDevDrv lcDevDrv, BO.FractionCollectorConfig config)
            : base(lcDevDrv, config)
        {
            m_installedWellplatesBO = new BO.InstalledWellplatesBO(config);
            m_installedWellplatesBO.Wellplates.ObjectChanged += InstalledWellplates_ObjectChanged;

            m_actualTrays = new ActualTrays(config);
            m_actualTrayUnits = new ActualTrayUnits(config);

            m_LogModuleEventFilterNumbers.AddRange(new int[]{
                    (int)LCEvents.DFC_PUMP_PARTNER_ADDED,
                    (int)LCEvents.DFC_PUMP_PARTNER_REMOVED
            });

            ModuleEvent += FractionCollectorModuleAccess_ModuleEvent;
        }

        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        /// <summary>
        /// Last explicit tray,unit,row,col start sent with APOS while a sequence was running; a
        /// later run whose start equals it takes the POOLING branch. Reset to empty at sequence
        /// start and end.
        /// </summary>
        private string m_firstPositionOfLastRunInSequence = string.Empty;
        /// <summary>
        /// Gate that lets only the first of several run-start signals clear the fraction buffer.
        /// InitFractionDataBufferForNextRun closes it, and it is opened again on connect, when the
        /// run state is left and when an abort or stop fraction item arrives.
        /// </summary>
        private bool m_initFractionDataBufferForNextRunAllowed = true;

        /// <summary>
        /// Only events carrying this module's serial are considered here, and both run-activated
        /// and prep-run-started clear the buffer while the gate is open. The base handler runs
        /// afterwards for every event, whether the serial matches or not.
        /// </summary>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            if (m_ModuleIdent.ModuleSerial.CompareTo(eventData.ModuleSerial) == 0)
            {
                switch (eventData.CodeNumber)
                {
                    case (int)LCEvents.TPS_RUN_ACTIVATED:
                    case (int)LCEvents.PCHLORD_PREPRUNIT_STARTED:
                        if (m_initFractionDataBufferForNextRunAllowed)
                        {
                            CustomLogger.AddInfoLog("FractionData: Called OnModuleEventData() (m_fractionDataBuffer not yet locked)", m_customLogCategories);
                            InitFractionDataBufferForNextRun();
                        }
                        break;
                    default:
                        break;
                }
            }

            base.OnModuleEventData(eventData);
        }

        /// <summary>
        /// A transition into Running is a third run-start signal; since the first clear closes the
        /// gate, whichever signal comes first clears the buffer and the others leave collected
        /// items alone.
        /// </summary>
        protected override void OnRunStateChanged(DeviceRunStates oldRunState, DeviceRunStates newRunState)
        {
            if (m_initFractionDataBufferForNextRunAllowed)
            {
                if (newRunState == DeviceRunStates.Running)
                {
                    CustomLogger.AddInfoLog("FractionData: Called OnRunStateChanged() (m_fractionDataBuffer not yet locked)", m_customLogCategories);
                    InitFractionDataBufferForNextRun();
                }
            }
            
            base.OnRunStateChanged(oldRunState, newRunState);
        }

        /// <summary>
        /// Empties the fraction buffer under its lock without touching the gate flag, then lets the
        /// base clear its own buffers.
        /// </summary>
        public override void ClearSignalBuffer()
        {
            CustomLogger.AddInfoLog("FractionData: Called ClearSignalBuffer() (m_fractionDataBuffer not yet locked)", m_customLogCategories);
            lock (m_fractionDataBuffer)
            {
                CustomLogger.AddInfoLog("FractionData: Locked m_fractionDataBuffer", m_customLogCategories);
                m_fractionDataBuffer.Clear();
                CustomLogger.AddInfoLog("FractionData: Clear and unlock m_fractionDataBuffer", m_customLogCategories);
            }
            base.ClearSignalBuffer();
        }


        /// <summary>
        /// Raised by RaiseInstalledWellplatesChangedIfNecessary with the current wellplate list.
        /// </summary>
        public event System.EventHandler<InstalledWellplatesChangedEventArgs> InstalledWellplatesChanged;

        /// <summary>
        /// Only records that a change happened; raising the public event is left to
        /// RaiseInstalledWellplatesChangedIfNecessary.
        /// </summary>
        private void InstalledWellplates_ObjectChanged(object sender, System.EventArgs e)
        {
            m_installedWellplatesChangedEventNecessary = true;
        }

        /// <summary>
        /// Raises InstalledWellplatesChanged once per recorded change; the pending flag is cleared
        /// even when nobody is subscribed, so a change seen without subscribers is not reported
        /// later.
        /// </summary>
        private void RaiseInstalledWellplatesChangedIfNecessary()
        {
            if (InstalledWellplatesChanged != null)
            {
                if (m_installedWellplatesChangedEventNecessary)
                {
                    InstalledWellplatesChanged(this, new InstalledWellplatesChangedEventArgs(m_installedWellplatesBO.Wellplates));
                }
            }
            m_installedWellplatesChangedEventNecessary = false;
        }

        private bool m_installedWellplatesChangedEventNecessary;

        /// <summary>
        /// Carries one tick mark per configured peak detector for each begin or end of fraction
        /// event.
        /// </summary>
        public event System.EventHandler<FractionDetectedEventArgs> FractionDetected;

        FractionCollectionInfoType m_fractionCollectorInfo = new FractionCollectionInfoType();

        /// <summary>
        /// Converts the firmware fraction time from milliseconds to seconds and, when a pump
        /// partner flow is known, subtracts each detector's delay volume divided by the flow per
        /// second. Example: time 120000 with ACT:FLOW 1.5 (stored as 1500) and delay volume 250
        /// gives 120 - 250 / (1500 / 60) = 120 - 10 = 110. Nothing is raised without peak detectors
        /// or without subscribers.
        /// </summary>
        private void FireFractionDetected(FractionInfo.EnumFractionType fractionType, int fractionTime)
        {
            if (DeviceConfig.PeakDetectors != null && DeviceConfig.PeakDetectors.Count > 0)
            {
                if (FractionDetected != null)
                {
                    FractionDetectedEventArgs fde = new FractionDetectedEventArgs();
                    foreach (BO.PeakDetectorType pd in DeviceConfig.PeakDetectors)
                    {
                        double NormalizedPumpPartnerFlow_ulpm = Convert.ToDouble(fractionTime) / 1000;
                        if (m_normalizedPumpPartnerFlow != 0)
                        {
                            NormalizedPumpPartnerFlow_ulpm = NormalizedPumpPartnerFlow_ulpm - (pd.DelayVolume / (m_normalizedPumpPartnerFlow / 60));
                        }
                        
                        // A UIB detector whose signal is hosted here is labelled with this
                        // module's type and serial; every other detector is labelled with its own
                        // module description.
                        if (pd.IsUIB && pd.IsUIBSignalHostedSpecified && pd.IsUIBSignalHosted)
                        {
                            fde.FractionInfoList.Add(new FractionInfo(fractionType, DeviceConfig.ModuleType + ":" + DeviceConfig.SerialNumber, NormalizedPumpPartnerFlow_ulpm));
                            CustomLogger.AddInfoLog("FractionData: Added tickmark in eventargs list for online plot: Module=" + DeviceConfig.ModuleType + ":" + DeviceConfig.SerialNumber + "; FractionType=" + Convert.ToString(fractionType) + "; FractionTimestamp[s]=" + Convert.ToString(Convert.ToDouble(fractionTime) / 1000) + "; DetectorFractionTimestamp[s](relevant for UnifiedControl):" + Convert.ToString(NormalizedPumpPartnerFlow_ulpm) + "; NormalizedPumpPartnerFlow[Unit/min]=" + m_normalizedPumpPartnerFlow, m_customLogCategories);
                        }
                        else
                        {
                            fde.FractionInfoList.Add(new FractionInfo(fractionType, pd.ModuleDescription, NormalizedPumpPartnerFlow_ulpm));
                            CustomLogger.AddInfoLog("FractionData: Added tickmark in eventargs list for online plot: Module=" + pd.ModuleDescription + "; FractionType=" + Convert.ToString(fractionType) + "; FractionTimestamp[s]=" + Convert.ToString(Convert.ToDouble(fractionTime) / 1000) + "; DetectorFractionTimestamp[s]:" + Convert.ToString(NormalizedPumpPartnerFlow_ulpm) + "; NormalizedPumpPartnerFlow[Unit/min]=" + m_normalizedPumpPartnerFlow, m_customLogCategories);
                        }
                    }
                    FractionDetected(this, fde);
                    CustomLogger.AddInfoLog("FractionData: Fired event for tickmarks!", m_customLogCategories);
                }
            }
        }

        /// <summary>
        /// Fills the run start or run stop diagnostics record and then notifies it. Detector
        /// entries are matched by index between the method's peak detector list and the diagnostics
        /// list, so both must be in the same order and the diagnostics list must be at least as
        /// long.
        /// </summary>
        private void SetDeviceDiag(bool isStartOfRun)
        {
            BO.RunStartStopType runTypeObj = isStartOfRun ? DeviceDiag.RunStart : DeviceDiag.RunStop;

            // Temperature is recorded only when a thermostat temperature object exists; otherwise
            // the record keeps its previous value.
            if (DeviceStatus.ThermostatTemperature != null)
                runTypeObj.Temperature = DeviceStatus.ThermostatTemperature.ActualTemperature;

            // Unfortunately in the PeakDetectors capability there is no indication if the mode of the PD can get set via SW-command.
            // it is assumed that:
            // - if time table does not contain an entry 'MODE' anywhere, the PD mode can't be changed by SW (and shouldn't be warned agains!)
            // - if time table contain 1..n entries 'MODE' only at start, the PD mode can be changed by SW...
            // - if time table contain 1..n entries 'MODE' anywhere, the PD mode can be changed by SW...

            bool timeTableContainsChangeTriggerModeAnywhere = false;            
            // Only ChangeTriggerMode entries that switch to External set the flag; entries with
            // other modes do not.
            foreach (Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType timetableEntry in DeviceMethod.Timetable.TimetableEntry)
            {
                if (timetableEntry is BO.ChangeTriggerMode && ((BO.ChangeTriggerMode)timetableEntry).Mode == BO.MethodTriggerModeEnum.External)
                {
                    timeTableContainsChangeTriggerModeAnywhere = true;
                    break;
                }
            }

            for (int i = 0; i < DeviceMethod.PeakDetectors.PeakDetector.Count; i++)
            {
                BO.PeakDetectorMethodType pd = DeviceMethod.PeakDetectors.PeakDetector[i];
                BO.PeakDetectorDiagType pdDiag = runTypeObj.PeakDetectors[i];

                // depending on fulfillment of the conditions, the entry 'threshold trigger' should or should not be written into the diag file.
                // no according information in stored in the relevant 'options.xml'-file.
                // therefore the logging module (FrtLabLog) decides what to log...

                if (timeTableContainsChangeTriggerModeAnywhere || DeviceMethod.FractionTriggerMode.Mode == BO.FractionCollectorTriggerModeEnum.External)
                {
                    // A threshold is written only when external triggering can occur, through the
                    // timetable or the method trigger mode, and the detector mode uses peak
                    // detection; in every other case ThresholdSpecified is cleared.
                    if (pd.Mode == BO.PeakDetectionModeEnum.PeakDetectionTriggersDelay || pd.Mode == BO.PeakDetectionModeEnum.PeakDetectionContinue)
                    {
                        pdDiag.ThresholdSpecified = true;
                        pdDiag.Threshold.PeakTriggerSourceID = pd.TriggerSourceID;
                        pdDiag.Threshold.Value = pd.Threshold;
                        continue;
                    }
                }
                pdDiag.ThresholdSpecified = false;
            }

            if (isStartOfRun)
                DeviceDiag.NotifyRunStart();
            else
                DeviceDiag.NotifyRunStop();
        }

        /// <summary>
        /// Base entry processing runs before the run start diagnostics are captured.
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();
            SetDeviceDiag(true);
        }

        /// <summary>
        /// Leaving the run reopens the buffer-clear gate for the next run and ends first-run
        /// handling in the sequence before the run stop diagnostics are written.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();
            m_initFractionDataBufferForNextRunAllowed = true;
            m_firstRunInSequence = false;
            SetDeviceDiag(false);
        }

        /// <summary>
        /// While the device is running, a method whose peak detector settings differ from the
        /// current device method is rejected with the messages from
        /// IsPeakDetectorMethodTableUnchanged; otherwise validation is left to the base.
        /// </summary>
        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            enMessage = string.Empty;
            localizedMessage = string.Empty;

            // A method downloaded while running must not change the peak detector settings
            if (DeviceStatus.RunState == DeviceRunStates.Running)
            {
                if (IsPeakDetectorMethodTableUnchanged(method, DeviceMethod, out enMessage, out localizedMessage) == false)
                {
                    // Ok, return false
                    return false;
                }
            }

            return base.IsValidMethodDownload(method, out enMessage, out localizedMessage);
        }

        protected override void OnDeviceConfigurationChanged()
        {
            base.OnDeviceConfigurationChanged();
        }
        

        /// <summary>
        /// Handles three kinds of data: actual values update DeviceStatus, selected events flag
        /// configuration changes or raise tick marks, and fraction data items are appended to the
        /// run buffer. Actuals and events from other module serials are ignored, while fraction
        /// data items are buffered without a serial check.
        /// </summary>
        void FractionCollectorModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData actualsData = (LCActualsData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(actualsData.ModuleSerial) == 0)
                {
                    foreach (string act in actualsData.Data)
                    {
                        // Each string is split into a command name and its argument list; numbers
                        // are read with the invariant culture, so a decimal point is expected.
                        ActualsData actVal = new ActualsData(act);

                        switch (actVal.Cmd)
                        {
                            case "ACT:STPT":
                                DeviceStatus.Runtime = Convert.ToDouble(actVal.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(actVal.Args[0], CultureInfo.InvariantCulture);
                                break;
                            
                            case "ACT:TEMP":
                                if (DeviceStatus.ThermostatTemperature != null)
                                    DeviceStatus.ThermostatTemperature.ActualTemperature = Convert.ToDouble(actVal.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:THRM":
                                // Only the value 1 means power on; 0 or any other number means
                                // off.
                                DeviceStatus.ThermostatPowerOn = Convert.ToInt32(actVal.Args[0], CultureInfo.InvariantCulture) == 1 ? true : false;
                                break;
                            case "ACT:APOS":
                                {
                                    // The arguments are joined back with commas into firmware
                                    // tray,unit,row,col text, for example 1,2,3,4, and converted
                                    // to a location string; an empty result is shown as not
                                    // available.
                                    String loc = BO.FractionCollectorConfig.IntermediateToLocationsString(FWLocationToIntermediateLocation(String.Join(",",actVal.Args)));
                                    DeviceStatus.CurrentFractionLocation = String.IsNullOrEmpty(loc) ? Resource.String_NA : loc;
                                    break;
                                }
                            case "ACT:NPOS":
                                {
                                    String loc = BO.FractionCollectorConfig.IntermediateToLocationsString(FWLocationToIntermediateLocation(String.Join(",", actVal.Args)));
                                    DeviceStatus.NextFractionLocation = String.IsNullOrEmpty(loc) ? Resource.String_NA : loc;
                                    break;
                                }
                            case "ACT:TMOX":
                                int mode = Convert.ToInt32(actVal.Args[0], CultureInfo.InvariantCulture);
                                
                                // The firmware trigger mode number is cast to the method enum and
                                // mapped to a status value; a number outside the five cases leaves
                                // TriggerMode unchanged.
                                switch ((BO.MethodTriggerModeEnum)mode)
                                {
                                    case BO.MethodTriggerModeEnum.Timetable:
                                        DeviceStatus.TriggerMode = BO.FractionCollectorTriggerModeStatusEnum.Timetable;
                                        break;
                                    case BO.MethodTriggerModeEnum.External:
                                        DeviceStatus.TriggerMode = BO.FractionCollectorTriggerModeStatusEnum.External;
                                        break;
                                    case BO.MethodTriggerModeEnum.After:
                                        DeviceStatus.TriggerMode = BO.FractionCollectorTriggerModeStatusEnum.ExternalTimed;
                                        break;
                                    case BO.MethodTriggerModeEnum.Peak:
                                        DeviceStatus.TriggerMode = BO.FractionCollectorTriggerModeStatusEnum.PeakExternal;
                                        break;
                                    case BO.MethodTriggerModeEnum.PeakArmed:
                                        DeviceStatus.TriggerMode = BO.FractionCollectorTriggerModeStatusEnum.ArmedPeakExternal;
                                        break;
                                }
                                break;
                            case "ACT:FLOW":
                                {
                                    // Stored scaled by 1000; FireFractionDetected divides it by 60
                                    // for a per-second flow. Example: a reply of 0.5 is stored as
                                    // 500.
                                    m_normalizedPumpPartnerFlow = Convert.ToDouble(actVal.Args[0], CultureInfo.InvariantCulture)*1000;
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            else if (e.Data is LCEventData)
            {
                LCEventData evtData = (LCEventData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(evtData.ModuleSerial) == 0)
                {
                    switch (evtData.CodeNumber)
                    {
                        // These events need no handling here and are consumed without action.
                        case (int)LCEvents.DFC_PLATE_MOVED:
                        case (int)LCEvents.DFC_PLATE_NOT_MOVED:
                        case (int)LCEvents.DFC_NEEDLESAFE_CRITICAL:
                        case (int)LCEvents.DFC_NEEDLESAFE_NORMAL:
                            break;
                        case (int)LCEvents.PCHA_DET_PARMS_CHGD:
                            // Detector parameter changes flag the configuration as changed and
                            // request the SYS list again.
                            base.DeviceConfigurationChangeDetected();
                            base.Send("LIST 'SYS'");    // force PC & PS to reupload the delay volumes
                            break;
                        case (int)LCEvents.PCHLORD_BEGIN_OF_FRACTION:
                            // ParamNumber carries the fraction time in milliseconds, which
                            // FireFractionDetected divides by 1000.
                            FireFractionDetected(FractionInfo.EnumFractionType.BeginnOfFraction, evtData.ParamNumber);
                            break;
                        case (int)LCEvents.PCHLORD_END_OF_FRACTION:
                            FireFractionDetected(FractionInfo.EnumFractionType.EndOfFraction, evtData.ParamNumber);
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (e.Data is LCFractionData)
            {
                LCFractionData fractionData = (LCFractionData)e.Data;
                CustomLogger.AddInfoLog("FractionData: Called FractionCollectorModuleAccess_ModuleEvent to add data (m_fractionDataBuffer not yet locked)", m_customLogCategories);
                // The same lock guards the getter, ClearSignalBuffer and
                // InitFractionDataBufferForNextRun; C# locks are reentrant, so the nested call
                // below on this thread does not block.
                lock (m_fractionDataBuffer)
                {
                    CustomLogger.AddInfoLog("FractionData: Locked m_fractionDataBuffer", m_customLogCategories);
                    string addStr1 = string.Empty;
                    string addStr2 = string.Empty;
                    
                    // The two strings only feed the log message; the casts read the analysis
                    // fields of the item as LCAnalysisResultData.
                    addStr1 += "AnalysisID=" + ((LCAnalysisResultData)fractionData).AnalysisID.ToString();
                    addStr1 += "; AnalysisTime=" + ((LCAnalysisResultData)fractionData).AnalysisTime.ToString();
                    addStr1 += "; RunID=" + ((LCAnalysisResultData)fractionData).RunID.ToString();
                    addStr1 += "; RunTime=" + ((LCAnalysisResultData)fractionData).RunTime.ToString();
                    addStr1 += "; RecordNumber=" + ((LCAnalysisResultData)fractionData).RecordNumber.ToString();
                    addStr1 += "; RecordType=" + ((LCAnalysisResultData)fractionData).RecordType.ToString();
                    addStr1 += "; FD_ItemType=" + fractionData.FD_ItemType.ToString();

                    int j = 0;
                    switch (fractionData.FD_ItemType)
                    {
                        
                        case LCFractionData.FD_ItemTypes.FD_ItemTypeDetectorList:
                            j = 0;
                            foreach (string det in fractionData.Detectors)
                            {
                                j++;
                                addStr1 += "; Detector" + j.ToString() + "="  + det;
                            }
                            // A detector list item marks a new run: with the gate open the buffer
                            // is cleared first, so this item becomes the first element of the new
                            // run.
                            if (m_initFractionDataBufferForNextRunAllowed)
                                InitFractionDataBufferForNextRun();
                            break;
                        case LCFractionData.FD_ItemTypes.FD_ItemTypeFraction:
                            addStr2 += "; FractionNumber=" + fractionData.FractionNumber.ToString();
                            addStr2 += "; Location[T-U-R-C]=" + fractionData.Position.Tray.ToString() + "-" + fractionData.Position.Unit.ToString() + "-" + fractionData.Position.Row.ToString() + "-" + fractionData.Position.Column.ToString();
                            addStr2 += "; Volume=" + fractionData.Volume.ToString();
                            addStr2 += "; BeginOfFraction=" + fractionData.BeginOfFraction.ToString();
                            addStr2 += "; EndOfFraction=" + fractionData.EndOfFraction.ToString();
                            addStr2 += "; Reason=" + fractionData.Reason.ToString();
                            j = 0;
                            foreach(int delay in fractionData.Delays)
                            {
                                j++;
                                addStr2 += "; Delay" + j.ToString() + "=" + delay.ToString();
                            }
                            addStr2 += "; TriggerSource=" + fractionData.TriggerSource.ToString();
                            break;
                        case LCFractionData.FD_ItemTypes.FD_ItemTypeAbortOrStop:
                            // An abort or stop item reopens the gate so the first start signal of
                            // the next run clears the buffer; the item itself is still buffered.
                            m_initFractionDataBufferForNextRunAllowed = true;
                            break;
                        default:
                            break;
                    }
                    
                    // Every item is buffered, including item types that fall into the default
                    // case.
                    m_fractionDataBuffer.Add(fractionData);
                    CustomLogger.AddInfoLog("FractionData: Unlock m_fractionDataBuffer (added element with: " + addStr1 + addStr2 + ")", m_customLogCategories);
                }
            }

        }

        /// <summary>
        /// These properties cast the base class objects to the fraction collector types; each cast
        /// throws if the base holds an object of another type.
        /// </summary>
        BO.FractionCollectorConfig DeviceConfig
        {
            get
            {
                return (BO.FractionCollectorConfig)base.DeviceConfig;
            }
        }

        BO.FractionCollectorConfig SoftwareConfig
        {
            get
            {
                return (BO.FractionCollectorConfig)base.SoftwareConfig;
            }
        }

        BO.FractionCollectorStatus DeviceStatus
        {
            get
            {
                return (BO.FractionCollectorStatus)base.DeviceStatus;
            }
        }

        BO.FractionCollectorMethod DeviceMethod
        {
            get
            {
                return (BO.FractionCollectorMethod)base.DeviceMethod;
            }
        }

        BO.FractionCollectorDeviceCapabilityType CurrentDeviceCapability
        {
            get
            {
                return (BO.FractionCollectorDeviceCapabilityType)base.CurrentDeviceCapability;
            }
        }

        BO.FractionCollectorDiag DeviceDiag
        {
            get
            {
                return (BO.FractionCollectorDiag)base.DeviceDiag;
            }
        }

        BO.FractionCollectorMethod MasterMethod
        {
            get
            {
                return (BO.FractionCollectorMethod)base.MasterMethod;
            }
        }

        /// <summary>
        /// Fills config from the device in a fixed order: option flags, tray types and unit
        /// positions, reserved locations, one batch of option queries, delay volumes and finally
        /// the peak detector order. Trays must come first because reserved-location parsing and the
        /// DHDV query look at the type of tray 0.
        /// </summary>
        private void GetCurrentConfigFromDevice(List<string> options, BO.FractionCollectorConfig config)
        {
            // Options match only as whole, case-sensitive entries of the options list.
            config.IsThermostatInstalled = options.Contains("THERMOSTAT");
            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");

            UploadDeviceTrays(config);

            UploadReservedLocations(config);

            List<string> configQueryResults = new List<string>();

            List<string> configQueryCmds = new List<string>();

            configQueryCmds.Add("CCP?");
            configQueryCmds.Add("CCG?");
            configQueryCmds.Add("VOWP?");
            configQueryCmds.Add("SCHE?");
            configQueryCmds.Add("CCV?");
            configQueryCmds.Add("DCCN?");
            configQueryCmds.Add("VCAP?");
            configQueryCmds.Add("DRSF?");
            configQueryCmds.Add("PDEP?");
            configQueryCmds.Add("ABLO?");
            configQueryCmds.Add("OTSU?");

            // The DHDV query is added only when tray 0 holds one of the four tube tray types.
            if (m_actualTrays.ActualTrayDefinitions[0].Type == TrayType.Item60Tubes ||
                 m_actualTrays.ActualTrayDefinitions[0].Type == TrayType.Item40Tubes ||
                 m_actualTrays.ActualTrayDefinitions[0].Type == TrayType.Item126Tubes ||
                 m_actualTrays.ActualTrayDefinitions[0].Type == TrayType.Item215Tubes)
            {
                configQueryCmds.Add("DHDV? 1,1");
            }

            // here multiple commands can be used - the results returned are however in the reverse order
            if (DeviceConfig.ThermostatConfigSpecified)
            {
                // These thermostat identity queries depend on DeviceConfig rather than on the
                // config being filled, so the previous device configuration decides whether they
                // are sent.
                configQueryCmds.Add("THRM:TYPE?");
                configQueryCmds.Add("THRM:REV?");
                configQueryCmds.Add("THRM:SER?");
            }

            // All queries go out as one multi-send, and the parsed replies are handed to the
            // configuration instruction builder, which writes them into config.
            configQueryResults = MultiSendParsed(configQueryCmds);
            ProcessConfigQueryResults(configQueryResults, config);

            // now load the delay volumes of all installed optional peak detectors
            UploadDelayVolumes(config);

            // compare savety order on upload to device detectors and perhaps adapt user's order...
            CompareAndAdaptPeakDetectorsOrderOnUpload(SoftwareConfig, config);
        }


        /// <summary>
        /// The base upload runs first, then the fraction collector values are read into the same
        /// object.
        /// </summary>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);

            BO.FractionCollectorConfig fractionCollectorConfig = (BO.FractionCollectorConfig)config;

            GetCurrentConfigFromDevice(options, fractionCollectorConfig);
        }

        /// <summary>
        /// Builds the initial download config from the base result and takes the tray, plate and
        /// quadrant settings from the device config. Throws when either config is not a
        /// FractionCollectorConfig.
        /// </summary>
        protected override ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            BO.FractionCollectorConfig newfractionCollectorConfig = base.OnCreateInitialDownloadConfig(
                                softwareConfig, deviceConfig) as BO.FractionCollectorConfig;
            BO.FractionCollectorConfig deviceFractionCollectorConfig = deviceConfig as BO.FractionCollectorConfig;

            if ((newfractionCollectorConfig != null) && (deviceFractionCollectorConfig != null))
            {
                newfractionCollectorConfig.TrayConfig.TrayTypeLeft = deviceFractionCollectorConfig.TrayConfig.TrayTypeLeft;
                newfractionCollectorConfig.TrayConfig.TrayTypeMiddle = deviceFractionCollectorConfig.TrayConfig.TrayTypeMiddle;
                newfractionCollectorConfig.TrayConfig.TrayTypeRight = deviceFractionCollectorConfig.TrayConfig.TrayTypeRight;

                newfractionCollectorConfig.TrayConfig.PlateType = deviceFractionCollectorConfig.TrayConfig.PlateType;
                newfractionCollectorConfig.TrayConfig.FrontLeftInstalled = deviceFractionCollectorConfig.TrayConfig.FrontLeftInstalled;
                newfractionCollectorConfig.TrayConfig.BackLeftInstalled = deviceFractionCollectorConfig.TrayConfig.BackLeftInstalled;
                newfractionCollectorConfig.TrayConfig.FrontRightInstalled = deviceFractionCollectorConfig.TrayConfig.FrontRightInstalled;
                newfractionCollectorConfig.TrayConfig.BackRightInstalled = deviceFractionCollectorConfig.TrayConfig.BackRightInstalled;

                newfractionCollectorConfig.TrayConfig.Treat384As4X96 = deviceFractionCollectorConfig.TrayConfig.Treat384As4X96;
                
                // Devices that support micro scale get fixed inner capillary and needle values
                // whatever the software setting is.
                if (newfractionCollectorConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
                {
                    newfractionCollectorConfig.InnerCapillary = BO.InnerCapillaryEnum.Unused;
                    newfractionCollectorConfig.NeedleType = BO.NeedleTypeEnum.StandardNeedle;
                }
            
                if (newfractionCollectorConfig.LinkedPumpSpecified)
                {
                    // Make sure, at most one possible partner has the specified module identifier; otherwise remove it...
                    bool found = false;
                    foreach (LCDeviceType possiblePumpPartner in newfractionCollectorConfig.PossiblePumpPartners)
                    {
                        if (newfractionCollectorConfig.LinkedPump.ModuleIdentifier == possiblePumpPartner.ModuleIdentifier)
                        {
                            found = true;
                            break;
                        }
                    }
                    // A linked pump that is not among the possible partners keeps its entry but
                    // gets an empty identifier. Example: linked pump ABC:1 with partners ABC:2 and
                    // ABC:3 ends with an empty identifier.
                    if (!found)
                    {
                        newfractionCollectorConfig.LinkedPump.ModuleIdentifier = string.Empty;
                    }
                }
            }
            else
            {
                throw new Exception("OnCreateInitialDownloadConfig failed");
            }
            return newfractionCollectorConfig;
        }


        /// <summary>
        /// Builds the online download config: installed-option flags come from the device,
        /// micro-scale values are forced, peak detectors are refreshed from the device list, and
        /// the device config's possible pump partners are refreshed from the new config. Returns
        /// null when the base result is not a FractionCollectorConfig.
        /// </summary>
        protected override ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            BO.FractionCollectorConfig newFractionCollectorConfig = base.OnCreateOnlineDownloadConfig(
                                softwareConfig, deviceConfig) as BO.FractionCollectorConfig;
            BO.FractionCollectorConfig deviceFractionCollectorConfig = deviceConfig as BO.FractionCollectorConfig;

            if (newFractionCollectorConfig != null)
            {
                // if contact board or MSD or thermostat was installed/uninstalled, generate a config change event.
                newFractionCollectorConfig.IsExternalContactsBoardInstalled = deviceFractionCollectorConfig.IsExternalContactsBoardInstalled;
                newFractionCollectorConfig.IsMSDInstalled = deviceFractionCollectorConfig.IsMSDInstalled;
                newFractionCollectorConfig.IsThermostatInstalled = deviceFractionCollectorConfig.IsThermostatInstalled;

                // tray type is not user editable. Take what the firmware tells us (in method OnUploadDeviceConfig).

                if (newFractionCollectorConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
                {
                    newFractionCollectorConfig.InnerCapillary = BO.InnerCapillaryEnum.Unused;
                    newFractionCollectorConfig.NeedleType = BO.NeedleTypeEnum.StandardNeedle;
                }

                newFractionCollectorConfig.UpdatePeakDetectorsAndCheckForChanges(deviceFractionCollectorConfig.PeakDetectors);
                deviceFractionCollectorConfig.UpdatePossiblePumpPartnersAndCheckForChanges(newFractionCollectorConfig.PossiblePumpPartners);
            }
            return newFractionCollectorConfig;
        }


        /// <summary>
        /// The base sends the standard configuration first; the fraction collector settings follow,
        /// and a failure of the builder surfaces as an exception.
        /// </summary>
        protected override void OnDownloadConfig(ILCConfiguration config)
        {
            // send out standard configuration
            base.OnDownloadConfig(config);

            BO.FractionCollectorConfig fractionCollectorConfig = (BO.FractionCollectorConfig)config;
            if (!DownloadConfigSettings(fractionCollectorConfig))
            {
                throw new Exception("Unable to download config settings");
            }
        }

        /// <summary>
        /// Clears the run buffer under its lock and closes the gate, so later start signals of the
        /// same run keep the data. The abort flag is reset only while the device is not yet
        /// initialized for a run.
        /// </summary>
        private void InitFractionDataBufferForNextRun()
        {
            CustomLogger.AddInfoLog("FractionData: Called InitFractionDataBufferForNextRun() (m_fractionDataBuffer not yet locked)", m_customLogCategories);
            if (!IsDeviceInitializedForRun)
            {
                m_runAbortedFlag = false;
            }
            
            lock (m_fractionDataBuffer)
            {
                m_initFractionDataBufferForNextRunAllowed = false;
                CustomLogger.AddInfoLog("FractionData: Locked m_fractionDataBuffer", m_customLogCategories);
                m_fractionDataBuffer.Clear();
                CustomLogger.AddInfoLog("FractionData: Clear and unlock m_fractionDataBuffer", m_customLogCategories);
            }
        }

        /// <summary>
        /// Reorders target's peak detectors to match source by module description, but only when
        /// both lists have the same count and every source description exists in target. Example:
        /// source A,B and target B,A give target A,B. If target holds a duplicate description, the
        /// dictionary keeps the last one.
        /// </summary>
        private void CompareAndAdaptPeakDetectorsOrderOnUpload(BO.FractionCollectorConfig source, BO.FractionCollectorConfig target)
        {
            // Checks if there are differences in the detectors order.
            // If differences detected rearrange them.
            if(target.PeakDetectors.Count == source.PeakDetectors.Count){
                bool compareablePDObjects = false;
                Dictionary<string, BO.PeakDetectorType> dictionaryOfTargetPeakDetectors = new Dictionary<string, BO.PeakDetectorType>();
                
                foreach(BO.PeakDetectorType pd in target.PeakDetectors)
                    dictionaryOfTargetPeakDetectors[pd.ModuleDescription] = pd;
               
                foreach(BO.PeakDetectorType pd in source.PeakDetectors)
                {
                    if(dictionaryOfTargetPeakDetectors.ContainsKey(pd.ModuleDescription) == false)
                    {
                        // True here means a source detector is missing in target, which stops the
                        // reordering.
                        compareablePDObjects = true;
                        break;
                    }
                }
                    
                if(!compareablePDObjects)
                {
                    for (int i = 0; i < source.PeakDetectors.Count; i++)
                    {
                        if (source.PeakDetectors[i].ModuleDescription !=
                            target.PeakDetectors[i].ModuleDescription)
                        {
                            target.PeakDetectors[i] = dictionaryOfTargetPeakDetectors[source.PeakDetectors[i].ModuleDescription];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs delay volumes by module description, target in slot 0 and source in slot 1. A
        /// count difference or a source description missing in target registers GoOffline;
        /// otherwise a pair with differing volumes copies the source volume at that loop index into
        /// target and registers an optional update. With a null context the copying still happens
        /// but nothing is registered.
        /// </summary>
        private void CompareAndAdaptDelayVolumes(IConfigComparisonContext context, BO.FractionCollectorConfig source, BO.FractionCollectorConfig target)
        {
            // Checks if there are differences of delay volumes; if yes, the target setting will be forced to the source setting.

            if (target.PeakDetectors.Count == source.PeakDetectors.Count)
            {
                Dictionary<string, double[]> dictionaryOfTargetDelayVolumes = new Dictionary<string, double[]>();
                
                foreach (BO.PeakDetectorType pd in target.PeakDetectors)
                {
                    double[] delayVolumes = new double[2];                    
                    delayVolumes[0] = pd.DelayVolume;
                    dictionaryOfTargetDelayVolumes[pd.ModuleDescription] = delayVolumes;
                }

                bool comp = false;
                foreach (BO.PeakDetectorType pd in source.PeakDetectors)
                {
                    if (!dictionaryOfTargetDelayVolumes.ContainsKey(pd.ModuleDescription))
                    {
                        comp = true;
                        break;
                    }
                    dictionaryOfTargetDelayVolumes[pd.ModuleDescription][1] = pd.DelayVolume;
                }
                if (!comp)
                {
                    // If no error occured compare delay volumes.
                    int i = 0;
                    foreach (KeyValuePair<string, double[]> pair in dictionaryOfTargetDelayVolumes)
                    {
                        if (pair.Value[0] != pair.Value[1])
                        {
                            target.PeakDetectors[i].DelayVolume = source.PeakDetectors[i].DelayVolume;
                        
                            if (context != null)
                                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                        }
                        i++;
                    }
                }

                if (comp)
                {
                    // Occurs if at least the two compared devices have different configurations with regard to the presence of peak detectors.
                    if(context != null)
                        context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.GoOffline);
                    return;
                }
            }
            else if(context != null)
            {
                // Occurs if at least the two compared devices have different configurations with regard to the presence of peak detectors.
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.GoOffline);
            }
        }

       
        /// <summary>
        /// Merges both partner lists by identifier into target (slot 0) and source (slot 1); a
        /// partner in only one list leaves the other slot null and counts as a difference. Example:
        /// target P1,P2 and source P1,P3 give differences for P2 and P3, two optional results, and
        /// then one update of the target list from source.
        /// </summary>
        private void CompareAndAdaptPossiblePumpPartners(IConfigComparisonContext context, BO.FractionCollectorConfig source, BO.FractionCollectorConfig target)
        {

            Dictionary<string, string[]> dictionaryOfTargetPossiblePartners = new Dictionary<string, string[]>();

            foreach (LCDeviceType pp in target.PossiblePumpPartners)
            {
                string[] str = new string[2];
                str[0] = pp.ModuleIdentifier;
                dictionaryOfTargetPossiblePartners[pp.ModuleIdentifier] = str;
            }

            foreach (LCDeviceType pp in source.PossiblePumpPartners)
            {
                if (!dictionaryOfTargetPossiblePartners.ContainsKey(pp.ModuleIdentifier))
                    dictionaryOfTargetPossiblePartners[pp.ModuleIdentifier] = new string[2];
                dictionaryOfTargetPossiblePartners[pp.ModuleIdentifier][1] = pp.ModuleIdentifier;
            }

            // If no error occured compare possible partners.
            bool partnersDiffer = false;
            foreach (KeyValuePair<string, string[]> pair in dictionaryOfTargetPossiblePartners)
            {
                if (pair.Value[0] != pair.Value[1])
                {
                    // The target partner list is brought in line with the source list after the
                    // loop, so partners are matched by identifier and not by position.
                    partnersDiffer = true;
                    
                    if (context != null)
                        context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                }
            }
            if (partnersDiffer)
            {
                target.UpdatePossiblePumpPartnersAndCheckForChanges(source.PossiblePumpPartners);
            }
        }

        /// <summary>
        /// Returns true when nothing differs. With both lists present, the target's update method
        /// is called with source and a reported change registers an optional update; with only one
        /// present, false is returned without registering anything; with neither, true.
        /// </summary>
        private bool CompareAndAdaptReservedLocations(IConfigComparisonContext context, BO.FractionCollectorConfig source, BO.FractionCollectorConfig target)
        {
            bool ret = true;

            if ((target.ReservedLocations != null) || (source.ReservedLocations != null))
            {
                if ((target.ReservedLocations != null) && (source.ReservedLocations != null))
                {
                    if (target.UpdateReservedLocationsAndCheckForChanges(source.ReservedLocations))
                    {
                        ret = false;
                        if (context != null)
                            context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                    }
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }
       
        /// <summary>
        /// Compares source (conf1) with target (conf2) after the base comparison. More than one UIB
        /// detector in either config ends the comparison with GoOffline. Thermostat identity flows
        /// from source to target as a mandatory update, while tray, needle, collection, tube and
        /// capillary settings flow from target to source and are reported by one optional result at
        /// the end.
        /// </summary>
        protected override void OnCompareAndAdaptConfigurations(IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
        {
            base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

            BO.FractionCollectorConfig sourceConf = (BO.FractionCollectorConfig)conf1;
            BO.FractionCollectorConfig targetConf = (BO.FractionCollectorConfig)conf2;
            
            // fail compare if more than 1 UIB detector is selected
            List<BO.FractionCollectorConfig> lConfList = new List<BO.FractionCollectorConfig>();
            lConfList.Add(sourceConf);
            lConfList.Add(targetConf);

            foreach (BO.FractionCollectorConfig lConf in lConfList)
            {
                int uibDetectorCounter;
                // A config without peak detectors skips the UIB count.
                if (lConf.PeakDetectors != null && lConf.PeakDetectors.Count > 0)
                {
                    uibDetectorCounter = 0;
                    foreach (BO.PeakDetectorType pd in lConf.PeakDetectors)
                    {
                        if (pd.IsUIB)
                        {
                            uibDetectorCounter++;
                        }
                    }

                    if (uibDetectorCounter > 1)
                    {
                        // Returning here skips every following comparison, so no other setting is
                        // adapted in this case.
                        context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.GoOffline);
                        return;
                    }
                }
            }


            // Each differing thermostat field is copied from source into target and registered as
            // a mandatory update.
            if (sourceConf.ThermostatConfig.Revision !=
                targetConf.ThermostatConfig.Revision)
            {
                targetConf.ThermostatConfig.Revision = sourceConf.ThermostatConfig.Revision;
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig);
            }

            if (sourceConf.ThermostatConfig.Type !=
               targetConf.ThermostatConfig.Type)
            {
                targetConf.ThermostatConfig.Type = sourceConf.ThermostatConfig.Type;
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig);
            }

            if (sourceConf.ThermostatConfig.SerialNumber !=
                targetConf.ThermostatConfig.SerialNumber)
            {
                targetConf.ThermostatConfig.SerialNumber = sourceConf.ThermostatConfig.SerialNumber;
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig);
            }

            // Records whether any target value was copied into source, so that a single optional
            // update is registered at the end.
            bool cfChangedButNoChangeEventFired = false;

            if (sourceConf.TrayConfig.TrayTypeLeft != targetConf.TrayConfig.TrayTypeLeft)
            {
                sourceConf.TrayConfig.TrayTypeLeft = targetConf.TrayConfig.TrayTypeLeft;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.TrayTypeMiddle != targetConf.TrayConfig.TrayTypeMiddle)
            {
                sourceConf.TrayConfig.TrayTypeMiddle = targetConf.TrayConfig.TrayTypeMiddle;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.TrayTypeRight != targetConf.TrayConfig.TrayTypeRight)
            {
                sourceConf.TrayConfig.TrayTypeRight = targetConf.TrayConfig.TrayTypeRight;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.PlateType != targetConf.TrayConfig.PlateType)
            {
                sourceConf.TrayConfig.PlateType = targetConf.TrayConfig.PlateType;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.FrontLeftInstalled != targetConf.TrayConfig.FrontLeftInstalled)
            {
                sourceConf.TrayConfig.FrontLeftInstalled = targetConf.TrayConfig.FrontLeftInstalled;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.BackLeftInstalled != targetConf.TrayConfig.BackLeftInstalled)
            {
                sourceConf.TrayConfig.BackLeftInstalled = targetConf.TrayConfig.BackLeftInstalled;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.FrontRightInstalled != targetConf.TrayConfig.FrontRightInstalled)
            {
                sourceConf.TrayConfig.FrontRightInstalled = targetConf.TrayConfig.FrontRightInstalled;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.BackRightInstalled != targetConf.TrayConfig.BackRightInstalled)
            {
                sourceConf.TrayConfig.BackRightInstalled = targetConf.TrayConfig.BackRightInstalled;
                cfChangedButNoChangeEventFired = true;
            }
            
            // These helpers adapt target from source, the opposite direction to the settings
            // below, and register their own results.
            CompareAndAdaptDelayVolumes(context, sourceConf, targetConf);
            CompareAndAdaptPossiblePumpPartners(context, sourceConf, targetConf);
            CompareAndAdaptReservedLocations(context, sourceConf, targetConf);

            bool needleParamsChanged = false;

            if (sourceConf.NeedleMovement != targetConf.NeedleMovement)
            {
                sourceConf.NeedleMovement = targetConf.NeedleMovement;
                needleParamsChanged = true;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.AboveLocationDistance != targetConf.AboveLocationDistance)
            {
                sourceConf.AboveLocationDistance = targetConf.AboveLocationDistance;
                if (!needleParamsChanged) cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.IntoLocationDepth != targetConf.IntoLocationDepth)
            {
                sourceConf.IntoLocationDepth = targetConf.IntoLocationDepth;
                if (!needleParamsChanged) cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.ContactControlDistance != targetConf.ContactControlDistance)
            {
                sourceConf.ContactControlDistance = targetConf.ContactControlDistance;
                if (!needleParamsChanged) cfChangedButNoChangeEventFired = true;
            }

            if (sourceConf.LinkedPump.ModuleIdentifier != targetConf.LinkedPump.ModuleIdentifier)
            {
                sourceConf.LinkedPump.ModuleIdentifier = targetConf.LinkedPump.ModuleIdentifier;
                cfChangedButNoChangeEventFired = true;
            }

            if (sourceConf.CollectionMode != targetConf.CollectionMode)
            {
                sourceConf.CollectionMode = targetConf.CollectionMode;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.CollectionOrder != targetConf.CollectionOrder)
            {
                sourceConf.CollectionOrder = targetConf.CollectionOrder;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TrayConfig.Treat384As4X96 != targetConf.TrayConfig.Treat384As4X96)
            {
                sourceConf.TrayConfig.Treat384As4X96 = targetConf.TrayConfig.Treat384As4X96;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TubeHeight != targetConf.TubeHeight)
            {
                sourceConf.TubeHeight = targetConf.TubeHeight;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.TubeVolume != targetConf.TubeVolume)
            {
                sourceConf.TubeVolume = targetConf.TubeVolume;
                cfChangedButNoChangeEventFired = true;
            }

            // The MSD flag is synchronized into source without registering a result.
            if (sourceConf.IsMSDInstalled != targetConf.IsMSDInstalled)
            {
                sourceConf.IsMSDInstalled = targetConf.IsMSDInstalled;
            }


            if (sourceConf.InnerCapillary != targetConf.InnerCapillary)
            {
                sourceConf.InnerCapillary = targetConf.InnerCapillary;
                cfChangedButNoChangeEventFired = true;
            }
            if (sourceConf.NeedleType != targetConf.NeedleType)
            {
                sourceConf.NeedleType = targetConf.NeedleType;
                cfChangedButNoChangeEventFired = true;
            }

            if (cfChangedButNoChangeEventFired)
            {
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
            }
        }

        /// <summary>
        /// Only the Leonardo firmware platform is supported and requires the three listed entries;
        /// any other platform throws.
        /// </summary>
        protected override IList<string> RequiredCUs
        {
            get
            {
                switch (CurrentDeviceCapability.FirmwarePlatform)
                {
                    case FirmwarePlatformEnum.Leonardo:
                        List<string> reqCUs = new List<string>();

                        reqCUs.Add("MO");
                        reqCUs.Add("RD");
                        reqCUs.Add("AR");

                        return reqCUs;
                    default:
                        throw new Exception("Not supported firmware platform");
                }
            }
        }
        
        /// <summary>
        /// After the base connect succeeds, opens the firmware fraction data session named by the
        /// log category, reopens the buffer gate, resets the tray model and reloads unit
        /// definitions. Returns false only when the base connect fails.
        /// </summary>
        protected override bool OnConnectDevice()
        {
            if (!base.OnConnectDevice())
                return false;

            // Set a unique ID for the next upcoming device fraction data session.
            // This ID will be the session name/id of the fraction data buffer.
            // It is used in the FD management system of LCFrtDrv at firmware level.
            // Example: 
            // ARFO "Session4711"
            // DFCM STRT 1,1
            // CTRL INJ...
            // DFCM STOP
            // Now the fraction data collected within the session 'Session4711' are stored in a file 'Session4711.bsc'!
            // (If you stop the run without DFCM STOP, the session will be stored in 'Session4711_Abort.bsc'. So you have
            // a chance to get those fraction data of aborted runs, as well!)
            SendAndCheck("ARFO \"" + m_customLogCategories[0] + "\"");

            // A fresh connection starts with the gate open, so the first run start clears leftover
            // items.
            m_initFractionDataBufferForNextRunAllowed = true;

            InitializeDeviceTray();

            UploadUnitDefinitions();

            return true;
        }


        /// <summary>
        /// Restarts raw data collection with a 20-second buffer and a source mask summed from
        /// flags: 1 for a thermostat, 8192 always, 16384 for a hosted UIB signal. Example:
        /// thermostat installed and no hosted UIB give RAWD:STOP;RAWF 0,20;RAWS 8193;RAWD:STRT;.
        /// The thermostat check reads SoftwareConfig while the UIB check reads DeviceConfig.
        /// </summary>
        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();

            int bufferSize = 20;                // in seconds
            int sourceMask = 0;
            
            if (SoftwareConfig.IsThermostatInstalled)
                sourceMask += 1;

            sourceMask += 8192;                 // pump partner flow

            if (DeviceConfig.IsUIBInstalled && DeviceConfig.IsUIBSignalHosted)
                sourceMask += 16384;            // analog UIB

            // stop raw buffer first and then initialize it due to timing problems otherwise
            const string cmdFormat = "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;";
            String cmd = String.Format(CultureInfo.InvariantCulture, cmdFormat, bufferSize, sourceMask);
            SendAndCheck(cmd);
        }

        /// <summary>
        /// Queries CCF and CCR; an accepted non-empty reply is cleared by sending the command with
        /// an empty quoted string, for example CCF "".
        /// </summary>
        private void CheckAndDeleteCluster()
        {
            LCReplyData rep = null;

            // we always need CCF / CCR in case a cluster already is defined (from earlier FW versions). Otherwise: UCM can't send commands...
            rep = Send("CCF?");
            if (rep.IsAcceptedCommand && rep.Reply != string.Empty)
            {
                Send(String.Format("CCF \"{0}\"", string.Empty));
            }
            rep = Send("CCR?");
            if (rep.IsAcceptedCommand && rep.Reply != string.Empty)
            {
                Send(String.Format("CCR \"{0}\"", string.Empty));
            }
        }



        /// <summary>
        /// Starts monitoring with the listed actual queries, which come back as the ACT actuals
        /// handled in the module event handler; thermostat actuals are added only when the software
        /// config has a thermostat. Afterwards the illumination status is synced and leftover
        /// cluster entries are cleared.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            // Start monitor mode
            LCReplyData rep;

            const string cmdFormat = "MONI:STRT 1,\"{0}\"";
            String cmd = string.Empty;
                        
            const string monitor_macro = "ACT:APOS?;ACT:NPOS?;ACT:TMOX?;ACT:FRAC?;ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:FLOW?;";
            String options = monitor_macro;
            if (SoftwareConfig.IsThermostatInstalled)
            {
                options += "ACT:TEMP?;";
                options += "ACT:THRM?;";
            }

            // Example: without a thermostat the command is MONI:STRT
            // 1,"ACT:APOS?;ACT:NPOS?;...;ACT:FLOW?;" with the whole macro as one quoted argument.
            cmd = String.Format(CultureInfo.InvariantCulture, cmdFormat, options);
            rep = Send(cmd);

            // For Illumination commands it is required to get the current illumination state from the device,
            // as user may switch off/on the illumination from the display any time.
            if (DeviceConfig.IsTrayIlluminationInstalled)
            {
                rep = Send("LGHT?");
                if (rep.IsAcceptedCommand)
                {
                    int illuminationState = Convert.ToInt32(rep.Reply, CultureInfo.InvariantCulture);
                    // A reply of 0 or 1 maps directly to the status; any other number switches the
                    // light on and records it as on.
                    switch (illuminationState)
                    {
                        case 0:
                            DeviceStatus.IsTrayIlluminationOn = false;
                            break;
                        case 1:
                            DeviceStatus.IsTrayIlluminationOn = true;
                            break;
                        default:
                            // unknown state - for example RD does not support the illumination state query cmd:
                            // Send and Set illumination to ON
                            rep = Send("LGHT 1");
                            DeviceStatus.IsTrayIlluminationOn = true;
                            break;
                    }
                }
                else
                {
                    // This happens if the FW does not support the LGHT?-Query.
                    DeviceStatus.IsTrayIlluminationOn = false;
                }
            }

            CheckAndDeleteCluster();
        }

        /// <summary>
        /// Stops monitoring with TrySend and reports thermostat power as off.
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();
            TrySend(string.Format("moni:stop"));

            DeviceStatus.ThermostatPowerOn = false;
        }

        public override void InitPreviewRun()
        {
            LCReplyData replyData = Send("STPT 0; AT:DEL");
            CheckForReplyError(replyData);
        }

        /// <summary>
        /// Translates the method into firmware commands against the current device method, passing
        /// IsNextMethodDownloadForced to the builder; throws when the translation fails.
        /// </summary>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> cmds = new List<string>();
            FWIB.FWInstructionBuilder<BO.FractionCollectorMethod> initMethodIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorMethod>(this, Resource.FractionCollectorMethod2FW);

            if (!initMethodIB.MethodToFirmware((BO.FractionCollectorMethod)method, DeviceMethod, IsNextMethodDownloadForced, cmds))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            return cmds;
        }

        /// <summary>
        /// Before parsing, appends PDMP? and PDUP? replies for each method peak detector, plus
        /// GPMP? for the UIB detector when an MSD is installed, so the builder sees detector
        /// parameters along with the rest. After parsing and MakePlausible, a GPMP reply whose pin
        /// or mode does not match the configuration forces the next download.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            if (methodCmds != null)
            {
                if (((BO.FractionCollectorMethod)method).PeakDetectors != null)
                {
                    if (((BO.FractionCollectorMethod)method).PeakDetectors.PeakDetector != null)
                    {
                        // download all peak detector method parameters (if any)

                        List<string> ppCmds = new List<string>();

                        BO.PeakDetectorMethodType uibPM = null;
                        foreach (BO.PeakDetectorMethodType pd in ((BO.FractionCollectorMethod)method).PeakDetectors.PeakDetector)
                        {
                            string cluId = pd.DetectorWithSerialNumber;
                            ppCmds.Add("PDMP? \"" + cluId + "\"");
                            ppCmds.Add("PDUP? \"" + cluId + "\"");

                            // If several detectors are UIB, the last one in the list is used for
                            // the GPMP query.
                            if (pd.IsUIB)
                                uibPM = pd;
                        }

                        if (uibPM != null && ((BO.FractionCollectorConfig)method.Configuration).IsMSDInstalled)
                        {
                            ppCmds.Add("GPMP? \"" + uibPM.DetectorWithSerialNumber + "\"");
                        }
                           
                        List<string> ppResults = MultiSendParsed(ppCmds);
                        methodCmds.AddRange(ppResults);
                    }
                }
            }

            // check for GPMP and adjust TCDS trigger mode if necessary. The only thing we need to check is the
            // setting of the contact number. The second value (trigger mode) is always set to 1 by the Firmware (ignored)
            FWIB.FWInstructionBuilder<BO.FractionCollectorMethod> initMethodIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorMethod>(this, Resource.FractionCollectorMethod2FW);

            if (!initMethodIB.FirmwareToMethod((BO.FractionCollectorMethod)method, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
            ((BO.FractionCollectorMethod)method).MakePlausible();
                          
            foreach(string line in methodCmds)
            {
                if (line.StartsWith("GPMP"))
                {
                    // Example: with UIBDigitalTriggerPinForMSD 3, a four-field line whose third
                    // field is 3 and fourth is 1 is accepted, while a third field of 2 or a fourth
                    // of 0 forces the next download. Lines with another field count are not
                    // checked.
                    string[] parms = line.Split(new char[]{','});
                    if (parms.Length == 4)
                    {
                        if (parms[2].Trim() != ((BO.FractionCollectorConfig)method.Configuration).UIBDigitalTriggerPinForMSD.ToString() || parms[3].Trim() != "1")
                        {
                            ForceNextDownload();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queries the basic settings plus thermostat and illumination settings when installed,
        /// creates an empty settings object for a copy of DeviceConfig through the BO service and
        /// fills it from the replies. Returns the builder's result; the out value is assigned even
        /// when that result is false.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            List<string> deviceSettingsQueryCmds = new List<string>();
            List<string> deviceSettingsQueryResults = new List<string>();

            deviceSettingsQueryCmds.Add("ATON?");
            deviceSettingsQueryCmds.Add("ACT:ATON?");

            if (DeviceConfig.IsThermostatInstalled)
            {
                deviceSettingsQueryCmds.Add("APON?");
                deviceSettingsQueryCmds.Add("NRMD?");
                deviceSettingsQueryCmds.Add("TEMP?");
                deviceSettingsQueryCmds.Add("THRM:PWR?");
            }

            if (DeviceConfig.IsTrayIlluminationInstalled)
            {
                deviceSettingsQueryCmds.Add("LGHT?");
            }

            deviceSettingsQueryResults = MultiSendParsed(deviceSettingsQueryCmds);

            FWIB.FWInstructionBuilder<BO.FractionCollectorDeviceSettings> deviceSettingsIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorDeviceSettings>(this, Resource.FractionCollectorDeviceSettings2FW);
            Agilent.DriverBase.DriverBaseBO.IGenericConfigBO genericConfig =
                ((Agilent.DriverBase.DriverBaseBO.IConfigBOService)BO.Services.Service).Create(DeviceConfig.ServiceProvider);
            genericConfig.Config.CopyFrom(DeviceConfig);

            deviceSettings = (ILCDeviceSettings)((Agilent.DriverBase.DriverBaseBO.IDeviceSettingsBOService)BO.Services.Service).Create(genericConfig).DeviceSettings;
            return deviceSettingsIB.FirmwareToMethod((BO.FractionCollectorDeviceSettings)deviceSettings, deviceSettingsQueryResults);
        }

        /// <summary>
        /// Converts the settings to commands, joins them into one semicolon-separated line and
        /// sends it once; nothing is sent when the conversion fails. After a reply, the
        /// illumination status follows LightOn only when the status tracks illumination.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData replyData = null;
            List<string> cmds = new List<string>();

            FWIB.FWInstructionBuilder<BO.FractionCollectorDeviceSettings> deviceSettingsIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorDeviceSettings>(this, Resource.FractionCollectorDeviceSettings2FW);

            bool ret = deviceSettingsIB.MethodToFirmware((BO.FractionCollectorDeviceSettings)deviceSettings, cmds);

            if (ret)
            {
                StringBuilder cmdList = new StringBuilder();

                foreach (string cmd in cmds)
                {
                    cmdList.AppendFormat(cmd, new object[] { });
                    cmdList.AppendFormat(";", new object[] { });
                }

                replyData = Send(cmdList.ToString());
                if (replyData != null)
                {
                    CheckForReplyError(replyData);
                    // tray illumination is a 'controlled' variable for the illumination command
                    // thus check if this varibale was set anywhere
                    if (DeviceStatus.IsTrayIlluminationOnSpecified)
                    {
                        DeviceStatus.IsTrayIlluminationOn = ((BO.FractionCollectorDeviceSettings)deviceSettings).LightOn;
                    }
                }
            }
        }

        /// <summary>
        /// Turns known command objects into one device command string and sends it; unknown
        /// commands go to the base. The illumination status is captured first so it can be restored
        /// when the device rejects the command, because the illumination branch updates the status
        /// before sending.
        /// </summary>
        public override void SendDirectControlCommand(Agilent.DriverBase.DriverBaseBO.ICommand commandObj)
        {
            string devCmd = string.Empty;

            // remember accurate state of tray illumination in case command fails
            bool illuminationState = false;
            if (DeviceStatus.IsTrayIlluminationOnSpecified)
            {
                illuminationState = DeviceStatus.IsTrayIlluminationOn;
            }

            if (commandObj != null)
            {
                if (commandObj is BO.FractionCollectorCommand_ResetType)
                {
                    BO.FractionCollectorCommand_ResetType currentCmd = (BO.FractionCollectorCommand_ResetType)commandObj;
                    devCmd = "RSET;";
                }
                else if (commandObj is BO.FractionCollectorCommand_ResetFunnelTrayVolumeType)
                {
                    BO.FractionCollectorCommand_ResetFunnelTrayVolumeType currentCmd = (BO.FractionCollectorCommand_ResetFunnelTrayVolumeType)commandObj;

                    // ZVOL uses 1-based tray numbers. Example: trays with 20 funnels, no tray and
                    // 40 funnels give ZVOL 1;ZVOL 3;. The combined wells-plus-funnels tray resets
                    // only its funnel part with ZVOL 1,3, whatever its tray index.
                    for (int tray = 1; tray <= m_actualTrays.ActualTrayDefinitions.Count; tray++)
                    {
                        switch (m_actualTrays.ActualTrayDefinitions[tray - 1].Type)
                        {
                            case TrayType.Item20Funnels:
                            case TrayType.Item40Funnels:
                                devCmd += string.Format("ZVOL {0};", new object[] { tray });
                                break;
                            case TrayType.Item2WellsPlus10Funnels:
                                devCmd += "ZVOL 1,3;";
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (commandObj is BO.FractionCollectorCommand_ResetFractionVolumeType)
                {
                    BO.FractionCollectorCommand_ResetFractionVolumeType currentCmd = (BO.FractionCollectorCommand_ResetFractionVolumeType)commandObj;

                    // Funnel-only trays and empty slots are skipped, the combined
                    // wells-plus-funnels tray gets ZVOL 1,1 and ZVOL 1,2, and every other tray
                    // type gets ZVOL with its 1-based number.
                    for (int tray = 1; tray <= m_actualTrays.ActualTrayDefinitions.Count; tray++)
                    {
                        switch (m_actualTrays.ActualTrayDefinitions[tray - 1].Type)
                        {
                            case TrayType.NoTray:
                            case TrayType.Item20Funnels:
                            case TrayType.Item40Funnels:
                                break;
                            case TrayType.Item2WellsPlus10Funnels:
                                devCmd += "ZVOL 1,1;";
                                devCmd += "ZVOL 1,2;";
                                break;
                            default:
                                devCmd += string.Format("ZVOL {0};", new object[] { tray });
                                break;
                        }
                    }
                }
                else if (commandObj is BO.FractionCollectorCommand_MoveNeedleType)
                {
                    BO.FractionCollectorCommand_MoveNeedleType currentCmd = (BO.FractionCollectorCommand_MoveNeedleType)commandObj;
                    // A destination outside the four cases leaves devCmd empty, so nothing is
                    // sent.
                    switch (currentCmd.NeedleDestination)
                    {
                        case BO.NeedleDestinationEnum.LowerOut:
                            devCmd = "MOVE 4;";
                            break;
                        case BO.NeedleDestinationEnum.TopVialOff:
                            devCmd = "MOVE 1;";
                            break;
                        case BO.NeedleDestinationEnum.UpperOut:
                            devCmd = "MOVE 5;";
                            break;
                        case BO.NeedleDestinationEnum.LowRinse:
                            devCmd = "MOVE 0;";
                            break;
                    }
                }
                else if (commandObj is BO.FractionCollectorCommand_SwitchIlluminationType)
                {
                    BO.FractionCollectorCommand_SwitchIlluminationType currentCmd = (BO.FractionCollectorCommand_SwitchIlluminationType)commandObj;
                    if (currentCmd.SwitchOn)
                    {
                        devCmd = "LGHT 1;";
                        if (DeviceStatus.IsTrayIlluminationOnSpecified)
                            DeviceStatus.IsTrayIlluminationOn = true;
                    }
                    else
                    {
                        devCmd = "LGHT 0;";
                        if (DeviceStatus.IsTrayIlluminationOnSpecified)
                            DeviceStatus.IsTrayIlluminationOn = false;
                    }
                }
                else if (commandObj is BO.FractionCollectorCommand_SwitchThermostatType)
                {
                    BO.FractionCollectorCommand_SwitchThermostatType currentCmd = (BO.FractionCollectorCommand_SwitchThermostatType)commandObj;
                    if (currentCmd.SwitchOn)
                    {
                        devCmd = "THRM:PWR 1;";
                    }
                    else
                    {
                        devCmd = "THRM:PWR 0;";
                    }
                }
                else if (commandObj is BO.FractionCollectorCommand_SetTrayUnits)
                {
                    // Sends its own commands directly: QUAD when the quadrant setting differs from
                    // the device config, which then flags a configuration change, and unit
                    // positions when units are given. devCmd stays empty, so no further send
                    // follows.
                    BO.FractionCollectorCommand_SetTrayUnits currentCmd = (BO.FractionCollectorCommand_SetTrayUnits)commandObj;

                    DownloadTreat384As4x96(currentCmd.Treat384As4X96, true);

                    if (currentCmd.TrayUnits != null && currentCmd.TrayUnits.Count > 0)
                    {
                        DownloadUnitDefinitionsAndPositions(currentCmd.TrayUnits);
                    }

                }
                else
                {
                    base.SendDirectControlCommand(commandObj);
                }

                if (devCmd != string.Empty)
                {
                    LCReplyData rep = Send(devCmd);

                    // In graphical user interface the plotical representation is controlled off device status...
                    if (!rep.IsAcceptedCommand && DeviceStatus.IsTrayIlluminationOnSpecified)
                    {
                        DeviceStatus.IsTrayIlluminationOn = illuminationState;
                    }
                }
            }
        }

        /// <summary>
        /// Formats the four numbers as tray,unit,row,col and converts them through the intermediate
        /// form to a location string; an empty result is replaced by the not-available text.
        /// </summary>
        public bool LocationInt2String(int tray, int unit, int row, int col, out string location)
        {
            bool ret = false;

            location = BO.FractionCollectorConfig.IntermediateToLocationsString(
                FWLocationToIntermediateLocation(string.Format("{0},{1},{2},{3}", tray, unit, row, col)));
            
            if (string.IsNullOrEmpty(location))
            {
                location = Resource.String_NA;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Positions the collector for the next run from the start location, then sends the OVER
        /// and ALTP settings. Returns false with an error text when NEXT PLATE finds no following
        /// installed plate or when the start location is invalid and is not a known keyword. With
        /// no start location a plain APOS is sent.
        /// </summary>
        public bool DownloadFractionCollectionInfo(out string error)
        {
            bool isPreview = false;

            error = string.Empty;

            if (m_fractionCollectorInfo.StartLocationSpecified)
            {
                string locMsg = string.Empty;
                string locVal = string.Empty;
                bool succStart = false;

                Agilent.DriverBase.DriverBaseBO.IGenericConfigBO genericConfig =
                    ((Agilent.DriverBase.DriverBaseBO.IConfigBOService)BO.Services.Service).Create(DeviceConfig.ServiceProvider);
                genericConfig.Config.CopyFrom(DeviceConfig);

                // A valid location string is converted to firmware tray,unit,row,col text; an
                // invalid one is kept upper-cased so the keywords below match regardless of case.
                if (((BO.FractionCollectorConfigBO)genericConfig).ValidateLocation(
                                            m_fractionCollectorInfo.StartLocation, out locMsg))
                {
                    LCBaseBO.TrayLocationType trayLoc =
                        BO.FractionCollectorConfig.LocationStringToTrayLocationType(m_fractionCollectorInfo.StartLocation);
                    if (trayLoc != null)
                    {
                        locVal = TrayLocationTypeToFWPosParams(trayLoc).Trim();
                        succStart = true;
                    }
                }
                else
                {
                    locVal = m_fractionCollectorInfo.StartLocation.ToUpperInvariant();
                }

                // POOLING, or a start equal to the last explicit start sent in this sequence,
                // selects the branch that sends FPLA and OVER 2 instead of OVER 0, with no APOS.
                if (locVal == "POOLING" || locVal == m_firstPositionOfLastRunInSequence)
                {
                    isPreview = true;
                }
                else if (locVal == "NEXT LOCATION")
                {
                    LCReplyData replyData = SendAndCheck("APOS");
                }
                else if (locVal == "NEXT PLATE")
                {
                    // LPLA? returns the last plate as tray,unit, and the next unit is taken from
                    // the installed plates in the order front left, back left, front right, back
                    // right. Example: reply 1,2 with front right installed gives APOS 1,3,1,1;
                    // reply 1,4, or a next plate that is not installed, gives unit 0 and an error.
                    string strLPLAReply = SendAndCheck("LPLA?").Reply;
                    string[] paramStrings = strLPLAReply.Split(',');
                    int tray = Convert.ToInt32(paramStrings[0], CultureInfo.InvariantCulture);
                    int unit;
                    int row = 1;
                    int col = 1;
                    int lastUnit = Convert.ToInt32(paramStrings[1], CultureInfo.InvariantCulture);
                    // At 'LPLA?' no variable digital TCDS input can occur (no UIB or Contact Board chosen/installed)
                    switch (lastUnit)
                    {
                        case 1: // Front left
                            unit = 0;
                            if (DeviceConfig.TrayConfig.BackLeftInstalledSpecified && DeviceConfig.TrayConfig.BackLeftInstalled)
                            {
                                unit = 2; // Back left
                            }
                            break;
                        case 2: // Back left
                            unit = 0;
                            if (DeviceConfig.TrayConfig.FrontRightInstalledSpecified && DeviceConfig.TrayConfig.FrontRightInstalled)
                            {
                                unit = 3; // Front right
                            }
                            break;
                        case 3: // Front right
                            unit = 0;
                            if (DeviceConfig.TrayConfig.BackRightInstalledSpecified && DeviceConfig.TrayConfig.BackRightInstalled)
                            {
                                unit = 4; // Back right
                            }
                            break;
                        default:
                            unit = 0;
                            break;
                    }

                    if (unit == 0)
                    {
                        error = Resource.String_NoValidNextPlate;
                        return false;
                    }

                    locVal = string.Format("{0},{1},{2},{3}", tray, unit, row, col);
                    LCReplyData replyData = SendAndCheck(string.Format("APOS {0}", locVal));
                    // During a sequence the explicit start is remembered, so a later run starting
                    // at the same position takes the POOLING branch.
                    if (m_sequenceIsRunning)
                    {
                        m_firstPositionOfLastRunInSequence = locVal;
                    }
                }
                else if (succStart)
                {
                    // Single run: Use current vial switch position
                    LCReplyData replyData = SendAndCheck(string.Format("APOS {0}", locVal));
                    if (m_sequenceIsRunning)
                    {
                        m_firstPositionOfLastRunInSequence = locVal;
                    }
                }
                else
                {
                    error = locMsg;
                    return false;
                }
            }
            else
            {
                LCReplyData replyData = SendAndCheck("APOS");
            }

            List<string> commands = new List<string>();
            if (isPreview == true)
            {
                commands.Add("FPLA");
                commands.Add("OVER 2");
            }
            else
            {
                commands.Add("OVER 0");
            }

            // Left wells-plus-funnels tray with at least one left plate: a single run or the first
            // run of a sequence sends ALTP 1 and resets ALTS, and later runs of the sequence send
            // ALTP 2.
            if ((DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Funnels) &&
                ((DeviceConfig.TrayConfig.FrontLeftInstalledSpecified && DeviceConfig.TrayConfig.FrontLeftInstalled) ||
                (DeviceConfig.TrayConfig.BackLeftInstalledSpecified && DeviceConfig.TrayConfig.BackLeftInstalled)))
            {
                if (m_sequenceIsRunning && (!m_firstRunInSequence))
                {
                    commands.Add("ALTP 2");
                }
                else
                {
                    commands.Add("ALTP 1");

                    // Initialize ALTS to front left column-wise
                    commands.Add("ALTS 1,3,1,1");
                }
            }
            else if ((DeviceConfig.TrayConfig.TrayTypeRight != TrayType.NoTray) &&
                    ((DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Vials) || (DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsLowPlus10Vials)))
            {
                // Same scheme for a left wells-plus-vials tray when a right tray exists, with an
                // ALTS start of 3,1,1,1.
                if (m_sequenceIsRunning && !m_firstRunInSequence)
                {
                    commands.Add("ALTP 2");
                }
                else
                {
                    commands.Add("ALTP 1");

                    // Initialize ALTS to front left well-wise
                    commands.Add("ALTS 3,1,1,1");
                }
            }
            else
            {
                commands.Add("ALTP 0");
            }

            // The OVER and ALTP commands go out in one batch after positioning.
            MultiSend(commands);

            return true;
        }

        /// <summary>
        /// Marks the sequence as running and its next run as the first one, and forgets the
        /// remembered start position.
        /// </summary>
        public override void InitializeDeviceForPreSequencePhase()
        {
            base.InitializeDeviceForPreSequencePhase();

            m_firstPositionOfLastRunInSequence = string.Empty;
            m_sequenceIsRunning = true;
            m_firstRunInSequence = true;
        }

        /// <summary>
        /// Ends sequence handling; m_firstRunInSequence keeps its value until the next sequence
        /// start sets it again.
        /// </summary>
        public override void InitializeDeviceForPostSequencePhase()
        {
            base.InitializeDeviceForPostSequencePhase();

            m_firstPositionOfLastRunInSequence = string.Empty;
            m_sequenceIsRunning = false;
        }

        /// <summary>
        /// Unlike the run-start signals, this clears the buffer whatever the gate flag is, and it
        /// does so before the base initialization runs.
        /// </summary>
        protected override void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            // store fraction collector setting scratchpads and initialize scratchpad used for next run; ignore result of MultiSend
            InitFractionDataBufferForNextRun();

            base.OnInitializeDeviceForRun(bPreview, bShutdownRun);
        }

        public override void GetSystemReady()
        {
            LCReplyData replyData = SendAndCheck("CLER");
        }

        public override void GetSystemStandby()
        {
        }
                
        /// <summary>
        /// The flag is set after the base abort and stays set until GetAndResetAbortedFlag, or
        /// InitFractionDataBufferForNextRun while not initialized for a run, clears it.
        /// </summary>
        protected override void AbortRun(bool isMasterModule)
        {
            base.AbortRun(isMasterModule);
            m_runAbortedFlag = true;
            CustomLogger.AddInfoLog("Set m_runAbortedFlag to true");
        }

        /// <summary>
        /// Queries the delay volume of each configured peak detector by module description and
        /// parses all replies into the config. Returns true without sending anything when there are
        /// no detectors, and false when parsing fails.
        /// </summary>
        private bool UploadDelayVolumes(BO.FractionCollectorConfig fractionCollectorConfig)
        {
            List<string> queryCmds = new List<string>();
            List<string> queryResults = new List<string>();

            if (fractionCollectorConfig.PeakDetectors != null && fractionCollectorConfig.PeakDetectors.Count > 0)
            {
                foreach (BO.PeakDetectorType pd in fractionCollectorConfig.PeakDetectors)
                {
                    string cluId = pd.ModuleDescription;
                    queryCmds.Add("PDDL? \"" + cluId + "\"");
                }
                queryResults = MultiSendParsed(queryCmds);
                if (!ProcessConfigQueryResults(queryResults, fractionCollectorConfig))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads wellplate positions, reserved locations and reserved units first, each with
        /// its own send, then sends the builder's configuration commands as one multi-send. Returns
        /// the builder's result; the earlier downloads have already gone out when it is false.
        /// </summary>
        private bool DownloadConfigSettings(BO.FractionCollectorConfig fractionCollectorConfig)
        {
            // Download wellplate properties...
            DownloadConfiguredWellplates(fractionCollectorConfig);
            DownloadReservedLocations(fractionCollectorConfig);
            DownloadReservedUnits(fractionCollectorConfig);

            // configuration downloads...
            List<string> configCmds = new List<string>();

            FWIB.FWInstructionBuilder<BO.FractionCollectorConfig> configSettingsIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorConfig>(this, Resource.FractionCollectorConfig2FW);
            bool ret = configSettingsIB.MethodToFirmware(fractionCollectorConfig, DeviceConfig, false, configCmds);

            if (ret)
            {
                List<string> devCmds = new List<string>();
                foreach (string cmd in configCmds)
                {
                    devCmds.Add(cmd);
                }
                MultiSend(devCmds);
            }
            return ret;
        }

        /// <summary>
        /// Static so replies can be parsed without a module instance; the builder is created
        /// without an owner, writes the replies into the config and its success is returned.
        /// </summary>
        public static bool ProcessConfigQueryResults(IEnumerable<string> queryResults, BO.FractionCollectorConfig fractionCollectorConfig)
        {
            bool ret = false;

            List<string> queryResultsList = new List<string>(queryResults);

            FWIB.FWInstructionBuilder<BO.FractionCollectorConfig> configSettingsIB =
                new FWIB.FWInstructionBuilder<BO.FractionCollectorConfig>(null, Resource.FractionCollectorConfig2FW);
            if (configSettingsIB.FirmwareToMethod(fractionCollectorConfig, queryResultsList))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Sends both file commands in one line without checking the reply.
        /// </summary>
        protected override void SetErrorMethod()
        {
            string sendString = "FILE:FSAV \"ERROR\",\"HOME,TT\",2; FILE:EMET \"ERROR\",\"LOAD,ON\";";
            Send(sendString);
        }

        /// <summary>
        /// Created on first use from the DeviceConfig of that moment and then kept.
        /// </summary>
        private BO.FractionCollectorCommandBO CommandBO
        {
            get
            {
                if (m_commandBO == null)
                {
                    m_commandBO = new BO.FractionCollectorCommandBO(DeviceConfig);
                }
                return m_commandBO;
            }
        }

        /// <summary>
        /// Builds the tray 1, unit 1 argument for a slot; a null wellplate gives an empty PlateID,
        /// which GetSTUXInstruction turns into a USET command. BackToFrontOrientation is false on
        /// return in both branches.
        /// </summary>
        private static BO.SetTrayUnitType FrontLeftPlate(BO.InstalledWellplate wellplate)
        {
            var argument = new BO.SetTrayUnitType(null);

            argument.Tray = 1;
            argument.TrayUnit = 1;

            if (wellplate != null)
            {
                argument.BackToFrontOrientation = wellplate.UpsideDown;

                argument.BackToFrontOrientation = false;            //Needs firmware fix.

                argument.PlateID = wellplate.WellplateID;
            }
            else
            {
                argument.BackToFrontOrientation = false;
                argument.PlateID = String.Empty;
            }

            return argument;
        }

        /// <summary>
        /// Same as FrontLeftPlate, for tray 1, unit 2.
        /// </summary>
        private static BO.SetTrayUnitType BackLeftPlate(BO.InstalledWellplate wellplate)
        {
            var argument = new BO.SetTrayUnitType(null);

            argument.Tray = 1;
            argument.TrayUnit = 2;

            if (wellplate != null)
            {
                argument.BackToFrontOrientation = wellplate.UpsideDown;

                argument.BackToFrontOrientation = false;            //Needs firmware fix.

                argument.PlateID = wellplate.WellplateID;
            }
            else
            {
                argument.BackToFrontOrientation = false;
                argument.PlateID = String.Empty;
            }

            return argument;
        }

        /// <summary>
        /// Same as FrontLeftPlate, for tray 1, unit 3.
        /// </summary>
        private static BO.SetTrayUnitType FrontRightPlate(BO.InstalledWellplate wellplate)
        {
            var argument = new BO.SetTrayUnitType(null);

            argument.Tray = 1;
            argument.TrayUnit = 3;

            if (wellplate != null)
            {
                argument.BackToFrontOrientation = wellplate.UpsideDown;

                argument.BackToFrontOrientation = false;            //Needs firmware fix.

                argument.PlateID = wellplate.WellplateID;
            }
            else
            {
                argument.BackToFrontOrientation = false;
                argument.PlateID = String.Empty;
            }

            return argument;
        }

        /// <summary>
        /// Same as FrontLeftPlate, for tray 1, unit 4.
        /// </summary>
        private static BO.SetTrayUnitType BackRightPlate(BO.InstalledWellplate wellplate)
        {
            var argument = new BO.SetTrayUnitType(null);

            argument.Tray = 1;
            argument.TrayUnit = 4;

            if (wellplate != null)
            {
                argument.BackToFrontOrientation = wellplate.UpsideDown;

                argument.BackToFrontOrientation = false;            //Needs firmware fix.

                argument.PlateID = wellplate.WellplateID;
            }
            else
            {
                argument.BackToFrontOrientation = false;
                argument.PlateID = String.Empty;
            }

            return argument;
        }

        /// <summary>
        /// Copies the new wellplates into the held wellplates object and downloads a unit position
        /// for each of the first four slots, in the order front left, back left, front right, back
        /// right; slots beyond NumSlots are left out. Any exception is caught and reported as an
        /// error log event instead of being rethrown.
        /// </summary>
        public void DownloadInstalledWellplates(BO.InstalledWellplates installedWellplates)
        {
            BO.InstalledWellplatesBO attemptSaveWellPlatesParams;
            try
            {
                attemptSaveWellPlatesParams = new BO.InstalledWellplatesBO(DeviceConfig);
                // Just to have something to look at if the save process fails...
                attemptSaveWellPlatesParams.Wellplates.CopyFrom(m_installedWellplatesBO.Wellplates);

                m_installedWellplatesBO.Wellplates.CopyFrom(installedWellplates);
                BindingList<BO.SetTrayUnitType> plates = new BindingList<BO.SetTrayUnitType>();
                // A slot without a wellplate still yields an entry with an empty PlateID, so that
                // unit can be cleared on the device.
                if (installedWellplates.NumSlots >= 1)
                {
                    plates.Add(FrontLeftPlate(installedWellplates.Slots[0].WellplateSpecified ? installedWellplates.Slots[0].Wellplate : null));
                }
                if (installedWellplates.NumSlots >= 2)
                {
                    plates.Add(BackLeftPlate(installedWellplates.Slots[1].WellplateSpecified ? installedWellplates.Slots[1].Wellplate : null));
                }
                if (installedWellplates.NumSlots >= 3)
                {
                    plates.Add(FrontRightPlate(installedWellplates.Slots[2].WellplateSpecified ? installedWellplates.Slots[2].Wellplate : null));
                }
                if (installedWellplates.NumSlots >= 4)
                {
                    plates.Add(BackRightPlate(installedWellplates.Slots[3].WellplateSpecified ? installedWellplates.Slots[3].Wellplate : null));
                }
                if (plates.Count > 0)
                {
                    DownloadUnitDefinitionsAndPositions(plates);
                }
            }
            catch (Exception)
            {
                string eventHeader = String.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                    eventHeader + "DownloadInstalledWellplates failed", eventHeader + "@@DownloadInstalledWellplates failed", true, true);
            }
        }

        /// <summary>
        /// Builds unit arguments from TrayConfig: units 1 and 2 for any left tray with wells, and
        /// units 3 and 4 only for the four-well tray; a unit gets the configured plate type when
        /// installed and an empty PlateID otherwise. Nothing is built with no left tray or no plate
        /// type, and the quadrant setting is downloaded afterwards in every case.
        /// </summary>
        private void DownloadConfiguredWellplates(BO.FractionCollectorConfig fractionCollectorConfig)
        {
            BindingList<BO.SetTrayUnitType> args = new BindingList<BO.SetTrayUnitType>();

            if (fractionCollectorConfig.TrayConfig.TrayTypeLeft != TrayType.NoTray && fractionCollectorConfig.TrayConfig.PlateTypeSpecified)
            {
                switch (fractionCollectorConfig.TrayConfig.TrayTypeLeft)
                {
                    case TrayType.Item2WellsPlus10Vials:
                    case TrayType.Item4Wells:
                    case TrayType.Item2WellsPlus10Funnels:
                    case TrayType.Item2WellsLowPlus10Vials:
                        {
                            BO.SetTrayUnitType commandObj;

                            commandObj = new BO.SetTrayUnitType(null);
                            commandObj.Tray = 1;
                            commandObj.TrayUnit = 1;
                            commandObj.BackToFrontOrientation = false;
                            commandObj.PlateID = fractionCollectorConfig.TrayConfig.FrontLeftInstalledSpecified && fractionCollectorConfig.TrayConfig.FrontLeftInstalled ?
                                fractionCollectorConfig.TrayConfig.PlateType : string.Empty;
                            args.Add(commandObj);

                            commandObj = new BO.SetTrayUnitType(null);
                            commandObj.Tray = 1;
                            commandObj.TrayUnit = 2;
                            commandObj.BackToFrontOrientation = false;
                            commandObj.PlateID = fractionCollectorConfig.TrayConfig.BackLeftInstalledSpecified && fractionCollectorConfig.TrayConfig.BackLeftInstalled ?
                                fractionCollectorConfig.TrayConfig.PlateType : string.Empty;
                            args.Add(commandObj);
                        }
                        break;
                }

                if (fractionCollectorConfig.TrayConfig.TrayTypeLeft == TrayType.Item4Wells)
                {
                    BO.SetTrayUnitType commandObj;

                    commandObj = new BO.SetTrayUnitType(null);
                    commandObj.Tray = 1;
                    commandObj.TrayUnit = 3;
                    commandObj.BackToFrontOrientation = false;
                    commandObj.PlateID = fractionCollectorConfig.TrayConfig.FrontRightInstalledSpecified && fractionCollectorConfig.TrayConfig.FrontRightInstalled ?
                        fractionCollectorConfig.TrayConfig.PlateType : string.Empty;
                    args.Add(commandObj);

                    commandObj = new BO.SetTrayUnitType(null);
                    commandObj.Tray = 1;
                    commandObj.TrayUnit = 4;
                    commandObj.BackToFrontOrientation = false;
                    commandObj.PlateID = fractionCollectorConfig.TrayConfig.BackRightInstalledSpecified && fractionCollectorConfig.TrayConfig.BackRightInstalled ?
                        fractionCollectorConfig.TrayConfig.PlateType : string.Empty;
                    args.Add(commandObj);
                }
            }
            if (args.Count > 0)
                DownloadUnitDefinitionsAndPositions(args);

            DownloadTreat384As4x96(fractionCollectorConfig);
        }

        /// <summary>
        /// Strips quotes, splits on commas or semicolons and converts each part; an empty reply
        /// still yields one entry with empty type and serial, because Split returns one empty part.
        /// </summary>
        public static LCDeviceType[] GetDeviceTypes(string reply, BO.FractionCollectorConfig Config)
        {
            List<LCDeviceType> devList = new List<LCDeviceType>();

            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');
            string[] components = reply.Split(new char[] { ',', ';' });

            if (components.Length > 0)
            {
                foreach (string component in components)
                {
                    LCDeviceType dev = GetDeviceType(component, Config);
                    if (dev != null)
                    {
                        devList.Add(dev);
                    }
                }
            }

            return devList.ToArray();
        }

        /// <summary>
        /// Parses TYPE:SERIAL. If the whole trimmed text equals a known possible partner's
        /// identifier, that partner object is returned; otherwise a new device with the two trimmed
        /// parts is created. Text without exactly one colon gives a device with empty type and
        /// serial, never null. Example: an unknown ABC:123 gives type ABC and serial 123.
        /// </summary>
        public static LCDeviceType GetDeviceType(string reply, BO.FractionCollectorConfig Config)
        {
            LCDeviceType dev = new LCDeviceType(false, Config, null);
            dev.ModuleType = string.Empty;
            dev.SerialNumber = string.Empty;

            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');
            string[] words = reply.Split(new char[] { ':' });

            if (words.Length == 2)
            {
                if (Config.PossiblePumpPartners != null)
                {
                    foreach (LCDeviceType pumpPartner in Config.PossiblePumpPartners)
                    {
                        if (pumpPartner.ModuleIdentifier == reply.Trim())
                        {
                            return pumpPartner;
                        }
                    }
                }

                dev = new LCDeviceType(false, Config, null);
                dev.ModuleType = words[0].Trim();
                dev.SerialNumber = words[1].Trim();
            }

            return dev;
        }

        /// <summary>
        /// Unlike GetDeviceTypes, an empty reply returns null. Each part is parsed and kept only if
        /// its module type starts with one of the supported detector module types.
        /// </summary>
        public static BO.PeakDetectorType[] GetPeakDetectorTypes(string reply, BO.FractionCollectorConfig Config)
        {
            List<BO.PeakDetectorType> devList = new List<BO.PeakDetectorType>();

            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');

            if (reply == string.Empty)
                return null;

            string[] components = reply.Split(new char[] { ',', ';' });

            if (components.Length > 0)
            {
                foreach (string component in components)
                {
                    BO.PeakDetectorType pd = GetPeakDetectorType(component, Config);
                    if (pd != null)
                    {
                        // Peak Detectors which are not listed in 'SupportedPeakDetectors' should NOT have been shown in the diagnostic file.
                        // The following IF prohibits such PeakDetectors to be added. Although the peakdetector data are uploaded and are available in each case...
                        bool supportedDetector = false;
                        foreach (BO.PeakDetectorCapabilityType pdCap in Config.DeviceCapability.SupportedPeakDetectors)
                        {
                            // Prefix match: a supported type ABC accepts both ABC and ABCD.
                            if (pd.ModuleType.StartsWith(pdCap.ModuleType))
                            {
                                supportedDetector = true;
                                break;
                            }
                        }
                        
                        if (supportedDetector)
                            devList.Add(pd);
                    }
                }
            }

            return devList.ToArray();
        }

        /// <summary>
        /// Same parsing as GetDeviceType, but existing detectors are matched by ModuleDescription.
        /// </summary>
        public static BO.PeakDetectorType GetPeakDetectorType(string reply, BO.FractionCollectorConfig Config)
        {
            BO.PeakDetectorType pd = new BO.PeakDetectorType(false, Config, null);
            pd.ModuleType = string.Empty;
            pd.SerialNumber = string.Empty;

            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');
            string[] words = reply.Split(new char[] { ':' });

            if (words.Length == 2)
            {
                if (Config.PeakDetectors != null)
                {
                    foreach (BO.PeakDetectorType tempPd in Config.PeakDetectors)
                    {
                        if (tempPd.ModuleDescription == reply.Trim())
                        {
                            return tempPd;
                        }
                    }
                }

                pd = new BO.PeakDetectorType(false, Config, null);
                pd.ModuleType = words[0].Trim();
                pd.SerialNumber = words[1].Trim();
            }

            return pd;
        }

        /// <summary>
        /// Returns null for an empty reply; otherwise the method's existing detector entries named
        /// in the reply, in reply order, skipping names the method does not contain.
        /// </summary>
        public static BO.PeakDetectorMethodType[] GetPeakDetectorMethodTypes(string reply, BO.FractionCollectorMethod Method)
        {
            List<BO.PeakDetectorMethodType> pdMethodList = new List<BO.PeakDetectorMethodType>();

            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');

            if (reply == string.Empty)
                return null;

            string[] components = reply.Split(new char[] { ',', ';' });

            if (components.Length > 0)
            {
                foreach (string component in components)
                {
                    BO.PeakDetectorMethodType pdMethod = GetPeakDetectorMethodType(component, Method);
                    if (pdMethod != null)
                    {
                        pdMethodList.Add(pdMethod);
                    }
                }
            }

            return pdMethodList.ToArray();
        }

        /// <summary>
        /// Compares the quote-trimmed text exactly with DetectorWithSerialNumber; returns null when
        /// no entry matches or the method has no detectors.
        /// </summary>
        public static BO.PeakDetectorMethodType GetPeakDetectorMethodType(string reply, BO.FractionCollectorMethod Method)
        {
            reply = reply.Trim();
            reply = reply.Trim('\"', '\'');

            if (Method.PeakDetectors != null)
            {
                if (Method.PeakDetectors.PeakDetector != null)
                {
                    foreach (BO.PeakDetectorMethodType pdMethod in Method.PeakDetectors.PeakDetector)
                    {
                        if (pdMethod.DetectorWithSerialNumber == reply)
                        {
                            return pdMethod;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Indexes the download method's detectors by DetectorWithSerialNumber and checks each
        /// detector of the device method against that index. The first missing detector, or changed
        /// mode, slope or threshold, returns false with matching messages. A detector present only
        /// in the download method is not checked, so adding one still passes.
        /// </summary>
        public static bool IsPeakDetectorMethodTableUnchanged(ILCMethod downloadMethod, ILCMethod deviceMethod, out string enMessage, out string localizedMessage)
        {
            enMessage = string.Empty;
            localizedMessage = string.Empty;

            Dictionary<string, BO.PeakDetectorMethodType> dictionaryOfDeviceMethodPeakDetectors = new Dictionary<string, BO.PeakDetectorMethodType>();

            foreach (BO.PeakDetectorMethodType pdMethod in
                (downloadMethod as BO.FractionCollectorMethod).PeakDetectors.PeakDetector)
                dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber] = pdMethod;
           
            foreach (BO.PeakDetectorMethodType pdMethod in
                (deviceMethod as BO.FractionCollectorMethod).PeakDetectors.PeakDetector)
            {
                // Check if detector list is identical
                if (!dictionaryOfDeviceMethodPeakDetectors.ContainsKey(pdMethod.DetectorWithSerialNumber))
                {
                    enMessage = "At least one peak detector does not match to device method";
                    localizedMessage = Resource.String_AtLeastOneDetectorDoesNotMatchToDeviceMethod;
                    return false;
                }

                // Check if mode is identical
                if (pdMethod.Mode != dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber].Mode)
                {
                    enMessage = "Mode of peak detector has changed";
                    localizedMessage = Resource.String_ModeOfPeakDetectorHasChanged;
                    return false;
                }

                // Check if upslope is identical
                if (pdMethod.UpSlope != dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber].UpSlope)
                {
                    enMessage = "UpSlope of peak detector has changed";
                    localizedMessage = Resource.String_UpSlopeOfPeakDetectorHasChanged;
                    return false;
                }

                // Check if downslope is identical
                if (pdMethod.DownSlope != dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber].DownSlope)
                {
                    enMessage = "DownSlope of peak detector has changed";
                    localizedMessage = Resource.String_DownSlopeOfPeakDetectorHasChanged;
                    return false;
                }

                // Check if threshold is identical
                if (pdMethod.Threshold != dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber].Threshold)
                {
                    enMessage = "Threshold of peak detector has changed";
                    localizedMessage = Resource.String_ThresholdOfPeakDetectorHasChanged;
                    return false;
                }

                // Check if upper threshold is identical
                if (pdMethod.UpperThreshold != dictionaryOfDeviceMethodPeakDetectors[pdMethod.DetectorWithSerialNumber].UpperThreshold)
                {
                    enMessage = "UpperThreshold of peak detector has changed";
                    localizedMessage = Resource.String_UpperThresholdOfPeakDetectorHasChanged;
                    return false;
                }
            }

            return true;
        }


        // must be overwritten at project level in order to allow for custom commands
        public override void ProcessRequest( Agilent.DriverBase.DriverBaseBO.IRequest requestObj, 
                                             out Agilent.DriverBase.DriverBaseBO.IResponse responseObj)
        {
            // Answers the state request locally from the connection state; every other request
            // goes to the base.
            if (requestObj is BO.FractionCollectorRequest_GetStateType)
            {
                BO.FractionCollectorResponse_ReturnStateType _retObj = 
                    new BO.FractionCollectorResponse_ReturnStateType(DeviceConfig);
                _retObj.Online = (ConnectionState == DeviceConnectionStates.Connected);
                responseObj = _retObj;
            }
            else
            {
                base.ProcessRequest(requestObj, out responseObj);
            }
        }

        /// <summary>
        /// Sends OCPY with a fixed id to this device only; when the RD feature setting is on,
        /// nothing is sent.
        /// </summary>
        protected override void OnAcquireControllerLock()
        {
            if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported == true)
            {
                return;
            }

            // Suspend other controllers and give this controller the control,
            // otherwise all other controllers attempts to open the lock resp. to check the lock
            // are to be denied...
            const int cmdId = 1888254; /* if an OCPY command is sent to the lowest valued LF module found in the network,
                                                the lock is removed - doesn't matter who owns it!
                                                Since we don't know which module is the master of the network, we should not
                                                use the base method but should send this command to our device only ... */
            Send("OCPY " + cmdId.ToString(CultureInfo.InvariantCulture));
        }

        #region IClusterableModuleAccess
        /// <summary>
        /// These explicit interface members forward to the protected implementations so cluster
        /// code can call them.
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

        /// <summary>
        /// Maps firmware tray type numbers 1 to 16 to TrayType; 0 and any unknown number give
        /// NoTray. Example: a TRAY:TYPE? reply of 5,0,0 sets the left tray to Item4Wells and the
        /// other two to NoTray.
        /// </summary>
        private static LCBaseBO.TrayType IntToTrayType(int trayTypeId)
        {
            switch (trayTypeId)
            {
                case 1:
                    return LCBaseBO.TrayType.Item100Vials;
                case 2:
                    return LCBaseBO.TrayType.Item40Vials;
                case 3:
                    return LCBaseBO.TrayType.Item15Vials;
                case 4:
                    return LCBaseBO.TrayType.Item2WellsPlus10Vials;
                case 5:
                    return LCBaseBO.TrayType.Item4Wells;
                case 6:
                    return LCBaseBO.TrayType.Item2WellsPlus10Funnels;
                case 7:
                    return LCBaseBO.TrayType.Item215Tubes;
                case 8:
                    return LCBaseBO.TrayType.Item126Tubes;
                case 9:
                    return LCBaseBO.TrayType.Item60Tubes;
                case 10:
                    return LCBaseBO.TrayType.Item40Tubes;
                case 11:
                    return LCBaseBO.TrayType.Custom;
                case 12:
                    return LCBaseBO.TrayType.AutomationInterface;
                case 13:
                    return LCBaseBO.TrayType.Item2WellsLowPlus10Vials;
                case 14:
                    return LCBaseBO.TrayType.Item20Funnels;
                case 15:
                    return LCBaseBO.TrayType.Item40Funnels;
                case 16:
                    return LCBaseBO.TrayType.Item20VialsExt;
                default:
                    return LCBaseBO.TrayType.NoTray;
            }
        }


        /// <summary>
        /// Produces the DFU3 definition line for a unit. DownloadUnitDefinitionsAndPositions also
        /// compares these strings to detect changed definitions, so values that differ only beyond
        /// one decimal (six for BottomSizeFactor) count as equal.
        /// </summary>
        private static string GetDFU3Instruction(TrayUnitDefinitionType unit)
        {
            StringBuilder strData = new StringBuilder();

            // The formats like {0:0.0} use the invariant culture, so the decimal separator
            // is always a point. The order of fields must match what
            // ExtractTrayUnitDefinition reads back from LIST "DFU3" at indices 1 to 19.
            strData.AppendFormat("DFU3 \"{0}\"", unit.Identifier);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.XWidth);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.YWidth);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.RowOffset);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnOffset);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.RowDistance);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnDistance);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnShift);
            strData.AppendFormat(",{0}", unit.NumRows);
            strData.AppendFormat(",{0}", unit.NumCols);
            strData.AppendFormat(",{0}", unit.Origin11Value);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.XSize);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.YSize);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.000000}", unit.BottomSizeFactor);
            strData.AppendFormat(",{0}", Convert.ToInt32(unit.IsSquare));
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Height);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Depth);
            strData.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Volume);
            strData.AppendFormat(",{0}", Convert.ToInt32(unit.IsSealedUnit));
            strData.Append(";");

            return strData.ToString();
        }

        /// <summary>
        /// A non-empty PlateID gives STUX tray,unit,"plate",orientation, with 3 for back-to-front
        /// and 1 otherwise; an empty or null PlateID gives USET tray,unit. Example: tray 1, unit 2,
        /// plate P96 gives STUX 1,2,"P96",1;.
        /// </summary>
        private static string GetSTUXInstruction(BO.SetTrayUnitType setTrayUnit)
        {
            StringBuilder strData = new StringBuilder();

            if (!string.IsNullOrEmpty(setTrayUnit.PlateID))
            {
                strData.AppendFormat("STUX {0},", setTrayUnit.Tray);
                strData.AppendFormat("{0}", setTrayUnit.TrayUnit);
                strData.AppendFormat(",\"{0}\"", setTrayUnit.PlateID);
                strData.AppendFormat(",{0}", setTrayUnit.BackToFrontOrientation ? 3 : 1);
            }
            else
            {
                strData.AppendFormat("USET {0},", setTrayUnit.Tray);
                strData.AppendFormat("{0}", setTrayUnit.TrayUnit);
            }
            strData.Append(";");

            return strData.ToString();
        }

        //--------------device tray

        private void InitializeDeviceTray()
        {
            // Runs on each connect: creates a new location helper, subscribes the tray event
            // handler and resets all three tray slots to NoTray until the next tray upload.
            m_trayLocationHelper = new TrayLocationHelper(this);

            ModuleEvent += FractionCollectorModuleAccessTray_ModuleEvent;

            // initialize trays with 'no tray' setting
            m_actualTrays.SetTray(0, TrayType.NoTray);
            m_actualTrays.SetTray(1, TrayType.NoTray);
            m_actualTrays.SetTray(2, TrayType.NoTray);
        }

        /// <summary>
        /// Handles tray events from this module: pump partner changes flag a configuration change
        /// unless a prep tray phase is active, thermo plate engage and disengage reload unit
        /// definitions, and the PLR start and finish events bracket the prep tray phase.
        /// </summary>
        private void FractionCollectorModuleAccessTray_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCEventData)
            {
                LCEventData evtData = (LCEventData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(evtData.ModuleSerial) == 0)
                {
                    switch (evtData.CodeNumber)
                    {
                        case (int)LCEvents.DFC_THERMO_PLATE1_INSTALLED:
                        case (int)LCEvents.DFC_THERMO_PLATE1_REMOVED:
                        case (int)LCEvents.DFC_PLATE_IDENTIFIED:
                            break;

                            // Special handling for restoring device values
                        case (int)LCEvents.DFC_PUMP_PARTNER_ADDED:
                        case (int)LCEvents.DFC_PUMP_PARTNER_REMOVED:

                            if (m_flPrepTray == false) // communication will be done when receiving DFC_PLR_FIN
                                DeviceConfigurationChangeDetected();
                            break;
                        case (int)LCEvents.DFC_THERMO_PLATE1_ENGAGED:
                        case (int)LCEvents.DFC_THERMO_PLATE1_DISENGAGED:
                            UploadUnitDefinitions();
                            // Do not raise the event as this would cause additional command exchange
                            break;

                        case (int)LCEvents.DFC_PLR_ACT:
                            m_flPrepTray = true;
                            break;
                        case (int)LCEvents.PCHLORD_PLR_FIN:
                            m_flPrepTray = false;
                            DeviceConfigurationChangeDetected();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        //-----------------------------------------------------------------------
        //  UploadTreat384As4x96
        //-----------------------------------------------------------------------

        private void UploadTreat384As4x96(BO.FractionCollectorConfig config)
        {
            bool param = false;
            // Only an accepted reply of exactly 1 after trimming means true; a rejected command, a
            // null reply or any other value sets false.
            LCReplyData rep = Send("QUAD?");
            if (rep != null)
            {
                if (rep.IsAcceptedCommand)
                {
                    if (rep.Reply.Trim() == "1")
                    {
                        param = true;
                    }
                }
            }
            if (config.TrayConfig.Treat384As4X96 != param)
                config.TrayConfig.Treat384As4X96 = param;
        }

        //-----------------------------------------------------------------------
        //  DownloadTreat384As4x96
        //-----------------------------------------------------------------------

        private void DownloadTreat384As4x96(BO.FractionCollectorConfig config)
        {
            // Compares against DeviceConfig rather than the passed config, so nothing is sent when
            // the device config already has the requested value.
            DownloadTreat384As4x96(config.TrayConfig.Treat384As4X96, false);
        }
        /// <summary>
        /// Sends QUAD 1 or QUAD 0 only when the value differs from DeviceConfig; the configuration
        /// change is flagged only on request, which the direct SetTrayUnits command makes.
        /// </summary>
        private void DownloadTreat384As4x96(bool param, bool triggerDeviceConfigChanged)
        {
            if (DeviceConfig.TrayConfig.Treat384As4X96 != param)
            {
                if (param)
                {
                    SendAndCheck("QUAD 1");
                }
                else
                {
                    SendAndCheck("QUAD 0");
                }
                if (triggerDeviceConfigChanged)
                {
                    DeviceConfigurationChangeDetected();
                }
            }
        }

        //-----------------------------------------------------------------------
        //  UploadDeviceTrays
        //-----------------------------------------------------------------------

        private void UploadDeviceTrays(BO.FractionCollectorConfig config)
        {
            // Reads the three tray types from one reply, left, middle and right, into both the
            // tray model and the config; a rejected command keeps the previous types. Unit
            // positions and the quadrant setting are read afterwards in every case.
            LCReplyData rep = Send("TRAY:TYPE?");
            if (rep.IsAcceptedCommand)
            {
                m_actualTrays.SetTray(0, IntToTrayType((int)rep.GetDoubleParam(0)));
                config.TrayConfig.TrayTypeLeft = m_actualTrays.TrayTypeLeft;
                m_actualTrays.SetTray(1, IntToTrayType((int)rep.GetDoubleParam(1)));
                config.TrayConfig.TrayTypeMiddle = m_actualTrays.TrayTypeMiddle;
                m_actualTrays.SetTray(2, IntToTrayType((int)rep.GetDoubleParam(2)));
                config.TrayConfig.TrayTypeRight = m_actualTrays.TrayTypeRight;
            }
            UploadUnitPositions(config);
            UploadTreat384As4x96(config);
        }

        //-----------------------------------------------------------------------
        //  Tray Units
        //-----------------------------------------------------------------------

        private LCListData UploadUnitDefinitionsFromDevice()
        {
            // Returns the parsed DFU3 list data, or null when there is no device driver or the
            // reply carries no list.
            if (m_LCDevDrv != null)
            {
                LCReplyData rep = Send("LIST \"DFU3\"");

                return rep.AdditionalLabDeviceData as LCListData;
            }

            return null;
        }

        /// <summary>
        /// Reads one DFU3 value from fields 1 to 19 in the order GetDFU3Instruction writes them;
        /// integer and flag fields arrive as doubles, and flags are true for any nonzero value. A
        /// FormatException yields null, which makes UploadUnitDefinitions give up.
        /// </summary>
        private TrayUnitDefinitionType ExtractTrayUnitDefinition(LCListDataRecord rec, int recIdx)
        {
            try
            {
                TrayUnitDefinitionType unitDefinition =
                    new TrayUnitDefinitionType();

                unitDefinition.Identifier = rec.GetValueStringParam(recIdx, 1);
                unitDefinition.XWidth = rec.GetValueDoubleParam(recIdx, 2);
                unitDefinition.YWidth = rec.GetValueDoubleParam(recIdx, 3);
                unitDefinition.RowOffset = rec.GetValueDoubleParam(recIdx, 4);
                unitDefinition.ColumnOffset = rec.GetValueDoubleParam(recIdx, 5);
                unitDefinition.RowDistance = rec.GetValueDoubleParam(recIdx, 6);
                unitDefinition.ColumnDistance = rec.GetValueDoubleParam(recIdx, 7);
                unitDefinition.ColumnShift = rec.GetValueDoubleParam(recIdx, 8);
                unitDefinition.NumRows = (int)rec.GetValueDoubleParam(recIdx, 9);
                unitDefinition.NumCols = (int)rec.GetValueDoubleParam(recIdx, 10);
                unitDefinition.Origin11Value = (int)rec.GetValueDoubleParam(recIdx, 11);
                unitDefinition.XSize = rec.GetValueDoubleParam(recIdx, 12);
                unitDefinition.YSize = rec.GetValueDoubleParam(recIdx, 13);
                unitDefinition.BottomSizeFactor = rec.GetValueDoubleParam(recIdx, 14);
                unitDefinition.IsSquare = (rec.GetValueDoubleParam(recIdx, 15) == 0) ? false : true;
                unitDefinition.Height = rec.GetValueDoubleParam(recIdx, 16);
                unitDefinition.Depth = rec.GetValueDoubleParam(recIdx, 17);
                unitDefinition.Volume = rec.GetValueDoubleParam(recIdx, 18);
                unitDefinition.IsSealedUnit = (rec.GetValueDoubleParam(recIdx, 19) == 0) ? false : true;

                return unitDefinition;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads one STUX list value. Field 0 holds a word and a tray number, which becomes a
        /// 0-based trayIndex. Example: STUX 2 gives trayIndex 1; a missing number makes int.Parse
        /// throw a FormatException that is caught as null, and STUX 0 gives -1 and null.
        /// </summary>
        private TrayUnitPositionType ExtractTrayUnitPosition(LCListDataRecord rec, int recIdx, out int trayIndex)
        {
            trayIndex = -1;
            try
            {
                string strPosition = rec.GetValueStringParam(recIdx, 0);
                Match m = Regex.Match(strPosition, @"^\w*\s(?<tray>\d*)$");
                if (!m.Success || m.Groups["tray"].Captures.Count <= 0)
                {
                    return null;
                }
                trayIndex = int.Parse(m.Groups["tray"].Captures[0].Value) - 1;
                if (trayIndex < 0)
                {
                    // Unit positions of plates are not reliable.
                    // There might be contradictory statements for a single location (T,U)
                    // Avoid trouble and ignore those unit positions.
                    return null;
                }
                TrayUnitPositionType unitPosition =
                new TrayUnitPositionType();

                unitPosition.UnitNumber = (int)rec.GetValueDoubleParam(recIdx, 1);
                unitPosition.UnitIdentifier = rec.GetValueStringParam(recIdx, 2); // format "LT30"!
                unitPosition.RotationValue = (int)rec.GetValueDoubleParam(recIdx, 3);
                unitPosition.AlignmentValue = (int)rec.GetValueDoubleParam(recIdx, 4);

                unitPosition.XPos = rec.GetValueDoubleParam(recIdx, 5);
                unitPosition.YPos = rec.GetValueDoubleParam(recIdx, 6);
                unitPosition.IsRemoveable = ((int)rec.GetValueDoubleParam(recIdx, 7) == 0) ? false : true;

                return unitPosition;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the whole unit definition set from the device; when the list is missing or any
        /// value fails to parse, false is returned and the previous definitions stay in place.
        /// </summary>
        private bool UploadUnitDefinitions()
        {
            LCListData uDefDataList = null;
            uDefDataList = UploadUnitDefinitionsFromDevice();

            if (uDefDataList == null)
                return false;

            TrayUnitDefinitions uDefs = new TrayUnitDefinitions();

            foreach (LCListDataRecord rec in uDefDataList.Data)
            {
                for (int i = 0; i < rec.Values.Count; i++)
                {
                    TrayUnitDefinitionType unitDefinition = ExtractTrayUnitDefinition(rec, i);
                    if (unitDefinition == null)
                        return false;

                    uDefs.TrayUnitDefinition.Add(unitDefinition);
                }
            }

            m_actualTrayUnits.Update(uDefs);
            return true;
        }

        /// <summary>
        /// Walks all STUX list values and stores each unit position with its definition in the tray
        /// model, then copies the plate type and installed flags for the four plate slots into the
        /// config. Returns true even when the list is missing.
        /// </summary>
        private bool UploadUnitPositions(BO.FractionCollectorConfig config)
        {
            LCListData uPosDataList = null;

            LCReplyData rep = Send("LIST \"STUX\"");

            uPosDataList = rep.AdditionalLabDeviceData as LCListData;

            if (uPosDataList != null)
            {
                TrayUnitDefinitionType unitDefinition = new TrayUnitDefinitionType();
                string lastRemovableUnitId = string.Empty;

                int trayIndex;
                foreach (LCListDataRecord rec in uPosDataList.Data)
                {
                    for (int i = 0; i < rec.Values.Count; i++)
                    {
                        TrayUnitPositionType unitPosition = ExtractTrayUnitPosition(rec, i, out trayIndex);
                        if (unitPosition != null && trayIndex >= 0)
                        {
                            // An unknown non-empty identifier triggers a full reload of unit
                            // definitions before the second lookup; an empty identifier gets a
                            // blank definition.
                            unitDefinition = m_actualTrayUnits.Find(unitPosition.UnitIdentifier);
                            if (unitDefinition == null)
                            {
                                if (unitPosition.UnitIdentifier == String.Empty)
                                {
                                    unitDefinition = new TrayUnitDefinitionType();
                                }
                                else
                                {
                                    UploadUnitDefinitions();
                                    unitDefinition = m_actualTrayUnits.Find(unitPosition.UnitIdentifier);
                                }
                            }
                            // All removable units take the first removable identifier seen.
                            // Example: removable LT30 followed by removable LT31 stores the second
                            // position as LT30 with the LT30 definition.
                            if (!string.IsNullOrEmpty(unitDefinition.Identifier) && unitPosition.IsRemoveable)
                            {
                                if (lastRemovableUnitId == string.Empty)
                                {
                                    lastRemovableUnitId = unitDefinition.Identifier;
                                }
                                else if (lastRemovableUnitId != unitDefinition.Identifier)
                                {
                                    unitPosition.UnitIdentifier = lastRemovableUnitId;
                                    unitDefinition = m_actualTrayUnits.Find(lastRemovableUnitId);
                                }
                            }
                            m_actualTrays.SetActualUnitPos(trayIndex, unitPosition.UnitNumber - 1, unitPosition.UnitIdentifier, unitPosition.Rotation, unitDefinition);
                        }
                    }
                }
                // Configure PlateType and TrayInstalled
                config.TrayConfig.PlateType = m_actualTrays.PlateType;
                // Only slots flagged in SpecifiedPlates overwrite the config; indices 0 to 3 map
                // to front left, back left, front right and back right.
                for (int i = 0; i < m_actualTrays.InstalledPlates.Length; i++)
                {
                    if (m_actualTrays.SpecifiedPlates[i])
                    {
                        switch (i)
                        {
                            case 0:
                                config.TrayConfig.FrontLeftInstalled = m_actualTrays.InstalledPlates[i];
                                break;
                            case 1:
                                config.TrayConfig.BackLeftInstalled = m_actualTrays.InstalledPlates[i];
                                break;
                            case 2:
                                config.TrayConfig.FrontRightInstalled = m_actualTrays.InstalledPlates[i];
                                break;
                            case 3:
                                config.TrayConfig.BackRightInstalled = m_actualTrays.InstalledPlates[i];
                                break;
                        }
                    }
                }
            }

            return true;
        }

        private BO.IWellPlateService m_wellPlateService;

        /// <summary>
        /// Resolved once from the device config's service provider; throws when the service is not
        /// registered.
        /// </summary>
        private BO.IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    m_wellPlateService =
                        (BO.IWellPlateService)DeviceConfig.ServiceProvider.GetService(typeof(BO.IWellPlateService));

                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }

                return m_wellPlateService;
            }
        }

        /// <summary>
        /// Sends in one command line the DFU3 definitions of user-defined plate types whose text
        /// differs from the device's current definition, followed by STUX or USET unit positions
        /// for the left tray layout. Entries 0 to 3 are read by position, so trayUnits must list
        /// front left, back left, front right and back right for as many units as the tray type
        /// uses.
        /// </summary>
        private void DownloadUnitDefinitionsAndPositions(BindingList<BO.SetTrayUnitType> trayUnits)
        {
            StringBuilder instructions = new StringBuilder();

            var uses = new List<string>();

            foreach (BO.SetTrayUnitType trayUnit in trayUnits)
            {
                if ((trayUnit.PlateID != string.Empty) && !uses.Contains(trayUnit.PlateID))
                {
                    uses.Add(trayUnit.PlateID);
                }
            }

            // The service data is refreshed once before any lookup, and only when at least one
            // plate type is used.
            if (uses.Count > 0)
            {
                WellPlateService.CheckForWellplateDataChange();
            }

            foreach (string use in uses)
            {
                TrayWellPlateDefinitionType drt = WellPlateService.WellPlateTypes.Find(use);

                if (drt != null)
                {
                    string pwc = GetDFU3Instruction(drt);
                    TrayUnitDefinitionType ex = m_actualTrayUnits.Find(use);
                    string sc = ex != null ? GetDFU3Instruction(ex) : string.Empty;

                    // A plate type the device does not know (empty sc) always differs; plate types
                    // whose IsUserDefinied is false are never sent.
                    if (sc != pwc && drt.IsUserDefinied)
                    {
                        instructions.Append(pwc);
                    }
                }
            }

            if ((DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsLowPlus10Vials) || (DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Funnels) || 
                (DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Vials) || (DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item4Wells))
            {
                // Alle 4 Positionen neu, ggfs angepasste u. nicht bestückte für die nicht verwendeten in einer Applikation.
                AppendUnitPositionInstruction(instructions, DeviceConfig.TrayConfig.FrontLeftInstalled, DeviceConfig.TrayConfig.PlateType, trayUnits[0]);
                AppendUnitPositionInstruction(instructions, DeviceConfig.TrayConfig.BackLeftInstalled, DeviceConfig.TrayConfig.PlateType, trayUnits[1]);
            }
            if (DeviceConfig.TrayConfig.TrayTypeLeft == TrayType.Item4Wells)
            {
                AppendUnitPositionInstruction(instructions, DeviceConfig.TrayConfig.FrontRightInstalled, DeviceConfig.TrayConfig.PlateType, trayUnits[2]);
                AppendUnitPositionInstruction(instructions, DeviceConfig.TrayConfig.BackRightInstalled, DeviceConfig.TrayConfig.PlateType, trayUnits[3]);
            }

            // Nothing is sent when no definition or position needs a change.
            if (instructions.ToString() != string.Empty)
            {
                LCReplyData replyData = Send(instructions.ToString());
                CheckForReplyError(replyData);
            }
        }

        /// <summary>
        /// Adds a STUX or USET line only when the requested plate differs from the installed plate
        /// type or the installed state would change. Example: installed P96 with P96 requested adds
        /// nothing; an empty request while installed adds USET; a null unit or null PlateID adds
        /// nothing.
        /// </summary>
        private void AppendUnitPositionInstruction(StringBuilder instructions,
            bool isPlateInstalled, string installedPlateType, BO.SetTrayUnitType trayUnit)
        {
            if ((trayUnit != null) && (trayUnit.PlateID != null))
            {
                bool wantsPlate = trayUnit.PlateID != string.Empty;

                if ((trayUnit.PlateID != installedPlateType) || (wantsPlate != isPlateInstalled))
                {
                    instructions.AppendFormat(GetSTUXInstruction(trayUnit), new object[] { });
                }
            }
        }

        //-----------------------------------------------------------------------
        //  ReservedLocations
        //-----------------------------------------------------------------------

        private bool UploadReservedLocations(BO.FractionCollectorConfig config)
        {
            // Reads the FPOS,FARE list; when it is missing, false is returned and the config's
            // reserved locations stay as they were. Otherwise single locations, rows and columns
            // are cleared and rebuilt from each list value.
            LCListData rLocIndDataList = null;

            rLocIndDataList = UploadReservedLocationsFromDevice();

            if (rLocIndDataList == null)
                return false;

            config.ReservedLocations.SingleLocations.Clear();
            config.ReservedLocations.Rows.Clear();
            config.ReservedLocations.Columns.Clear();

            foreach (LCListDataRecord rec in rLocIndDataList.Data)
            {
                for (int i = 0; i < rec.Values.Count; i++)
                {
                    ExtractReservedLocations(config, rec, i);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the parsed data of the combined FPOS,FARE list, or null when there is no device
        /// driver or no list in the reply.
        /// </summary>
        private LCListData UploadReservedLocationsFromDevice()
        {
            if (m_LCDevDrv != null)
            {
                LCReplyData repDFPO = Send("LIST \"FPOS,FARE\"");

                return repDFPO.AdditionalLabDeviceData as LCListData;
            }

            return null;
        }

// List structure:    Record  Value[]   Description         Remarks
//                      X               FPOS,FARE           [LIST number]
//
//                      0       1       'DFPO' or 'DFAR'    [Index within LIST]
//                      0       2                           Must be "1"
//                      0       3                           Tray number
//                      0       4                           DFPO: Row number    DFAR: First Column
//                      0       5                           DFPO: Column number DFAR: OMITTED
//                      0       6                           DFPO: OMITTED       DFAR: Last Column

        private bool ExtractReservedLocations(BO.FractionCollectorConfig config, LCListDataRecord rec, int recIdx)
        {
            // Turns one DFPO or DFAR value into a single location, row or column of
            // config.ReservedLocations. Values whose list index minus 10000 does not map to the
            // type of tray 0, whose third field is not 1, or whose area is neither a full row nor
            // a full column are skipped with false. Example: DFPO 10005,1,1,3,12 with a four-well
            // tray 0 adds C12.
            try
            {
                BO.ReservedLocationsType reservedLocations = config.ReservedLocations;
                string[] words = rec.GetValueStringParam(recIdx, 0).Split(' ');    // words[0] contains 'DFAR' or'DFPO'
                // words[1] contains the list ID
                if (words.Length != 2)
                {
                    return false;
                }

                string strFunction = words[0].ToUpperInvariant();
                int listIndex = Convert.ToInt32(words[1]);

                int lIndex = listIndex - RESERVED_LOCATIONS_LIST_OFFSET;
                if (lIndex < 0)
                {
                    return false;
                }
                TrayType traytype = IntToTrayType(lIndex);
                if (m_actualTrays.ActualTrayDefinitions[0].Type != traytype)
                {
                    return false;
                }
                switch (strFunction)
                {
                    case ("DFPO"):  // define Fixed Position (single well location)
                        {
                            rec.GetValueDoubleParam(recIdx, 1);    // must be numeric
                            int tray = (int)rec.GetValueDoubleParam(recIdx, 2);
                            int row = (int)rec.GetValueDoubleParam(recIdx, 3);
                            int col = (int)rec.GetValueDoubleParam(recIdx, 4);

                            if (tray == 1)    // is a tray location
                            {
                                string strLoc = string.Empty;
                                strLoc = ReservedLocationInt2String(row, col);
                                BO.ReservedLocationsSingleLocationType sl = new BO.ReservedLocationsSingleLocationType(false, config, null);
                                sl.Value = strLoc;
                                reservedLocations.SingleLocations.Add(sl);
                            }
                            break;
                        }
                    case ("DFAR"):  // define Fixed ARea (one or many rows and/or cols)
                        {
                            rec.GetValueDoubleParam(recIdx, 1);    // must be numeric
                            int tray = (int)rec.GetValueDoubleParam(recIdx, 2);
                            int firstRow = (int)rec.GetValueDoubleParam(recIdx, 3);
                            int firstCol = (int)rec.GetValueDoubleParam(recIdx, 4);
                            int lastRow = (int)rec.GetValueDoubleParam(recIdx, 5);
                            int lastCol = (int)rec.GetValueDoubleParam(recIdx, 6);

                            if (firstCol == RESERVED_LOCATIONS_COLUMN_START && lastCol == RESERVED_LOCATIONS_COLUMN_END 
                                && firstRow == lastRow && tray == 1)    // is a row
                            {
                                BO.ReservedLocationsRowType rl = new BO.ReservedLocationsRowType(false, DeviceConfig, null);
                                // Example: firstRow 2 gives B, and with columns 1 to 100 on that
                                // row the entry is a reserved row.
                                char row = (char)(firstRow - 1 + 65);  // convert 1=>A, 2=>B, etc
                                rl.Value = row.ToString();
                                reservedLocations.Rows.Add(rl);
                            }
                            else if (firstRow == RESERVED_LOCATIONS_ROW_START && lastRow == RESERVED_LOCATIONS_ROW_END
                                && firstCol == lastCol  && tray == 1) // is a column
                            {
                                BO.ReservedLocationsColumnType cl = new BO.ReservedLocationsColumnType(false, DeviceConfig, null);
                                // Example: rows 1 to 100 in column 7 become the reserved column 7.
                                string col = firstCol.ToString();
                                cl.Value = col;
                                reservedLocations.Columns.Add(cl);
                            }
                            else
                            {
                                return false;
                            }
                            break;
                        }
                    default:
                        return false;
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Row numbers become letters starting at A, character code 65. Example: row 3, column 12
        /// gives C12.
        /// </summary>
        private string ReservedLocationInt2String(int row, int col)
        {
            return ("" + (char)(row - 1 + 65) + col);
        }

        /// <summary>
        /// Inverse of ReservedLocationInt2String; expects an upper-case row letter followed by a
        /// column number. Example: C12 gives row 3, column 12, and non-numeric text after the
        /// letter makes Convert.ToInt32 throw.
        /// </summary>
        private void ReservedLocationString2Int(string location, out int row, out int col)
        {
            row = (location[0]- 65) + 1 ;
            col = Convert.ToInt32(location.Substring(1), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Replaces the device's reserved location lists for tray 0 in one send: both lists are
        /// deleted, new DFPO and DFAR entries are defined, and FPOS and FARE select the list. The
        /// list index is the numeric value of tray 0's TrayType plus 10000.
        /// </summary>
        private void DownloadReservedLocations(BO.FractionCollectorConfig config)
        {
            StringBuilder instructions = new StringBuilder();

            // Ensure to delete the reserved locations list within the FW to get a clean environment.
            // Note: We support tray 1 only here

            // Convert list number to the brain's selected tray identifier; thus we avoid list number confusions...
            int lIndex = (int)m_actualTrays.ActualTrayDefinitions[0].Type + RESERVED_LOCATIONS_LIST_OFFSET;
    
            instructions.AppendFormat("UFPO {0};", lIndex);
            instructions.AppendFormat("UFAR {0};", lIndex);
            instructions.Append(GetDFPOInstructions(config));
            instructions.Append(GetDFARInstructions(config));
            instructions.AppendFormat("FPOS {0};", lIndex );
            instructions.AppendFormat("FARE {0};", lIndex );
            LCReplyData replyData = Send(instructions.ToString());
            CheckForReplyError(replyData);
        }

        // Download all row-oriented or column-oriented locations which shouldn't be used at all.

        private string GetDFPOInstructions(BO.FractionCollectorConfig config)
        {
            // Writes one DFPO per reserved single location and per removable unit of tray 0, with
            // the 1-based unit number. Example: C12 with removable units at positions 0 and 1
            // gives DFPO L,1,1,3,12;DFPO L,1,2,3,12; where L is the list index.
            StringBuilder strData = new StringBuilder();

            // For each unit within this tray...
            foreach (BO.ReservedLocationsSingleLocationType sl in config.ReservedLocations.SingleLocations)
            {
                int row, col;
                ReservedLocationString2Int(sl.Value, out row, out col);

                for (int i = 0; i < m_actualTrays.ActualTrayDefinitions[0].UnitPosition.Count; i++)
                {
                    if (m_actualTrays.ActualTrayDefinitions[0].UnitPosition[i] != null && m_actualTrays.ActualTrayDefinitions[0].UnitPosition[i].IsRemoveable)
                    {
                        // Instruction format: DFPO TrayID,TrayNo,1,A1,Unit: normal
                        strData.AppendFormat("DFPO {0}", (int)m_actualTrays.ActualTrayDefinitions[0].Type + RESERVED_LOCATIONS_LIST_OFFSET);
                        strData.AppendFormat(",{0}", 1);        // must always be 1
                        strData.AppendFormat(",{0}", i + 1);
                        strData.AppendFormat(",{0}", row);
                        strData.AppendFormat(",{0}", col);
                        strData.Append(";");
                    }
                }
            }

            return strData.ToString();
        }

        private string GetDFARInstructions(BO.FractionCollectorConfig config)
        {
            // Writes full-row areas as DFAR L,1,unit,row,1,row,100 and full-column areas as DFAR
            // L,1,unit,1,col,100,col for each removable unit of tray 0. Example: reserved row B on
            // unit 1 gives DFAR L,1,1,2,1,2,100;.
            StringBuilder strData = new StringBuilder();

            foreach (BO.ReservedLocationsRowType row in config.ReservedLocations.Rows)
            {
                for (int i = 0; i < m_actualTrays.ActualTrayDefinitions[0].UnitPosition.Count; i++)
                {
                    if (m_actualTrays.ActualTrayDefinitions[0].UnitPosition[i].IsRemoveable)
                    {
                        // For unit without value stored...
                        // DFAR TrayID,TrayNo,1,A1,B1,Row: normal
                        strData.AppendFormat("DFAR {0}", (int)m_actualTrays.ActualTrayDefinitions[0].Type + RESERVED_LOCATIONS_LIST_OFFSET);
                        strData.AppendFormat(",{0}", 1);        // must always be 1
                        strData.AppendFormat(",{0}", i + 1);
                        strData.AppendFormat(",{0}", row.Value[0] + 1 - 65);
                        strData.AppendFormat(",{0}", RESERVED_LOCATIONS_COLUMN_START);
                        strData.AppendFormat(",{0}", row.Value[0] + 1 - 65);
                        strData.AppendFormat(",{0}", RESERVED_LOCATIONS_COLUMN_END);      // num of columns
                        strData.Append(";");
                    }
                }
            }

            foreach (BO.ReservedLocationsColumnType col in config.ReservedLocations.Columns)
            {
                for (int i = 0; i < m_actualTrays.ActualTrayDefinitions[0].UnitPosition.Count; i++)
                {
                    if (m_actualTrays.ActualTrayDefinitions[0].UnitPosition[i].IsRemoveable)
                    {
                        int colIndex = Convert.ToInt32(col.Value);
                        // For unit without value stored...
                        // DFAR TrayID,TrayNo,1,A1,A2,Column
                        strData.AppendFormat("DFAR {0}", (int)m_actualTrays.ActualTrayDefinitions[0].Type + RESERVED_LOCATIONS_LIST_OFFSET);
                        strData.AppendFormat(",{0}", 1);
                        strData.AppendFormat(",{0}", i + 1);
                        strData.AppendFormat(",{0}", RESERVED_LOCATIONS_ROW_START);
                        strData.AppendFormat(",{0}", col.Value);
                        strData.AppendFormat(",{0}", RESERVED_LOCATIONS_ROW_END);      // num of rows
                        strData.AppendFormat(",{0}", col.Value);
                        strData.Append(";");
                    }
                }
            }

            return strData.ToString();
        }

        /// <summary>
        /// Always clears the unit attribute list first; when vial locations are forbidden, two DFUN
        /// entries and FUNI follow for tray 0's type number. The line is sent and checked even when
        /// it holds only UFUN.
        /// </summary>
        private void DownloadReservedUnits(BO.FractionCollectorConfig config)
        {
            StringBuilder instructions = new StringBuilder();

            instructions.AppendFormat("UFUN;");     // Delete unit attribute list
            
            if (config.IsVialLocationForbidden)
            {
                int lIndex = (int)m_actualTrays.ActualTrayDefinitions[0].Type;

                instructions.AppendFormat("DFUN {0},1,3;DFUN {0},3,1;", lIndex);
                instructions.AppendFormat("FUNI {0};", lIndex);
            }

            LCReplyData replyData = Send(instructions.ToString());
            CheckForReplyError(replyData); 
        }


        /// <summary>
        /// Converts the 1-based tray number to the tray model's 0-based index.
        /// </summary>
        public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
        {
            return m_actualTrays.GetDefinition(trayNumber - 1);
        }

        public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
        {
            return m_actualTrayUnits.Find(unitIndentifier);
        }

        /// <summary>
        /// Reads four numbers from firstIdx as tray, unit, row and column and converts them through
        /// the helper to a vial number or an XY location, depending on the unit's numbering.
        /// Returns null without a helper, with too few entries, with any value below 1, for vial 0
        /// or an unknown numbering; non-numeric entries make int.Parse throw. Example:
        /// ["1","2","3","4"] at 0 with XY numbering gives tray 1, unit 2, row 3, column 4.
        /// </summary>
        public LCBaseBO.TrayLocationType FWPosParamListToTrayLocationType(string[] paramList, int firstIdx)
        {
            if (m_trayLocationHelper == null)
                return null;

            Agilent.LCDrivers.LCBaseBO.TrayLocationType loc =
                new Agilent.LCDrivers.LCBaseBO.TrayLocationType();

            // The list must hold at least firstIdx + 4 entries; with firstIdx 0, a three-entry
            // list returns null.
            if (paramList.Length <= firstIdx + 3)
                return null;

            XYLocationType xy = new XYLocationType();

            xy.Tray = int.Parse(paramList[firstIdx], CultureInfo.InvariantCulture);
            xy.Unit = int.Parse(paramList[firstIdx + 1], CultureInfo.InvariantCulture);
            xy.Row = int.Parse(paramList[firstIdx + 2], CultureInfo.InvariantCulture);
            xy.Column = int.Parse(paramList[firstIdx + 3], CultureInfo.InvariantCulture);

            if (xy.Tray < 1 || xy.Unit < 1 || xy.Row < 1 || xy.Column < 1)
                return null;

            switch (m_trayLocationHelper.GetUnitNumbering(xy))
            {
                case TrayNumberingType.Vial:
                    int vial = m_trayLocationHelper.XYLocationToVial(xy);
                    if (vial == 0)
                    {
                        return null;
                    }
                    loc.Numbering = TrayNumberingType.Vial;
                    loc.Vial.VialNumber = vial;
                    break;

                case TrayNumberingType.XY:
                    loc.Numbering = TrayNumberingType.XY;
                    loc.XY.CopyFrom(xy);
                    break;

                default:
                    return null;
            }
            return loc;
        }

        /// <summary>
        /// Splits firmware text into tray, unit, row and column with the config's regular
        /// expression and converts them; empty text or a missing group gives null.
        /// </summary>
        public Agilent.LCDrivers.LCBaseBO.TrayLocationType FWPosParamsToTrayLocationType(string paramsString)
        {
            if (paramsString == null || paramsString == string.Empty)
                return null;

            Match m = BO.FractionCollectorConfig.GetFWParamsMatch(paramsString);
            if (!m.Success || m.Groups["tray"].Captures.Count <= 0
                || m.Groups["unit"].Captures.Count <= 0 || m.Groups["row"].Captures.Count <= 0 || m.Groups["column"].Captures.Count <= 0)
            {
                return null;
            }

            string[] paramList = new string[4];
            paramList[0] = m.Groups["tray"].Captures[0].Value;
            paramList[1] = m.Groups["unit"].Captures[0].Value;
            paramList[2] = m.Groups["row"].Captures[0].Value;
            paramList[3] = m.Groups["column"].Captures[0].Value;
            return (FWPosParamListToTrayLocationType(paramList, 0));
        }

        /// <summary>
        /// Builds tray,unit,row,col text for the firmware, converting vial locations to XY through
        /// the helper first. Returns an empty string without a helper, for a null or undefined
        /// location, or when the vial number cannot be mapped. Example: XY 1,2,3,4 gives 1,2,3,4.
        /// </summary>
        public string TrayLocationTypeToFWPosParams(Agilent.LCDrivers.LCBaseBO.TrayLocationType loc)
        {
            string fwCmd = string.Empty;
            if (m_trayLocationHelper != null && loc != null)
            {
                switch (loc.Numbering)
                {
                    case TrayNumberingType.Undef:
                        break;
                    case TrayNumberingType.Vial:
                        if (loc.Vial != null)
                        {
                            XYLocationType xy = new XYLocationType();
                            if (m_trayLocationHelper.VialToXYLocation(xy, loc.Vial.VialNumber))
                            {
                                fwCmd = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
                                                    xy.Tray, xy.Unit, xy.Row, xy.Column);
                            }
                        }
                        break;
                    case TrayNumberingType.XY:
                        if (loc.XY != null)
                        {
                            fwCmd = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
                                                loc.XY.Tray, loc.XY.Unit, loc.XY.Row, loc.XY.Column);
                        }
                        break;
                    default:
                        break;
                }
            }
            return fwCmd;
        }

        /// <summary>
        /// Parses the location string and lets the helper validate it; returns false while no
        /// helper exists yet.
        /// </summary>
        public bool ValidateVial(string strVial)
        {
            if (m_trayLocationHelper == null)
                return false;

            LCBaseBO.TrayLocationType loc =
                BO.FractionCollectorConfig.LocationStringToTrayLocationType(strVial);

            return m_trayLocationHelper.ValidateLocation(loc);
        }

        /// <summary>
        /// Replaces a [[...]] placeholder in a firmware command with tray,unit,row,col text, for
        /// example APOS [[...]] becoming APOS 1,2,3,4. Regex.Match finds only the first
        /// placeholder, so one placeholder per command is replaced. Returns true with the command
        /// unchanged when there is no helper, no placeholder, or a placeholder not in intermediate
        /// form, and false when a recognized placeholder cannot be converted.
        /// </summary>
        public bool PrepareFWLocationCmdForDownload(ref string fwCmd)
        {
            if (m_trayLocationHelper == null)
                return true; // No change



            // Check if the command has parameters
            Match m = Regex.Match(fwCmd, @"(?<params>\[\[[^\]]*\]\])");
            if (m.Success == false)
                return true;    // everything fine.

            // we found an FW-command with a connector index... extract it
            foreach (Capture capt in m.Captures)
            {
                // check if location string has value form
                Match matchIntermediate = BO.FractionCollectorConfig.GetIntermediateMatch(capt.Value);
                if (matchIntermediate.Success)
                {
                    // Convert to tray location type object
                    LCBaseBO.TrayLocationType trayLocType =
                        BO.FractionCollectorConfig.LocationMatchToTrayLocationType(matchIntermediate, false);
                    if (trayLocType == null)
                        return false;

                    // Convert tray location to fw string
                    string fwPosParams = TrayLocationTypeToFWPosParams(trayLocType);
                    if (string.IsNullOrEmpty(fwPosParams))
                        return false;

                    // Remove vial location string substring
                    fwCmd = fwCmd.Remove(capt.Index, capt.Length);
                    // Insert fw position format list
                    fwCmd = fwCmd.Insert(capt.Index, fwPosParams);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns text already in intermediate form unchanged; otherwise converts firmware
        /// tray,unit,row,col text, checked against the tray model when the helper can map it and
        /// unchecked when it cannot. Empty input or a failed conversion gives an empty string.
        /// </summary>
        internal string FWLocationToIntermediateLocation(string fwLocation)
        {
            if (string.IsNullOrEmpty(fwLocation))
                return string.Empty;

            if (BO.FractionCollectorConfig.GetIntermediateMatch(fwLocation).Success == true)
                return fwLocation;

            LCBaseBO.TrayLocationType trayLocation = FWPosParamsToTrayLocationType(fwLocation);


            string intermediateLocation;
            if (trayLocation == null)
                intermediateLocation = BO.FractionCollectorConfig.FWPosParamsToIntermediateWithoutCheck(fwLocation);
            else
                intermediateLocation = BO.FractionCollectorConfig.TrayLocationTypeToIntermediate(trayLocation);

            if (intermediateLocation == null)
                return string.Empty;

            return intermediateLocation;
        }
    }
}
