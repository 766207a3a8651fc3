using System;
using System.Collections.Generic;
using System.Linq;

using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LabDeviceToolkit.IO;

using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics;
using System.Collections;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
	/// <summary>
	/// Driver implementation of IGenericModuleAccess. This driver controls the Agilent 1100 G1315A,B,C,D,
    /// G1365A,B,C,D, G4212A,B, G7151A, G1314B/C and
    /// Agilent 1200 G1315E,F and G1365E,F DAD, and G4212A DAD.  The customer-facing interface for this driver is IDirectControl.
    /// </summary>
    public class DadModuleAccess : ModuleAccess<DadConfigBO, DadMethodBO, DadStatusBO, DadDeviceSettingsBO, DadCommandBO, DadDeviceCapabilityType, DadDiagBO,DadMethod>
    {
        #region SignalUse

        private const int UV_ON = 7404;
        private const int UV_OFF = 7403;
        private const int UV_IGNITION = 7400;
        private const int VS_ON = 1023;
        private const int VS_OFF = 1024;
        private const string Section = "ExMethod";
        private const string Key = "SignalUse";

        #endregion

        private CellTagType m_cellTag;
        private LampTagType m_lampTag;
        private LCEventData m_calibrationFailedEvent;
        private DadConfigBO m_config;

        #region ModuleAccess region

        /// <summary>
        /// Creator and initializer of the DadModuleAccess class.
        /// </summary>
        /// <param name="lcDevDrv">The IO object to access LC modules.</param>
        /// <param name="configBO">The device configuration.</param>
        public DadModuleAccess(AgilentLCDevDrv lcDevDrv, DadConfigBO configBO)
            : base(lcDevDrv, configBO.Config)
        {
            // Event numbers passed to the module event log filter; on Nucleus two more are added,
            // and 1177 then appears twice.
            m_LogModuleEventFilterNumbers.AddRange(new int[] {
                1012, 1013, 1014, 1020, 1037,
                1177, 1178, 1179, 1180, 1181, 1182, 1183,
                7051, 7052, 7351, 7382,
                1170, 1171 });

            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                m_LogModuleEventFilterNumbers.AddRange(new int[] { 1177, 1194 });
            }

            m_config = configBO;

            ModuleEvent += new EventHandler<ComponentDataEventArgs>(DadModuleAccess_ModuleEvent);
        }

        /// <summary>
        /// Updates the lamp, balance, spectra and tag states of the module status.
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();

            if (m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected)
            {
                if (ConnectionState == DeviceConnectionStates.Online)
                {
                    // Each state event in the list overwrites the previous value, so the last lamp
                    // or balance event in the list wins.
                    List<LCEventData> stateEvents = GetStateMachineList();
                    foreach (LCEventData stateEvent in stateEvents)
                    {
                        switch (stateEvent.CodeNumber)
                        {
                            case UV_ON:
                                DeviceStatus.UVLampState = DadUVLampStateEnum.ON;
                                break;
                            case UV_OFF:
                                DeviceStatus.UVLampState = DadUVLampStateEnum.OFF;
                                break;
                            case UV_IGNITION:
                                DeviceStatus.UVLampState = DadUVLampStateEnum.IGNITION;
                                break;
                            case VS_ON:
                                DeviceStatus.VISLampOn = true;
                                break;
                            case VS_OFF:
                                DeviceStatus.VISLampOn = false;
                                break;
                            // Event 7200 starts balancing; the balance flag is only cleared again
                            // by a command-completed event.
                            case 7200:
                                DeviceStatus.Balancing = true;
                                break;
                            case (int)LC1100Codes.CommandCompletedSucessfully:
                                DeviceStatus.Balancing = false;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    DeviceStatus.UVLampState = DadUVLampStateEnum.OFF;
                    DeviceStatus.VISLampOn = false;
                    DeviceStatus.Balancing = false;
                }

                // The spectra range shown in the status comes from the device method, not from a
                // live reading.
                if (CurrentDeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
                {
                    DeviceStatus.Spectra.SpectraFrom = DeviceMethod.SpectraAcquisition.SpectraRangeFrom;
                    DeviceStatus.Spectra.SpectraTo = DeviceMethod.SpectraAcquisition.SpectraRangeTo;
                    DeviceStatus.Spectra.SpectraStep = DeviceMethod.SpectraAcquisition.SpectraStep;
                }
            }

            // The tags are copied into the status objects, so the cached tags are not shared with
            // the status.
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
        }   // CreateConsolidatedStates

        /// <summary>
        /// The device configuration as stored on the device. 
        /// </summary>
        private DadConfig DeviceConfig { get { return (DadConfig)base.DeviceConfig; } }

        /// <summary>
        /// The device configuration as stored in the software.
        /// </summary>
        private DadConfig SoftwareConfig { get { return (DadConfig)base.SoftwareConfig; } }

        /// <summary>
        /// The active module's status.
        /// </summary>
        private DadStatus DeviceStatus { get { return (DadStatus)base.DeviceStatus; } }

        /// <summary>
        /// The active module's method.
        /// </summary>
        private DadMethod DeviceMethod { get { return (DadMethod)base.DeviceMethod; } }

        /// <summary>
        /// Provides read-only access to the device's capabilities
        /// </summary>
        private DadDeviceCapabilityType CurrentDeviceCapability { get { return (DadDeviceCapabilityType)base.CurrentDeviceCapability; } }

        /// <summary>
        /// Provides read-only access to the device's diagnostic 
        /// </summary>
        private DadDiag DeviceDiag { get { return (DadDiag)base.DeviceDiag; } }

        /// <summary>
        /// Provides read-only access to the Control Module's Master method (= the Module's method).
        /// </summary>
        private DadMethod MasterMethod { get { return (DadMethod)base.MasterMethod; } }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <returns></returns>
        protected override string GetProtocolErrorText()
        {
            return Resource1.String_ProtocolError;
        }   // GetProtocolErrorText

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <returns></returns>
        protected override string GetConfigurationChangedText()
        {
            return Resource1.String_ConfigurationChanged;
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <param name="config"></param>
        /// <param name="options"></param>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);

            // The external contacts board counts as installed only when the option list contains
            // exactly "CONTACTS".
            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <returns></returns>
        protected override IList<string> RequiredCUs
        {
            get
            {
                switch (CurrentDeviceCapability.FirmwarePlatform)
                {
                    case FirmwarePlatformEnum.Nucleus:
                        return new List<string> { "MO", "RAWD", "RDSIGMON", "RDSCANMON" };

                    case FirmwarePlatformEnum.Leonardo:
                        return new List<string> { "MO", "RD", "MS" };

                    default:
                        // Only Nucleus and Leonardo firmware can be driven; any other platform
                        // throws when the required units are asked for.
                        throw new Exception("Not supported firmware platform");
                }
            }
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        protected override void OnInitLeonardoRawData()
        {
            base.OnInitLeonardoRawData();

            if (CurrentDeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                // Spectra monitoring is started before the raw data stream is set up, and only on
                // modules that acquire spectra.
                SendAndCheck("SPMO:STRT");
            }

            // 10 data points are kept as the rate when the module rejects the peak width query.
            int datapoints = 10;

            LCReplyData reply = Send("PKWD?");

            if (reply.IsAcceptedCommand)
            {
                datapoints = CalculateNumberOfDatapoints(Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture));
            }

            string command;

            int analogMask;
            // With eight chromatographic traces all eight analog channels go into the raw data
            // selection (0xFF, eight bits); otherwise only the first five bits are set (0x1F).
            if (SoftwareConfig.ChromTraces.Count == 8)
            {
                analogMask = 0xFF;	// Mask all 8 signals
            }
            else
            {
                analogMask = 0x1F; // Mask 5 signals: all, Plasma, After_1, After_2 and After_3
            }

            // Raw data are stopped before the format and selection change and restarted
            // afterwards, so the stream never runs with a half-changed setup.
            command = string.Format(CultureInfo.InvariantCulture,
                    "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;",
                    datapoints,
                    analogMask);

            SendAndCheck(command);
        }   // OnInitLeonardoRawData

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        protected override void OnInitNucleusRawData()
        {
            base.OnInitNucleusRawData();

            if (CurrentDeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                // The steps run in order, ending in passive scan monitoring, so readings refresh
                // without polling; they only run on spectra-capable modules.
                SendAndCheck("RAWD:SCANSTOR:SET 0");
                SendAndCheck("RESULT:SCAN:SET");

                // passive monitoring mode to automatically update readings
                SendAndCheck("RAWD:SCANMON:SOURCE 1");
                SendAndCheck("RAWD:SCANMON 1");
            }
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <returns></returns>
        protected override bool OnConnectDevice()
        {
            if (base.OnConnectDevice())
            {
                // The extended method is read only after a successful base connect, because it
                // needs a live link and the device method to size the flag list.
                ReadExtendedMethodFromDevice();
                return true;
            }

            return false;
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        protected override void OnDisconnectDevice()
        {
            base.OnDisconnectDevice();
            // The base disconnect runs first and the signal-use mask is written afterwards, so the
            // flags of the last downloaded method survive until the next connect.
            WriteExtendedMethodToDevice();
        }

        /// <summary>
        /// This method is called when the module driver enters the "Online" state. It sets DAD output
        /// preferences, and reads the type of lamps and cell used.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            string moniStartCmd = "MONI:STRT 2,\"{0}\"";
            string myCmd = string.Empty;
            string InternalCmd = "ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:OUT?;";
            string SpecificCmd = string.Empty;

            if (CurrentDeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                InternalCmd += "ACT:MEMO?;";

                // Flash to Registers, because AIP on Leonardo works on Registers
                LCReplyData reply = Send("WLRG?");
                if (reply.IsAcceptedCommand)
                {
                    string wrgCmd = string.Format("MWRG {0}", reply.Reply);
                    Send(wrgCmd);
                }
            }

            // For the result trace signals
            foreach (IConfigSignalProperties Trace in SoftwareConfig.ChromTraces)
            {
                SpecificCmd = string.Format(CultureInfo.InvariantCulture, "act:sig{0}?;", (Trace.RawdataChannel + 1));
                InternalCmd += SpecificCmd;
            }
            // All actual-value queries go into one MONI:STRT request, which makes the module
            // report them again and again as actuals events handled in
            // DadModuleAccess_ModuleEvent.
            myCmd = string.Format(CultureInfo.InvariantCulture, moniStartCmd, InternalCmd);
            Send(myCmd);

            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                // Only on Nucleus firmware where cell tags are both supported and required is CTAG
                // 1 sent, every time the module comes online.
                if (SoftwareConfig.DeviceCapability.SupportedDadCapabilities.IsCellTagSupported
                  && SoftwareConfig.DeviceCapability.SupportedDadCapabilities.IsCellTagRequired)
                {
                    // Send CTAG 1 every time we go online on firmware with auto recognition support
                    SendAndCheck("CTAG 1");
                }
            }

            // The tags are read when going online and cleared on going offline, so
            // CreateConsolidatedStates only reports tags while the module is online.
            m_cellTag = UploadCellTag();
            m_lampTag = UploadLampTag();
        }

        /// <summary>
        /// This method is called when the module driver enters the "Offline" state.
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();

            // stop polling the module and send preparation for power down commands
            TrySend("moni:stop");

            // assume this is a safe default
            DeviceStatus.UVLampState = DadUVLampStateEnum.OFF;
            DeviceStatus.VISLampOn = false;
            DeviceStatus.Balancing = false;

            m_cellTag = null;
            m_lampTag = null;
        }

        /// <summary>
        /// Converts a number of seconds since 1970-01-01 into a date.
        /// </summary>
        /// <param name="secondsSince1970">The number of seconds.</param>
        /// <returns></returns>
        private DateTime ConvertFromSeconds(string secondsSince1970)
        {
            DateTime date = new DateTime(1970, 1, 1);
            // The parse uses the current culture, unlike the invariant culture used for the
            // actuals.
            return date.AddSeconds(double.Parse(secondsSince1970));
        }

        /// <summary>
        /// Reads the lamp tag information from the module.
        /// </summary>
        /// <returns>The lamp tag or null if not available.</returns>
        private LampTagType UploadLampTag()
        {
            if (!CurrentDeviceCapability.SupportedDadCapabilities.IsLampTagSupported)
            {
                return null;
            }

            LCReplyData reply = Send("LAMP:INFO?");
            CheckForReplyError(reply);
            // A reply code other than 0 means no tag is present, and that gives null rather than
            // an error.
            if (int.Parse(reply.Code) != 0)
            {
                return null;
            }

            // The reply is one quoted string of comma-separated fields; it must have exactly 9
            // fields, and the field at index 3 is not used.
            string[] lampInfo = reply.Reply.Trim(new char[] { '"', ' ' }).Split(new char[] { ',' });
            LampTagType lampTag = new LampTagType(DeviceStatus);

            if (lampInfo.Length != 9)
            {
                throw new Exception("Invalid lamp tag response string");
            }

            lampTag.ProductNumber = lampInfo[0].Trim();
            lampTag.SerialNumber = lampInfo[1].Trim();
            // Dates in the tag are seconds since 1970-01-01 added to that date with no time zone
            // conversion, so 86400 gives 1970-01-02.
            lampTag.ProductionDate = new DateTime(1970, 1, 1);
            lampTag.ProductionDate = lampTag.ProductionDate.AddSeconds(double.Parse(lampInfo[2].Trim()));
            lampTag.MinimumLifeTime = double.Parse(lampInfo[4].Trim());
            lampTag.NumberOfIgnitions = int.Parse(lampInfo[5].Trim());
            // The device burn time field is divided by 6 before it is stored, so 600 becomes 100.
            lampTag.BurnTime = double.Parse(lampInfo[6].Trim()) / 6;
            lampTag.LastPassedTestDate = new DateTime(1970, 1, 1);
            lampTag.LastPassedTestDate = lampTag.LastPassedTestDate.AddSeconds(double.Parse(lampInfo[7].Trim()));
            lampTag.LastPassedTestIntensity = int.Parse(lampInfo[8].Trim());

            return lampTag;
        }   // UploadLampTag

        /// <summary>
        /// Reads the cell tag information from the module.
        /// </summary>
        /// <returns>The cell tag or null if not available.</returns>
        private CellTagType UploadCellTag()
        {
            if (!CurrentDeviceCapability.SupportedDadCapabilities.IsCellTagSupported)
            {
                return null;
            }

            LCReplyData reply = Send("CELL:INFO?");
            CheckForReplyError(reply);
            if (int.Parse(reply.Code) != 0)
            {
                return null;
            }

            string[] cellInfo = reply.Reply.Trim(new char[] { '"', ' ' }).Split(new char[] { ',' });
            CellTagType cellTag = new CellTagType(DeviceStatus);

            // The cell reply must have exactly 8 fields; the field at index 3 is skipped.
            if (cellInfo.Length != 8)
            {
                throw new Exception("Invalid cell tag response string");
            }

            cellTag.ProductNumber = cellInfo[0].Trim();
            cellTag.SerialNumber = cellInfo[1].Trim();
            cellTag.ProductionDate = new DateTime(1970, 1, 1);
            cellTag.ProductionDate = cellTag.ProductionDate.AddSeconds(double.Parse(cellInfo[2].Trim()));
            // Path length and volume come as thousandths and are divided by 1000, so 10000 becomes
            // 10.
            cellTag.PathLength = double.Parse(cellInfo[4].Trim()) / 1000;
            cellTag.CellVolume = double.Parse(cellInfo[5].Trim()) / 1000;
            cellTag.MaximumPressure = double.Parse(cellInfo[6].Trim());
            cellTag.LastPassedTestDate = new DateTime(1970, 1, 1);
            cellTag.LastPassedTestDate = cellTag.LastPassedTestDate.AddSeconds(double.Parse(cellInfo[7].Trim()));

            // Extended cell info needs two further queries; if either of them returns a code other
            // than 0, the whole cell tag is dropped and null is returned, even though the basic
            // fields were read.
            if (DeviceConfig.DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported)
            {
                reply = Send("CELL:NAME?");
                CheckForReplyError(reply);
                if (int.Parse(reply.Code) != 0)
                {
                    return null;
                }
                cellTag.CellName = reply.Reply;

                reply = Send("CELL:INFO1?");
                CheckForReplyError(reply);
                if (int.Parse(reply.Code) != 0)
                {
                    return null;
                }

                string[] extendedCellInfo = reply.Reply.Trim(new char[] { '"', ' ' }).Split(new char[] { ',' });
                // The extended reply must have six fields, of which only the revision at index 1
                // is used.
                if (extendedCellInfo.Length != 6)
                {
                    throw new Exception("Invalid cell tag response string");
                }
                cellTag.CellRevision = extendedCellInfo[1].Trim();
            }

            return cellTag;
        }   // UploadCellTag

        /// <summary>
        /// This method is called when the module driver enters the "Run" state.
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();

            // Counters come from the device in seconds and are stored in hours, so 7200 becomes
            // 2.0; the VIS counters are only read when the module has a VIS lamp.
            DeviceDiag.RunStart.UVLampOnTime = GetCounter("D_ON") / 3600;
            DeviceDiag.RunStart.UVLampBurnTime = GetCounter("D_TI") / 3600;
            if (DeviceConfig.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                DeviceDiag.RunStart.VisLampOnTime = GetCounter("V_ON") / 3600;
                DeviceDiag.RunStart.VisLampBurnTime = GetCounter("V_TI") / 3600;
            }
            DeviceDiag.NotifyRunStart();
            if (Diagnostic != null)
            {
                FireDiagnosticResults(Diagnostic.GetEntries());
            }
        }

        /// <summary>
        /// This method is called when the module driver exits the "Run" state.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();

            // Same counters as at run start, so the diagnostic can compare the hours before and
            // after the run.
            DeviceDiag.RunStop.UVLampOnTime = GetCounter("D_ON") / 3600;
            DeviceDiag.RunStop.UVLampBurnTime = GetCounter("D_TI") / 3600;
            if (DeviceConfig.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                DeviceDiag.RunStop.VisLampOnTime = GetCounter("V_ON") / 3600;
                DeviceDiag.RunStop.VisLampBurnTime = GetCounter("V_TI") / 3600;
            }
            DeviceDiag.NotifyRunStop();
        }

        /// <summary>
        /// This event handler updates the Cell tag and the Lamp tag, when events 1178/1179 and 1181/1182 are received.
        /// </summary>
        /// <param name="sender">The event object of the Module-State-Machine</param>
        /// <param name="e">The parameter list of the Module-State-Machine</param>
        void DadModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData Data = (LCActualsData)e.Data;
                // Actuals and events from other modules on the shared connection are ignored by
                // comparing the module serial number.
                if (m_ModuleIdent.ModuleSerial.CompareTo(Data.ModuleSerial) == 0)
                {
                    foreach (string data in Data.Data)
                    {
                        ActualsData Act = new ActualsData(data);
                        switch (Act.Cmd)
                        {
                            case "ACT:SIG1":
                                // Each ACT:SIGn reply carries wavelength, bandwidth, reference
                                // wavelength and reference bandwidth in that order, for status
                                // signal n-1.
                                DeviceStatus.Signals.Signal[0].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[0].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[0].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[0].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG2":
                                DeviceStatus.Signals.Signal[1].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[1].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[1].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[1].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG3":
                                DeviceStatus.Signals.Signal[2].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[2].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[2].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[2].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG4":
                                DeviceStatus.Signals.Signal[3].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[3].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[3].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[3].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG5":
                                DeviceStatus.Signals.Signal[4].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[4].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[4].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[4].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG6":
                                DeviceStatus.Signals.Signal[5].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[5].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[5].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[5].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG7":
                                DeviceStatus.Signals.Signal[6].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[6].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[6].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[6].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SIG8":
                                DeviceStatus.Signals.Signal[7].Wavelength = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[7].Bandwidth = Convert.ToDouble(Act.Args[1], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[7].RefWavelength = Convert.ToDouble(Act.Args[2], CultureInfo.InvariantCulture);
                                DeviceStatus.Signals.Signal[7].RefBandwidth = Convert.ToDouble(Act.Args[3], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:STPT":
                                DeviceStatus.Runtime = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(Act.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:OUT":
                                // ACT:OUT gives one absorbance value per configured trace, in
                                // trace order; a reply with fewer values than traces throws.
                                for (int i = 0; i < DeviceConfig.ChromTraces.Count; i++)
                                {
                                    DeviceStatus.Signals.Signal[i].mAU = Convert.ToDouble(Act.Args[i], CultureInfo.InvariantCulture);
                                }
                                break;
                            case "ACT:MEMO":
                                // Spectra count as being acquired only when the memory reply is
                                // not 0 and a run is in progress.
                                if ((Act.Args[0] != "0") && (RunState == DeviceRunStates.Run))
                                {
                                    DeviceStatus.Spectra.IsSpectraAcquisitionOngoing = true;
                                }
                                else
                                {
                                    DeviceStatus.Spectra.IsSpectraAcquisitionOngoing = false;
                                }
                                break;
                            default: break;
                        }
                    }
                }
            }
            else if (e.Data is LCEventData)
            {
                LCEventData Data = (LCEventData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(Data.ModuleSerial) == 0)
                {
                    switch (Data.CodeNumber)
                    {
                        case VS_ON:
                        case VS_OFF:
                        case UV_IGNITION:
                        case UV_OFF:
                        case UV_ON:
                            Console.WriteLine("Event thrown");
                            break;
                        // Detected and removed events clear the tag, and only an inserted event,
                        // or a lamp of another type, reads it again, so a tag is never shown for a
                        // device that is still being recognized.
                        case (int)DADCodes.CellBlackBoardDeviceDetected:
                            m_cellTag = null;
                            break;
                        case (int)DADCodes.CellBlackBoardDeviceInserted:
                            m_cellTag = UploadCellTag();
                            break;
                        case (int)DADCodes.CellBlackBoardDeviceRemoved:
                            m_cellTag = null;
                            break;
                        case (int)DADCodes.LampBlackBoardDeviceDetected:
                            m_lampTag = null;
                            break;
                        case (int)DADCodes.LampBlackBoardDeviceInserted:
                            m_lampTag = UploadLampTag();
                            break;
                        case (int)DADCodes.LampBlackBoardDeviceRemoved:
                            m_lampTag = null;
                            break;
                        case (int)DADCodes.ReplacedLampWithDifferentType:
                            m_lampTag = UploadLampTag();
                            break;
                        // The cassette event is kept and read by UpdateSingleNotReadyDescription;
                        // a cassette-detected event clears it again.
                        case (int)DADCodes.CassetteNotDetectedOrDefective:
                            m_calibrationFailedEvent = Data;
                            UpdateCurrentNotReadyDescription();
                            break;
                        case (int)DADCodes.CassetteDetectedInterrupt:
                            m_calibrationFailedEvent = null;
                            UpdateCurrentNotReadyDescription();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// This method informs the module driver, that a preview run is going to be started 
        /// while in the Ready State. Overwrite this method if your module needs the preview, 
        /// otherwise it is done in the base class.
        /// </summary>
        public override void InitPreviewRun()
        {
            // Before a preview run the stop time is reset to 0 and the time table is deleted in
            // one request.
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }   // InitPreviewRun

        /// <summary>
        /// Creates the commands for the "Update FW" command.
        /// </summary>
        /// <param name="method">The method to create the commands from.</param>
        /// <returns>A list of commands representing the current method.</returns>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();
            FWInstructionBuilder<DadMethod> fwib = new FWInstructionBuilder<DadMethod>(this, Resource1.DadMethod2FW);
            // Only parameters that differ from the current device method are turned into commands
            // unless a forced download is pending.
            if (!fwib.MethodToFirmware((DadMethod)method, DeviceMethod, this.IsNextMethodDownloadForced, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }

            // On Leonardo the raw data rate follows the peak width, so a RAWF command with the
            // matching number of data points is appended after the method commands.
            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                int datapoints = CalculateNumberOfDatapoints(((DadMethod)method).Peakwidth);

                string command = string.Format(CultureInfo.InvariantCulture, "RAWF 0,{0}", datapoints);
                methodCmds.Add(command);
            }

            return methodCmds;
        }   // CreateFWMethodCommands

        /// <summary>
        /// This throws a more specific semicolon-separated message on a device error.
        /// </summary>
        /// <param name="nReadyBit"></param>
        /// <param name="currentText"></param>
        /// <returns></returns>
        protected override string UpdateSingleNotReadyDescription(int nReadyBit, string currentText)
        {
            // Only a CE DAD with a stored cassette failure gets the cassette text for not-ready
            // bit 23; all other bits and modules use the base description.
            if (DeviceConfig.DeviceCapability.SupportedDadCapabilities.IsCEDad && nReadyBit == 23 && m_calibrationFailedEvent != null)
            {
                return Resource1.String_CassetteNotDetectedError;
            }

            return base.UpdateSingleNotReadyDescription(nReadyBit, currentText);
        }   // UpdateSingleNotReadyDescription

        /// <summary>
        /// Calculates the number of datapoints from the method's peakwidth value.
        /// </summary>
        /// <param name="PeakwidthValue">The Peakwidth value.</param>
        /// <returns></returns>
        private int CalculateNumberOfDatapoints(int PeakwidthValue)
        {
            #region PeakwidthRange = WideRange (DAD), / UltraWideRange(CE_DAD)
            // Maps the peak width index to the number of raw data points, which is the data rate
            // in Hz; the table depends on the module's peak width range, and any unknown index or
            // range gives 0.
            if (CurrentDeviceCapability.SupportedDadCapabilities.PeakwidthRange == PeakwidthRangeEnum.UltraWideRange)
            {
                // PeakwidthRange == WideRange (DAD),     ==> ==> Peakwidth Setting 2.5s--1min  == 80Hz-1.33Hz
                //                   UltraWideRange(CE_DAD) ==> Peakwidth Setting 1.25-0.05min  == 160Hz-8Hz
                switch (PeakwidthValue)
                {
                    // Indexes -3 and -2 both give 320 in this range, so this driver never asks for
                    // a faster rate.
                    case -3:    // Ultrapeak Setting  0.6s or faster; == 320Hz or faster		--> Leonardo minimum datapoints=10
                    case -2:    // Ultrapeak Setting  1.25s or faster; == 160Hz or faster	--> Leonardo minimum datapoints=10
                        return 320;

                    case -1:    // Ultrapeak Setting  2.5s or faster; == 160Hz or faster		--> Leonardo minimum datapoints=10
                        return 160;

                    case 0:     // Ultrapeak Setting 5s or faster; == 80Hz or faster		--> Leonardo minimum datapoints=10
                        return 80;

                    case 1:     // Ultrapeak Setting 10s or faster; == 40Hz or faster	--> Leonardo minimum datapoints=10
                        return 40;

                    case 2:     // Ultrapeak Setting 20s or faster; == 20Hz or faster	--> Leonardo minimum datapoints=20
                        return 20;

                    case 3:     // Ultrapeak Setting 30s or faster; == 10Hz or faster	--> Leonardo minimum datapoints=10
                        return 10;

                    case 4:     //	Ultrapeak Setting 1min; == 5Hz
                        return 5;

                    case 5:     //  peakwidth Setting  2min  == 2Hz
                        return 2;

                    case 6:     //  peakwidth Setting  4min  == 1Hz
                        return 1;

                    // A 0.2 Hz rate cannot be expressed in whole data points, so the slowest
                    // setting is held at 1.
                    case 7:     // 	peakwidth Setting  10min  == 0.2 Hz or slower				--> Leonardo minimum datapoints=1
                        return 1;

                    default:
                        return 0;
                }
            }
            #endregion
            #region PeakwidthRange = WideRange (DAD), / UltraWideRange(CE_DAD) / WideRange(G4218A CE/DAD)
            else if (CurrentDeviceCapability.SupportedDadCapabilities.PeakwidthRange == PeakwidthRangeEnum.ExtendedRange)
            {
                // PeakwidthRange == WideRange (DAD),     ==> Peakwidth Setting 2.5s--1min  == 80Hz-1.33Hz
                //                   UltraWideRange(CE_DAD) ==> Peakwidth Setting 1.25-0.05min  == 160Hz-8Hz
                //					 WideRange(G4218A CE/DAD) ==> Peakwidth Setting 0.6-0.05min  == 320Hz-8Hz
                switch (PeakwidthValue)
                {
                    // In this range -2 and -1 share 160, so the fastest setting is held at 160.
                    case -2:    // Ultrapeak Setting 0.3 or faster.		--> 320 Hz or faster
                    case -1:    // Ultrapeak Setting 0.6 or faster.		--> 160 Hz or faster
                        return 160;

                    case 0:	    // Ultrapeak Setting 1.25 or faster.	--> 80 Hz or faster
                        return 80;

                    case 1:	    // Ultrapeak Setting 2.5s or faster.	--> 40 Hz or faster
                        return 40;

                    case 2:	    // Ultrapeak Setting 5s or faster.		--> 20 Hz or faster
                        return 20;

                    case 3:     // Ultrapeak Setting 10s or faster.		--> 10 Hz or faster
                        return 10;

                    case 4:     // Ultrapeak Setting 20s or faster.		--> 5 Hz or faster
                        return 5;

                    case 5:	    // peakwidth Setting 30s or slower.		--> 2 Hz or slower
                        return 2;

                    case 6:	    // peakwidth Setting 1min or slower.	--> 1 Hz or slower
                        return 1;

                    // A 0.5 Hz rate cannot be expressed in whole data points, so index 7 gives 1
                    // like index 6.
                    case 7:	    // peakwidth Setting 2min or slower.	--> 0.5 Hz or slower, range does only go down to Hz
                        return 1;

                    default:
                        return 0;

                }
            }
            #endregion
            #region PeakwidthRange = WideRange (DAD), / UltraWideRange(CE_DAD) / WideRange(G4218A CE/DAD)
            else if (CurrentDeviceCapability.SupportedDadCapabilities.PeakwidthRange == PeakwidthRangeEnum.WideRange)
            {

                // PeakwidthRange == WideRange (DAD),     ==> Peakwidth Setting 2.5s--1min  == 80Hz-1.33Hz
                //                   UltraWideRange(CE_DAD) ==> Peakwidth Setting 1.25-0.05min  == 160Hz-8Hz
                //					 WideRange(G4218A CE/DAD) ==> Peakwidth Setting 0.6-0.05min  == 320Hz-8Hz
                switch (PeakwidthValue)
                {
                    // Index -1 is only expected on modules that offer it; in this range anything
                    // below -1 falls to the default of 0.
                    case -1:    // Ultrapeak Setting 0.6 or faster.		--> 160 Hz or faster
                        return 160;

                    case 0:	    // peakwidth <= 1.25							--> 80 Hz
                        return 80;

                    case 1:	    // 1.25 < peakwidth <= 2.5						--> 40 Hz
                        return 40;

                    case 2:	    // 2.5 < peakwidth <= 5							--> 20 Hz
                        return 20;

                    case 3:     // 5 < peakwidth <= 10							--> 10 Hz
                        return 10;

                    case 4:     // 10 < peakwidth <= 20							--> 5 Hz
                        return 5;

                    case 5:	    // 20 < peakwidth <= 30							--> 2 Hz
                        return 2;

                    case 6:	    // 30 < peakwidth <= 60							--> 1 Hz
                        return 1;

                    case 7:	    // 60 < peakwidth								--> 0.5 Hz, range does only go down to Hz
                        return 1;

                    default:
                        return 0;

                }   // switch
            }
            #endregion
            #region PeakwidthRange = Normal (VL DAD)
            else if (CurrentDeviceCapability.SupportedDadCapabilities.PeakwidthRange == PeakwidthRangeEnum.NormalRange)
            {
                // PeakwidthRange == Normal_Range (VL DAD G1365D)
                // Peakwidth Setting below 1.25sec (80Hz) : Not Selectable
                switch (PeakwidthValue)
                {
                    // Index 0 cannot be selected on these modules and is served at the 40 Hz of
                    // index 1.
                    case 0:     // Peakwidth Setting 1.25s or faster, not selectable
                    case 1:	    // Peakwidth Setting 2.5s or slower.	--> 40 Hz or slower
                        return 40;

                    case 2:	    // Peakwidth Setting 5s or slower.		--> 20 Hz or slower
                        return 20;

                    case 3:     // Peakwidth Setting 10s or slower.		--> 10 Hz or slower
                        return 10;

                    case 4:     // Peakwidth Setting 20s or slower.		--> 5 Hz or slower
                        return 5;

                    case 5:	    // Peakwidth Setting 30s or slower.		--> 2 Hz or slower
                        return 2;

                    case 6:	    // Peakwidth Setting 1min or slower.	--> 1 Hz or slower
                        return 1;

                    case 7:	    // Peakwidth Setting 2min or slower.	--> 0.5 Hz or slower, range does only go down to Hz
                        return 1;

                    default:
                        return 0;

                }   // switch
            }
            #endregion

            return 0;
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <param name="method">Method downloaded</param>
        protected override void OnAfterDownloadMethod(ILCMethod method)
        {
            base.OnAfterDownloadMethod(method);

            // The use-signal flags are taken from the downloaded method itself, because they are
            // not read back from the firmware on upload.
            m_signalsUsedInLastDownloadedMethod.Clear();
            foreach (SignalSpecType Signal in ((DadMethod)method).Signals.Signal)
            {
                m_signalsUsedInLastDownloadedMethod.Add(Signal.UseSignal);
            }

            //cache the value or refresh for upload
            //because S300 start the first run and then do the refresh. After that we always use the cache value
            //Leonardo is not lisence sensitive.
            if (m_signalsUsedInLastDownloadedMethod.Count == DeviceStatus.Signals.Signal.Count)
            {
                for (int i = 0; i < DeviceStatus.Signals.Signal.Count; i++)
                {
                    DeviceStatus.Signals.Signal[i].IsSignalUsed = m_signalsUsedInLastDownloadedMethod[i];
                }
            }
            // Waits until the toolkit state machine has the module method, so callers that read it
            // right after the download see the new one.
            WaitForLDTStateMachineSync(StateMachine.NotReady);
        }

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <param name="_method"></param>
        /// <param name="enMessage"></param>
        /// <param name="localizedMessage"></param>
        /// <returns></returns>
        protected override bool IsValidMethodDownload(ILCMethod _method, out string enMessage, out string localizedMessage)
        {
            DadMethod m = (DadMethod)_method;

            if (base.IsValidMethodDownload(m, out enMessage, out localizedMessage) == false)
            {
                return false;
            }

            // Leonardo FW supports forced downloads, so we're done
            if (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.CE2)
            {
                return true;
            }

            // Nucleus: We don't allow to download with a different Peakwidth, Slit and UseSignal
            bool methodValid = true;

            List<string> invalidParameters = new List<string>();
            List<string> invalidParametersLocalized = new List<string>();

            // On Nucleus the peak width, slit, use-signal flags and spectra range cannot change
            // through a download, so any difference rejects the whole method and every differing
            // parameter is listed in the message.
            if (DeviceMethod.Peakwidth != m.Peakwidth)
            {
                invalidParameters.Add("Peakwidth");
                invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedPeakwidth);
                methodValid = false;
            }
            // The slit only counts when the device method has a slit value; otherwise a slit
            // difference is ignored.
            if (DeviceMethod.SlitwidthSpecified && (DeviceMethod.Slitwidth != m.Slitwidth))
            {
                invalidParameters.Add("Slit");
                invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedSlit);
                methodValid = false;
            }
            // Signals are compared by index and the new method must have at least as many signals
            // as the device method; the first mismatch adds one entry and ends the loop, so "Use
            // Signal" is listed once at most.
            for (int i = 0; i < DeviceMethod.Signals.Signal.Count; i++)
            {
                if (DeviceMethod.Signals.Signal[i].UseSignal != m.Signals.Signal[i].UseSignal)
                {
                    invalidParameters.Add("Use Signal");
                    invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedUseSignal);
                    methodValid = false;

                    break;
                }
            }
            // The spectra range is compared only when the device method carries one.
            if (DeviceMethod.SpectraAcquisitionSpecified)
            {
                if (DeviceMethod.SpectraAcquisition.SpectraRangeFrom != m.SpectraAcquisition.SpectraRangeFrom)
                {
                    invalidParameters.Add("Spectra range From");
                    invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedSpectraFrom);
                    methodValid = false;
                }
                if (DeviceMethod.SpectraAcquisition.SpectraRangeTo != m.SpectraAcquisition.SpectraRangeTo)
                {
                    invalidParameters.Add("Spectra range To");
                    invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedSpectraTo);
                    methodValid = false;
                }
                if (DeviceMethod.SpectraAcquisition.SpectraStep != m.SpectraAcquisition.SpectraStep)
                {
                    invalidParameters.Add("Spectra range Step");
                    invalidParametersLocalized.Add(Resource1.String_methodDownloadFailedSpectraStep);
                    methodValid = false;
                }
            }

            if (!methodValid)
            {
                enMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, invalidParameters, false);
                localizedMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, invalidParametersLocalized, true);
            }

            return methodValid;
        }   // IsValidMethodDownload

        /// <summary>
        /// 1100 DAD driver
        /// </summary>
        /// <param name="method"></param>
        /// <param name="methodCmds"></param>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            DadMethod m = (DadMethod)method;
            FWInstructionBuilder<DadMethod> fwib = new FWInstructionBuilder<DadMethod>(this, Resource1.DadMethod2FW);
            if (!fwib.FirmwareToMethod(m, methodCmds))
            {
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }

            //Upload the use signal from the last download method because it is cached in the driver.
            if (m_signalsUsedInLastDownloadedMethod.Count == m.Signals.Signal.Count)
            {
                for (int i = 0; i < m.Signals.Signal.Count; i++)
                {
                    m.Signals.Signal[i].UseSignal = m_signalsUsedInLastDownloadedMethod[i];
                }
            }
        }

        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;

            List<string> settingsCmds = new List<string>();

            #region READ FIRMWARE

            List<string> cmds = new List<string>();
            // DAD-Lamp on
            cmds.Add("D2ON?");

            // V/VIS Lamp on
            if (CurrentDeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                cmds.Add("TGON?");
            }

            //Aout
            if (CurrentDeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels > 0)
            {
                cmds.Add("ASC1?");
            }
            if (CurrentDeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels > 1)
            {
                cmds.Add("ASC2?");
            }
            if (CurrentDeviceCapability.SupportedDadCapabilities.IsLampTagSupported)
            {
                cmds.Add("LTAG?");
            }
            if (CurrentDeviceCapability.SupportedDadCapabilities.IsCellTagSupported)
            {
                cmds.Add("CTAG?");
            }

            if (CurrentDeviceCapability.SupportedDadCapabilities.IsTemperatureControlSupported)
            {
                cmds.Add("TCTL?");
            }

            //get Auto zero state
            cmds.Add("ATON?");
            // Both the set value and the actual value of auto zero are read, each producing its
            // own line for the instruction builder.
            cmds.Add("ACT:ATON?");

            foreach (string cmd in cmds)
            {
                reply = Send(cmd);
                // Delete the response header
                if (reply != null && reply.IsAcceptedCommand)
                {
                    // The first eight characters of the raw reply are the response header and are
                    // cut off so that only the setting text goes to the instruction builder; a
                    // reply shorter than eight characters throws.
                    settingsCmds.Add(reply.UnParsed.Substring(8).TrimStart());
                }
            }

            #endregion
            FWInstructionBuilder<DadDeviceSettings> fwib = new FWInstructionBuilder<DadDeviceSettings>(this, Resource1.DadDeviceSettings2FW);

            // The settings object is built from a copy of the device configuration, so filling it
            // in never alters DeviceConfig itself.
            IGenericConfigBO dadconfigbo = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            ((IBusinessObject)dadconfigbo.Config).CopyFrom(DeviceConfig);

            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(dadconfigbo).DeviceSettings;

            // The return value is whether the instruction builder could map every reply line onto
            // the settings; a rejected query simply contributes no line.
            return fwib.FirmwareToMethod((DadDeviceSettings)deviceSettings, settingsCmds);
        }   // UploadDeviceSettings
        #endregion

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;

            List<string> cmds = new List<string>();

            FWInstructionBuilder<DadDeviceSettings> fwib = new FWInstructionBuilder<DadDeviceSettings>(this, Resource1.DadDeviceSettings2FW);
            // A false result from MethodToFirmware raises an error; the commands it produced are
            // sent in order.
            if (!fwib.MethodToFirmware((DadDeviceSettings)deviceSettings, cmds))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");

            foreach (string cmd in cmds)
            {
                reply = Send(cmd);
                // Stops at the first rejected or unanswered command, so later settings are not
                // sent, and the caller gets an error.
                if (reply == null || !reply.IsAcceptedCommand)
                {
                    throw new Exception("Device settings command not accepted: " + cmd);
                }
            }
        }   // DownloadDeviceSettings


        #region ModuleAccessBase region

        /// <summary>
        /// This method sends the specified direct control command to the module.
        /// Exceptions are thrown if there is a problem sending the command to the module.
        /// </summary>
        /// <param name="commandObj">The command to send to the module.</param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string Cmd = string.Empty;

            // must be checked here because commandObj could be null and no switch-path would match
            if (commandObj != null)
            {
                // Lamp and balance commands are handled here; any other type goes to the base
                // class, leaving Cmd empty so nothing more is sent.
                if (commandObj is DadCommand_BalanceType)
                {
                    DadCommand_BalanceType cmdobj = (DadCommand_BalanceType)commandObj; ;
                    Cmd = "PREP";
                }
                else if (commandObj is DadCommand_SwitchUVLampType)
                {
                    DadCommand_SwitchUVLampType i = (DadCommand_SwitchUVLampType)commandObj;
                    if (i.SwitchOn)
                    {
                        Cmd = "LAMP 1";
                    }
                    else
                    {
                        Cmd = "LAMP 0";
                    }
                }
                else if (commandObj is DadCommand_SwitchVisLampType)
                {
                    DadCommand_SwitchVisLampType i = (DadCommand_SwitchVisLampType)commandObj;
                    if (i.SwitchOn)
                    {
                        Cmd = "VIS 1";
                    }
                    else
                    {
                        Cmd = "VIS 0";
                    }
                }
                else
                {
                    base.SendDirectControlCommand(commandObj);
                }

                if (Cmd != string.Empty)
                {
                    // Every command from this method is logged with the lamp failure text,
                    // including the balance command PREP; a failure is logged but neither the run
                    // nor the sequence is aborted.
                    SendAndLogError(Cmd, "Switch Lamp failed: ", Resource1.String_SwitchLampFailed, false, false);
                }
            }
        }   // SendDirectControlCommand

        /// <summary>
        /// Sends this command and logs error events.
        /// </summary>
        /// <param name="Cmd">command string</param>
        /// <param name="errorSuffix">Message suffix for errorevent "event description - errorSuffix"</param>
        /// <param name="errorSuffixLocalized">Message suffix for localized errorevent "event description - errorSuffixLocalized".</param>
        private void SendAndLogError(string Cmd, string errorSuffix, string errorSuffixLocalized, bool abortRun, bool abortSequence)
        {
            LCReplyData reply = Send(Cmd);
            // Send is expected to return a reply here, since the reply is read without a null
            // check.
            if (!reply.IsAcceptedCommand)
            {
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                    string.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffix, reply.CodeDescription),
                    string.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffixLocalized, reply.CodeDescriptionLocalized),
                    abortRun, abortSequence);
            }
        }   // SendAndLogError

        /// <summary>
        /// Brings the module to a READY state. Switches on the lamps required by the method.
        /// </summary>
        public override void GetSystemReady()
        {
            if (DeviceMethod != null)
            {
                //switch on uv lamp
                if (DeviceMethod.UVLampRequired)
                {
                    SendAndLogError("LAMP 1", "Switch Lamp failed: ", Resource1.String_SwitchLampFailed, false, false);
                }
                //switch on VIS lamp
                if (DeviceMethod.VISLampRequiredSpecified)
                {
                    if (DeviceMethod.VISLampRequired)
                    {
                        SendAndLogError("VIS 1", "Switch Lamp failed: ", Resource1.String_SwitchLampFailed, false, false);
                    }
                }
            }

            // CLER is sent even when no device method is present.
            Send("CLER");
        }   // GetSystemReady


        /// <summary>
        /// Brings the module to a state which would be acceptable after a power-up. Switches off the mechanism that needs Power.
        /// </summary>
        public override void GetSystemStandby()
        {
            // The replies are not checked, so standby goes on even if a lamp refuses to switch
            // off.
            Send("LAMP 0");
            //switch off VIS lamp
            if (DeviceConfig.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                Send("VIS 0");
            }
        }   // GetSystemStandby

        private List<bool> m_signalsUsedInLastDownloadedMethod = new List<bool>();

        //Bit order = Signallvalue   ==> 
        //  Dad 8 Signals:    1012222222
        //                    9876543210
        //                    Unused bits  signal 8 * signal 7 * signal 6 * signal 5 * signal 4 * signal 3 * signal 2 * signal 1

        private void WriteExtendedMethodToDevice()
        {
            // Packs the cached use-signal flags into one integer, signal 1 as bit 0, each next
            // signal doubling the weight; flags true, false, true give 1 + 4 = 5, and an empty
            // list writes 0.
            int Signalvalue = 1;
            int data = 0;
            foreach (bool used in m_signalsUsedInLastDownloadedMethod)
            {
                if (used)
                {
                    data += Signalvalue;
                }
                Signalvalue *= 2;
            }
            // Written as key "SignalUse" in section "ExMethod" of the device's file store, the
            // same key ReadExtendedMethodFromDevice reads back on connect, so the two must stay in
            // step.
            Send(string.Format("FILE:DATA \"{0}\",\"{1}\",\"{2}\"", Section, Key, data));
        }

        private void ReadExtendedMethodFromDevice()
        {
            // Restores on connect the use-signal flags saved on disconnect, because OnUploadMethod
            // takes the use-signal state from this cache rather than from the firmware.
            LCReplyData reply = Send(string.Format("FILE:DATA? \"{0}\",\"{1}\"", Section, Key));
            if (reply != null)
            {
                string replyNoHeader = reply.Reply;
                string[] splitedReplyString = replyNoHeader.Split(new char[] { (',') });
                // The reply is expected as three comma-separated fields with the value last; any
                // other shape, or a value that does not parse as an integer, leaves the cached
                // flags as they were.
                if (splitedReplyString.Length == 3)
                {
                    int data;
                    if (Int32.TryParse(splitedReplyString[2].Replace("\"", ""), out data))
                    {
                        m_signalsUsedInLastDownloadedMethod.Clear();
                        foreach (SignalSpecType Signal in DeviceMethod.Signals.Signal)
                        {
                            // Unpacks the stored bit mask into one flag per method signal, lowest
                            // bit first; with 8 signals, 5 (binary 101) gives signal 1 and signal
                            // 3 used and the rest unused, and bits above the signal count are
                            // ignored.
                            m_signalsUsedInLastDownloadedMethod.Add(data % 2 > 0);
                            data = data / 2;
                        }
                    }
                }
            }
        }


        private double GetCounter(string counter)
        {
            string wrapQuotation = CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus ? "\"" : string.Empty;

            LCReplyData reply;
            // Nucleus firmware wants the counter name in double quotes and Leonardo wants it bare,
            // for example ACT:CNT? "D_ON" against ACT:CNT? D_ON.
            reply = Send(string.Format("ACT:CNT? {0}{1}{2}", wrapQuotation, counter, wrapQuotation));
            CheckForReplyError(reply);

            string replyNoHeader = reply.Reply;
            // The counter value is the third comma-separated field after the surrounding quotes
            // and blanks are trimmed; a reply with fewer than three fields throws an index
            // exception.
            string[] splitedReplyString = replyNoHeader.Trim(new char[] { ('"'), (' ') }).Split(new char[] { (',') });
            return Convert.ToDouble(splitedReplyString[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Provides the intensity test for both: Leonardo and Nucleus.
        /// </summary>
        /// <param name="e">Last returned event.</param>
        protected override void ProvideIntensityTest(LCEventData e)
        {
            // Only events seen while the current step index is 0 are acted on; any later event is
            // ignored.
            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 0)
            {
                switch (e.CodeNumber)
                {
                    // An invalid lamp voltage ends the test as failed, with the event stored as
                    // the result and logged.
                    case (int)DADCodes.InvalidLampVoltageAfterIgnition:
                    case (int)DADCodes.InvalidLampVoltageBeforeIgnition:
                    case (int)DADCodes.InvalidLampVoltageWhenOn:
                        {
                            Diagnostic.CurrentDiagnostic.AddStepResult(e);
                            LogEventFiltered(e);
                            Diagnostic.EndDiagnostic(true);
                            break;
                        }
                    case (int)LC1100Codes.CommandCompletedSucessfully:
                        {
                            // When a command completes, the next step command is sent, its reply
                            // stored, and the data evaluated.
                            LCReplyData reply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                            Diagnostic.CurrentDiagnostic.AddStepResult(reply);
                            DoEvaluateDiagnosticData();
                            break;
                        }
                    default:
                        break;
                }
            }
        }   // ProvideIntensityTest

        /// <summary>
        /// Provides the holmium test for both: Leonardo and Nucleus.
        /// </summary>
        /// <param name="e">Last returned event.</param>
        protected override void ProvideHolmiumTest(LCEventData e)
        {
            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 0)
            {
                switch (e.CodeNumber)
                {
                    // Unlike the intensity test, a calibration-details event also ends the holmium
                    // test, through the same path as the lamp voltage errors.
                    case (int)DADCodes.DADCalibrationDetailsAvailable:
                    case (int)DADCodes.InvalidLampVoltageAfterIgnition:
                    case (int)DADCodes.InvalidLampVoltageBeforeIgnition:
                    case (int)DADCodes.InvalidLampVoltageWhenOn:
                        {
                            Diagnostic.CurrentDiagnostic.AddStepResult(e);
                            LogEventFiltered(e);
                            Diagnostic.EndDiagnostic(true);
                            break;
                        }
                    case (int)LC1100Codes.CommandCompletedSucessfully:
                        {
                            LCReplyData reply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                            Diagnostic.CurrentDiagnostic.AddStepResult(reply);
                            DoEvaluateDiagnosticData();
                            break;
                        }
                    default:
                        break;
                }
            }
        }   // ProvideHolmiumTest

        /// <summary>
        /// Returns appropriate diagnostic container for holmium diagnostic tests.
        /// </summary>
        protected override LCDiagnosticDataHolmiumTestContainer GetHolmiumTestContainer()
        {
            // The base result is ignored; only the module types listed get a holmium container,
            // and any other type gets null.
            base.GetHolmiumTestContainer();

            switch (m_config.Config.ModuleType)
            {
                case "G1315A":
                case "G1315B":
                case "G1315C":
                case "G1315D":
                case "G1365A":
                case "G1365B":
                case "G1365C":
                case "G1365D":
                    return new DadDiagnosticContainerHolmiumTest(m_config);
                default:
                    return null;
            }
        }   // GetHolmiumTestContainer

        /// <summary>
        /// Returns appropriate diagnostic container for intensity diagnostic tests.
        /// </summary>
        protected override LCDiagnosticDataIntensityTestContainer GetIntensityTestContainer()
        {
            base.GetIntensityTestContainer();

            // The container follows the module type; a type not listed gets null, which means no
            // intensity test container.
            switch (m_config.Config.ModuleType)
            {
                case "G1315A":
                case "G1315B":
                case "G1315C":
                case "G1315D":
                case "G1365A":
                case "G1365B":
                case "G1365C":
                case "G1365D":
                    return new DadDiagnosticContainerIntensityTestG1315_65ABCD(m_config);
                case "G4212A":
                case "G4212B":
                    return new DadDiagnosticContainerIntensityTestG4212AB(m_config);
                case "G7151A":
                    return new DadDiagnosticContainerIntensityTestG7151A(m_config);
                default:
                    return null;
            }
        }   // GetIntensityTestContainer
        #endregion
    }   // DadModuleAccess
}
