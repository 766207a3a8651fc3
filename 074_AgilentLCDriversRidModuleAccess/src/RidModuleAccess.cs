using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.LabDeviceToolkit.IO;
using Agilent.LabDeviceToolkit.Common;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Rid.ModuleAccess
{
    /// <summary>
    /// Concrete implementation of LC ModuleAccess Class
    /// This class encapsulates the access to Rid
    /// </summary>
    public class RidModuleAccess : ModuleAccess<
                                            RidConfigBO,
                                            RidMethodBO,
                                            RidStatusBO,
                                            RidDeviceSettingsBO,
                                            RidCommandBO,
                                            RidDeviceCapabilityType,
                                            RidDiagBO,
                                            RidMethod>
    {
        /// <summary>
        /// Creates the consolidated states
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();
            // State machines are gathered only while a live connection exists.
            if ((m_LCDevDrv != null) && (m_LCDevDrv.Connection != null) && m_LCDevDrv.Connection.Connected)
            {
                List<LCEventData> listEventData = GetStateMachineList();
                foreach (var item in listEventData)
                {
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="lcDevDrv"><see cref="AgilentLCDevDrv"/></param>
        /// <param name="configBO"><see cref="RidConfigBO"/></param>
        public RidModuleAccess(AgilentLCDevDrv lcDevDrv, RidConfigBO configBO)
            : base(lcDevDrv, configBO.Config)
        {
            // Module events with these numbers are filtered out of module event logging.
            m_LogModuleEventFilterNumbers.AddRange(new int[] { 7051, 7052, 7351, 7382, 2650, 2651 });
            base.ModuleEvent += new EventHandler<ComponentDataEventArgs>(RidModuleAccess_ModuleEvent);
        }
        #endregion Constructor

        #region private properties
        /// <summary>
        /// Returns device configuration
        /// </summary>
        private RidConfig DeviceConfig
        {
            get { return (RidConfig)base.DeviceConfig; }
        }

        /// <summary>
        /// Returns software configuration
        /// </summary>
        private RidConfig SoftwareConfig
        {
            get { return (RidConfig)base.SoftwareConfig; }
        }

        /// <summary>
        /// Returns device status information
        /// </summary>
        private RidStatus DeviceStatus
        {
            get { return (RidStatus)base.DeviceStatus; }
        }

        /// <summary>
        /// Returns the method which is downloaded to the device
        /// </summary>
        private RidMethod DeviceMethod
        {
            get { return (RidMethod)base.DeviceMethod; }
        }

        /// <summary>
        /// Returns the current capability for the device
        /// </summary>
        private RidDeviceCapabilityType CurrentDeviceCapability
        {
            get { return (RidDeviceCapabilityType)base.CurrentDeviceCapability; }
        }

        /// <summary>
        /// Returns device diag 
        /// </summary>
        private RidDiag DeviceDiag
        {
            get { return (RidDiag)base.DeviceDiag; }
        }

        /// <summary>
        /// Returns the master method from which the device method is derived
        /// </summary>
        private RidMethod MasterMethod
        {
            get { return (RidMethod)base.MasterMethod; }
        }
        #endregion private properties

        /// <summary>
        /// RID specific protocol error text
        /// </summary>
        /// <returns>Error prefix</returns>
        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        /// <summary>
        /// RID specific configuration changed meassage
        /// </summary>
        /// <returns>Error prefix</returns>
        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        private void RidModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData actualsEventData = (LCActualsData)e.Data;
                
                // Only readings whose module serial matches this module's are applied; actuals
                // from other modules on the same event stream are ignored.
                if (m_ModuleIdent.ModuleSerial.CompareTo(actualsEventData.ModuleSerial) == 0)
                {
                    foreach (string cmd in actualsEventData.Data)
                    {
                        // Each entry in Data is one reply string; ActualsData splits it into a
                        // command name and its argument list, and the name is matched below
                        // exactly as the device spells it.
                        ActualsData actualsData = new ActualsData(cmd);

                        switch (actualsData.Cmd)
                        {
                            case "ACT:STPT":
                                // All numeric actuals are parsed with the invariant culture
                                // because the device always uses a dot as the decimal separator,
                                // whatever the host locale.
                                DeviceStatus.Runtime = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:NRDY":
                                UpdateCurrentNotReadyDescription();
                                break;

                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:TEMP":
                                DeviceStatus.OpticalUnitTemperature = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:VREC":
                                // While the connection is not online, the valve is shown as closed
                                // regardless of the reported value, so a stale reading cannot
                                // leave the status showing an open valve.
                                if (ConnectionState == DeviceConnectionStates.Online)
                                {
                                    // The first argument is an integer flag, so any nonzero value
                                    // means open. The open time in the second argument is read
                                    // only when the valve is open; a closed valve always reports a
                                    // time of 0.
                                    DeviceStatus.RecycleValveState.IsValveOpen = Convert.ToBoolean(Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture));
                                    double time1 = 0.0;
                                    if (DeviceStatus.RecycleValveState.IsValveOpen)
                                    {
                                        time1 = Convert.ToDouble(actualsData.Args[1], CultureInfo.InvariantCulture);
                                    }
                                    DeviceStatus.RecycleValveState.ValveOpenTime = time1;
                                }
                                else
                                {
                                    DeviceStatus.RecycleValveState.IsValveOpen = false;
                                    double time1 = 0.0;
                                    if (DeviceStatus.RecycleValveState.IsValveOpen)
                                    {
                                        time1 = Convert.ToDouble(actualsData.Args[1], CultureInfo.InvariantCulture);
                                    }
                                    DeviceStatus.RecycleValveState.ValveOpenTime = time1;
                                }
                                break;

                            case "ACT:VREF":
                                // The purge valve follows the same rule as the recycle valve: it
                                // is forced closed when not online, and its open time is read only
                                // while it is open.
                                if (ConnectionState == DeviceConnectionStates.Online)
                                {
                                    DeviceStatus.PurgeValveState.IsValveOpen = Convert.ToBoolean(Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture));
                                    double time2 = 0.0;
                                    if (DeviceStatus.PurgeValveState.IsValveOpen)
                                    {
                                        time2 = Convert.ToDouble(actualsData.Args[1], CultureInfo.InvariantCulture);
                                    }
                                    DeviceStatus.PurgeValveState.ValveOpenTime = time2;
                                }
                                else
                                {
                                    DeviceStatus.PurgeValveState.IsValveOpen = false;
                                    double time2 = 0.0;
                                    if (DeviceStatus.PurgeValveState.IsValveOpen)
                                    {
                                        time2 = Convert.ToDouble(actualsData.Args[1], CultureInfo.InvariantCulture);
                                    }
                                    DeviceStatus.PurgeValveState.ValveOpenTime = time2;
                                }
                                break;

                            case "ACT:HEAT":
                                // When not online the heater is shown as off; otherwise any
                                // nonzero flag counts as on.
                                if (ConnectionState == DeviceConnectionStates.Online)
                                {
                                    DeviceStatus.HeaterOn = Convert.ToBoolean(Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    DeviceStatus.HeaterOn = false;
                                }
                                break;

                            case "ACT:WPRG":
                                DeviceStatus.WaitTimeAfterAutomaticPurge = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:D1":
                                DeviceStatus.ADCCountsDiode1 = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:D2":
                                DeviceStatus.ADCCountsDiode2 = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:ITMP":
                                DeviceStatus.InletCapillaryTemperature = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:RI":
                                DeviceStatus.RISignal = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:POL":
                                DeviceStatus.Polarity = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:DIOD":
                                DeviceStatus.DiodeBalanceRatio = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;
                        }
                    }
                }
            }
            else if (e.Data is LCEventData)
            {
                LCEventData eventData = e.Data as LCEventData;
            }

        }

        #region overwriting from base class
        /// <summary>
        /// Read discrete data on module startup.
        /// Detects whether the external contacts board is installed.
        /// </summary>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);
            // The external contacts board is marked installed only when the option list contains
            // the exact string "CONTACTS".
            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");
        }

        /// <summary>
        /// Calibration units required for RID.
        /// </summary>
        protected override IList<string> RequiredCUs
        {
            get
            {
                FirmwarePlatformEnum firmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;
                // Only the G4288_V4_X firmware platform is supported; any other platform makes
                // this property throw.
                if (firmwarePlatform == FirmwarePlatformEnum.G4288_V4_X)
                {
                    List<string> cus = new List<string>();
                    cus.Add("MO");
                    cus.Add("RD");  // RD = RID
                    return cus;
                }
                else
                {
                    throw new Exception("Not supported firmware platform");
                }
            }
        }

        /// <summary>
        /// Init raw data requested from acquisition
        /// </summary>
        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();
            int numberOfDatpoints = 1;
            // Check for the correct number of datapoints, and set it
            LCReplyData dataPointReply = Send("PKWD?");
            if (dataPointReply.IsAcceptedCommand)
            {
                numberOfDatpoints = CalculateNumberOfDatapoints(Convert.ToInt32(dataPointReply.Reply, CultureInfo.InvariantCulture));
            }

            // Raw data collection is stopped before the point count (RAWF) and RAWS are
            // reconfigured, and then restarted, so acquisition never runs with a half-applied
            // setup. For example, a peak width of 3 gives "RAWD:STOP;RAWF 0,36;RAWS
            // 63;RAWD:STRT;".
            const string cmd = "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;";
            string sendStr = string.Format(CultureInfo.InvariantCulture, cmd, numberOfDatpoints, 63);
            SendAndCheck(sendStr);
        }

        /// <summary>
        /// Start monis for various parameters
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();
            string cmd = "";
            // The queries are lower case here, but the event handler matches the upper-case names
            // it receives.
            const string cmdSingle = "act:stpt?;act:post?;act:nrdy?;act:temp?;act:vrec?;act:vref?;act:heat?;act:wprg?;act:d1?;act:d2?;act:itmp?;act:ri?;act:pol?;act:diod?;";
            // Starts one monitor that polls every actual handled in RidModuleAccess_ModuleEvent. A
            // query added here also needs a matching case there, or its reply is ignored.
            cmd = string.Format(CultureInfo.InvariantCulture, "MONI:STRT 2,\"{0}\"", cmdSingle);
            Send(cmd);
        }

        /// <summary>
        /// Stops moni for ModuleSettings
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();
            // TrySend is used because the connection may already be gone when the online state is
            // left. The cached heater and valve flags are cleared so the status does not show
            // stale open or on states.
            TrySend("moni:stop");
            DeviceStatus.HeaterOn = false;
            DeviceStatus.PurgeValveState.IsValveOpen = false;
            DeviceStatus.RecycleValveState.IsValveOpen = false;
        }


        /// <summary>
        /// Is called after a method has been loaded
        /// RID clears the notready data and stops the time to get the BSTOP message,
        /// when we move to the PreviewRunState
        /// </summary>
        public override void InitPreviewRun()
        {
            // Resets the stop time to 0 and deletes the timetable before the preview run.
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }

        /// <summary>
        /// Is called after a run has been finished
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();
            // The RI signal at run start and run stop is copied into the diagnostics before the
            // matching notification, so listeners read the values for this run.
            DeviceDiag.RunStop.RISignal = DeviceStatus.RISignal;
            DeviceDiag.NotifyRunStop();
        }

        /// <summary>
        /// Is called after a run has been started
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();
            DeviceDiag.RunStart.RISignal = DeviceStatus.RISignal;
            DeviceDiag.NotifyRunStart();
        }

        /// <summary>
        /// Is called before actual download is performed
        /// </summary>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);

            FirmwarePlatformEnum firmwarePlatform = DeviceConfig.DeviceCapability.FirmwarePlatform;
            if (firmwarePlatform == FirmwarePlatformEnum.G4288_V4_X)
            {
                // Only a peak width change triggers this. RAWF is first set from peak width 0,
                // which gives 73 points, before the download; CreateFWMethodCommands then appends
                // the RAWF that matches the new peak width.
                if (((RidMethod)method).Peakwidth != DeviceMethod.Peakwidth)
                {
                    int numberOfDatpoints = CalculateNumberOfDatapoints(0);
                    SendAndCheck(string.Format("RAWF 0,{0};", numberOfDatpoints));
                }
            }
        }
        /// <summary>
        /// Builds list of commands whcih then be sent to the device
        /// </summary>
        /// <param name="method"> method to be downloaded </param>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();
            FWInstructionBuilder<RidMethod> fw = new FWInstructionBuilder<RidMethod>(
                this, 
                Resource.RidMethod2FW);
            // MethodToFirmware receives the downloaded DeviceMethod and the force flag, so it can
            // leave out settings the device already has unless a full download is forced.
            if (!fw.MethodToFirmware((RidMethod)method, DeviceMethod, IsNextMethodDownloadForced, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }
            
            FirmwarePlatformEnum firmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;
            if (firmwarePlatform == FirmwarePlatformEnum.G4288_V4_X)
            {
                // RAWF is added after the other method commands so the point count follows the new
                // peak width in the same download.
                int numberOfDatpoints = CalculateNumberOfDatapoints(((RidMethod)method).Peakwidth);
                string numberOfDatapointsStr = string.Format(CultureInfo.InvariantCulture, "RAWF 0,{0}", numberOfDatpoints);
                methodCmds.Add(numberOfDatapointsStr);
            }
            return methodCmds;
        }

        /// <summary>
        /// Upload method from device
        /// </summary>
        /// <param name="method">Method to be uploaded from device</param>
        /// <param name="methodCmds">Methodcommands</param>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder<RidMethod> fw = new FWInstructionBuilder<RidMethod>(
                this, 
                Resource.RidMethod2FW);
            if (!fw.FirmwareToMethod((RidMethod)method, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        /// <summary>
        /// Retrieves the specific DeviceSettings from the Module
        /// </summary>
        /// <param name="deviceSettings">Device settings read in from module</param>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> deviceSettingsCmds = new List<string>();
            // Send the request for device settings
            string[] deviceSettingCmds =
            {
                "HON?",         // Heater on
                "ASC1?",        // pumping up time
                "ATON?",        // Automatic RI Purge
                "ACT:ATON?",    // Time to Automatic RI Purge
            };

            foreach (string command in deviceSettingCmds)
            {
                reply = Send(command);
                if (reply != null && reply.IsAcceptedCommand)
                {
                    // The first 8 characters of the raw reply are dropped to keep just the value
                    // part. Rejected or null replies are skipped, so a setting the device does not
                    // answer is simply missing from the list passed to FirmwareToMethod.
                    deviceSettingsCmds.Add(reply.UnParsed.Substring(8).TrimStart());
                }
            }

            FWInstructionBuilder<RidDeviceSettings> fw = new FWInstructionBuilder<RidDeviceSettings>(
                this, 
                Resource.RidDeviceSettings2FW);
            
            // The settings object is created from a copy of the device configuration, so filling
            // the settings does not change DeviceConfig itself.
            IGenericConfigBO config = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            config.Config.CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(config).DeviceSettings;
            return fw.FirmwareToMethod((RidDeviceSettings)deviceSettings, deviceSettingsCmds);
        }

        /// <summary>
        /// Sends the settings to the module
        /// </summary>
        /// <param name="deviceSettings">device settings to be sent to the module</param>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> deviceSettingsCmds = new List<string>();
            FWInstructionBuilder<RidDeviceSettings> fw = new FWInstructionBuilder<RidDeviceSettings>(
                this,
                Resource.RidDeviceSettings2FW);
            if (!fw.MethodToFirmware((RidDeviceSettings)deviceSettings, deviceSettingsCmds))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }
            // Commands are sent in order, and sending stops at the first rejected or failed reply,
            // so the settings after it are not applied, and an error is raised.
            foreach (string cmd in deviceSettingsCmds)
            {
                reply = Send(cmd);
                if (reply == null || !reply.IsAcceptedCommand)
                {
                    throw new Exception("Device settings command not accepted: " + cmd);
                }
            }
        }

        /// <summary>
        /// Sends a direct device control command to the module.
        /// Commands not handled here are passed to the base class.
        /// </summary>
        /// <param name="commandObj"><see cref="ICommand"/></param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string cmd = string.Empty;
            // A null command is ignored. Command types not handled here go to the base class and
            // leave cmd empty, so nothing more is sent from this method.
            if (commandObj != null)
            {
                if (commandObj is RidCommand_BalanceType)
                {
                    RidCommand_BalanceType command = (RidCommand_BalanceType)commandObj;
                    cmd = "ZOUT";
                }
                else if (commandObj is RidCommand_SwitchHeaterType)
                {
                    RidCommand_SwitchHeaterType command = (RidCommand_SwitchHeaterType)commandObj;
                    if (command.SwitchOn) { cmd = "HEAT 1"; } else { cmd = "HEAT 0"; }
                }
                else if (commandObj is RidCommand_SwitchPurgeValveType)
                {
                    RidCommand_SwitchPurgeValveType command = (RidCommand_SwitchPurgeValveType)commandObj;
                    switch (command.SwitchMode)
                    {
                        case ValveSwitchModeEnum.Timed:
                                // A timed switch sends the open flag plus the duration in
                                // invariant format, for example "VREF 1,5". Any other switch mode
                                // leaves cmd empty, so nothing is sent.
                                cmd = "VREF 1," + command.PurgeTime.ToString(CultureInfo.InvariantCulture); break;
                        case ValveSwitchModeEnum.Open:
                                cmd = "VREF 1"; break;
                        case ValveSwitchModeEnum.Close:
                                cmd = "VREF 0"; break;
                    }
                }
                else if (commandObj is RidCommand_SwitchRecyclingValveType)
                {
                    RidCommand_SwitchRecyclingValveType command = (RidCommand_SwitchRecyclingValveType)commandObj;
                    switch (command.SwitchMode)
                    {
                        case ValveSwitchModeEnum.Timed:
                                cmd = "VREC 1," + command.RecycleTime.ToString(CultureInfo.InvariantCulture); break;
                        case ValveSwitchModeEnum.Open:
                                cmd = "VREC 1"; break;
                        case ValveSwitchModeEnum.Close:
                                cmd = "VREC 0"; break;
                    }
                }
                else
                {
                    base.SendDirectControlCommand(commandObj);
                }

                if (cmd != string.Empty)
                {
                    Send(cmd);
                }

            }
        }
        #endregion overwriting from base class


        /// <summary>
        /// Calulates the correct datapoint value based on the current peakwidth value
        /// </summary>
        /// <param name="PeakwidthValue">Peakwidth value, to calculate numbers of datapoints from</param>
        /// <returns>number of datapoinst</returns>
        private int CalculateNumberOfDatapoints(int PeakwidthValue)
        {
            int numberOfDatpoints = 0;
            switch (PeakwidthValue)
            {
                case 0:
                    numberOfDatpoints = 73;
                    break;
                case 1:
                    numberOfDatpoints = 73;
                    break;
                case 2:
                    numberOfDatpoints = 73;
                    break;
                case 3:
                    numberOfDatpoints = 36;
                    break;
                case 4:
                    numberOfDatpoints = 36;
                    break;
                case 5:
                    numberOfDatpoints = 18;
                    break;
                case 6:
                    numberOfDatpoints = 4;
                    break;
                case 7:
                    numberOfDatpoints = 2;
                    break;
                default:
                    break;
            }

            return numberOfDatpoints;
        }

        /// <summary>
        /// implementation of the abstract method from the LCModuleAccess class.
        /// Makes the module ready for moving to the not ready state.
        /// </summary>
        public override void GetSystemReady()
        {
            // Heater on; clear
            Send("HEAT 1");
            // The heater is switched on before CLER is sent, so the module begins warming up as it
            // is made ready.
            Send("CLER");
        }

        /// <summary>
        /// implementation of the abstract method from the LCModuleAccess class.
        /// Forces the module back into the standby mode.
        /// </summary>
        public override void GetSystemStandby()
        {
            // Heater off
            Send("HEAT 0");
        }

        /// <summary>
        /// Checks if the method can be downloaded on the module.
        /// RID does not allow to change the peakwidth while a run is in progress.
        /// This function can be implemented per module, if a module has a different behaviour.
        /// </summary>
        /// <param name="method">ILCMethod object.</param>
        /// <param name="enMessage">Error message from english log file</param>
        /// <param name="localizedMessage">Error message from localized log file</param>
        /// <returns>TRUE if the method can be downloaded otherwise FALSE.</returns>
        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            enMessage = null;
            localizedMessage = null;

            if (!base.IsValidMethodDownload(method, out enMessage, out localizedMessage))
            {
                return (false);
            }

            // Outside the Run analysis state any method that passes the base check may be
            // downloaded. Only during a run is a peak width change refused.
            LC1100AnalysisSTM stmState = GetCommonStateMachines().AnalysisSTM;
            if (stmState != Agilent.LabDeviceToolkit.IO.LC1100AnalysisSTM.Run)
            {
                return (true);
            }

            // we are in Run state, so we should check that the method does not include a change in those tables:
            // - Peakwidth

            bool isValid = true;
            List<string> errorParams = new List<string>();
            List<string> localizedErrorParams = new List<string>();
            // Peakwidth
            if (DeviceMethod.Peakwidth != ((RidMethod)method).Peakwidth)
            {
                errorParams.Add("Peakwidth");
                localizedErrorParams.Add(Resource.String_methodDownloadFailedPeakwidth);
                isValid = false;
            }
            if (!isValid)
            {
                // Two messages are built from the same mismatch: one with the English parameter
                // names and one with the localized names.
                enMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, errorParams, false);
                localizedMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, localizedErrorParams, true);;
            }

            return (isValid);
        }
    }
}
