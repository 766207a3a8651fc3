/*
 * Connects a temperature-controlled LC module with left and right zones, an optional switching
 * valve and left and right column ID tags to the shared module-access framework, through text
 * commands sent with Send, SendAndCheck and MultiSend. Uploading the configuration works out the
 * valve from its tag queries or from option strings. Going online starts actuals monitoring, reads
 * tag presence, picks a temperature partner and reads valve tag data. Actuals lines and module
 * event codes then update the shared DeviceStatus and m_deviceTagsBO, and tag edits set a flag
 * that RaiseColumnTagsChangedIfNecessary turns into one ColumnTagsChanged event. Methods, device
 * settings and tag contents go to and from firmware through FWInstructionBuilder with resource
 * mapping strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.LCDrivers;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LabDeviceToolkit.Common;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Also implements IClusterableModuleAccess, whose members are routed to the protected
    /// overrides further down so cluster code can reach them.
    /// </summary>
    public class ColumnCompModuleAccess : ModuleAccess<ColumnCompConfigBO, ColumnCompMethodBO, ColumnCompStatusBO,
        ColumnCompDeviceSettingsBO, ColumnCompCommandBO, ColumnCompDeviceCapabilityType, ColumnCompDiagBO,
        ColumnCompMethod>, IClusterableModuleAccess
    {
        /// <summary>
        /// Tag state shared by the online upload, event handling and DownloadColumnTags; its Tags
        /// object also feeds DeviceStatus in CreateConsolidatedStates.
        /// </summary>
        readonly ColumnTagsBO m_deviceTagsBO;

        public event EventHandler<ColumnTagsChangedEventArgs> ColumnTagsChanged;

        /// <summary>
        /// Set by Tags_ObjectChanged and cleared by RaiseColumnTagsChangedIfNecessary, so several
        /// tag changes in a row produce a single event.
        /// </summary>
        bool m_columnTagsChangedEventNecessary;

        protected override void CreateConsolidatedStates()
        {
            // The base states are built first; then the tag state is copied into DeviceStatus, and
            // only after that are the status texts rebuilt from the updated DeviceStatus.
            base.CreateConsolidatedStates();

            DeviceStatus.UpdateColumnTagState(m_deviceTagsBO.Tags);
            TempDeviceStatusBO.UpdateTagStatusTexts(DeviceStatus);
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="lcDevDrv">communication instance</param>
        /// <param name="config">configuration to use</param>
        public ColumnCompModuleAccess(Agilent.LabDeviceToolkit.IO.AgilentLCDevDrv lcDevDrv, Agilent.LCDrivers.LCBaseBO.ILCConfiguration config)
            : base(lcDevDrv, config)
        {
            // The tags object is built from SoftwareConfig, and the change handler is hooked at
            // once so later edits to Tags set the pending-event flag.
            m_deviceTagsBO = ((IColumnTagsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(SoftwareConfig);
            m_deviceTagsBO.Tags.ObjectChanged += Tags_ObjectChanged;

            ModuleEvent += new EventHandler<ComponentDataEventArgs>(ColumnCompModuleAccess_ModuleEvent);

            // The list holds every event code that OnModuleEventData acts on apart from the ones
            // it only prints, plus a few it does not handle.
            m_LogModuleEventFilterNumbers.AddRange(new int[] 
            {
                2802, 2803, 2831, 2832, 2838, 2839, 2840, 2841, 2842, 2843,
                2844, 2845, 2846, 2847, 2848, 2849, 2858, 2859, 2862, 2863
            });
        }

        #region Properties
        /// <summary>
        /// Typed views of the base members; each one casts, so a base object of another type throws
        /// InvalidCastException on first access.
        /// </summary>
        ColumnCompConfig DeviceConfig
        {
            get { return (ColumnCompConfig)base.DeviceConfig; }
        }

        ColumnCompConfig SoftwareConfig
        {
            get { return (ColumnCompConfig)base.SoftwareConfig; }
        }

        ColumnCompStatus DeviceStatus
        {
            get { return (ColumnCompStatus)base.DeviceStatus; }
        }

        ColumnCompMethod DeviceMethod
        {
            get { return (ColumnCompMethod)base.DeviceMethod; }
        }

        ColumnCompDeviceCapabilityType CurrentDeviceCapability
        {
            get { return (ColumnCompDeviceCapabilityType)base.CurrentDeviceCapability; }
        }

        ColumnCompDiag DeviceDiag
        {
            get { return (ColumnCompDiag)base.DeviceDiag; }
        }

        ColumnCompStatusBO TempDeviceStatusBO
        {
            get { return (ColumnCompStatusBO)base.TempDeviceStatusBO; }
        }

        ColumnCompMethod MasterMethod
        {
            get { return (ColumnCompMethod)base.MasterMethod; }
        }
        #endregion

        #region ILCModuleAccess members
        protected override void OnUploadDeviceConfig(Agilent.LCDrivers.LCBaseBO.ILCConfiguration config, List<string> options)
        {
            // The base upload runs first, and the valve fields below then overwrite whatever it
            // left in config.
            base.OnUploadDeviceConfig(config, options);

            IColumnCompConfiguration devconf = (IColumnCompConfiguration)config;

            //
            //  Test if it is a valve without known tag
            //
            bool isValveIdentifyied = false;
            bool wasValveTagReadable = false;

            int valveMaxPressure = 0;
            string valveID = "";
            int valveNumPositions =0;
            int valveNumPorts =0;
            //
            // if CST was installed then test if its valve can identify itself... 
            //
            if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
            {
                LCReplyData rplD = Send("VLVI:PRES?");
                if (rplD != null && rplD.IsAcceptedCommand)
                {
                    valveMaxPressure = Convert.ToInt32(rplD.GetDoubleParam(0));
                }
                rplD = Send("VLVI:PRPS?");
                if (rplD != null && rplD.IsAcceptedCommand)
                {
                    valveNumPorts = Convert.ToInt32(rplD.GetDoubleParam(0));
                    valveNumPositions = Convert.ToInt32(rplD.GetDoubleParam(1));
                }
                rplD = Send("VLVI:ID?");
                if (rplD != null && rplD.IsAcceptedCommand)
                {
                    valveID = rplD.GetStringParam(0);
                    // Only an accepted ID query counts as a readable tag; the pressure and port
                    // queries do not affect this flag.
                    wasValveTagReadable = true;
                }
            }

            if (wasValveTagReadable)
            {
                //
                // Valve needs to be identified 
                //
                ValveVersionEnum valve;
                // An ID that LCValveDeviceHelper knows gives the valve version and all tag values
                // directly, and the option checks below are skipped.
                isValveIdentifyied = LCValveDeviceHelper.GetKnownValveVersion(valveID, out valve);
                if (isValveIdentifyied)
                {
                    devconf.ColumnValveVersion = valve;
                    devconf.IsColumnSwitchingValveInstalled = true;
                    devconf.GenericValve_MaxPressure = valveMaxPressure;
                    devconf.GenericValve_NumPositions = valveNumPositions;
                    devconf.GenericValve_NumPorts = valveNumPorts;
                }
            }

            // Options are checked in a fixed order and the first match wins, so with both "CSV"
            // and "9Port8Pos" present the result is the six-port, two-position setting.
            if (!isValveIdentifyied)
            {
                //
                // Valve can't be identified via tag, use options
                //
                if (options.Contains("CSV"))
                {
                    devconf.IsColumnSwitchingValveInstalled = true;
                    devconf.ColumnValveVersion = ValveVersionEnum.Csv;
                    devconf.GenericValve_NumPorts = 6;
                    devconf.GenericValve_NumPositions = 2;
                    devconf.GenericValve_MaxPressure = 600;
                }
                else if (options.Contains("10Port2Pos"))
                {
                    devconf.IsColumnSwitchingValveInstalled = true;
                    devconf.ColumnValveVersion = ValveVersionEnum.G4236A;
                    devconf.GenericValve_NumPorts = 10;
                    devconf.GenericValve_NumPositions = 2;
                    devconf.GenericValve_MaxPressure = 600;
                }
                else if (options.Contains("9Port8Pos"))
                {
                    devconf.IsColumnSwitchingValveInstalled = true;
                    devconf.ColumnValveVersion = ValveVersionEnum.G4240A;
                    devconf.GenericValve_NumPorts = 9;
                    devconf.GenericValve_NumPositions = 8;
                    devconf.GenericValve_MaxPressure = 600;
                }
                else if ( options.Contains("UnknownCSV") || options.Contains("Valve") )
                {
                    // A generic valve gets no port, position or pressure defaults here; they keep
                    // their earlier values unless the tag block below overwrites them.
                    devconf.IsColumnSwitchingValveInstalled = true;
                    devconf.ColumnValveVersion = ValveVersionEnum.GenericValve;
                }
                else
                {
                    // 
                    // no valve support detected
                    //
                    devconf.IsColumnSwitchingValveInstalled = false;
                }


                // A tag that was read but not recognised still overrides the option defaults. For
                // example, with "CSV" in options and an unknown ID, the version stays Csv but
                // ports and positions come from the VLVI:PRPS? reply, and pressure is 0 if
                // VLVI:PRES? was rejected. The values are written even when no option matched and
                // the valve is marked not installed.
                if (wasValveTagReadable)
                {
                    devconf.GenericValve_MaxPressure = valveMaxPressure;
                    devconf.GenericValve_NumPositions = valveNumPositions;
                    devconf.GenericValve_NumPorts = valveNumPorts;
                }
            }
        }

        protected override void OnDeviceConfigurationChanged()
        {
            base.OnDeviceConfigurationChanged();
        }

        protected override IList<string> RequiredCUs
        {
            get
            {
                // A platform other than the two handled here throws, so new firmware platforms
                // must be added here before their modules can be used.
                switch (CurrentDeviceCapability.FirmwarePlatform)
                {
                    case FirmwarePlatformEnum.Leonardo:
                        List<string> cuList = new List<string>();
                        cuList.Add("MO");
                        cuList.Add("RAWD");
                        cuList.Add("RDSIGMON");
                        return cuList;
                    case FirmwarePlatformEnum.ErrorBasedFramework:
                        List<string> cuList_ebf = new List<string>();
                        cuList_ebf.Add("MO");
                        cuList_ebf.Add("RD");
                        return cuList_ebf;
                    default:
                        throw new Exception("Not supported firmware platform");
                }
            }
        }

        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();

            int DATA_CODE = 5;
            int AUX_TRACES = 0;
            // Exactly two aux traces select 3; any other count, including zero or three, selects
            // 1. With two traces the command is "RAWD:STOP;RAWF 0,5;RAWS 3;RAWD:STRT;".
            if(this.SoftwareConfig.AuxTraces.Count == 2)
            {
                AUX_TRACES = 3;
            }
            else
            {
                AUX_TRACES = 1;
            }

            // The format and selection settings are sent between a raw-data stop and a restart in
            // one command string.
            string cmd = string.Format(CultureInfo.InvariantCulture,
                        "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;",
                        DATA_CODE, AUX_TRACES);
            SendAndCheck(cmd);
        }

        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            // Events already held by the state machine are replayed through EventDataReceived
            // before monitoring starts, so status reflects what happened before the connection.
            List<LCEventData> events = this.GetStateMachineList();

            if (events != null)
            {
                foreach (LCEventData evtData in events)
                {
                    EventDataReceived(evtData);
                }
            }

            string REQUEST_ACTUAL_VALUES_CMD = "MONI:STRT 2,\"{0}\"";
            string DATA_FILTER = string.Empty;

            // Base actual-value queries; the two optional blocks below append to this string, and
            // each query listed here must have a matching case in
            // ColumnCompModuleAccess_ModuleEvent or its values are ignored.
            DATA_FILTER = "ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:TEMP?;ACT:SETL?;ACT:THRM?;";

            if (DeviceConfig.IsColumnSwitchingValveInstalled)
            {
                DATA_FILTER += "ACT:VALV?;";
            }

            if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
            {
                DATA_FILTER += "ACT:RTMP?;ACT:SETR?;";
            }

            // With a valve and right zone support, the filter ends
            // "...ACT:THRM?;ACT:VALV?;ACT:RTMP?;ACT:SETR?;" inside the quotes of MONI:STRT
            // 2,"...".
            string cmd = string.Format(CultureInfo.InvariantCulture,REQUEST_ACTUAL_VALUES_CMD, DATA_FILTER);

            LCReplyData actualsStarted = SendAndCheck(cmd);

            // The reply variable is reused for the presence query. A reply of "0" marks the tag
            // Absent. Any other accepted reply uploads the tag content and marks it Attached only
            // when that upload succeeds; a failed upload leaves the state as it was.
            if (m_deviceTagsBO.Tags.LeftTagSpecified)
            {
                actualsStarted = Send("ACT:LCOL?");
                if (actualsStarted != null && actualsStarted.IsAcceptedCommand)
                {
                    if (actualsStarted.Reply == "0")
                    {
                        m_deviceTagsBO.Tags.LeftTag.State = ColumnTagStateEnum.Absent;
                    }
                    else if (UploadLeftIdTag())
                    {
                        m_deviceTagsBO.Tags.LeftTag.State = ColumnTagStateEnum.Attached;
                    }
                }
            }

            if (m_deviceTagsBO.Tags.RightTagSpecified)
            {
                actualsStarted = Send("ACT:RCOL?");
                if (actualsStarted != null && actualsStarted.IsAcceptedCommand)
                {
                    if (actualsStarted.Reply == "0")
                    {
                        m_deviceTagsBO.Tags.RightTag.State = ColumnTagStateEnum.Absent;
                    }
                    else if (UploadRightIdTag())
                    {
                        m_deviceTagsBO.Tags.RightTag.State = ColumnTagStateEnum.Attached;
                    }
                }
            }

            // Both tag sides are updated before this single call, so subscribers get one event for
            // the whole online check.
            RaiseColumnTagsChangedIfNecessary();

            // The partner is chosen after monitoring and the tag checks, and the valve tag is read
            // last; the valve data is only read when status has a place to store it.
            InitializeTemperaturePartner();

            if (DeviceStatus.ValveTagInfoSpecified)
                ReadValveTagInfo(DeviceStatus.ValveTagInfo);
        }

        private void ReadValveTagInfo(ILCValveTagInfo lCValveTagInfo)
        {
            LCReplyData reply = Send("VLVI:DUMP?");
            // A missing reply is logged and skipped like a rejected one.
            if (reply == null || !reply.IsAcceptedCommand)
            {
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("Failed to read valve tag info. Reply: {0}", reply == null ? null : reply.UnParsed), Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.HIGH);
                return;
            }
            // The reply must split into exactly eight comma-separated fields. Only fields 0, 1, 3,
            // 4 and 5 are copied, and the numeric ones are parsed with the invariant culture, so a
            // non-numeric field throws FormatException.
            string[] infos = reply.Reply.Split(',');
            if (infos.Length != 8)
            {
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("Wrong format of valve tag info. Reply: {0}",reply.UnParsed), Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.HIGH);
                return;
            }

            lCValveTagInfo.Id = infos[0];
            lCValveTagInfo.SerialNumber = infos[1];
            lCValveTagInfo.NumberOfPorts = Convert.ToInt32(infos[3],CultureInfo.InvariantCulture);
            lCValveTagInfo.NumberOfPositions = Convert.ToInt32(infos[4],CultureInfo.InvariantCulture);
            lCValveTagInfo.MaximumPressure = Convert.ToDouble(infos[5],CultureInfo.InvariantCulture);
        }

        protected override void OnExitOnlineState()
        {
            // TrySend is used here because the stop may fail when there is no connection. The
            // thermostat flag is then cleared locally, since no more actuals will arrive to update
            // it.
            base.OnExitOnlineState();

            // It is OK if moni:stop does not return a accepted command, 
            // if the ColumnComp driver was started without a connection
            TrySend("moni:stop"); 

            // Make sure thermostate is off
            DeviceStatus.ThermostatOn = false;

        }

        //
        // Explicit implement of the interface members
        //
        void IClusterableModuleAccess.DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            // The explicit interface members forward to the protected overrides, which gives
            // cluster callers settings transfer and raw Send without making those members public.
            DownloadDeviceSettings(deviceSettings);
        }

        bool IClusterableModuleAccess.UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            return UploadDeviceSettings(out deviceSettings);
        }

        LCReplyData IClusterableModuleAccess.Send(string cmd)
        {
            return Send(cmd);
        }

        protected override string GetProtocolErrorText()
        {
            // Both texts come from the module's resource class.
            return ColumnCompModuleAccessRes.String_ProtocolError;
        }

        protected override string GetConfigurationChangedText()
        {
            return ColumnCompModuleAccessRes.String_ConfigurationChanged;
        }

        #endregion

        #region Device Events

        void ColumnCompModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData data = (LCActualsData)e.Data;

                // Actuals from modules with another serial number are ignored. Each line is parsed
                // into a command and its arguments, and a command with no case below is dropped.
                if (m_ModuleIdent.ModuleSerial.CompareTo(data.ModuleSerial) == 0)
                {
                    foreach (string actline in data.Data)
                    {
                        ActualsData act = new Agilent.LCDrivers.Common.ModuleAccess.ActualsData(actline);

                        switch (act.Cmd)
                        {
                            case "ACT:STPT":
                                DeviceStatus.Runtime = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                // The not-ready arguments are not read here; the base class
                                // rebuilds the not-ready description itself.
                                base.UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:TEMP":
                                DeviceStatus.LeftTemperature.ActualTemperature = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SETL":
                                DeviceStatus.LeftTemperature.SetTemperature = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                // A set point below -273.0 turns the zone's control mode Off, and
                                // any other value turns it On. For example, 40.0 gives On and
                                // -300.0 gives Off.
                                if (DeviceStatus.LeftTemperature.SetTemperature < -273.0)
                                {
                                    DeviceStatus.LeftTemperature.TemperatureControlMode = TemperatureControlModeStatusEnum.Off;
                                }
                                else
                                {
                                    DeviceStatus.LeftTemperature.TemperatureControlMode = TemperatureControlModeStatusEnum.On;
                                }
                                break;
                            case "ACT:RTMP":
                                DeviceStatus.RightTemperature.ActualTemperature = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SETR":
                                DeviceStatus.RightTemperature.SetTemperature = Convert.ToDouble(act.Args[0], CultureInfo.InvariantCulture);
                                if (DeviceStatus.RightTemperature.SetTemperature < -273.0)
                                {
                                    DeviceStatus.RightTemperature.TemperatureControlMode = TemperatureControlModeStatusEnum.Off;
                                }
                                else
                                {
                                    DeviceStatus.RightTemperature.TemperatureControlMode = TemperatureControlModeStatusEnum.On;
                                }
                                break;
                            case "ACT:THRM":
                                // The thermostat is shown as on only when the module reports 1 and
                                // the connection is ONLINE, so a late actuals line after going
                                // offline cannot switch it back on.
                                if( Convert.ToInt32(act.Args[0], CultureInfo.InvariantCulture) == 1 && ConnectionState == DeviceConnectionStates.ONLINE )
                                {
                                    DeviceStatus.ThermostatOn = true;
                                }
                                else
                                {
                                    DeviceStatus.ThermostatOn = false;
                                }
                                break;
                            case "ACT:VALV":
                                int valvePosition = Convert.ToInt32(act.Args[0], CultureInfo.InvariantCulture);
                                // How a raw position number maps to a position state depends on
                                // the configured valve version, so the same number can mean
                                // different positions on different valves.
                                DeviceStatus.ColumnSwitchingValvePosition = ColumnCompStatus.GetValvePosition(DeviceConfig.ColumnValveVersion, valvePosition);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        private void Tags_ObjectChanged(object sender, EventArgs e)
        {
            m_columnTagsChangedEventNecessary = true;
        }

        private void RaiseColumnTagsChangedIfNecessary()
        {
            // The flag is cleared even when nobody is subscribed, so changes made with no
            // subscriber are never reported later.
            if (ColumnTagsChanged != null && m_columnTagsChangedEventNecessary)
            {
                ColumnTagsChanged(this, new ColumnTagsChangedEventArgs(m_deviceTagsBO.Tags));
            }
            m_columnTagsChangedEventNecessary = false;
        }

        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();

            // The run-start snapshot copies the latest actual temperatures and valve position from
            // DeviceStatus; all fields are set before NotifyRunStart so listeners see a complete
            // snapshot. OnExitRunState does the same for the run stop.
            DeviceDiag.RunStart.LeftTemperature = DeviceStatus.LeftTemperature.ActualTemperature;
            DeviceDiag.RunStart.RightTemperature = DeviceStatus.RightTemperature.ActualTemperature;
            DeviceDiag.RunStart.ValvePosition.Number = ColumnCompStatus.ColumnValvePositionStateEnumToInt( DeviceStatus.ColumnSwitchingValvePosition );
            DeviceDiag.RunStart.ValvePosition.Description = TempDeviceStatusBO.GetEnumValue(DeviceStatus.ColumnSwitchingValvePosition);

            DeviceDiag.NotifyRunStart();
        }

        protected override void OnExitRunState()
        {
            base.OnExitRunState();

            DeviceDiag.RunStop.LeftTemperature = DeviceStatus.LeftTemperature.ActualTemperature;
            DeviceDiag.RunStop.RightTemperature = DeviceStatus.RightTemperature.ActualTemperature;
            DeviceDiag.RunStop.ValvePosition.Number = ColumnCompStatus.ColumnValvePositionStateEnumToInt( DeviceStatus.ColumnSwitchingValvePosition );
            DeviceDiag.RunStop.ValvePosition.Description = TempDeviceStatusBO.GetEnumValue(DeviceStatus.ColumnSwitchingValvePosition);

            DeviceDiag.NotifyRunStop();
        }

        protected override void OnModuleEventData(LCEventData eventData)
        {
            base.OnModuleEventData(eventData);

            // Only events whose serial number matches this module are handled, after the base
            // class has seen every event.
            if (m_ModuleIdent.ModuleSerial.CompareTo(eventData.ModuleSerial) == 0)
            {
                switch (eventData.CodeNumber)
                {
                    case 1023:
                    case 1024:
                    case 7400:
                    case 7403:
                    case 7404:
                        Console.WriteLine("Event thrown");
                        break;

                    // Absent and Error changes are made only when that side's tag is specified,
                    // and the event is raised only in that case.
                    case 2832:
                        if (m_deviceTagsBO.Tags.LeftTagSpecified)
                        {
                            m_deviceTagsBO.Tags.LeftTag.State = ColumnTagStateEnum.Absent;
                            RaiseColumnTagsChangedIfNecessary();
                        }
                        break;
                    case 2843:
                        if (m_deviceTagsBO.Tags.RightTagSpecified)
                        {
                            m_deviceTagsBO.Tags.RightTag.State = ColumnTagStateEnum.Absent;
                            RaiseColumnTagsChangedIfNecessary();
                        }
                        break;

                    case 2838:
                    case 2844:
                    case 2848:
                        // UploadLeftIdTag returns false when no left tag is specified, so the
                        // state then stays unchanged. The raise afterwards runs either way, but
                        // fires only if Tags.ObjectChanged set the flag.
                        if (UploadLeftIdTag())
                        {
                            m_deviceTagsBO.Tags.LeftTag.State = ColumnTagStateEnum.Attached;
                        }
                        RaiseColumnTagsChangedIfNecessary();
                        break;
                    case 2839:
                    case 2845:
                    case 2849:
                        if (UploadRightIdTag())
                        {
                            m_deviceTagsBO.Tags.RightTag.State = ColumnTagStateEnum.Attached;
                        }
                        RaiseColumnTagsChangedIfNecessary();
                        break;

                    case 2831:
                        if (m_deviceTagsBO.Tags.LeftTagSpecified)
                        {
                            m_deviceTagsBO.Tags.LeftTag.State = ColumnTagStateEnum.Error;
                            RaiseColumnTagsChangedIfNecessary();
                        }
                        break;
                    case 2842:
                        if (m_deviceTagsBO.Tags.RightTagSpecified)
                        {
                            m_deviceTagsBO.Tags.RightTag.State = ColumnTagStateEnum.Error;
                            RaiseColumnTagsChangedIfNecessary();
                        }
                        break;

                    // These two codes only set the front door flag in status; nothing is sent to
                    // the module.
                    case 2862:
                        DeviceStatus.IsFrontDoorOpen = true;
                        break;
                    case 2863:
                        DeviceStatus.IsFrontDoorOpen = false;
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion

        #region LC Module Access members

        void InitializeTemperaturePartner()
        {
            // Without remote temperature control support, no partner query is sent at all.
            if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                LCReplyData reply = Send("PRTP?");
                // The partner list is taken from between the first pair of double quotes in the
                // raw reply. With no quote there is only one token and no partner command is sent
                // at all, nor with no reply. The reply is used without an acceptance check, unlike
                // the other queries.
                string[] tokens = reply != null ? reply.UnParsed.Split('"') : new string[0];
                if (tokens.Length > 1)
                {
                    // Partners are separated by ';' or ','. They are folded pairwise, starting
                    // from an empty string that SelectTemperaturePartner always gives up for the
                    // first non-empty entry, so the result depends on the rules there and, on
                    // ties, on list order.
                    string[] allPartners = tokens[1].Split(';',',');
                    string bestPartner = string.Empty;
                    foreach (string partner in allPartners)
                    { 
                        bestPartner = SelectTemperaturePartner(bestPartner, partner);
                    }
                    // The left zone always gets the chosen partner, and the right zone gets the
                    // same one only when right temperature control is supported. The replies are
                    // not checked.
                    reply = Send(string.Format("LRTP \"{0}\"", bestPartner));
                    if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                    {
                        reply = Send(string.Format("RRTP \"{0}\"", bestPartner));
                    }
                }
            }
        }

        private string SelectTemperaturePartner(string module1, string module2)
        {
            // Order in this list is priority: when two entries of different module types are
            // compared, the one whose type comes earlier in the list wins, and a type that is not
            // listed never beats one that is.
            string[] preferedPartners = new string[]
        {
            "G1315C", "G1315D", "G4212A", "G4212B", 
            "G1365C", "G1365D", "G4211A", "G4211B", 
            "G1362A", 
            "G1314C", "G1314D", "G1314E", "G1314F", 
            "G4284A", "G4284B"
        };

            // Select valid module
            if (string.IsNullOrEmpty(module2)) return module1;
            if (string.IsNullOrEmpty(module1)) return module2;

            // Select same sensor module
            string[] module1Split = module1.Split(':');
            string[] module2Split = module2.Split(':');
            if (module1Split[0] == module2Split[0])
            {
                // For the same type, the characters after the fifth in the second part are parsed
                // as an integer and the lower number wins. For example, "A:xxxxx3" against
                // "A:xxxxx7" gives 3 and 7, so the first entry is kept; equal numbers also keep
                // the first.
                int num1 = Convert.ToInt32(module1Split[1].Substring(5));
                int num2 = Convert.ToInt32(module2Split[1].Substring(5));
                if (num1 <= num2)
                    return module1;
                return module2;
            }

            // Select prefered module
            foreach (string partner in preferedPartners)
            {
                if (module1Split[0] == partner)
                    return module1;

                if (module2Split[0] == partner)
                    return module2;
            }

            // Select first module
            return module1;
        }
        #endregion

        #region ILCModuleAccess member
        public override void InitPreviewRun()
        {
            // Both commands go in one string; CheckForReplyError handles a failed reply.
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }
        #endregion

        #region Methods
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> COMMANDS = new List<string>();

            FWInstructionBuilder<ColumnCompMethod> builder =
                new FWInstructionBuilder<ColumnCompMethod>(this, ColumnCompModuleAccessRes.ColumnCompMethod2FW);

            // The builder compares the new method with DeviceMethod, presumably to find the
            // differences, unless IsNextMethodDownloadForced is set, and fills COMMANDS. A false
            // result becomes an exception, so no partial command list is returned.
            if (!builder.MethodToFirmware((ColumnCompMethod)method,DeviceMethod,IsNextMethodDownloadForced,COMMANDS))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }
            return COMMANDS;
        }

        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder<ColumnCompMethod> builder = new FWInstructionBuilder<ColumnCompMethod>(this, ColumnCompModuleAccessRes.ColumnCompMethod2FW);

            // Parses the uploaded firmware command lines back into the given method object in
            // place.
            if (!builder.FirmwareToMethod((ColumnCompMethod)method, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            // A new configuration BO copied from DeviceConfig is used to build the settings
            // object, so the settings do not share the device configuration instance.
            IGenericConfigBO confBO = ((IConfigBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider);
            confBO.Config.CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(confBO).DeviceSettings;

            LCReplyData reply = null;
            List<string> values = new List<string>();

            // The order of queries must match the order of the ColumnCompDeviceSettings2FW
            // mapping. The optional queries are added only when the capability is supported.
            List<string> queries = new List<string>();
            queries.Add("THON?");
            queries.Add("ATON?");
            queries.Add("ACT:ATON?");
            
            if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsCoolingSupported)
            {
                queries.Add("CNDS?");
            }
            if (CurrentDeviceCapability.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported)
            {
                queries.Add("LPLP?");
                queries.Add("PPLP?");
                queries.Add("DPLP?");                
            }

            foreach (string query in queries)
            {
                reply = Send(query);
                if (reply != null && reply.IsAcceptedCommand)
                {
                    // The first eight characters of the raw reply are removed along with any
                    // following blanks, which assumes every accepted reply is at least eight
                    // characters long. A rejected query adds nothing, so the list can hold fewer
                    // values than there were queries.
                    values.Add(reply.UnParsed.Substring(8).TrimStart());
                }
            }

            FWInstructionBuilder<ColumnCompDeviceSettings> builder = new FWInstructionBuilder<ColumnCompDeviceSettings>(this, ColumnCompModuleAccessRes.ColumnCompDeviceSettings2FW);

            return builder.FirmwareToMethod((ColumnCompDeviceSettings)deviceSettings, values);
        }

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> instructions = new List<string>();

            FWInstructionBuilder<ColumnCompDeviceSettings> builder = new FWInstructionBuilder<ColumnCompDeviceSettings>(this, ColumnCompModuleAccessRes.ColumnCompDeviceSettings2FW);
            // Translates the settings object into firmware instructions, which are then sent one
            // at a time in builder order.
            builder.MethodToFirmware((ColumnCompDeviceSettings)deviceSettings, instructions);

            foreach (string instruction in instructions)
            {
                reply = Send(instruction);

                // Sending stops at the first rejected instruction. Earlier instructions stay
                // applied and an error reports the failure.
                if (reply == null || !reply.IsAcceptedCommand)
                {
                    throw new Exception("Device settings command not accepted: " + instruction);
                }
            }
        }

        bool UploadLeftIdTag()
        {
            if (!m_deviceTagsBO.Tags.LeftTagSpecified)
            {
                return false;
            }

            // Each side uses its own mapping resource, while UploadIdTag does the same work for
            // both sides.
            return UploadIdTag(m_deviceTagsBO.Tags.LeftTag.Content, ColumnCompModuleAccessRes.ColumnCompIdTagLeft2FW);
        }

        bool UploadRightIdTag()
        {
            if (!m_deviceTagsBO.Tags.RightTagSpecified)
            {
                return false;
            }

            return UploadIdTag(m_deviceTagsBO.Tags.RightTag.Content, ColumnCompModuleAccessRes.ColumnCompIdTagRight2FW);
        }

        bool UploadIdTag(IColumnTagContent columnCompIdTag, string fwInstructionBuilderXml)
        {
            FWInstructionBuilder<ColumnTagContentType> builder =
                new FWInstructionBuilder<ColumnTagContentType>(this, fwInstructionBuilderXml);

            List<string> values = new List<string>();
            foreach (SimpleInstruction instruction in builder.SimpleInstructions)
            {
                // Each mapped instruction is sent as a query by appending "?", and accepted
                // replies are trimmed the same way as in UploadDeviceSettings.
                LCReplyData reply = Send(instruction.Instruction + "?");

                if (reply != null && reply.IsAcceptedCommand)
                {
                    values.Add(reply.UnParsed.Substring(8).TrimStart());
                }
            }

            // The result is true only if the builder could fill the tag content from the collected
            // values; callers change the tag state only on true.
            return builder.FirmwareToMethod((ColumnTagContentType)columnCompIdTag, values);
        }

        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string cmd = string.Empty;

            // A null command does nothing. Commands this class does not know go to the base class
            // and leave cmd empty, so nothing more is sent here.
            if (commandObj != null)
            {
                if (commandObj is ColumnCompCommand_SwitchColumnValveType)
                {
                    ColumnCompCommand_SwitchColumnValveType valveCmd = (ColumnCompCommand_SwitchColumnValveType)commandObj;
                    // For example, a position of 3 sends "VALV 3".
                    cmd = "VALV " + valveCmd.Position.ToString(CultureInfo.InvariantCulture);
                }
                else if (commandObj is ColumnCompCommand_TemperatureControlType)
                {
                    ColumnCompCommand_TemperatureControlType tempCmd = (ColumnCompCommand_TemperatureControlType)commandObj;
                    if (tempCmd.SwitchOn)
                    {
                        cmd = "THRM 1";
                    }
                    else
                    {
                        cmd = "THRM 0";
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

        public override void GetSystemReady()
        {
            // The thermostat is switched on before CLER is sent. Neither reply is checked, and
            // GetSystemStandby only switches the thermostat off.
            Send("THRM 1");
            Send("CLER");
        }

        public override void GetSystemStandby()
        {
            Send("THRM 0");
        }
        #endregion

        private void DownloadColumnTag(IColumnTagContent downloadTag, IColumnTagContent deviceTag, string fwInstructionBuilderXml)
        {
            FWInstructionBuilder<ColumnTagContentType> builder =
                new FWInstructionBuilder<ColumnTagContentType>(this, fwInstructionBuilderXml);

            List<string> DOWNLOAD_INSTRUCTIONS = new List<string>();

            // The current device tag is the comparison baseline and force is false, so the
            // instructions follow from how the two contents differ; they are then sent together by
            // MultiSend.
            if (!builder.MethodToFirmware((ColumnTagContentType)downloadTag, (ColumnTagContentType)deviceTag, false, DOWNLOAD_INSTRUCTIONS))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            MultiSend(DOWNLOAD_INSTRUCTIONS);
        }

        public void DownloadColumnTags(IColumnTags columnTags)
        {
            try
            {
                // A snapshot of the current tags is taken before they are overwritten, so
                // DownloadColumnTag can compare the new content against what the device held.
                ColumnTagsBO currentTags = ((IColumnTagsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(DeviceConfig);
                currentTags.Tags.CopyFrom(m_deviceTagsBO.Tags);

                // The local tags are replaced and the event raised before anything is sent, so
                // subscribers see the new tags even if a download below fails.
                m_deviceTagsBO.Tags.CopyFrom(columnTags);

                RaiseColumnTagsChangedIfNecessary();

                // Each side is downloaded only when both the tag and its content are specified; a
                // side without content is updated locally but not sent.
                if (columnTags.LeftTagSpecified)
                {
                    if (columnTags.LeftTag.ContentSpecified)
                    {
                        DownloadColumnTag(columnTags.LeftTag.Content, currentTags.Tags.LeftTag.Content, ColumnCompModuleAccessRes.ColumnCompIdTagLeft2FW);
                    }
                }

                if (columnTags.RightTagSpecified)
                {
                    if (columnTags.RightTag.ContentSpecified)
                    {
                        DownloadColumnTag(columnTags.RightTag.Content, currentTags.Tags.RightTag.Content, ColumnCompModuleAccessRes.ColumnCompIdTagRight2FW);
                    }
                }
            }
            catch (Exception)
            {
                string prefix = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, prefix + "DownloadColumnTagsfailed", prefix + "@@DownloadColumnTags failed", true, true);				
            }
        }

        public IColumnTags ColumnTags
        {
            get
            {
                // Returns the tags object that events and the online check update, not a separate
                // snapshot taken at call time.
                return m_deviceTagsBO.Tags;
            }
        }
    }
}
