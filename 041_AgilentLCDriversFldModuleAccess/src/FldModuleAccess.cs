/*
 * Translates between the driver's business objects and the text command protocol of a
 * fluorescence-type LC module, and keeps its status and diagnostics current. Monitoring starts on
 * entering the online state with a fixed list of ACT queries. The module then pushes actuals,
 * which the ModuleEvent handler parses into DeviceStatus, and it reports the cell type, which is
 * stored in m_cellType. Entering and leaving the run state reads five device counters into the
 * diagnostics run-start and run-stop snapshots. Methods and device settings pass to and from
 * firmware through FWInstructionBuilder, with a RAWF datapoint count derived from the peak width
 * appended or sent alongside.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using System.Globalization;
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    /// <summary>
    /// Module access for this detector, built on the generic ModuleAccess base with the Fld
    /// business-object types as its type arguments.
    /// </summary>
    public class FldModuleAccess :
         Agilent.LCDrivers.Common.ModuleAccess.ModuleAccess<
                FldConfigBO,
                FldMethodBO,
                FldStatusBO,
                FldDeviceSettingsBO,
                FldCommandBO,
                FldDeviceCapabilityType,
                FldDiagBO,
                FldMethod>
    {
        /// <summary>
        /// Last reported cell type code. It is set from the CELL? reply on going online or from
        /// event 6605 in the ModuleEvent handler, and read on run start, where 1, 2 and 3 map to
        /// PS, PM and PO and any other value, including the default 0, maps to None.
        /// </summary>
        private int m_cellType = 0;
        /// <summary>
        /// Gives the base class its localized text for protocol errors.
        /// </summary>
        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        /// <summary>
        /// Runs the base consolidation first, then overlays lamp, balancing and scan state from the
        /// state machine list. Nothing here changes while the connection is missing or closed.
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();

            if (m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected)
            {
                // Codes are applied in list order, so when both codes of a pair are present, the
                // later one decides the flag. Codes not listed in the switch are ignored.
                if (ConnectionState == DeviceConnectionStates.Idle)
                {
                    List<LCEventData> stmEvents = GetStateMachineList();
                    foreach (LCEventData item in stmEvents)
                    {
                        switch (item.CodeNumber)
                        {
                            // Lamp Ignition State
                            case 7403: // no ignition attempts taking place
                                DeviceStatus.FlashLampState = FldLampStateEnum.Off;
                                break;
                            case 7404: // ignition is in progress
                                DeviceStatus.FlashLampState = FldLampStateEnum.Ignition;
                                break;

                            // Balancing State
                            case 6687: // balancing is in progress
                                DeviceStatus.Balancing = true;
                                break;
                            case 6688: // balancing is idle
                                DeviceStatus.Balancing = false;
                                break;

                            // Run State
                            case 6695: // Run start
                                DeviceStatus.IsScanRunning = true;
                                break;
                            case 6696: // Run stop
                                DeviceStatus.IsScanRunning = false;
                                break;
                        }
                    }
                }
                else
                {
                    // Connected but not idle: lamp and balancing are forced off. IsScanRunning is
                    // left as it was.
                    DeviceStatus.FlashLampState = FldLampStateEnum.Off;
                    DeviceStatus.Balancing = false;
                }
            }
        }

        /// <summary>
        /// The base receives configBO.Config, so configBO must not be null.
        /// </summary>
        public FldModuleAccess(AgilentLCDevDrv lcDevDrv, Agilent.LCDrivers.Fld.BusinessObjects.FldConfigBO configBO) : base(lcDevDrv, configBO.Config)
        {
            // The base class keeps these event code numbers in m_LogModuleEventFilterNumbers.
            // AddRange appends them, so the base's own entries are kept.
            m_LogModuleEventFilterNumbers.AddRange(
                new int[]{
                6602,
                6603,
                6605,
                6610,
                6611,
                6612,
                6613,
                6617,
                6649,
                6650,
                6651,
                6652,
                6653,
                6654,
                6659,
                6660,
                6671,
                6672,
                6673,
                6687,
                6688,
                6689,
                6690,
                6691,
                7051,
                7052,
                7351,
                7382});

            // The handler attached here parses every actuals and event record the module pushes,
            // so status updates depend on this subscription.
            ModuleEvent += new EventHandler<ComponentDataEventArgs>(FldModuleAccess_ModuleEvent);
        }
       
        #region Convenience Properties to get strong typed object wrapper
        /// <summary>
        /// Strongly typed views of the base objects. Each cast throws InvalidCastException if the
        /// base holds an object of another type.
        /// </summary>
        private FldConfig DeviceConfig
        {
            get
            {
                return (FldConfig)base.DeviceConfig;
            }
        }

        private FldConfig SoftwareConfig
        {
            get
            {
                return (FldConfig)base.SoftwareConfig;
            }
        }

        private FldStatus DeviceStatus
        {
            get
            {
                return (FldStatus)base.DeviceStatus;
            }
        }

        private FldMethod DeviceMethod
        {
            get
            {
                return (FldMethod)base.DeviceMethod;
            }
        }

        private FldDeviceCapabilityType CurrentDeviceCapability
        {
            get
            {
                return (FldDeviceCapabilityType)base.CurrentDeviceCapability;
            }
        }

        private FldDiag DeviceDiag
        {
            get
            {
                return (FldDiag)base.DeviceDiag;
            }
        }

        private FldMethod MasterMethod
        {
            get
            {
                return (FldMethod)base.MasterMethod;
            }
        }

        #endregion

        /// <summary>
        /// Starts from the base channel id. Any record whose ScanDataInfo is flagged as part of a
        /// 3D scan (BelongsTo3D nonzero) is moved to channel 1, whatever the base returned.
        /// </summary>
        protected override int  GetRawDataChannelId(LCSignalData signalData)
        {
 	        int cid =  base.GetRawDataChannelId (signalData);
            if (signalData.ScanDataInfo != null && signalData.ScanDataInfo.BelongsTo3D != 0)
                cid = 1;
 
            return cid;
        }

        /// <summary>
        /// Queries one named counter and returns the third comma-separated field of the reply as a
        /// double.
        /// </summary>
        private double GetCounter(string counter)
        {
            // Only on the FW_2203 platform is the counter name wrapped in double quotes, for
            // example ACT:CNT? "F_ON". Other platforms get the bare name.
            string delimiter = (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.FW_2203) ? "\"" : string.Empty;
            LCReplyData reply = Send("ACT:CNT? " + delimiter + counter + delimiter);
            CheckForReplyError(reply);
            string result = reply.Reply;

            string[] resultParts;
            // Quotes and spaces are removed only at the ends, so a reply such as "a,b,7200"
            // becomes a,b,7200 and splits into three parts.
            result = result.Trim(new char[] { '"', ' ' });
            resultParts = result.Split(',');

            // Parsed with the invariant culture, so the decimal point is always '.'. A reply with
            // fewer than three fields throws IndexOutOfRangeException, and a non-numeric field
            // throws FormatException.
            return Convert.ToDouble(resultParts[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes the base transition first, then records the cell type and a counter snapshot
        /// before raising NotifyRunStart.
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();

            switch (m_cellType)
            {
                case 1:
                    DeviceDiag.CellType = CellTypeEnum.PS;
                    break;
                case 2:
                    DeviceDiag.CellType = CellTypeEnum.PM;
                    break;
                case 3:
                    DeviceDiag.CellType = CellTypeEnum.PO;
                    break;
                default:
                    DeviceDiag.CellType = CellTypeEnum.None;
                    break;
            }

            // Each counter is divided by 3600, so a raw value of 7200 is stored as 2.0. The five
            // queries are separate round trips, and any error raised by CheckForReplyError ends
            // the method before NotifyRunStart.
            DeviceDiag.RunStart.LampOnTime = GetCounter("F_ON") / 3600d;
            DeviceDiag.RunStart.LampBurnTime = GetCounter("F_TI") / 3600d;
            DeviceDiag.RunStart.PMTExposureTime = GetCounter("PMTI") / 3600d;
            DeviceDiag.RunStart.ExcitationMotorRotationTime = GetCounter("XRON") / 3600d;
            DeviceDiag.RunStart.EmissionMotorRotationTime = GetCounter("MRON") / 3600d;
            DeviceDiag.NotifyRunStart();
        }

        /// <summary>
        /// Mirrors OnEnterRunState and fills RunStop with the same five counters. The difference
        /// between the two snapshots gives the usage during one run. Cell type is not refreshed
        /// here.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();

            DeviceDiag.RunStop.LampOnTime = GetCounter("F_ON") / 3600d;
            DeviceDiag.RunStop.LampBurnTime = GetCounter("F_TI") / 3600d;
            DeviceDiag.RunStop.PMTExposureTime = GetCounter("PMTI") / 3600d;
            DeviceDiag.RunStop.ExcitationMotorRotationTime = GetCounter("XRON") / 3600d;
            DeviceDiag.RunStop.EmissionMotorRotationTime = GetCounter("MRON") / 3600d;
            DeviceDiag.NotifyRunStop();
        }

        /// <summary>
        /// Actuals are matched to this module by serial number, because the event may carry data
        /// from other modules. Every actuals record rebuilds the signal status from scratch.
        /// </summary>
        void FldModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData actualsData = (LCActualsData)e.Data;
                
                // CompareTo returns 0 only on an exact string match. A null ModuleSerial on this
                // module would throw here.
                if (m_ModuleIdent.ModuleSerial.CompareTo(actualsData.ModuleSerial) == 0)
                {
                    MultiWavelengthModeEnum multiWavelengthMode = MultiWavelengthModeEnum.Off;
                    // SignalActualTemp is a struct, so all four slots start zeroed. A signal with
                    // no EM or EX line in this record reads as switched off with wavelength 0.
                    SignalActualTemp[] signalActualArray = new SignalActualTemp[4];

                    // Both scan modes start as IsOff and are merged after the loop, so a record
                    // missing ACT:EXST or ACT:EMST counts that axis as off.
                    FldSpectraAcquisitionModeEnum spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsOff;   
                    FldSpectraAcquisitionModeEnum spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsOff;

                    // Each line is parsed into a command and its arguments. Commands not in the
                    // switch are skipped, and a non-numeric argument throws FormatException out of
                    // the handler.
                    foreach (string cmdline in actualsData.Data)
                    {
                        ActualsData actual = new ActualsData(cmdline);
                        switch (actual.Cmd)
                        {
                            case "ACT:STPT":
                                DeviceStatus.Runtime = Convert.ToDouble(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                // No value is read from the NRDY line itself. Its arrival only
                                // triggers a refresh of the not-ready description.
                                UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:PMT":
                                DeviceStatus.PMTGain = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            // Values other than 0, 1 and 2 match no case and leave the mode at
                            // Off, as does a record without ACT:MMOD.
                            case "ACT:MMOD":
                                int mode = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                switch (mode)
                                {
                                    case 0:
                                        multiWavelengthMode = MultiWavelengthModeEnum.Off;
                                        break;
                                    case 1:
                                        multiWavelengthMode = MultiWavelengthModeEnum.ExcitationWl;
                                        break;
                                    case 2:
                                        multiWavelengthMode = MultiWavelengthModeEnum.EmissionWl;
                                        break;
                                }
                                break;
                            case "ACT:EM1":
                                // Args[0] equal to 1 means on, and any other number means off.
                                // Args[1] is the wavelength, and a value of 0 is later reported as
                                // zero order. EM1 to EM4 and EX1 to EX4 fill slots 0 to 3.
                                signalActualArray[0].isEmissionOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[0].emissionWaveLength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EM2":
                                signalActualArray[1].isEmissionOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[1].emissionWaveLength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EM3":
                                signalActualArray[2].isEmissionOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[2].emissionWaveLength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EM4":
                                signalActualArray[3].isEmissionOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[3].emissionWaveLength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EX1":
                                signalActualArray[0].isExcitationOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[0].excitationWavelength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EX2":
                                signalActualArray[1].isExcitationOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[1].excitationWavelength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EX3":
                                signalActualArray[2].isExcitationOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[2].excitationWavelength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:EX4":
                                signalActualArray[3].isExcitationOn = (Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture) == 1);
                                signalActualArray[3].excitationWavelength = Convert.ToInt32(actual.Args[1], CultureInfo.InvariantCulture);
                                break;

                            // Args[0] is a 1-based signal number mapped to Signals[0..3]. Numbers
                            // outside 1 to 4 are ignored. Args[1] is stored as the LU reading.
                            case "ACT:VAL":
                                int signalNo = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);

                                switch (signalNo)
                                {
                                    case 1:
                                        DeviceStatus.Signals[0].LU = Convert.ToDouble(actual.Args[1], CultureInfo.InvariantCulture);
                                        break;
                                    case 2:
                                        DeviceStatus.Signals[1].LU = Convert.ToDouble(actual.Args[1], CultureInfo.InvariantCulture);
                                        break;
                                    case 3:
                                        DeviceStatus.Signals[2].LU = Convert.ToDouble(actual.Args[1], CultureInfo.InvariantCulture);
                                        break;
                                    case 4:
                                        DeviceStatus.Signals[3].LU = Convert.ToDouble(actual.Args[1], CultureInfo.InvariantCulture);
                                        break;
                                }
                                break;

                            // The EXST and EMST codes 0 to 4 map to Off, Spectra, Max, Peak and
                            // HRSpectra. An unknown code leaves the axis at IsOff.
                            case "ACT:EXST":
                                int excMed = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                switch (excMed)
                                {
                                    case 0:
                                        spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsOff;
                                        break;
                                    case 1:
                                        spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsSpectra;
                                        break;
                                    case 2:
                                        spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsMax;
                                        break;
                                    case 3:
                                        spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsPeak;
                                        break;
                                    case 4:
                                        spectraAcquisitionModeExt = FldSpectraAcquisitionModeEnum.IsHRSpectra;
                                        break;
                                }
                                break;

                            case "ACT:EMST":
                                int emMed = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                switch (emMed)
                                {
                                    case 0:
                                        spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsOff;
                                        break;
                                    case 1:
                                        spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsSpectra;
                                        break;
                                    case 2:
                                        spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsMax;
                                        break;
                                    case 3:
                                        spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsPeak;
                                        break;
                                    case 4:
                                        spectraAcquisitionModeEm = FldSpectraAcquisitionModeEnum.IsHRSpectra;
                                        break;
                                }
                                break;
                        }

                    }
                    // Spectra acquisition is reported only when multi-wavelength mode is active.
                    // With the mode off, any EXST or EMST value is overridden to IsOff.
                    if (multiWavelengthMode == MultiWavelengthModeEnum.Off)
                    {
                        DeviceStatus.SpectraAcquisitionMode = FldSpectraAcquisitionModeEnum.IsOff;                        
                    }
                    else
                    {
                        // When the two axes disagree, excitation wins unless it is off. For
                        // example, EXST 0 and EMST 2 give IsMax, and EXST 3 and EMST 1 give
                        // IsPeak.
                        if (spectraAcquisitionModeExt == spectraAcquisitionModeEm)
                        {
                            DeviceStatus.SpectraAcquisitionMode = spectraAcquisitionModeExt;
                        }
                        else
                        {
                            if (spectraAcquisitionModeExt == FldSpectraAcquisitionModeEnum.IsOff)
                                DeviceStatus.SpectraAcquisitionMode = spectraAcquisitionModeEm;
                            else
                                DeviceStatus.SpectraAcquisitionMode = spectraAcquisitionModeExt;                            
                        }
                    }

                    // Signal 1 always takes both its own emission and excitation actuals, and it
                    // counts as used if either side is on.
                    DeviceStatus.Signals[0].EmissionWavelength = signalActualArray[0].emissionWaveLength;
                    DeviceStatus.Signals[0].IsEmissionZeroOrder = (signalActualArray[0].emissionWaveLength == 0);
                    DeviceStatus.Signals[0].ExcitationWavelength = signalActualArray[0].excitationWavelength;
                    DeviceStatus.Signals[0].IsExcitationZeroOrder = (signalActualArray[0].excitationWavelength == 0);
                    DeviceStatus.Signals[0].IsSignalUsed = (signalActualArray[0].isEmissionOn || signalActualArray[0].isExcitationOn);
                    // Signals 2 to 4 take the scanned axis from their own slot and copy the fixed
                    // axis from signal 1. In EmissionWl mode, signal 3 gets its own emission
                    // wavelength and signal 1's excitation wavelength, and it is used only if its
                    // emission is on.
                    for (int idx = 1; idx < 4; idx++)
                    {
                        switch (multiWavelengthMode)
                        {
                            case MultiWavelengthModeEnum.EmissionWl:
                                DeviceStatus.Signals[idx].EmissionWavelength = signalActualArray[idx].emissionWaveLength;
                                DeviceStatus.Signals[idx].IsEmissionZeroOrder = (signalActualArray[idx].emissionWaveLength == 0);
                                DeviceStatus.Signals[idx].ExcitationWavelength = DeviceStatus.Signals[0].ExcitationWavelength;
                                DeviceStatus.Signals[idx].IsExcitationZeroOrder = DeviceStatus.Signals[0].IsExcitationZeroOrder;
                                DeviceStatus.Signals[idx].IsSignalUsed = signalActualArray[idx].isEmissionOn;
                                break;
                            case MultiWavelengthModeEnum.ExcitationWl:
                                DeviceStatus.Signals[idx].EmissionWavelength = DeviceStatus.Signals[0].EmissionWavelength;
                                DeviceStatus.Signals[idx].IsEmissionZeroOrder = DeviceStatus.Signals[0].IsEmissionZeroOrder;
                                DeviceStatus.Signals[idx].ExcitationWavelength = signalActualArray[idx].excitationWavelength;
                                DeviceStatus.Signals[idx].IsExcitationZeroOrder = (signalActualArray[idx].excitationWavelength == 0);
                                DeviceStatus.Signals[idx].IsSignalUsed = signalActualArray[idx].isExcitationOn;
                                break;
                            // With multi-wavelength mode off, signals 2 to 4 are cleared and
                            // marked unused, whatever EM and EX lines arrived.
                            case MultiWavelengthModeEnum.Off:
                                DeviceStatus.Signals[idx].EmissionWavelength = 0;
                                DeviceStatus.Signals[idx].IsEmissionZeroOrder = true;
                                DeviceStatus.Signals[idx].ExcitationWavelength = 0;
                                DeviceStatus.Signals[idx].IsExcitationZeroOrder = true;
                                DeviceStatus.Signals[idx].IsSignalUsed = false;
                                break;
                        }
                    }
                }
            }
            else if (e.Data is LCEventData)
            {
                LCEventData eventData = (LCEventData)e.Data;
                // Same serial check as for actuals. Of this module's events, only code 6605 is
                // handled, and its parameter number becomes the stored cell type.
                if (m_ModuleIdent.ModuleSerial.CompareTo(eventData.ModuleSerial) == 0)
                {
                    switch (eventData.CodeNumber)
                    {             
                        case 6605:
                            m_cellType = eventData.ParamNumber;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one flag to the base configuration upload. The contacts board counts as installed
        /// only if the option list holds the exact string CONTACTS.
        /// </summary>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, System.Collections.Generic.List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);
            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");
        }

        /// <summary>
        /// The list is built fresh on each read. Only FW_1140 is accepted, with three entries, and
        /// any other firmware platform throws from the getter.
        /// </summary>
        protected override System.Collections.Generic.IList<string> RequiredCUs
        {
            get
            {
                FirmwarePlatformEnum firmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;
                if (firmwarePlatform == FirmwarePlatformEnum.FW_1140)
                {
                    List<string> requiredCUs = new List<string>();
                    requiredCUs.Add("MO");
                    requiredCUs.Add("RD");
                    requiredCUs.Add("MS");
                    return requiredCUs;
                }
                else
                {
                    throw new Exception("Not supported firmware platform");
                }
            }
        }

        /// <summary>
        /// Prepares raw data transfer: SPMO:STRT is sent and checked first, then a RAWD block
        /// configures the datapoint count and signal mask.
        /// </summary>
        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();

            SendAndCheck("SPMO:STRT");

            // Used as it stands when the peak width or acquisition mode query is rejected, which
            // gives RAWF 0,1.
            int numberOfDatapoints = 1;
            int signalAcqBitMask = CalculateLeonardSignalAcqBitMask();

            string rawdSetup;
            // Firmware that reports its acquisition setting through PKWD? returns the peak width
            // code alone. Otherwise ACQM? is asked, and the code is the third comma-separated
            // field.
            if (CurrentDeviceCapability.SupportedFldCapabilities.FWAcquisitionModeCommand == FWAcquisitionModeCommand.PeakWidth)
            {
                LCReplyData reply = Send("PKWD?");
                if (reply.IsAcceptedCommand)
                {
                    numberOfDatapoints = CalculateNumberOfDatapoints(Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture));
                }
            }
            else
            {
                LCReplyData reply = Send("ACQM?");
                if (reply.IsAcceptedCommand)
                {
                    // A peak width code outside -2 to 7 makes CalculateNumberOfDatapoints throw
                    // ArgumentOutOfRangeException.
                    numberOfDatapoints = CalculateNumberOfDatapoints(Convert.ToInt32(reply.Reply.Split(',')[2], CultureInfo.InvariantCulture));
                }
            }
            // For example, peak width code 3 and mask 5 give RAWD:STOP;RAWF 0,37;RAWS
            // 5;RAWD:STRT;. Raw data is stopped before RAWF and RAWS and restarted after them.
            rawdSetup = string.Format(CultureInfo.InvariantCulture, "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;", numberOfDatapoints, signalAcqBitMask);

            SendAndCheck(rawdSetup);
        }

        /// <summary>
        /// Starts monitoring and, on FW_1140, reads the installed cell type.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();
            // The query list is placed inside the quotes of MONI:STRT 2. The quotes in this
            // template are kept as they are, because ActPStr itself holds no quotes.
            string setCmd = "MONI:STRT 2,\"{0}\"";
            string monicmd = string.Empty;
            // These queries match the ACT commands parsed in the ModuleEvent handler. A query
            // added here needs a matching case there before its value reaches DeviceStatus.
            string ActPStr = "act:stpt?;act:post?;act:mmod?;act:pmt?;" + // 4
                             "act:em1?;act:em2?;act:em3?;act:em4?;" + // 8
                             "act:ex1?;act:ex2?;act:ex3?;act:ex4?;" + // 12
                             "act:nrdy?;" + // 13
                             "ACT:VAL? 1;ACT:VAL? 2;ACT:VAL? 3;ACT:VAL? 4;" + // 17
                             "ACT:EXST?; ACT:EMST?";
            monicmd = string.Format(CultureInfo.InvariantCulture, setCmd, ActPStr);
            // The reply to MONI:STRT is not checked.
            Send(monicmd);

            // Cell type is queried only on FW_1140. On other platforms m_cellType keeps its
            // previous value until event 6605 arrives.
            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.FW_1140)
            {
                LCReplyData reply = Send("CELL?");
                if (reply.IsAcceptedCommand)
                {
                    m_cellType = Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture);
                }
                else
                {
                    // A rejected CELL? query resets the cell type, so the next run start records
                    // None.
                    m_cellType = 0;
                }
            }
        }

        /// <summary>
        /// The base transition runs first, then monitoring is stopped with TrySend, and lamp and
        /// balancing status are reset because no more actuals or state events will update them.
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();

            TrySend("moni:stop");

            // Update device status
            DeviceStatus.FlashLampState = FldLampStateEnum.Off;
            DeviceStatus.Balancing = false;
        }

        /// <summary>
        /// Sends STPT 0 together with AT:DEL as one line. An error reply is raised by
        /// CheckForReplyError.
        /// </summary>
        public override void InitPreviewRun()
        {
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }


        /// <summary>
        /// On FW_1140 only, a peak width change between the new method and the current device
        /// method sends RAWF with 296 points, the largest count CalculateNumberOfDatapoints
        /// returns.
        /// </summary>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);

            if (DeviceConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.FW_1140)
            {
                if (((FldMethod)method).Peakwidth != DeviceMethod.Peakwidth)
                {
                    int newNumberOfDatapoints = CalculateNumberOfDatapoints(-2); // Note: for bare firmware method download set this value to HRS
                    SendAndCheck(string.Format("RAWF 0,{0};", newNumberOfDatapoints));
                }
            }
        }

        /// <summary>
        /// Converts a method to firmware commands with the FldMethod2FW mapping, then appends the
        /// RAWF datapoint count for the method's peak width.
        /// </summary>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> commands = new List<string>();

            FWInstructionBuilder.FWInstructionBuilder<FldMethod> builder = new FWInstructionBuilder.FWInstructionBuilder<FldMethod>(this, Resource.FldMethod2FW);

            // IsNextMethodDownloadForced is passed to the builder along with the current device
            // method. A false return from the builder is turned into an exception, so no partial
            // command list is returned.
            if (!builder.MethodToFirmware((FldMethod)method, DeviceMethod, IsNextMethodDownloadForced, commands))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            // RAWF is always the last command. For example, peak width 5 appends RAWF 0,9. An
            // unknown peak width throws before anything is returned.
            int numberOfDatapoints = CalculateNumberOfDatapoints(((FldMethod)method).Peakwidth);
            string rawdSetup = string.Format(CultureInfo.InvariantCulture, "RAWF 0,{0}", numberOfDatapoints);
            commands.Add(rawdSetup);

            return commands;
        }

        /// <summary>
        /// Fills the given method from firmware command lines using the same FldMethod2FW mapping
        /// as the download direction, and throws when the builder reports failure.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder.FWInstructionBuilder<FldMethod> builder = new FWInstructionBuilder.FWInstructionBuilder<FldMethod>(this, Resource.FldMethod2FW);

            if (!builder.FirmwareToMethod((FldMethod)method, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        /// <summary>
        /// Reads the device settings one query at a time and converts the replies into a new device
        /// settings object.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> fwDeviceSettings = new List<string>();
            string[] cmdList =
            {
                "DMUL?", // Dynamic Multi Wavelength
                "D2ON?", // Filter Ident Toggle
                "ASC1?", // Autoscale Emission
                "ASC2?", // Autoscale Excitation
                "LTYP?", // FL Lamp Type
                "ATON?", // Startup Autozero
                "ACT:ATON?", // Autozero at Run-Start
            };
            // A null or rejected reply is skipped without an error, so the list handed to the
            // builder can be shorter than cmdList.
            foreach (string cmd in cmdList)
            {
                reply = Send(cmd);
                if (reply != null)
                {
                    if (reply.IsAcceptedCommand)
                    {
                        // Drops the first eight characters of the raw reply and trims leading
                        // space, so the builder receives only the value part. A reply shorter than
                        // eight characters throws.
                        fwDeviceSettings.Add(reply.UnParsed.Substring(8).TrimStart());
                    }
                }
            }

            FWInstructionBuilder.FWInstructionBuilder<FldDeviceSettings> builder = new FWInstructionBuilder.FWInstructionBuilder<FldDeviceSettings>(this, Resource.FldDeviceSettings2FW);
            // The settings object is created from a fresh configuration BO that copies
            // DeviceConfig, so it does not share the live configuration instance.
            IGenericConfigBO configBO = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            configBO.Config.CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(configBO).DeviceSettings;
            // The builder's success flag becomes the method's return value. deviceSettings is
            // assigned before the builder runs, so it is set even when false is returned.
            return builder.FirmwareToMethod((FldDeviceSettings)deviceSettings, fwDeviceSettings);
        }

        /// <summary>
        /// Converts settings to firmware commands with the FldDeviceSettings2FW mapping and sends
        /// them in order.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> fwDeviceSettings = new List<string>();

            FWInstructionBuilder.FWInstructionBuilder<FldDeviceSettings> builder = new FWInstructionBuilder.FWInstructionBuilder<FldDeviceSettings>(this, Resource.FldDeviceSettings2FW);
            if (!builder.MethodToFirmware((FldDeviceSettings)deviceSettings, fwDeviceSettings))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            // Sending stops at the first rejected or missing reply. Commands after it are not sent
            // and an error is raised.
            foreach (string cmd in fwDeviceSettings)
            {
                reply = Send(cmd);
                if (reply == null || reply.IsAcceptedCommand == false)
                {
                    throw new Exception("Device settings command not accepted: " + cmd);
                }
            }
        }

        /// <summary>
        /// Maps each known command type to one firmware string. A null command is ignored without
        /// error.
        /// </summary>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string fwCmd = string.Empty;
            if (commandObj != null)
            {
                if (commandObj is FldCommand_BalanceType)
                {
                    fwCmd = "PREP";
                }
                else if (commandObj is FldCommand_SwitchUVLampType)
                {
                    FldCommand_SwitchUVLampType cmdSwitch = (FldCommand_SwitchUVLampType)commandObj;
                    if (cmdSwitch.SwitchOn == true)
                    {
                        fwCmd = "LAMP 1";
                    }
                    else
                    {
                        fwCmd = "LAMP 0";
                    }
                }
                else if (commandObj is FldCommand_Take3DScanType)
                {
                    fwCmd = "STRS -20";
                }
                else if (commandObj is FldCommand_AbortScanType)
                {
                    fwCmd = "SCAN:ABRT";
                }
                else
                {
                    // Unknown command types go to the base, and fwCmd stays empty, so nothing more
                    // is sent here.
                    base.SendDirectControlCommand(commandObj);
                }

                if (fwCmd != string.Empty)
                {
                    // The reply is not checked, so a rejected direct command raises no error.
                    Send(fwCmd);
                }
            }
        }

        /// <summary>
        /// Number of datapoints on the FW depends on the Peakwidth which is downloaded with the method, for the initial value, 
        /// which is set on initial sync, we use the highest value corresponding to the slowest Peakwidth setting
        /// </summary>
        private int CalculateNumberOfDatapoints(int PeakwidthValue)
        {
            int numDataPoints = 0;

            // Each step up in peak width code roughly halves the count: 296, 148, 74, 37, 18, 9,
            // 4, 2. Codes 0, 1 and 2 share 74. For example, code 6 gives 4.
            switch (PeakwidthValue)
            {
                case -2:  // HRS
                    numDataPoints = 296;
                    break;

                case -1:  // 0.005c
                    numDataPoints = 148;
                    break;

                case 0:  // 0.01 sec
                case 1:
                case 2:
                    numDataPoints = 74;
                    break;

                case 3:  // 0.04 sec
                    numDataPoints = 37;
                    break;

                case 4:  // 0.08 sec
                    numDataPoints = 18;
                    break;

                case 5:
                    numDataPoints = 9; // 0.16 sec
                    break;

                case 6:  // 0.32 sec
                    numDataPoints = 4;
                    break;

                case 7:// 0.64 sec
                    numDataPoints = 2;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Peakwidth value out of range value=" + PeakwidthValue);
            }

            return numDataPoints;
        }

        /// <summary>
        /// The lamp is switched on only when the current method requires the flash lamp. CLER is
        /// always sent afterwards. Neither reply is checked.
        /// </summary>
        public override void GetSystemReady()
        {
            if (DeviceMethod.FlashLampSettings.IsFlashLampRequired)
            {
                Send("LAMP 1");
            }
            Send("CLER");
        }

        /// <summary>
        /// Standby only switches the lamp off. The reply is not checked.
        /// </summary>
        public override void GetSystemStandby()
        {
            Send("LAMP 0");
        }

        /// <summary>
        /// After the base handling, single spectra that are not part of a 3D scan are filtered in
        /// place. 3D scan records pass through unchanged.
        /// </summary>
        protected override void OnModuleRawDataEvent(ComponentDataEventArgs e, LCSignalData data)
        {
            base.OnModuleRawDataEvent(e, data);

            if (data.RecordType == LCSignalDataBase.RecordTypes.SpectralData
            && data.ScanDataInfo != null && data.ScanDataInfo.BelongsTo3D == 0)
            {
                LCSignalData filteredData = null;
                // The filter produces a new record, and the new data points and wavelength range
                // are copied back into data, so later consumers see the filtered spectrum through
                // the original object.
                FldSpectraDecompression.DrvFilterFldSpectra(data, out filteredData);
                // The points are copied into a new list, so data does not share the filter's list.
                data.DataPoints = new List<int>(filteredData.DataPoints);
                data.ScanDataInfo.WavelengthFirst = filteredData.ScanDataInfo.WavelengthFirst;
                data.ScanDataInfo.WavelengthLast = filteredData.ScanDataInfo.WavelengthLast;
                data.ScanDataInfo.WavelengthStep = filteredData.ScanDataInfo.WavelengthStep;
            }
        }

        /// <summary>
        /// Adds detector-specific checks to the base validation. A base failure is returned at
        /// once, with the base messages.
        /// </summary>
        protected override bool IsValidMethodDownload(ILCMethod _method, out string enMessage, out string localizedMessage)
        {
            FldMethod method = (FldMethod)_method;
            if (!base.IsValidMethodDownload(method, out enMessage, out localizedMessage))
            {
                return false;
            }

            // The checks below apply only while the analysis state machine is in Run. In any other
            // state the download is accepted.
            if (this.GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Run)
            {
                return true;
            }

            // All checks run, and each failed category adds one English name and one localized
            // text, so the message can list several problems at once.
            bool validDownload = true;
            List<string> enInvalidData = new List<string>();
            List<string> localizedInvalidData = new List<string>();

            if (DeviceMethod.Peakwidth != method.Peakwidth)
            {
                enInvalidData.Add("Peakwidth");
                localizedInvalidData.Add(Resource.String_methodDownloadFailedPeakwidth);
                validDownload = false;
            }

            if (DeviceMethod.MultiWavelengthSettings.MultiWavelengthMode != method.MultiWavelengthSettings.MultiWavelengthMode)
            {
                enInvalidData.Add("Multi Wavelength Mode");
                localizedInvalidData.Add(Resource.String_methodDownloadFailedMultiWavelengthMode);
                validDownload = false;
            }


            // Use flags are compared only when both methods specify the signal list. Index i is
            // used on both lists, so the new method's list must be at least as long as the device
            // method's.
            if (DeviceMethod.MultiWavelengthSettings.EmissionSignalsSpecified
            && method.MultiWavelengthSettings.EmissionSignalsSpecified)
            {
                // The loop stops at the first mismatch, so a category is listed once no matter how
                // many signals differ.
                for (int i = 0; i < DeviceMethod.MultiWavelengthSettings.EmissionSignals.Signal.Count; i++)
                {
                    if (DeviceMethod.MultiWavelengthSettings.EmissionSignals.Signal[i].UseSignal != method.MultiWavelengthSettings.EmissionSignals.Signal[i].UseSignal)
                    {
                        enInvalidData.Add("Use Emission Signal");
                        localizedInvalidData.Add(Resource.String_methodDownloadFailedUseEmissionSignal);
                        validDownload = false;
                        break;  // checking only one signal is enough far beyond this function
                    }
                }
            }

            if (DeviceMethod.MultiWavelengthSettings.ExcitationSignalsSpecified
            && method.MultiWavelengthSettings.ExcitationSignalsSpecified)
            {
                for (int i = 0; i < DeviceMethod.MultiWavelengthSettings.ExcitationSignals.Signal.Count; i++)
                {
                    if (DeviceMethod.MultiWavelengthSettings.ExcitationSignals.Signal[i].UseSignal != method.MultiWavelengthSettings.ExcitationSignals.Signal[i].UseSignal)
                    {
                        enInvalidData.Add("Use Excitation Signal");
                        localizedInvalidData.Add(Resource.String_methodDownloadFailedUseExcitationSignal);
                        validDownload = false;
                        break;  // checking only one signal is enough far beyond this function
                    }
                }
            }

            // Messages are built only on failure. When valid, the out values keep what the base
            // set.
            if (!validDownload)
            {
                enMessage = ModuleAccessBase.CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, enInvalidData, false);
                localizedMessage = ModuleAccessBase.CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, localizedInvalidData, true);
            }

            return validDownload;
        }

        /// <summary>
        /// Per-signal scratch for one actuals record. Slots 0 to 3 collect EM1 to EM4 and EX1 to
        /// EX4 before being written to DeviceStatus.Signals.
        /// </summary>
        private struct SignalActualTemp
        {
            public bool isEmissionOn;
            public double emissionWaveLength;
            public bool isExcitationOn;
            public double excitationWavelength;
        }

    }
}
