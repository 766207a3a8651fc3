/*
 * Connects a generic LC module-access framework to a variable wavelength detector. It turns
 * firmware events and monitored actual values into detector status, reads lamp and cell tag data,
 * translates methods and device settings to and from firmware command lists, and drives the
 * holmium and intensity diagnostics. Entering the online state starts actual-value monitoring and
 * caches both tags. Tag events then refresh or clear those caches, and CreateConsolidatedStates
 * copies them into the status object. Run start and run stop read two counters into the run
 * diagnostics. Raw data setup, required CUs, counter query syntax and the monitored commands all
 * depend on the firmware platform, Nucleus or Leonardo.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using LogModuleEventEventArgs = Agilent.LCDrivers.Common.ModuleAccess.LogModuleEventEventArgs;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
    /// <summary>
    /// The base class calls each override below. The private properties further down cast the
    /// base's typed members to the Vwd types.
    /// </summary>
    public class VwdModuleAccess :
        ModuleAccess<VwdConfigBO, VwdMethodBO, VwdStatusBO, VwdDeviceSettingsBO, VwdCommandBO, VwdDeviceCapabilityType, VwdDiagBO, VwdMethod>
    {
        #region LC events

        /// <summary>
        /// Event codes that CreateConsolidatedStates maps to UVLampState. The other codes in that
        /// switch are written as literals.
        /// </summary>
        private const int UV_ON = 7404;
        private const int UV_OFF = 7403;
        private const int UV_WARMUP = 7406;
        private const int UV_IGNITION = 7400;

        /// <summary>
        /// Runs the base consolidation first, then overlays the detector fields. Events from
        /// GetStateMachineList are applied in list order, so when two events touch the same field
        /// the later one wins. For example, 1170 followed by 1171 leaves IsScanRunning false. Codes
        /// that are not listed leave the status untouched.
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();

            // When the connection is missing or disconnected, the lamp, balancing and scan fields
            // keep their previous values; only the tag fields below are refreshed.
            if (m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected)
            {
                if (ConnectionState == DeviceConnectionStates.Online)
                {
                    List<LCEventData> eventList = GetStateMachineList();

                    foreach (LCEventData lcEvent in eventList)
                    {
                        switch (lcEvent.CodeNumber)
                        {
                            case UV_OFF:
                                DeviceStatus.UVLampState = VwdLampStateEnum.Off;
                                break;
                            case UV_WARMUP:
                                DeviceStatus.UVLampState = VwdLampStateEnum.Warmup;
                                break;
                            case UV_IGNITION:
                                DeviceStatus.UVLampState = VwdLampStateEnum.Flash;
                                break;
                            case UV_ON:
                                DeviceStatus.UVLampState = VwdLampStateEnum.On;
                                break;
                            // 7200 sets balancing and also clears the scan flag, while the four
                            // codes below clear both flags.
                            case 7200:
                                DeviceStatus.Balancing = true;
                                DeviceStatus.IsScanRunning = false;
                                break;
                            case 7060:
                            case 7020:
                            case 7070:
                            case 7090:
                                DeviceStatus.Balancing = false;
                                DeviceStatus.IsScanRunning = false;
                                break;
                            case 1170:
                            case 7050:
                                DeviceStatus.IsScanRunning = true;
                                break;
                            case 1171:
                                DeviceStatus.IsScanRunning = false;
                                break;
                        }
                    }
                }
                else
                {
                    // Connected but not online: lamp and balancing are forced to their idle
                    // values, and IsScanRunning is left as it was.
                    DeviceStatus.UVLampState = VwdLampStateEnum.Off;
                    DeviceStatus.Balancing = false;
                }
            }

            // The cached tags are copied into the status on every consolidation. A tag that was
            // cleared by an event or by leaving the online state therefore shows up here as
            // CellTagSpecified or LampTagSpecified set to false.
            if (m_cellTag != null)
            {
                DeviceStatus.CellTag.CopyFrom(m_cellTag);
                DeviceStatus.CellTagSpecified = true;
            }
            else
            {
                DeviceStatus.CellTagSpecified = false;
            }

            if (m_lampTag != null)
            {
                DeviceStatus.LampTag.CopyFrom(m_lampTag);
                DeviceStatus.LampTagSpecified = true;
            }
            else
            {
                DeviceStatus.LampTagSpecified = false;
            }
        }
        #endregion

        #region data members

        /// <summary>
        /// Last uploaded cell tag. It is null when the capability is unsupported, when the reply
        /// code was not 0, after a clearing event, or after leaving the online state. The event
        /// handler and the online-state overrides write it; CreateConsolidatedStates reads it.
        /// </summary>
        private CellTagType m_cellTag = null;

        /// <summary>
        /// Last uploaded lamp tag, with the same null cases and the same writers and reader as
        /// m_cellTag.
        /// </summary>
        private LampTagType m_lampTag = null;
        /// <summary>
        /// Kept to build the holmium and intensity diagnostic containers.
        /// </summary>
        private readonly VwdConfigBO m_configBO;

        #endregion

        #region construction

        /// <summary>
        /// Subscribes the handler to the base ModuleEvent so that actuals and tag events update
        /// this object. Code 1194 is also added to the base filter list, and the handler uploads
        /// the lamp tag when that code arrives.
        /// </summary>
        public VwdModuleAccess(AgilentLCDevDrv lcDevDrv, VwdConfigBO configBO)
            : base(lcDevDrv, configBO.Config)
        {
            m_LogModuleEventFilterNumbers.AddRange(new int[] { 1194 });

            this.ModuleEvent += new EventHandler<ComponentDataEventArgs>(VwdModuleAccess_ModuleEvent);

            m_configBO = configBO;
        }
        #endregion

        #region abbreviations

        /// <summary>
        /// Typed views of the base members. Each getter casts on every access, so a base object of
        /// another type raises InvalidCastException.
        /// </summary>
        private VwdConfig DeviceConfig { get { return (VwdConfig)base.DeviceConfig; } }
        private VwdConfig SoftwareConfig { get { return (VwdConfig)base.SoftwareConfig; } }
        private VwdStatus DeviceStatus { get { return (VwdStatus)base.DeviceStatus; } }
        private VwdMethod DeviceMethod { get { return (VwdMethod)base.DeviceMethod; } }
        private VwdDeviceCapabilityType CurrentDeviceCapability { get { return (VwdDeviceCapabilityType)base.CurrentDeviceCapability; } }
        private VwdDiag DeviceDiag { get { return (VwdDiag)base.DeviceDiag; } }
        private VwdMethod MasterMethod { get { return (VwdMethod)base.MasterMethod; } }

        #endregion

        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        /// <summary>
        /// Only Nucleus firmware overrides the base channel id, and only for signal data that
        /// carries scan information; all other data keeps the base value.
        /// </summary>
        protected override int GetRawDataChannelId(LCSignalData signalData)
        {
            int rawDataChannelId = base.GetRawDataChannelId(signalData);

            if (this.CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                if (signalData.ScanDataInfo != null)
                {
                    rawDataChannelId = 0; // = RawD_ScanMon
                }
            }

            return rawDataChannelId;
        }

        #region upload lamp tags and cell tags
        /// <summary>
        /// Returns null when the capability says lamp tags are unsupported or when the reply code
        /// is not 0. The reply, stripped of surrounding quotes and spaces, must split on commas
        /// into exactly nine fields, or an exception is thrown. Dates are seconds after the Unix
        /// epoch, so a field of 86400 gives one day after it. Burn time is the raw field divided by
        /// 6, so 120 becomes 20.
        /// </summary>
        private LampTagType UploadLampTag()
        {
            //Query LAMP:INFO?
            if (this.CurrentDeviceCapability.SupportedVwdCapabilities.IsLampTagSupported == false)
            {/*not supported by this vwd*/
                return null;
            }

            char[] lampInfoSep = { ',' };
            string[] lampInfoArray;
            LampTagType lampTag = null;
            LCReplyData lcReply = Send("LAMP:INFO?");
            // Runs before the code check; the base defines what happens on an error reply.
            CheckForReplyError(lcReply);
            if (lampTag == null && (int.Parse(lcReply.Code) == 0))
            {
                // Trim removes quote and space characters only at both ends, so commas or quotes
                // inside the fields are kept and commas still separate them.
                lampInfoArray = lcReply.Reply.Trim('"', ' ').Split(lampInfoSep);
                if (lampInfoArray.Length != 9)
                {
                    throw new Exception("Invalid lamp tag response string");
                }

                lampTag = new LampTagType(DeviceStatus);
                lampTag.ProductNumber = lampInfoArray[0].Trim();
                lampTag.SerialNumber = lampInfoArray[1].Trim();
                lampTag.ProductionDate = new DateTime(1970, 1, 1);
                // InvariantCulture makes the parse independent of the machine's decimal separator.
                // A non-numeric field makes double.Parse throw FormatException.
                lampTag.ProductionDate = lampTag.ProductionDate.AddSeconds(double.Parse(lampInfoArray[2].Trim(), CultureInfo.InvariantCulture));
                lampTag.MinimumLifeTime = double.Parse(lampInfoArray[4].Trim(), CultureInfo.InvariantCulture);
                lampTag.NumberOfIgnitions = int.Parse(lampInfoArray[5].Trim());
                lampTag.BurnTime = double.Parse(lampInfoArray[6].Trim(), CultureInfo.InvariantCulture) / 6.0;
                lampTag.LastPassedTestDate = new DateTime(1970, 1, 1);
                lampTag.LastPassedTestDate = lampTag.LastPassedTestDate.AddSeconds(double.Parse(lampInfoArray[7].Trim(), CultureInfo.InvariantCulture));
                lampTag.LastPassedTestIntensity = int.Parse(lampInfoArray[8].Trim());
            }

            return lampTag;
        }

        /// <summary>
        /// Same protocol as UploadLampTag, but the reply must have exactly eight fields. Cell
        /// volume is the raw field divided by 1000, so 14000 becomes 14, and path length and
        /// maximum pressure are taken as sent.
        /// </summary>
        private CellTagType UploadCellTag()
        {
            //Query CELL:INFO?

            if (this.CurrentDeviceCapability.SupportedVwdCapabilities.IsCellTagSupported == false)
            {/*not supported by this vwd*/
                return null;
            }

            char[] cellInfoSep = { ',' };
            string[] cellInfoArray;
            CellTagType cellTag = null;
            LCReplyData lcReply = Send("CELL:INFO?");
            CheckForReplyError(lcReply);
            if (cellTag == null && (int.Parse(lcReply.Code) == 0))
            {
                cellInfoArray = lcReply.Reply.Trim('"', ' ').Split(cellInfoSep);
                if (cellInfoArray.Length != 8)
                {
                    throw new Exception("Invalid cell tag response string");
                }

                cellTag = new CellTagType(DeviceStatus);
                cellTag.ProductNumber = cellInfoArray[0].Trim();
                cellTag.SerialNumber = cellInfoArray[1].Trim();
                cellTag.ProductionDate = new DateTime(1970, 1, 1);
                cellTag.ProductionDate = cellTag.ProductionDate.AddSeconds(double.Parse(cellInfoArray[2].Trim(), CultureInfo.InvariantCulture));
                cellTag.PathLength = double.Parse(cellInfoArray[4].Trim(), CultureInfo.InvariantCulture);
                cellTag.CellVolume = double.Parse(cellInfoArray[5].Trim(), CultureInfo.InvariantCulture) / 1000.0;
                cellTag.MaximumPressure = double.Parse(cellInfoArray[6].Trim(), CultureInfo.InvariantCulture);
                cellTag.LastPassedTestDate = new DateTime(1970, 1, 1);
                cellTag.LastPassedTestDate = cellTag.LastPassedTestDate.AddSeconds(double.Parse(cellInfoArray[7].Trim(), CultureInfo.InvariantCulture));
            }

            return cellTag;
        }
        #endregion

        /// <summary>
        /// Counter names that GetCounter queries at run start and run stop.
        /// </summary>
        private const string DLAMP_COUNTER = "D_ON";
        private const string DTIME_COUNTER = "D_TI";

        /// <summary>
        /// Queries ACT:CNT? for one counter. On Nucleus the name is wrapped in double quotes,
        /// giving ACT:CNT? "D_ON"; other platforms get ACT:CNT? D_ON. The result is the third
        /// comma-separated field of the trimmed reply, read with invariant culture. A reply with
        /// fewer than three fields throws IndexOutOfRangeException.
        /// </summary>
        private double GetCounter(string counter)
        {
            string temp = (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus) ? "\"" : string.Empty;
            LCReplyData tmpLcReply;
            tmpLcReply = Send(string.Format("ACT:CNT? {0}{1}{2}", temp, counter, temp));
            CheckForReplyError(tmpLcReply);
            char[] replySep = { ',' };
            string strCounter = tmpLcReply.Reply.Trim('"', ' ').Split(replySep)[2];
            return Convert.ToDouble(strCounter, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// After the base run-start handling, stores both counters divided by 3600 into the
        /// run-start diagnostics; a counter of 7200 stores 2. It then notifies and forwards any
        /// entries that Diagnostic holds.
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();

            //Send CNT-query for D_ON and D_TIME
            DeviceDiag.RunStart.LampOnTime = GetCounter(DLAMP_COUNTER) / 3600;
            DeviceDiag.RunStart.LampBurnTime = GetCounter(DTIME_COUNTER) / 3600;
            DeviceDiag.NotifyRunStart();

            if (Diagnostic != null)
            {
                FireDiagnosticResults(Diagnostic.GetEntries());
            }
        }

        /// <summary>
        /// Mirror of run start, writing RunStop and notifying, without forwarding diagnostic
        /// entries.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();

            DeviceDiag.RunStop.LampOnTime = GetCounter(DLAMP_COUNTER) / 3600;
            DeviceDiag.RunStop.LampBurnTime = GetCounter(DTIME_COUNTER) / 3600;
            DeviceDiag.NotifyRunStop();
        }

        #region Eventhandlers
        /// <summary>
        /// Handles every module event but acts only on data whose ModuleSerial matches this
        /// module's; all other data is ignored. Actuals arrive as a list of strings, each parsed
        /// into a command and its arguments, and commands not listed in the switch are skipped.
        /// </summary>
        private void VwdModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData data = (LCActualsData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(data.ModuleSerial) == 0)
                {
                    foreach (string value in data.Data)
                    {
                        ActualsData actualsdata = new ActualsData(value);
                        switch (actualsdata.Cmd)
                        {
                            case "ACT:STPT":
                                DeviceStatus.Runtime = Convert.ToDouble(actualsdata.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(actualsdata.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                // update the not ready description
                                UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:SIG1":
                                DeviceStatus.Signals.Signal.Wavelength = Convert.ToDouble(actualsdata.Args[0], CultureInfo.InvariantCulture);
                                break;
                            // Only channel 1 is used, and its second argument is multiplied by
                            // 1000, so the arguments 1,0.0125 set mAU to 12.5. ACT:OUT below
                            // stores its argument unscaled.
                            case "ACT:VAL":
                                if (Convert.ToDouble(actualsdata.Args[0], CultureInfo.InvariantCulture) == 1)
                                {/* 1 = Signal */
                                    DeviceStatus.Signals.Signal.mAU = 1000 * Convert.ToDouble(actualsdata.Args[1], CultureInfo.InvariantCulture);
                                }
                                break;
                            case "ACT:OUT":
                                DeviceStatus.Signals.Signal.mAU = Convert.ToDouble(actualsdata.Args[0], CultureInfo.InvariantCulture);
                                break;
                        }
                    }
                }
            }
            else if (e.Data is LCEventData)
            {
                LCEventData eventdata = (LCEventData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(eventdata.ModuleSerial) == 0)
                {
                    // 1179 re-reads the cell tag, and 1182 and 1194 re-read the lamp tag. 1178,
                    // 1180, 1181 and 1183 drop the matching cached tag, so the next consolidation
                    // reports it as unspecified.
                    switch (eventdata.CodeNumber)
                    {
                        case 1178:
                            m_cellTag = null;
                            break;
                        case 1179:
                            m_cellTag = UploadCellTag();
                            break;
                        case 1180:
                            m_cellTag = null;
                            break;

                        case 1181:
                            m_lampTag = null;
                            break;
                        case 1182:
                            m_lampTag = UploadLampTag();
                            break;
                        case 1183:
                            m_lampTag = null;
                            break;
                        case 1194:
                            m_lampTag = UploadLampTag();
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// options.Contains is an exact, case-sensitive string match, so only an entry equal to
        /// CONTACTS sets the flag.
        /// </summary>
        protected override void  OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);

            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");
        }

        /// <summary>
        /// Builds a new list on every get: four CUs on Nucleus and two on any other platform.
        /// </summary>
        protected override IList<string> RequiredCUs
        {
            get
            {
                if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
                {
                    List<string> requiredCUs = new List<string>();
                    requiredCUs.Add("MO");
                    requiredCUs.Add("RAWD");
                    requiredCUs.Add("RDSIGMON");
                    requiredCUs.Add("RDSCANMON");
                    return requiredCUs;
                }
                else
                {
                    List<string> requiredCUs = new List<string>();
                    requiredCUs.Add("MO");
                    requiredCUs.Add("RD");
                    return requiredCUs;
                }
            }
        }

        /// <summary>
        /// These four commands are sent after the base Nucleus setup, in this order, and each reply
        /// goes through SendAndCheck.
        /// </summary>
        protected override void OnInitNucleusRawData()
        {
            base.OnInitNucleusRawData();

            SendAndCheck("RAWD:SCANSTOR:SET 0,1,2");
            SendAndCheck("RESULT:SCAN:SET");
            SendAndCheck("RAWD:SCANMON:SOURCE 0");
            SendAndCheck("RAWD:SCANMON 1");
        }

        /// <summary>
        /// Reads the peak width with PKWD? to size RAWF; if the command is not accepted, the count
        /// stays 1. For a reply of 4 the table gives 14, and the string sent is RAWD:STOP;RAWF
        /// 0,14;RAWS 33335;RAWD:STRT;.
        /// </summary>
        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();

            int numberOfDatapoints = 1;
            LCReplyData lCReply = Send("PKWD?");
            if (lCReply.IsAcceptedCommand)
            {
                numberOfDatapoints = CalculateNumberOfDatapoints(Convert.ToInt32(lCReply.Reply, CultureInfo.InvariantCulture));
            }

            string commandString = string.Format(CultureInfo.InvariantCulture, "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;", numberOfDatapoints, 33335);

            SendAndCheck(commandString);
        }

        /// <summary>
        /// Starts monitoring with a list of actual queries that depends on the platform. On Nucleus
        /// the command is MONI:STRT 2,"act:stpt?;act:post?;act:nrdy?;ACT:OUT?;ACT:SIG1?;". A
        /// platform that is neither Nucleus nor Leonardo gets no signal-value query. The MONI reply
        /// is not checked, and the two tags are uploaded afterwards.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            string actCmd = "act:stpt?;act:post?;act:nrdy?;";
            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                actCmd += "ACT:OUT?;";
            }
            else if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                actCmd += "ACT:VAL? 1;";
            }
            actCmd += "ACT:SIG1?;";

            string moniCmd = string.Format(CultureInfo.InvariantCulture, "MONI:STRT 2,\"{0}\"", actCmd);

            Send(moniCmd);

            m_cellTag = UploadCellTag();
            m_lampTag = UploadLampTag();
        }

        /// <summary>
        /// Stops monitoring with TrySend and resets lamp and balancing. It also clears both tag
        /// caches, so no old tag is reported after the module goes online again.
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();

            TrySend("moni:stop");

            DeviceStatus.UVLampState = VwdLampStateEnum.Off;
            DeviceStatus.Balancing = false;
            m_cellTag = null;
            m_lampTag = null;
        }

        /// <summary>
        /// Maps a peak width code to a RAWF data point count. Codes 0 to 3 share 27, -2 gives the
        /// largest count, 110, and 7 gives 2. Any other value, such as 8, matches no case and
        /// returns 0.
        /// </summary>
        private int CalculateNumberOfDatapoints(int PeakwidthValue)
        {
            int numberOfDatapoints = 0;
            switch (PeakwidthValue)
            {
                case -2: /*'PKW_VERY_NARROW'*/ numberOfDatapoints = 110; break;
                case -1:  /*'PKW_NARROW'*/ numberOfDatapoints = 55; break;
                case 0:  /*'PKW_GT_0_1'*/ numberOfDatapoints = 27; break;
                case 1:  /*'PKW_GT_0_25'*/ numberOfDatapoints = 27; break;
                case 2:  /*'PKW_0_05'*/ numberOfDatapoints = 27; break;
                case 3:  /*'PKW_0_1'*/ numberOfDatapoints = 27; break;
                case 4:  /*'PKW_0_2'*/ numberOfDatapoints = 14; break;
                case 5:  /*'PKW_0_3'*/ numberOfDatapoints = 7; break;
                case 6:  /*'PKW_0_5'*/ numberOfDatapoints = 3; break;
                case 7:  /*'PKW_1'*/ numberOfDatapoints = 2; break;
            }
            return numberOfDatapoints;
        }
        /// <summary>
        /// Sends both commands in one string and leaves a failing reply to CheckForReplyError.
        /// </summary>
        public override void InitPreviewRun()
        {
            LCReplyData lcReply = Send("STPT 0; AT:DEL");
            CheckForReplyError(lcReply);
        }

        /// <summary>
        /// Builds the firmware commands through the VwdMethod2FW mapping, passing the current
        /// device method and the forced-download flag; a builder failure throws. On Leonardo, a
        /// RAWF command for the new peak width is appended last, so a Peakwidth of 6 adds RAWF 0,3.
        /// </summary>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();

            FWInstructionBuilder<VwdMethod> fwInstrBuilder = new FWInstructionBuilder<VwdMethod>(this, Resource.VwdMethod2FW);
            if (fwInstrBuilder.MethodToFirmware((VwdMethod)method, DeviceMethod, IsNextMethodDownloadForced, methodCmds) == false)
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            if (this.CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                int numberOfDatapoints = CalculateNumberOfDatapoints(((VwdMethod)method).Peakwidth);

                string commandString = string.Format(CultureInfo.InvariantCulture, "RAWF 0,{0}", numberOfDatapoints);
                methodCmds.Add(commandString);
            }

            return methodCmds;
        }

        /// <summary>
        /// Applies only on Leonardo and only when the peak width changes. In that case RAWF is set
        /// to the count for code -2, giving RAWF 0,110;, through SendAndCheck. Other platforms, or
        /// an unchanged peak width, send nothing here.
        /// </summary>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);

            if (this.DeviceConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                //set this for safety because we are changing the peakwidth for the ocurrences below
                if (((VwdMethod)method).Peakwidth != DeviceMethod.Peakwidth)
                {
                    int numberOfDatapoints = CalculateNumberOfDatapoints(-2);
                    SendAndCheck(string.Format("RAWF 0,{0};", numberOfDatapoints));
                }
            }
        }

        /// <summary>
        /// The base validation runs first, and its failure is returned as is. Outside the Run state
        /// of the analysis state machine, any method passes. During a run the listed fields must
        /// equal those in DeviceMethod. Every mismatch is collected, so changing both peak width
        /// and scan type reports two names. The out messages are replaced only when a mismatch is
        /// found.
        /// </summary>
        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            if (base.IsValidMethodDownload(method, out enMessage, out localizedMessage) == false)
            {
                return false;
            }

            if (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Run)
            {
                return true;
            }

            bool isValid = true;
            List<string> enInvalidNames = new List<string>();
            List<string> localizedInvalidNames = new List<string>();
            VwdMethod myMethod = (VwdMethod)method;

            if (DeviceMethod.Peakwidth != myMethod.Peakwidth)
            {
                enInvalidNames.Add("Peakwidth");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedPeakwidth);
                isValid = false;
            }
            if (DeviceMethod.ScanVariables.ScanType != myMethod.ScanVariables.ScanType)
            {
                enInvalidNames.Add("Scan type");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedScanType);
                isValid = false;
            }
            if (DeviceMethod.ScanVariables.WavelengthFrom != myMethod.ScanVariables.WavelengthFrom)
            {
                enInvalidNames.Add("Spectra From");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedWavelengthFrom);
                isValid = false;
            }
            if (DeviceMethod.ScanVariables.WavelengthTo != myMethod.ScanVariables.WavelengthTo)
            {
                enInvalidNames.Add("Spectra To");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedWavelengthTo);
                isValid = false;
            }
            if (DeviceMethod.ScanVariables.WavelengthStep != myMethod.ScanVariables.WavelengthStep)
            {
                enInvalidNames.Add("Spectra Step");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedWavelengthStep);
                isValid = false;
            }
            if (DeviceMethod.AcquireRawReference != myMethod.AcquireRawReference)
            {
                enInvalidNames.Add("Acquire Reference only");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedAcquireRawReference);
                isValid = false;
            }
            if (DeviceMethod.AcquireRawSignal != myMethod.AcquireRawSignal)
            {
                enInvalidNames.Add("Acquire Signal without Reference");
                localizedInvalidNames.Add(Resource.String_methodDownloadFailedAcquireRawSignal);
                isValid = false;
            }

            if (isValid == false)
            {
                enMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, enInvalidNames, false);
                localizedMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, localizedInvalidNames, true);
            }

            return isValid;
        }

        /// <summary>
        /// Parses the uploaded firmware commands into the given method using the same VwdMethod2FW
        /// mapping as the download path; a failure throws.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder<VwdMethod> fwInstrBuilder = new FWInstructionBuilder<VwdMethod>(this, Resource.VwdMethod2FW);
            if (fwInstrBuilder.FirmwareToMethod((VwdMethod)method, methodCmds) == false)
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        /// <summary>
        /// Always queries D2ON?, ATON? and ACT:ATON?. It adds ASC1?, CTAG? and TCTL? when the
        /// capability flags allow them, and LTYP? on Leonardo or LTAG? otherwise. Null or rejected
        /// replies are skipped, so the matching settings are not parsed.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            List<string> getCmds = new List<string>();
            List<string> UploadCmds = new List<string>() { "D2ON?" };

            if (CurrentDeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported)
            {
                UploadCmds.Add("ASC1?");
            }

            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                UploadCmds.Add("LTYP?");
            }
            else
            {
                UploadCmds.Add("LTAG?");
            }

            if (CurrentDeviceCapability.SupportedVwdCapabilities.IsCellTagSupported)
            {
                UploadCmds.Add("CTAG?");
            }

            if (CurrentDeviceCapability.SupportedVwdCapabilities.IsTemperatureControlSupported)
            {
                UploadCmds.Add("TCTL?");
            }

            UploadCmds.Add("ATON?");
            UploadCmds.Add("ACT:ATON?");


            foreach (string cmd in UploadCmds)
            {
                LCReplyData lcReply = Send(cmd);
                if (lcReply != null && lcReply.IsAcceptedCommand)
                {
                    // Drops the first eight characters of the raw reply and trims leading
                    // whitespace, since TrimStart with no arguments trims whitespace. A reply
                    // shorter than eight characters throws ArgumentOutOfRangeException.
                    getCmds.Add(lcReply.UnParsed.Substring(8).TrimStart(/*no chars*/));
                }
            }

            FWInstructionBuilder<VwdDeviceSettings> fwInstrBuilder = new FWInstructionBuilder<VwdDeviceSettings>(this, Resource.VwdDeviceSettings2FW);
            // A config object is created by the config service and filled with
            // CopyFrom(DeviceConfig). The device settings built from it receive the parsed values,
            // and the builder's success flag is the return value.
            IGenericConfigBO tmpConfig = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            ((IBusinessObject)tmpConfig.Config).CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(tmpConfig).DeviceSettings;
            return fwInstrBuilder.FirmwareToMethod((VwdDeviceSettings)deviceSettings, getCmds);
        }

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData lcReply = null;

            List<string> cmds = new List<string>();
            // Converts the settings through the VwdDeviceSettings2FW mapping, and each resulting
            // command is then sent on its own.
            FWInstructionBuilder<VwdDeviceSettings> fwInstrBuilder = new FWInstructionBuilder<VwdDeviceSettings>(this, Resource.VwdDeviceSettings2FW);
            if (!fwInstrBuilder.MethodToFirmware((VwdDeviceSettings)deviceSettings, cmds))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            // Sending stops at the first rejected or null reply, and the remaining settings are
            // not sent. An error is raised.
            foreach (string cmd in cmds)
            {
                lcReply = Send(cmd);
                if (lcReply == null || lcReply.IsAcceptedCommand == false)
                {
                    throw new Exception("Device settings command not accepted: " + cmd);
                }
            }
        }

        /// <summary>
        /// A null command does nothing. Each known Vwd command maps to one firmware string. Unknown
        /// types go to the base and leave cmdString empty, so nothing more is sent here. Only the
        /// lamp switch carries an error prefix; the other commands log just the code description on
        /// failure, and none of them aborts the run or sequence.
        /// </summary>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string cmdString = string.Empty;
            string errorSuffix = string.Empty;
            string errorSuffixLocalized = string.Empty;

            if (commandObj != null)
            {
                if (commandObj is VwdCommand_BalanceType)
                {
                    VwdCommand_BalanceType balanceCmd = (VwdCommand_BalanceType)commandObj;
                    cmdString = "PREP";
                }
                else if (commandObj is VwdCommand_SwitchUVLampType)
                {
                    VwdCommand_SwitchUVLampType switchLampCmd = (VwdCommand_SwitchUVLampType)commandObj;
                    if (switchLampCmd.SwitchOn)
                    {
                        cmdString = "LAMP 1";
                    }
                    else
                    {
                        cmdString = "LAMP 0";
                    }
                    errorSuffix = "Switch Lamp failed: ";
                    errorSuffixLocalized = Resource.String_SwitchLampFailed;
                }
                else if (commandObj is VwdCommand_TakeSampleScanType)
                {
                    cmdString = "SCAN:TAKE 0";
                }
                else if (commandObj is VwdCommand_TakeBlankScanType)
                {
                    cmdString = "SCAN:TAKE 1";
                }
                else if (commandObj is VwdCommand_AbortScanType)
                {
                    cmdString = "SCAN:ABRT";
                }
                else
                {
                    base.SendDirectControlCommand(commandObj);
                }

                if (cmdString != string.Empty)
                {
                    SendAndLogError(cmdString, errorSuffix, errorSuffixLocalized, false, false);
                }
            }
        }

        /// <summary>
        /// Switches the lamp on only when the current device method needs it. CLER is sent every
        /// time, and its reply is not checked.
        /// </summary>
        public override void GetSystemReady()
        {
            if (DeviceMethod.UVLampRequired)
            {
                SendAndLogError("LAMP 1", "Switch Lamp failed: ", Resource.String_SwitchLampFailed, false, false);
            }
            /* Clear any temporarly error status */
            Send("CLER");
        }

        /// <summary>
        /// Turns the lamp off without checking the reply.
        /// </summary>
        public override void GetSystemStandby()
        {
            Send("LAMP 0");
        }

        /// <summary>
        /// Sends one command and, when it is not accepted, logs an error prefixed with the module
        /// identifier, such as "id - Switch Lamp failed: code description". The message is logged
        /// once in English and once localized, the abort flags are passed through, and the reply is
        /// returned either way.
        /// </summary>
        private LCReplyData SendAndLogError(string cmdString, string errorSuffix, string errorSuffixLocalized, bool abortRun, bool abortSequence)
        {
            LCReplyData lcReply = Send(cmdString);
            if (lcReply.IsAcceptedCommand == false)
            {
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                    string.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffix, lcReply.CodeDescription),
                    string.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffixLocalized, lcReply.CodeDescriptionLocalized),
                    abortRun, abortSequence);
            }

            return lcReply;
        }

        #region Diagnostics

        /// <summary>
        /// Advances the holmium test from incoming events according to IsCurrentStep. The blocks
        /// are tested in sequence against the same event, so each block acts only if the step value
        /// it checks holds at that moment. A rejected step command logs its code description and
        /// ends the diagnostic. Step 4 records the event and the last reply and then evaluates the
        /// data.
        /// </summary>
        protected override void ProvideHolmiumTest(LCEventData e)
        {
            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 0)
            {
                switch (e.CodeNumber)
                {
                    case 6063: // selftest warmup takes to long
                    case 6071: // selftest failed (diode array related)
                    case 6072: // selftest failed
                    // Takes the same path as the three codes above: record the event, log it and
                    // end the diagnostic.
                    case 7392:
                        Diagnostic.CurrentDiagnostic.AddStepResult(e);
                        LogEventFiltered(e);
                        Diagnostic.EndDiagnostic(true);
                        return;
                    case 7351: // In selftest
                        Diagnostic.CurrentDiagnostic.AddStepResult(e);
                        Diagnostic.CurrentDiagnostic.GetNextStepCommand();
                        break;
                }
            }

            // Two step commands are sent back to back. Only the first reply is recorded as a step
            // result, and the second is only checked for acceptance.
            if ((Diagnostic.CurrentDiagnostic.IsCurrentStep == 1) && (e.CodeNumber == 7090))
            {
                LCReplyData lcReply;

                lcReply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                if (lcReply.IsAcceptedCommand == false)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, lcReply.CodeDescription, lcReply.CodeDescriptionLocalized, false, false);
                    Diagnostic.EndDiagnostic(true);
                    return;
                }
                Diagnostic.CurrentDiagnostic.AddStepResult(lcReply);

                lcReply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                if (lcReply.IsAcceptedCommand == false)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, lcReply.CodeDescription, lcReply.CodeDescriptionLocalized, false, false);
                    Diagnostic.EndDiagnostic(true);
                    return;
                }
            }

            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 3)
            {
                switch (e.CodeNumber)
                {
                    // 7319 only advances the step. 7318 and 7391 both record the event, log it and
                    // end the diagnostic.
                    case 7319: // Operate AP
                        Diagnostic.CurrentDiagnostic.GetNextStepCommand();
                        break;
                    case 7318: // AP reached
                    case 7391: // error occurred
                        Diagnostic.CurrentDiagnostic.AddStepResult(e);
                        LogEventFiltered(e);
                        Diagnostic.EndDiagnostic(true);
                        return;
                }
            }

            if ((Diagnostic.CurrentDiagnostic.IsCurrentStep == 4) && (e.CodeNumber == 7090))
            {
                LCReplyData lcReply;

                Diagnostic.CurrentDiagnostic.AddStepResult(e);
                lcReply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                if (lcReply.IsAcceptedCommand == false)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, lcReply.CodeDescription, lcReply.CodeDescriptionLocalized, false, false);
                    Diagnostic.EndDiagnostic(true);
                    return;
                }
                Diagnostic.CurrentDiagnostic.AddStepResult(lcReply);

                DoEvaluateDiagnosticData();
            }
        }

        /// <summary>
        /// Same pattern as the holmium test with fewer steps. Step 0 reacts to the self-test codes;
        /// on 7090, step 1 records the event and the reply to one step command, then evaluates.
        /// Unlike holmium step 0, the failure codes here are logged but not added as step results.
        /// </summary>
        protected override void ProvideIntensityTest(LCEventData e)
        {
            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 0)
            {
                switch (e.CodeNumber)
                {
                    case 6063: // selftest warmup takes to long
                    case 6071: // selftest failed (diode array related)
                    case 6072: // selftest failed
                        LogEventFiltered(e);
                        Diagnostic.EndDiagnostic(true);
                        return;
                    case 7351: // In selftest
                        Diagnostic.CurrentDiagnostic.AddStepResult(e);
                        Diagnostic.CurrentDiagnostic.GetNextStepCommand();
                        break;
                }
            }

            if ((Diagnostic.CurrentDiagnostic.IsCurrentStep == 1) && (e.CodeNumber == 7090))
            {
                LCReplyData lcReply;

                Diagnostic.CurrentDiagnostic.AddStepResult(e);
                lcReply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                if (lcReply.IsAcceptedCommand == false)
                {
                    Diagnostic.EndDiagnostic(true);
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, lcReply.CodeDescription, lcReply.CodeDescriptionLocalized, false, false);
                    return;
                }
                Diagnostic.CurrentDiagnostic.AddStepResult(lcReply);
                DoEvaluateDiagnosticData();
            }
        }

        /// <summary>
        /// The base call's result is not used; a Vwd container built from the stored config BO is
        /// returned instead.
        /// </summary>
        protected override LCDiagnosticDataHolmiumTestContainer GetHolmiumTestContainer()
        {
            base.GetHolmiumTestContainer();

            return new VwdDiagnosticContainerHolmiumTest(m_configBO);
        }

        /// <summary>
        /// Same as the holmium container: the base result is not used, and a Vwd container is built
        /// from m_configBO.
        /// </summary>
        protected override LCDiagnosticDataIntensityTestContainer GetIntensityTestContainer()
        {
            base.GetIntensityTestContainer();

            return new VwdDiagnosticContainerIntensityTest(m_configBO);
        }
        #endregion Diagnostics
    }
}
