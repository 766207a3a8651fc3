/*
 * Connects a generic module-access base to a device that may have a pump, a solvent selection
 * valve (SSV) with sides A and B, and a left and a right valve. It translates between firmware
 * text commands and the typed config, method, status, device-settings and diag objects. Streamed
 * actual values arrive through the ModuleEvent handler, which parses each line and updates the
 * shared DeviceStatus; entering online state starts a monitor that queries only the actuals of
 * installed or specified assemblies. Method, config and settings transfers go through
 * FWInstructionBuilder with resource mapping tables. The four SSV channel user names are not
 * covered by any firmware instruction, so they are held in fields after each method download,
 * written back on upload, stored in a device file on disconnect and read again on connect. Run
 * start and run stop copy pump, SSV and valve status into the diag object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FlexCube.ModuleAccess
{
    public class FlexCubeModuleAccess : ModuleAccess<FlexCubeConfigBO, FlexCubeMethodBO, FlexCubeStatusBO, FlexCubeDeviceSettingsBO, FlexCubeCommandBO, FlexCubeDeviceCapabilityType, FlexCubeDiagBO, FlexCubeMethod>
    {

        #region Private Constants

        /// <summary>
        /// Section and key of the device file entry that holds the SSV channel user names;
        /// WriteExtendedMethodToDevice and ReadExtendedMethodFromDevice must use the same pair for
        /// the round trip to work.
        /// </summary>
        private const string EXT_METHOD_SECTON = "extMethod";
        private const string EXT_METHOD_SOLVENT_KEY = "Solvent";
        /// <summary>
        /// Monitor start command; the {0} slot receives the semicolon-joined query list built in
        /// OnEnterOnlineState, and the surrounding quotes pass that list to the firmware as one
        /// string argument.
        /// </summary>
        private const string MONITOR_COMMAND_FORMAT = "MONI:STRT 2,\"{0}\"";

        #endregion

        #region Private members

        /// <summary>
        /// SSV channel user names A1, A2, B1 and B2 from the last method download that had an SSV
        /// section; they stay null until then, and while null OnUploadMethod keeps whatever the
        /// firmware conversion produced.
        /// </summary>
        private string m_a1ChannelUserName;
        private string m_a2ChannelUserName;
        private string m_b1ChannelUserName;
        private string m_b2ChannelUserName;

        /// <summary>
        /// Last locking device name received for the left and the right valve.
        /// </summary>
        private string m_actLockerValveLeft = string.Empty;
        /// <summary>
        /// Both fields are set from ACT:VLVn:LCKR actuals with surrounding spaces and quotes
        /// trimmed. They are read only when the matching VNLL actual arrives, so the VNLL handling
        /// always uses the locker name that came last; an empty value means no locker.
        /// </summary>
        private string m_actLockerValveRight = string.Empty;

        #endregion

        #region Protected Overrides

        /// <summary>
        /// The base consolidation always runs; the state-machine list is fetched only when the
        /// driver, its connection and the connected flag are all present and ConnectionState is
        /// also Connected.
        /// </summary>
        protected override void CreateConsolidatedStates()
        {
            base.CreateConsolidatedStates();
            if (m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected && ConnectionState == DeviceConnectionStates.Connected)
            {
                // create the state machine list
                List<LCEventData> stm = GetStateMachineList();
                foreach (LCEventData sm in stm)
                {
                }
            }
        }
        #endregion

        #region public methods and properties

        /// <summary>
        /// The base receives configBO.Config, not the BO itself. Hooking
        /// FlexCubeModuleAccess_ModuleEvent here is what makes streamed actual values reach
        /// DeviceStatus.
        /// </summary>
        public FlexCubeModuleAccess(AgilentLCDevDrv lcDevDrv, FlexCubeConfigBO configBO) : base(lcDevDrv, configBO.Config) 
        {
            // Important: we need to have List<int> m_LogModuleEventFilterNumbers before creating configs.
            m_LogModuleEventFilterNumbers.AddRange(new int[] { 1194 });
            ModuleEvent += new EventHandler<ComponentDataEventArgs>(FlexCubeModuleAccess_ModuleEvent);
        }

        #endregion

        #region Private properties

        /// <summary>
        /// Typed views of the base-class objects; each getter is a direct cast, so a base object of
        /// another type throws InvalidCastException on access rather than returning null.
        /// </summary>
        private FlexCubeConfig DeviceConfig
        {
            get
            {
                return (FlexCubeConfig)base.DeviceConfig;
            }
        }

        private FlexCubeConfig SoftwareConfig
        {
            get
            {
                return (FlexCubeConfig)base.SoftwareConfig;
            }
        }

        private FlexCubeStatus DeviceStatus
        {
            get
            {
                return (FlexCubeStatus)base.DeviceStatus;
            }
        }

        private FlexCubeMethod DeviceMethod
        {
            get
            {
                return (FlexCubeMethod)base.DeviceMethod;
            }
        }

        private FlexCubeDeviceCapabilityType CurrentDeviceCapability
        {
            get
            {
                return (FlexCubeDeviceCapabilityType)base.CurrentDeviceCapability;
            }
        }

        private FlexCubeDiag DeviceDiag
        {
            get
            {
                return (FlexCubeDiag)base.DeviceDiag;
            }
        }

        private FlexCubeMethod MasterMethod
        {
            get
            {
                return (FlexCubeMethod)base.MasterMethod;
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Is triggered if data that can be continuously queried from a device comes in.
        /// Here, this are the current actual values (object ActualsData gets created by factory AbstractBase 
        /// after receiving raw values from the driver layer).
        /// </summary>
        private void FlexCubeModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            // Only LCActualsData payloads are handled, and only those whose serial equals this
            // module's serial, so actuals for other modules on the same event are ignored.
            if (e.Data is LCActualsData)
            {
                LCActualsData actData = (LCActualsData)e.Data;
                if (m_ModuleIdent.ModuleSerial.CompareTo(actData.ModuleSerial) == 0)
                {
                    foreach (string cmd in actData.Data)
                    {
                        // Flow oriented sorted commands
                        ActualsData actual = new ActualsData(cmd);
                        switch (actual.Cmd)
                        {
                            // Stop time and post time are stored as doubles in the unit the
                            // firmware sends, with no conversion.
                            case "ACT:STPT": 
                                // ActualsData conversion is always of InvariantCulture since this comes back from Firmware
                                DeviceStatus.Runtime = Convert.ToDouble(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:POST": 
                                DeviceStatus.Posttime = Convert.ToDouble(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            // The locker name is written first because UpdateLockState derives
                            // Occupied or Unlocked only from whether that name is empty; swapping
                            // the two calls would report the state of the previous sample.
                            case "ACT:SSV:LCKR":
                                UpdateLockingDeviceName(DeviceStatus.SSV.LockState, actual);
                                UpdateLockState(DeviceStatus.SSV.LockState);
                                break;
                            case "ACT:PPMP:LCKR":
                                UpdateLockingDeviceName(DeviceStatus.Pump.LockState, actual);
                                UpdateLockState(DeviceStatus.Pump.LockState);
                                break;
                            // VNLL carries the valve's lock flag and is combined with the locker
                            // name cached from the last VLV1:LCKR line. The online monitor lists
                            // LCKR before VNLL for each valve, so within one batch the fresh name
                            // is already cached.
                            case "ACT:VLV1:VNLL":
                                UpdateValveRemoteServiceInfo(DeviceStatus.ValveLeft, actual.Args[0], 
                                    m_actLockerValveLeft, "VLV1");
                                break;
                            // The valve locker name is only cached here and not written to status;
                            // UpdateValveRemoteServiceInfo applies it when the next VNLL value
                            // arrives.
                            case "ACT:VLV1:LCKR":
                                m_actLockerValveLeft = actual.Args[0].Trim(new char[] { ' ', '"' });
                                break;
                            case "ACT:VLV1:POS":
                                DeviceStatus.ValveLeft.Position = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:VLV2:VNLL":
                                UpdateValveRemoteServiceInfo(DeviceStatus.ValveRight, actual.Args[0], 
                                    m_actLockerValveRight, "VLV2");
                                break;
                            case "ACT:VLV2:LCKR":
                                m_actLockerValveRight = actual.Args[0].Trim(new char[] { ' ', '"' });
                                break;
                            case "ACT:VLV2:POS":
                                DeviceStatus.ValveRight.Position = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            // ACT:PPMP is the pump run-state code, mapped by UpdatePumpState; the
                            // exact-match switch keeps it apart from ACT:PPMP:FLOW and
                            // ACT:PPMP:LCKR.
                            case "ACT:PPMP":
                                UpdatePumpState(DeviceStatus.Pump, actual);
                                break;
                            case "ACT:SSVA":
                                DeviceStatus.SSV.SSVA.Position = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:SSVB":
                                DeviceStatus.SSV.SSVB.Position = Convert.ToInt32(actual.Args[0], CultureInfo.InvariantCulture);
                                break;
                            // Example: an argument of "2500" becomes 2.5 after the division.
                            case "ACT:PPMP:FLOW":
                                // Convert from microl/min to millil/min
                                DeviceStatus.Pump.Flow = Convert.ToDouble(actual.Args[0], CultureInfo.InvariantCulture) / 1000;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base handles every event first. Events of type EE are then ignored, and only code
        /// number 201 gets module-specific handling.
        /// </summary>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            // guarantee event handling of base class first before doing anything else
            base.OnModuleEventData(eventData);

            // We could handle LCRestart using the STM and OnStateRequestStatus().
            // We would have to be sure that the handling of AbstractModuleAccess::LCRestart is deactivated though.
            // cannot do this now due to risk of breaking ALS functionality.
            if (eventData.EventType == "EE")
                return;

            switch (eventData.CodeNumber)
            {
                case 201:  // assembly LCRestart

                    // method
                    MethodUploadRequired();
                    // Marks the method as needing a new upload and sends LIST "SYS" without
                    // checking the reply.
                    Send("LIST \"SYS\"");

                    // upload settings
                    if (DeviceConfig.IsPumpInstalled)
                    {
                        LCReplyData ainiReply = Send("PPMP:AINI?");
                        // Any reply other than exactly "0", including an empty string, is treated
                        // as auto-initialize on.
                        DeviceStatus.Pump.AutoInitialize = (ainiReply.Reply == "0" ? false : true);
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The base builds the text for the not-ready bit. For bits 23 to 26, one multi-send
        /// queries a pair of valve parameters, and the partners reported by GetMissingPartners are
        /// appended in parentheses; other bits return the base text unchanged. Bits 23 and 25 query
        /// VLV1, and bits 24 and 26 query VLV2. Example: base text "Not ready" with partners "X"
        /// gives "Not ready (X)".
        /// </summary>
        protected override string UpdateSingleNotReadyDescription(int nReadyBit, string currentText)
        {
            string result = base.UpdateSingleNotReadyDescription(nReadyBit, currentText);
            if (nReadyBit == 23)
            {
                // query remote service info of left valve
                List<string> cmds = new List<string>();
                cmds.Add("VLV1:DVPM?");
                cmds.Add("VLV1:LVPM?");
                // replies[0] and replies[1] are paired with cmds by position, so the DVPM reply
                // comes first and the LVPM reply second; the same order is used in the three
                // branches below.
                List<string> replies = MultiSendParsed(cmds);

                // format info
                string missingPartners =
                    RemoteServiceHelper.GetMissingPartners(replies[0], replies[1]);
                return string.Format("{0} ({1})", result, missingPartners);
            }
            else if (nReadyBit == 24)
            {
                // query remote service info of right valve
                List<string> cmds = new List<string>();
                cmds.Add("VLV2:DVPM?");
                cmds.Add("VLV2:LVPM?");
                List<string> replies = MultiSendParsed(cmds);

                // format info
                string missingPartners =
                    RemoteServiceHelper.GetMissingPartners(replies[0], replies[1]);
                return string.Format("{0} ({1})", result, missingPartners);
            }
            else if (nReadyBit == 25)
            {
                // query remote event info of left valve
                List<string> cmds = new List<string>();
                cmds.Add("VLV1:DPLP?");
                cmds.Add("VLV1:LPLP?");
                List<string> replies = MultiSendParsed(cmds);

                // format info
                string missingPartners =
                    RemoteServiceHelper.GetMissingPartners(replies[0], replies[1]);
                return string.Format("{0} ({1})", result, missingPartners);
            }
            else if (nReadyBit == 26)
            {
                // query remote event info of right valve
                List<string> cmds = new List<string>();
                cmds.Add("VLV2:DPLP?");
                cmds.Add("VLV2:LPLP?");
                List<string> replies = MultiSendParsed(cmds);

                // format info
                string missingPartners =
                    RemoteServiceHelper.GetMissingPartners(replies[0], replies[1]);
                return string.Format("{0} ({1})", result, missingPartners);
            }

            return result;
        }

      
        #endregion

        #region Base abstract class implementations

        /// <summary>
        /// Supplies the module's own resource strings for the base class's configuration-changed
        /// and protocol-error messages.
        /// </summary>
        protected override String GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        /// <summary>
        /// After the base upload, sets the contacts-board flag from the option list and queries ID,
        /// PRES and PRPS for both valves in one multi-send. The replies are passed to
        /// ProcessQueryConfigResults in the same order as queryCommands, together with the options,
        /// which set the installed flags before conversion.
        /// </summary>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options);
            config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");
            List<String> queryCommands = new List<String>
                                             {
                                                "VLV1:ID?",
                                                "VLV2:ID?",
                                                "VLV1:PRES?",
                                                "VLV2:PRES?",
                                                "VLV1:PRPS?",
                                                "VLV2:PRPS?"
                                             };
            List<String> results = MultiSendParsed(queryCommands);
            ProcessQueryConfigResults((FlexCubeConfig)config, results, options);
        }

        /// <summary>
        /// Only the base comparison has an effect; the two casts fail with InvalidCastException if
        /// either config is not a FlexCubeConfig, and their results are not used further.
        /// </summary>
        protected override void OnCompareAndAdaptConfigurations(IConfigComparisonContext context,
                                                                ILCConfiguration conf1,
                                                                ILCConfiguration conf2)
        {
            base.OnCompareAndAdaptConfigurations (context, conf1, conf2);

            FlexCubeConfig fcConf1 = (FlexCubeConfig)conf1;
            FlexCubeConfig fcConf2 = (FlexCubeConfig)conf2;
        }

        /// <summary>
        /// Starts from the base download config. For each hardware field where the device disagrees
        /// with the software config, it takes the device value and writes a debug log, so
        /// physically reported hardware wins for pump, SSV, valves, valve pods and valve head IDs.
        /// Fields that agree keep what the base produced. Example: the software config says a pump
        /// is installed but the device reports none, so dcfg.IsPumpInstalled becomes false.
        /// </summary>
        protected override ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            FlexCubeConfig dcfg = (FlexCubeConfig) base.OnCreateInitialDownloadConfig(softwareConfig, deviceConfig);
            FlexCubeConfig softCfg = (FlexCubeConfig)softwareConfig;
            FlexCubeConfig devCfg = (FlexCubeConfig)deviceConfig;
          
            if (devCfg.IsPumpInstalled != softCfg.IsPumpInstalled)
            {
                dcfg.IsPumpInstalled = devCfg.IsPumpInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsPumpInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.IsSolventSelectionValveInstalled != softCfg.IsSolventSelectionValveInstalled)
            {
                dcfg.IsSolventSelectionValveInstalled = devCfg.IsSolventSelectionValveInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsSSVInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.IsLeftValveInstalled != softCfg.IsLeftValveInstalled)
            {
                dcfg.IsLeftValveInstalled = devCfg.IsLeftValveInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsLeftValveInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.IsLeftValvePodInstalled != softCfg.IsLeftValvePodInstalled)
            {
                dcfg.IsLeftValvePodInstalled = devCfg.IsLeftValvePodInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsLeftValvePosInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            // A differing HeadID copies the whole valve head object from the device config, not
            // just the ID, so every head property follows the device.
            if (devCfg.ValveHeadLeft.HeadID != softCfg.ValveHeadLeft.HeadID)
            {
                dcfg.ValveHeadLeft.CopyFrom(devCfg.ValveHeadLeft);
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in left valve properties (HeadID,..)", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.IsRightValveInstalled != softCfg.IsRightValveInstalled)
            {
                dcfg.IsRightValveInstalled = devCfg.IsRightValveInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsRightValveInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.IsRightValvePodInstalled != softCfg.IsRightValvePodInstalled)
            {
                dcfg.IsRightValvePodInstalled = devCfg.IsRightValvePodInstalled;
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in IsRightValvePosInstalled properties", m_ModuleIdent.ModuleUniqueIdentifier));
            }

            if (devCfg.ValveHeadRight.HeadID != softCfg.ValveHeadRight.HeadID)
            {
                dcfg.ValveHeadRight.CopyFrom(devCfg.ValveHeadRight);
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: difference in right valve properties (HeadID,..)", m_ModuleIdent.ModuleUniqueIdentifier));
            }
            // there are no differences. Software wins.
            return dcfg;
        }

        /// <summary>
        /// Returns the base online config unchanged; the two extra casts only require both inputs
        /// to be FlexCubeConfig.
        /// </summary>
        protected override ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            var cfg = (FlexCubeConfig)base.OnCreateOnlineDownloadConfig(softwareConfig, deviceConfig);
            var devCfg = (FlexCubeConfig)deviceConfig;
            var softCfg = (FlexCubeConfig)softwareConfig;
            return cfg;
        }
        /// <summary>
        /// After the base download, converts the given config into firmware commands against the
        /// current DeviceConfig and sends them one by one. A rejected command raises a LogicalError
        /// log event without aborting a run or sequence, and the remaining commands are still sent.
        /// </summary>
        protected override void OnDownloadConfig(ILCConfiguration config)
        {
            base.OnDownloadConfig(config);
            var fWInstructionBuilder = new FWInstructionBuilder<FlexCubeConfig>(this, Resource.FlexCubeFW2Config);
            var fwCmds = new List<string>();
            fWInstructionBuilder.MethodToFirmware((FlexCubeConfig)config, DeviceConfig, false, fwCmds);
            foreach (string cmd in fwCmds)
            {
                SendAndLogError(cmd, String.Empty, String.Empty, false, false);
            }
        }

        /// <summary>
        /// Only the FW2 firmware platform is supported. FW2 requires these four entries, and
        /// reading the property on any other platform throws.
        /// </summary>
        protected override IList<string> RequiredCUs
        {
            get
            {
                if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.FW2)
                    return new List<string> { "MO", "RAWD", "RDSIGMON", "RDSCANMON" };
                else
                    throw new Exception("Not supported firmware platform");

            }
        }

        #endregion

        #region Device-specific interface implementation

        /// <summary>
        /// Builds one semicolon-separated query list that always starts with stop time, post time
        /// and not-ready, and adds the pump, SSV, left-valve and right-valve groups only when that
        /// hardware is installed or specified. Each group begins with its own semicolon, so the
        /// list never needs trimming. Example with only the pump installed: MONI:STRT
        /// 2,"ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:PPMP:LCKR?;ACT:PPMP?;ACT:PPMP:FLOW?".
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            StringBuilder cmdBuilder = new StringBuilder();
            base.OnEnterOnlineState();

            // query actual values and activate actuals sample mode
            cmdBuilder.Append("ACT:STPT?;ACT:POST?;ACT:NRDY?");

            if (DeviceConfig.IsPumpInstalled)
                cmdBuilder.Append(";ACT:PPMP:LCKR?;ACT:PPMP?;ACT:PPMP:FLOW?");
            if (DeviceConfig.IsSolventSelectionValveInstalled)
                cmdBuilder.Append(";ACT:SSV:LCKR?;ACT:SSVA?;ACT:SSVB?");
            // Within each valve group LCKR comes before VNLL, which lets the actuals handler pair
            // the VNLL flag with the fresh locker name.
            if (DeviceConfig.ValveHeadLeftSpecified)
                cmdBuilder.Append(";ACT:VLV1:LCKR?;ACT:VLV1:VNLL?;ACT:VLV1:POS?");
            if (DeviceConfig.ValveHeadRightSpecified)
                cmdBuilder.Append(";ACT:VLV2:LCKR?;ACT:VLV2:VNLL?;ACT:VLV2:POS?");

            // read valve tag infos
            if (DeviceConfig.ValveHeadLeftSpecified)
                ReadValveTagInfo(DeviceStatus.ValveLeft.ValveTag, "VLV1");
            if (DeviceConfig.ValveHeadRightSpecified)
                ReadValveTagInfo(DeviceStatus.ValveRight.ValveTag, "VLV2");

            // The StringBuilder is formatted through its ToString, so the whole list lands in the
            // {0} slot. SendDirectControlCommand sends the Command text of a simple instruction as
            // it is.
            string command = string.Format(CultureInfo.InvariantCulture, MONITOR_COMMAND_FORMAT, cmdBuilder);
            SendDirectControlCommand(new FlexCubeCommand_SimpleInstruction(DeviceConfig) { Command = command });
        }

        /// <summary>
        /// Put all those commands in here that need to be sent to the device when
        /// leaving the online state.
        /// </summary>
        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();
            // Stops the monitor started in OnEnterOnlineState, after the base exit handling.
            TrySend("moni:stop");
        }

        /// <summary>
        /// Put all those communication calls into this overload that need to be done
        /// when connecting to a device.
        /// </summary>
        /// <returns></returns>
        protected override bool OnConnectDevice()
        {
            bool result = base.OnConnectDevice();

            // device settings read file: FILE
            ReadExtendedMethodFromDevice();

            // The base result is returned regardless of the file read;
            // ReadExtendedMethodFromDevice changes the user names only when the reply has the
            // expected shape.
            return result;
        }

        /// <summary>
        /// Put all those communication calls into this overload that need to be done
        /// when disconnecting to a device.
        /// </summary>
        protected override void OnDisconnectDevice()
        {
            base.OnDisconnectDevice();
            // Stores the current SSV channel user names in the device file after the base
            // disconnect handling, so the next connect can restore them.
            WriteExtendedMethodToDevice();
        }

        /// <summary>
        /// Reduces device functionality to "system ready" capabilities.
        /// Switches the pump on unless it is occupied and clears the device.
        /// </summary>
        public override void GetSystemReady()
        {
            // Occupied is set by UpdateLockState whenever the last ACT:PPMP:LCKR actual carried a
            // non-empty locker name; in that case the pump switch is skipped, but CLER is still
            // sent.
            if (DeviceStatus.Pump.LockState.LockState != FlexCubeStatusLockStateEnum.Occupied)
            {
                FlexCubeCommand_SwitchPump command = new FlexCubeCommand_SwitchPump(DeviceConfig);
                command.State = true;
                SendDirectControlCommand(command);
            }
            SendDirectControlCommand(new FlexCubeCommand_SimpleInstruction(DeviceConfig) { Command = "CLER" });
        }

        /// <summary>
        /// Implements the specific device call to put the device into "standby" mode.
        /// Turns off the pump unless it is idle or occupied.
        /// </summary>
        public override void GetSystemStandby()
        {
            // Both conditions must hold: an Idle pump needs no switch-off, and an Occupied one is
            // held by another device. Both values come from the latest actuals.
            if (DeviceStatus.Pump.State != FlexCubeStatusPumpStateEnum.Idle &&
                DeviceStatus.Pump.LockState.LockState != FlexCubeStatusLockStateEnum.Occupied)
            {
                FlexCubeCommand_SwitchPump command = new FlexCubeCommand_SwitchPump(DeviceConfig);
                command.State = false;
                SendDirectControlCommand(command);
            }

        }

        /// <summary>
        /// After the base handling, copies the status of each installed or specified assembly into
        /// DeviceDiag.RunStart, and only after that calls NotifyRunStart.
        /// </summary>
        protected override void OnEnterRunState()
        { 
            base.OnEnterRunState();

            IRunStartStopType diag = DeviceDiag.RunStart;
            // save diag "start-of-run" values
            if (DeviceConfig.IsPumpInstalled)
                SavePumpDiagState(diag.Pump, DeviceStatus.Pump);
            if (DeviceConfig.IsSolventSelectionValveInstalled)
                SaveSSVDiagState(diag.SSV, DeviceStatus.SSV);
            if (DeviceConfig.ValveHeadLeftSpecified)
                SaveValveDiagState(diag.ValveLeft, DeviceStatus.ValveLeft);
            if (DeviceConfig.ValveHeadRightSpecified)
                SaveValveDiagState(diag.ValveRight, DeviceStatus.ValveRight);

            // notify diag of run start
            DeviceDiag.NotifyRunStart();
        }

        /// <summary>
        /// Mirrors OnEnterRunState, but writes into DeviceDiag.RunStop and calls NotifyRunStop
        /// after the copies.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();
            IRunStartStopType diag = DeviceDiag.RunStop;

            // save diag "end-of-run" values
            if (DeviceConfig.IsPumpInstalled)
                SavePumpDiagState(diag.Pump, DeviceStatus.Pump);
            if (DeviceConfig.IsSolventSelectionValveInstalled)
                SaveSSVDiagState(diag.SSV, DeviceStatus.SSV);
            if (DeviceConfig.ValveHeadLeftSpecified)
                SaveValveDiagState(diag.ValveLeft, DeviceStatus.ValveLeft);
            if (DeviceConfig.ValveHeadRightSpecified)
                SaveValveDiagState(diag.ValveRight, DeviceStatus.ValveRight);

            // notify diag of run stop
            DeviceDiag.NotifyRunStop();
        }

        /// <summary>
        /// Sends STPT 0 and AT:DEL as one semicolon-joined line, so a single reply covers both, and
        /// that reply is passed to CheckForReplyError.
        /// </summary>
        public override void InitPreviewRun()
        {
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }

        /// <summary>
        /// Extends the base method query with position-name set commands for each specified valve.
        /// The number of names read equals the count of position descriptions in the current
        /// DeviceMethod, so a left valve with three descriptions issues VLV1:POS:NAME1? to
        /// VLV1:POS:NAME3?.
        /// </summary>
        protected override List<string> GetFWMethodFromModule()
        {
            List<string> commandsMethodGet = base.GetFWMethodFromModule();

            if (DeviceMethod.ValveLeftSpecified)
                commandsMethodGet.AddRange(RetrievePositionNames(DeviceMethod.ValveLeft, "VLV1"));
            if (DeviceMethod.ValveRightSpecified)
                commandsMethodGet.AddRange(RetrievePositionNames(DeviceMethod.ValveRight, "VLV2"));

            return commandsMethodGet;
        }

        /// <summary>
        /// Converts the method into firmware commands against the current DeviceMethod, passing
        /// IsNextMethodDownloadForced to the builder. A false return throws, so a partly filled
        /// command list is never returned.
        /// </summary>
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();

            FWInstructionBuilder<FlexCubeMethod> builder = new FWInstructionBuilder<FlexCubeMethod>(this, Resource.FlexCubeMethod2FW);
            if (!builder.MethodToFirmware((FlexCubeMethod)method, DeviceMethod, IsNextMethodDownloadForced, methodCmds))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");

            return methodCmds;
        }

        /// <summary>
        /// Returns false when the base rejects. When the analysis state machine is not in Run, it
        /// accepts at once. In Run, valid stays true here, so the outcome equals the base verdict.
        /// </summary>
        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            if (!base.IsValidMethodDownload(method, out enMessage, out localizedMessage))
                return false;

            if (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Run)
                return true;

            // here we're in a running condition.
            bool valid = true;
            List<string> deniedSets = new List<string>();
            List<string> deniedSetsLocalized = new List<string>();
            if (!valid)
            {
                enMessage = ModuleAccessBase.CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, deniedSets, false);
                localizedMessage = ModuleAccessBase.CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, deniedSetsLocalized, true);
            }

            return valid;
        }

        /// <summary>
        /// Fills the method from the uploaded firmware commands and throws if the conversion fails.
        /// For a method with an SSV section, each channel user name remembered from the last
        /// download then replaces the uploaded value; a null field leaves the uploaded value in
        /// place.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder<FlexCubeMethod> builder = new FWInstructionBuilder<FlexCubeMethod>(this, Resource.FlexCubeMethod2FW);
            if (!builder.FirmwareToMethod((FlexCubeMethod)method, methodCmds)) 
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");

            // preserve extended settings
            if (((FlexCubeMethod)method).SSVSpecified)
            {
                if (m_a1ChannelUserName != null)
                    ((FlexCubeMethod)method).SSV.SSVA.Channel1UserName = m_a1ChannelUserName;
                if (m_a2ChannelUserName != null)
                    ((FlexCubeMethod)method).SSV.SSVA.Channel2UserName = m_a2ChannelUserName;
                if (m_b1ChannelUserName != null)
                    ((FlexCubeMethod)method).SSV.SSVB.Channel1UserName = m_b1ChannelUserName;
                if (m_b2ChannelUserName != null)
                    ((FlexCubeMethod)method).SSV.SSVB.Channel2UserName = m_b2ChannelUserName;
            }
        }

        /// <summary>
        /// After the base handling, copies the new method's valve position descriptions and SSV
        /// channel names into DeviceStatus, so status shows names that match the method being sent.
        /// </summary>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);

            // compare status with new method
            FlexCubeMethod flexMethod = (FlexCubeMethod)method;
            if (flexMethod.ValveLeftSpecified)
                UpdatePositionNames(flexMethod.ValveLeft, DeviceStatus.ValveLeft);
            if (flexMethod.ValveRightSpecified)
                UpdatePositionNames(flexMethod.ValveRight, DeviceStatus.ValveRight);
            if (flexMethod.SSVSpecified)
            {
                UpdateSSVPositionNames(flexMethod.SSV.SSVA, DeviceStatus.SSV.SSVA);
                UpdateSSVPositionNames(flexMethod.SSV.SSVB, DeviceStatus.SSV.SSVB);
            }
        }

        /// <summary>
        /// Stores the names only when the method has an SSV section; a method without one leaves
        /// the earlier names in place, and OnUploadMethod keeps applying them.
        /// </summary>
        protected override void OnAfterDownloadMethod(ILCMethod method)
        {
            base.OnAfterDownloadMethod(method);
            // save user settings (they're not covered by any fw instruction)
            if (((FlexCubeMethod)method).SSVSpecified)
            {
                m_a1ChannelUserName = ((FlexCubeMethod)method).SSV.SSVA.Channel1UserName;
                m_a2ChannelUserName = ((FlexCubeMethod)method).SSV.SSVA.Channel2UserName;
                m_b1ChannelUserName = ((FlexCubeMethod)method).SSV.SSVB.Channel1UserName;
                m_b2ChannelUserName = ((FlexCubeMethod)method).SSV.SSVB.Channel2UserName;
            }
        }

        /// <summary>
        /// Builds a settings object from a generic config that copies DeviceConfig. It then sends
        /// the fixed device-settings query list in one multi-send and fills the object from the
        /// replies. The builder's success flag is returned, while the object goes out through
        /// deviceSettings either way.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            IGenericConfigBO genConfig = ((IConfigBOService)BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider);
            ((IBusinessObject)genConfig.Config).CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)BusinessObjects.Services.Service).Create(genConfig).DeviceSettings;

            ICollection<string> cmdsDevSettings = GetFWCommandsDeviceSettings();

            List<string> devSettingsFW = MultiSendParsed(cmdsDevSettings);
            FWInstructionBuilder<FlexCubeDeviceSettings> builder = new FWInstructionBuilder<FlexCubeDeviceSettings>(this, Resource.FlexCubeDeviceSettings2FW);

            return builder.FirmwareToMethod((FlexCubeDeviceSettings)deviceSettings, devSettingsFW);
        }

        /// <summary>
        /// Converts the settings into firmware commands first and throws if that fails. It then
        /// checks the pump and both valves against their lock states, and finally sends the
        /// commands one by one. The lock check raises an Information event when SetSettingsAllowed
        /// is set and the assembly is Occupied.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            List<string> fwCommands = new List<string>();
            FlexCubeDeviceSettings settings = (FlexCubeDeviceSettings)deviceSettings;
            FWInstructionBuilder<FlexCubeDeviceSettings> builder = new FWInstructionBuilder<FlexCubeDeviceSettings>(this, Resource.FlexCubeDeviceSettings2FW);
            if (!builder.MethodToFirmware((FlexCubeDeviceSettings)deviceSettings, fwCommands))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            if (settings.PumpSpecified)
            {
                CheckLockStateOnDownloadDeviceSettings(settings.Pump, DeviceStatus.Pump.LockState,
                    Resource.String_Pump, "Pump");
            }
            if (settings.ValveLeftSpecified)
            {
                CheckLockStateOnDownloadDeviceSettings(settings.ValveLeft, DeviceStatus.ValveLeft.LockState,
                    Resource.String_ValveLeft, "Left valve");
            }
            if (settings.ValveRightSpecified)
            {
                CheckLockStateOnDownloadDeviceSettings(settings.ValveRight, DeviceStatus.ValveRight.LockState,
                    Resource.String_ValveRight, "Right valve");
            }
            foreach (string cmd in fwCommands)
            {
                SendAndLogError(cmd, string.Empty, string.Empty, false, false);
            }
        }

        /// <summary>
        /// Generic implementation of SendDirectControlCommand.
        /// Takes an ICommand BO as input. Supports FlexCubeCommand_SimpleInstruction,
        /// FlexCubeCommand_SwitchLight and FlexCubeCommand_SwitchPump.
        /// Calls the base class implementation if there is no matching legacy command found.
        /// </summary>
        /// <param name="command">Command BO to send to Device</param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            string command = String.Empty;
            String errorSuffix = String.Empty;
            String errorSuffixLocalized = String.Empty;

            // A null command object is ignored and does not reach the base.
            if (commandObj != null)
            {
                // The type checks are separate ifs, so an object matching more than one type takes
                // the text of the last match. A simple instruction with an empty Command leaves
                // command empty and falls through to the base.
                if (commandObj is FlexCubeCommand_SimpleInstruction)
                    command = ((FlexCubeCommand_SimpleInstruction)commandObj).Command;
                if (commandObj is FlexCubeCommand_SwitchLight)
                    command = ((FlexCubeCommand_SwitchLight)commandObj).State ? "LGHT 1" : "LGHT 0";
                if (commandObj is FlexCubeCommand_SwitchPump)
                    command = ((FlexCubeCommand_SwitchPump)commandObj).State ? "PPMP 1" : "PPMP 0";

                // Both error suffixes are empty, so a rejected command logs only the module
                // identifier and the reply's code description.
                if (command != string.Empty)
                    SendAndLogError(command, errorSuffix, errorSuffixLocalized, false, false);
                else // go back to generic
                    base.SendDirectControlCommand(commandObj);
            }
        }
        #endregion

        #region Updates/Helpers

        /// <summary>
        /// Maps the firmware pump state code: 1 Run, 2 Purge, 3 Prime, 4 PurgeAir. Every other
        /// integer, including 0 and negative values, becomes Idle. A non-numeric argument throws
        /// FormatException from Convert.ToInt32.
        /// </summary>
        private void UpdatePumpState(FlexCubeStatusPumpType pump, ActualsData actData)
        {
            // ActualsData conversion is always of InvariantCulture since this comes back from Firmware
            int state = Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture);
            switch (state)
            {
                case 1:
                    pump.State = FlexCubeStatusPumpStateEnum.Run;
                    break;
                case 2:
                    pump.State = FlexCubeStatusPumpStateEnum.Purge;
                    break;
                case 3:
                    pump.State = FlexCubeStatusPumpStateEnum.Prime;
                    break;
                case 4:
                    pump.State = FlexCubeStatusPumpStateEnum.PurgeAir;
                    break;
                default:
                    pump.State = FlexCubeStatusPumpStateEnum.Idle;
                    break;
            }
        }

        /// <summary>
        /// Trim removes spaces and double quotes only at the ends, so an argument "ABC" with its
        /// quotes becomes ABC, and one made only of quotes and spaces becomes empty.
        /// </summary>
        private void UpdateLockingDeviceName(FlexCubeStatusLockStateType lockState, ActualsData actData)
        {
            string valueString = actData.Args[0].Trim(new char[] { ' ', '"' });

            if (string.IsNullOrEmpty(valueString))
            {
                lockState.LockingDeviceName = string.Empty;
            }
            else
            {
                lockState.LockingDeviceName = valueString;
            }
        }

        /// <summary>
        /// An empty locker name means Unlocked and any other value means Occupied.
        /// UpdateLockingDeviceName never stores null, so for names set there the test is exactly
        /// empty versus non-empty.
        /// </summary>
        private void UpdateLockState(IFlexCubeStatusLockStateType lockState)
        {
            if(lockState.LockingDeviceName == "")
            {
                lockState.LockState = FlexCubeStatusLockStateEnum.Unlocked;
            }
            else
            {
                lockState.LockState = FlexCubeStatusLockStateEnum.Occupied;
            }
        }
        /// <summary>
        /// Makes the status list as long as the method's list by trimming from the end or appending
        /// entries created with their index, then copies every description. Example: with 5 status
        /// entries and 3 in the method, indexes 4 and 3 are removed and indexes 0 to 2 get the
        /// method texts. With 2 versus 4, entries for indexes 2 and 3 are appended.
        /// </summary>
        private void UpdatePositionNames(FlexCubeValveType source, FlexCubeStatusValveType dest)
        {
            // adapt the number of position descriptions to the method
            while (dest.PositionDescription.Count > source.PositionDescription.Count)
            {
                dest.PositionDescription.RemoveAt(dest.PositionDescription.Count - 1);
            }
            for (int i = dest.PositionDescription.Count; i < source.PositionDescription.Count; ++i)
            {
                FlexCubeStatusPositionDescriptionType desc = new FlexCubeStatusPositionDescriptionType(DeviceStatus, i);
                dest.PositionDescription.Add(desc);
            }

            // update the statics
            for (int i = 0; i < source.PositionDescription.Count; ++i)
            {
                dest.PositionDescription[i].Description = source.PositionDescription[i].Description;
            }
        }
        /// <summary>
        /// Copies only the two channel user names; SSV positions are left to the actuals handler.
        /// </summary>
        private void UpdateSSVPositionNames(FlexCubeSSValveType source, FlexCubeStatusSSValveType dest)
        {
            dest.Channel1UserName = source.Channel1UserName;
            dest.Channel2UserName = source.Channel2UserName;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="assemblyPrefix"></param>
        /// <returns></returns>
        private string ProcessQueryPositionClusterPartners(string assemblyPrefix)
        {
            return SendAndCheck(String.Format("{0}:DVPM?", assemblyPrefix)).Reply;
        }

        /// <summary>
        /// Uses the VNLL flag and the cached locker name to make the valve a cluster slave (flag
        /// 1), mark it Occupied (flag 2), or otherwise make it master or break up the remote
        /// service. It returns early when the derived lock state and locker name both equal the
        /// current status, so repeated identical samples neither re-query nor re-log. For flag 2
        /// that comparison uses Unlocked while the case sets Occupied, so flag 2 never takes the
        /// early return.
        /// </summary>
        private void UpdateValveRemoteServiceInfo(IFlexCubeStatusPartRemoteServiceInfo info, string vnllData, 
                    string actLocker, string valvePrefix)
        {
            // note that this data is only valid if 
            // - the partner is in service mode
            // - self calibration is not running
            int vnllState = Convert.ToInt32(vnllData.Trim(new char[] { ' ', '"' }), CultureInfo.InvariantCulture);

            // check for change
            FlexCubeStatusLockStateEnum newLockState;
            if (vnllState == 1)
                newLockState = FlexCubeStatusLockStateEnum.Occupied;
            else
                newLockState = FlexCubeStatusLockStateEnum.Unlocked;

            if (newLockState == info.LockState.LockState && 
                actLocker == info.LockState.LockingDeviceName)
                return;

            switch (vnllState)
            {
                case 1:
                {
                    info.LockState.LockingDeviceName = actLocker;
                    info.Info.SetIsSlavePartner(actLocker);
                    info.LockState.LockState = FlexCubeStatusLockStateEnum.Occupied;
                    CustomLogger.AddInfoLog(
                        String.Format(CultureInfo.InvariantCulture,
                            "{0} valve is position cluster slave.", valvePrefix));
                    break;
                }
                case 2:
                {
                    info.LockState.LockState = FlexCubeStatusLockStateEnum.Occupied;
                    break;
                }
                default:
                {
                    // Example: with flag 0 and a non-empty cached locker, one DVPM query supplies
                    // the master partner info. With flag 0 and an empty locker, the remote service
                    // is broken up. In both cases the name is stored and the state set to
                    // Unlocked.
                    if (!string.IsNullOrEmpty(actLocker))
                    {
                        // query position cluster partner info (more information)
                        string posClusterPartner = ProcessQueryPositionClusterPartners(valvePrefix);
                        info.Info.SetIsMasterPartner(posClusterPartner);
                        CustomLogger.AddInfoLog(
                        String.Format(CultureInfo.InvariantCulture,
                            "{0} valve is position cluster master.", valvePrefix));
                    }
                    else
                    {
                        info.Info.BreakUpRemoteService();
                        CustomLogger.AddInfoLog(
                        String.Format(CultureInfo.InvariantCulture,
                            "{0} valve position cluster cleared.", valvePrefix));

                    }
                    info.LockState.LockingDeviceName = actLocker;
                    info.LockState.LockState = FlexCubeStatusLockStateEnum.Unlocked;
                    break;
                }
            }
        }

        /// <summary>
        /// inspired by the FW (D347) design which stores critical diag values at
        /// reentering ready without error state.
        /// </summary>
        /// <param name="pumpDiag"></param>
        /// <param name="pumpStatus"></param>
        private void SavePumpDiagState(IFlexCubeDiagPumpType pumpDiag, IFlexCubeStatusPumpType pumpStatus)
        {
            // Flow is copied in millilitres per minute, the unit the actuals handler stores after
            // dividing by 1000.
            pumpDiag.Flow = pumpStatus.Flow;
            SaveDiagLockState(pumpStatus.LockState, pumpDiag.LockState);
        }

        /// <summary>
        /// Copies the position number and the position name held in status, then the lock state.
        /// </summary>
        private void SaveValveDiagState(IFlexCubeDiagValveType valveDiag, IFlexCubeStatusValveType valveStatus)
        {
            valveDiag.Position = valveStatus.Position;
            valveDiag.PositionName = valveStatus.PositionName;
            SaveDiagLockState(valveStatus.LockState, valveDiag.LockState);
        }

        /// <summary>
        /// Copies both SSV side positions and the SSV's shared lock state.
        /// </summary>
        private void SaveSSVDiagState(IFlexCubeDiagSSValvesType ssvDiag, IFlexCubeStatusSSVType ssvStatus)
        {
            ssvDiag.SSVAPosition = ssvStatus.SSVA.Position;
            ssvDiag.SSVBPosition = ssvStatus.SSVB.Position;
            SaveDiagLockState(ssvStatus.LockState, ssvDiag.LockState);
        }

        /// <summary>
        /// Occupied copies both the name and the state. Unlocked writes only the state, so the diag
        /// keeps any locker name from an earlier snapshot.
        /// </summary>
        private void SaveDiagLockState(IFlexCubeStatusLockStateType statusLockState, IFlexCubeDiagLockStateType diagLockState)
        {
            if (statusLockState.LockState == FlexCubeStatusLockStateEnum.Occupied)
            {
                diagLockState.LockingDeviceName = statusLockState.LockingDeviceName;
                diagLockState.LockState = FlexCubeDiagLockStateEnum.Occupied;
            }
            else
                diagLockState.LockState = FlexCubeDiagLockStateEnum.Unlocked;
        }

        /// <summary>
        /// Builds both texts first. Only when settings may be set and the assembly is Occupied does
        /// it fire an Information event and return false; otherwise it returns true. Each event
        /// text is the module identifier, " - ", an empty suffix and the message.
        /// </summary>
        private bool CheckLockStateOnDownloadDeviceSettings(ISetDeviceSettingsAllowed settings, IFlexCubeStatusLockStateType lockState, 
                                                            String descriptionLocalized, String descriptionInvariant)
        {
            string logTextLocalized = string.Format(CultureInfo.CurrentCulture, Resource.String_DownloadDeviceSettingsOccupyError, descriptionLocalized);
            string logText = string.Format(CultureInfo.InvariantCulture, "{0} is currently occupied. Device settings will be ignored for this assembly", descriptionInvariant);
            if (settings.SetSettingsAllowed && lockState.LockState == FlexCubeStatusLockStateEnum.Occupied)
            {
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Information,
                    String.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, string.Empty, logTextLocalized),
                    String.Format(CultureInfo.InvariantCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, string.Empty, logText));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="counter"></param>
        private double GetCounter(string counter)
        {
            string shield = CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.FW2 ? "\"" : string.Empty;

            LCReplyData reply = Send(String.Format("ACT:CNT? {0}{1}{2}", shield, counter, shield));
            CheckForReplyError(reply);
            string[] parts = reply.Reply.Trim(new char[] { '"', ' ' }).Split(new char[] { ',' });
            return Convert.ToDouble(parts[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="valveTag"></param>
        /// <param name="prefix"></param>
        private void ReadValveTagInfo(ILCValveTagInfo valveTag, String prefix)
        {
            LCReplyData reply = Send(prefix + ":DUMP?");
            if (!reply.IsAcceptedCommand)
                CustomLogger.AddDebugLog(String.Format("Failed to read {0} valve tag info. Reply: {1}", prefix, reply.UnParsed));

            string[] parts = reply.Reply.Split(new char[] { ',' });
            if (parts.Length != 8)
                CustomLogger.AddDebugLog(String.Format("Wrong format of {0} valve tag info. Reply: {1}", prefix, reply.UnParsed));

            valveTag.Id = parts[0];
            valveTag.SerialNumber = parts[1];
            valveTag.NumberOfPorts = Convert.ToInt32(parts[3], CultureInfo.InvariantCulture);
            valveTag.NumberOfPositions = Convert.ToInt32(parts[4], CultureInfo.InvariantCulture);
            valveTag.MaximumPressure = Convert.ToDouble(parts[5], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sends one command. If the device rejects it, fires a LogicalError event with the English
        /// and localized code descriptions and passes abortRun and abortSequence on. The reply is
        /// returned in either case.
        /// </summary>
        private LCReplyData SendAndLogError(String cmdString, String errorSuffix, String errorSuffixLocalized, bool abortRun, bool abortSequence)
        {
            LCReplyData reply = Send(cmdString);

            if (!reply.IsAcceptedCommand)
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.LogicalError,
                    String.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffix, reply.CodeDescription),
                    String.Format(CultureInfo.CurrentCulture, "{0} - {1}{2}", m_ModuleIdent.ModuleUniqueIdentifier, errorSuffixLocalized, reply.CodeDescriptionLocalized),
                    abortRun, abortSequence);

            return reply;
        }

        /// <summary>
        /// Queries POS:NAMEn? for n from 1 to the number of position descriptions. Each accepted
        /// reply becomes a set command holding the text after the first comma, in quotes; rejected
        /// queries are skipped. Example: reply "2,Waste" for VLV1 and n = 2 gives VLV1:POS:NAME2
        /// "Waste". With no comma, IndexOf returns -1 and the whole reply is used.
        /// </summary>
        private IEnumerable<string> RetrievePositionNames(FlexCubeValveType source, string prefix)
        {
            List<string> fwCmds = new List<string>();

            for (int i = 1; i <= source.PositionDescription.Count; i++)
            {
                // Position names of the valve
                LCReplyData positionNameReply = Send(String.Format("{0}:POS:NAME{1}?", prefix, i));
                if (positionNameReply.IsAcceptedCommand)
                    fwCmds.Add(String.Format("{0}:POS:NAME{1} \"{2}\"", prefix, i, positionNameReply.Reply.Substring(positionNameReply.Reply.IndexOf(",") + 1)));
            }

            return fwCmds;
        }

        /// <summary>
        /// Prefixes both texts with the module identifier, formatting the English text with
        /// InvariantCulture and the localized one with CurrentCulture.
        /// </summary>
        private void FireLogModuleEventWithPrefix(LogModuleEventEventArgs.ModuleEventTypeEnum eventType, String strEventText,
            String strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            string text = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", m_ModuleIdent.ModuleUniqueIdentifier, strEventText);
            string localizedText = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", m_ModuleIdent.ModuleUniqueIdentifier, strEventLocalizedText);

            FireLogModuleEvent(eventType, text, localizedText, abortRun, abortSequence);
        }

        /// <summary>
        /// Joins the four SSV channel user names into a string that starts with the separator, such
        /// as @#A1@#A2@#B1@#B2. Double quotes are removed so they cannot end the quoted FILE:DATA
        /// argument early. The leading separator makes index 0 empty on reading, which is why
        /// ReadExtendedMethodFromDevice reads indexes 1 to 4.
        /// </summary>
        private void WriteExtendedMethodToDevice()
        {
            string txt = string.Empty;
            txt = string.Format("{0}@#{1}@#{2}", txt, DeviceMethod.SSV.SSVA.Channel1UserName.Replace("\"", ""),
                                            DeviceMethod.SSV.SSVA.Channel2UserName.Replace("\"", ""));
            txt = string.Format("{0}@#{1}@#{2}", txt, DeviceMethod.SSV.SSVB.Channel1UserName.Replace("\"", ""),
                                            DeviceMethod.SSV.SSVB.Channel2UserName.Replace("\"", ""));
         
            Send(String.Format("FILE:DATA \"{0}\",\"{1}\",\"{2}\"", EXT_METHOD_SECTON, EXT_METHOD_SOLVENT_KEY, txt));
        }

        /// <summary>
        /// Reads the file entry back and uses it only when the reply splits on commas into exactly
        /// three parts. The third part, with quotes removed, is split on @#, and indexes 1 to 4
        /// become the A1, A2, B1 and B2 names. A stored name containing a comma changes the part
        /// count, so the entry is then ignored.
        /// </summary>
        private void ReadExtendedMethodFromDevice()
        {
            LCReplyData reply = Send(String.Format("FILE:DATA? \"{0}\",\"{1}\"", EXT_METHOD_SECTON, EXT_METHOD_SOLVENT_KEY));

            if (reply != null)
            {
                string[] parts = reply.Reply.Split(new Char[] { ',' });
                if (parts.Length == 3)
                {
                    string[] txt = parts[2].Replace("\"", "").Split(new string[] { "@#" }, StringSplitOptions.None);

                    DeviceMethod.SSV.SSVA.Channel1UserName = txt[1];
                    DeviceMethod.SSV.SSVA.Channel2UserName = txt[2];

                    DeviceMethod.SSV.SSVB.Channel1UserName = txt[3];
                    DeviceMethod.SSV.SSVB.Channel2UserName = txt[4];
                }
            }
        }
        #endregion

        /// <summary>
        /// The four installed flags are set from option names before conversion so the conversion
        /// sees them; the builder's success is returned. The method is static, and the builder is
        /// created with null for the module access.
        /// </summary>
        public static bool ProcessQueryConfigResults(FlexCubeConfig config, List<string> queryResults, List<string> options)
        {
            FWInstructionBuilder<FlexCubeConfig> builder = new FWInstructionBuilder<FlexCubeConfig>(null, Resource.FlexCubeFW2Config);

            // first, check the options, which are still needed to upload completely
            config.IsPumpInstalled = options.Contains("PurgePump");
            config.IsSolventSelectionValveInstalled = options.Contains("SSV");
            config.IsLeftValveInstalled = options.Contains("Valve1");
            config.IsRightValveInstalled = options.Contains("Valve2");

            // convert, now that the options are known
            return builder.FirmwareToMethod(config, queryResults);
        }

        /// <summary>
        /// Fixed query list for device settings, used both by UploadDeviceSettings and by
        /// ProcessQueryDeviceSettings with the FlexCubeDeviceSettings2FW table. Each call returns a
        /// new list, so a caller may change it freely.
        /// </summary>
        public static List<String> GetFWCommandsDeviceSettings()
        {
            return new List<string> 
                {
                    "VLV1:PPLP?",
                    "VLV1:LPLP?",
                    "VLV1:DPLP?",
                    "VLV2:PPLP?",
                    "VLV2:LPLP?",
                    "VLV2:DPLP?",
                    "VLV1:PVPM?",
                    "VLV1:DVPM?",
                    "VLV1:LVPM?",
                    "VLV2:PVPM?",
                    "VLV2:DVPM?",
                    "VLV2:LVPM?",
                    "ACT:VLV1:VNLL?",
                    "ACT:VLV2:VNLL?",
                    "LGHT?",
                    "ACT:PPMP?",
                    "PPMP:FLOW?",
                    "PPMP:AINI?",
                   // module specific
                    "ACT:SSVA?",
                    "ACT:SSVB?"
                };
        }

        /// <summary>
        /// Runs the settings conversion over the query command strings themselves, not over device
        /// replies, and returns the builder's success flag.
        /// </summary>
        public static bool ProcessQueryDeviceSettings(FlexCubeDeviceSettings settings)
        {
            List<string> fwCmds = GetFWCommandsDeviceSettings();
            FWInstructionBuilder<FlexCubeDeviceSettings> builder = new FWInstructionBuilder<FlexCubeDeviceSettings>(null, Resource.FlexCubeDeviceSettings2FW);
            return builder.FirmwareToMethod(settings, fwCmds);
        }

    }
}
