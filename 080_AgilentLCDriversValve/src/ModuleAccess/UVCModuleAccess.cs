using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LabDeviceToolkit.Common;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ModuleAccess
{
    /// <summary>
    /// The UVC module access class
    /// </summary>
    public class UVCModuleAccess : ModuleAccess<ValveConfigBO, ValveMethodBO, ValveStatusBO, ValveDeviceSettingsBO, ValveCommandBO, ValveDeviceCapabilityType, ValveDiagBO, ValveMethod>,
        IClusterableModuleAccess
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UVCModuleAccess"/> class.
        /// </summary>
        /// <param name="lcDevDrv"></param>
        /// <param name="config"></param>
        public UVCModuleAccess(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
            : base(lcDevDrv, config)
        {
            // Create the interesting module events
            base.ModuleEvent += new EventHandler<ComponentDataEventArgs>(ValveModuleAccess_ModuleEvent);

            // set up the default logging event filters
            m_LogModuleEventFilterNumbers.AddRange(new Int32[] { 100, 103, 107, 112, 113, 114, 130, 131, 137, 138, 150, 160, 170, 171, 200, 201, 202, 203, 211, 214, 217, 300, 303, 521 });

            // set up the dynamic logging event filters
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(0104, 0103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(0105, 0103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(0110, 0111));

            // Position names start out from the current device method, before any method download
            // has happened.
            UpdatePositionNames(DeviceMethod);
        }
        /// <summary>
        /// Extract the device config from the HAL config before performing any other functionality.
        /// Overriden from the base class so that moduleaccess code can access the fields of the 
        /// custom config object directly.
        /// </summary>
        private ValveConfig DeviceConfig
        {
            get { return (ValveConfig)base.DeviceConfig; }
        }
        /// <summary>
        /// Extract the software config from the HAL config before performing any other functionality.
        /// </summary>
        private ValveConfig SoftwareConfig
        {
            get { return (ValveConfig)base.SoftwareConfig; }
        }
        private ValveStatus DeviceStatus
        {
            get { return (ValveStatus)base.DeviceStatus; }
        }
        /// <summary>
        /// Extract the module config from the HAL device method before performing any other functionality.
        /// </summary>
        private ValveMethod DeviceMethod
        {
            get { return (ValveMethod)base.DeviceMethod; }
        }
        /// <summary>
        /// Extract capabilities from arbitrator.
        /// </summary>
        private ValveDeviceCapabilityType CurrentDeviceCapability
        {
            get { return (ValveDeviceCapabilityType)base.CurrentDeviceCapability; }
        }

        private ValveDiag DeviceDiag
        {
            get { return (ValveDiag)base.DeviceDiag; }
        }
        /// <summary>
        /// Extract the module config from the HAL SW method before performing any other functionality.
        /// </summary>
        private ValveMethod MasterMethod
        {
            get { return (ValveMethod)base.MasterMethod; }
        }
        #region ModuleAccess Methods
        /// <summary>
        /// Updates the config data to be what was sent from the HAL. 
        /// </summary>
        /// <param name="config"></param>
        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            base.OnUploadDeviceConfig(config, options); 
            #region Query valve

            IValveConfiguration valveConfig = (IValveConfiguration)config;

            // ValveVersion is set only when the identity query is accepted; otherwise the
            // configuration keeps what it had.
            bool versionFound = false;
            // query VLVI:PRES
            double maxPressure = 0;

            // create variables for the return
            string id = "";

            // create variables for the return
            int numPositions = 0;
            int numPorts = 0;

            // query VLVI:PRES
            LCReplyData lcReplyData = Send("VLVI:PRES?");
            if (lcReplyData != null && lcReplyData.IsAcceptedCommand)
            {
                maxPressure = lcReplyData.GetDoubleParam(0);
            }

            // query VLVI:PRPS
            lcReplyData = Send("VLVI:PRPS?");
            if (lcReplyData != null && lcReplyData.IsAcceptedCommand)
            {
                // The device sends the counts as numbers; Convert.ToInt32 rounds them, so 6.0
                // becomes 6.
                numPorts = Convert.ToInt32(lcReplyData.GetDoubleParam(0));
                numPositions = Convert.ToInt32(lcReplyData.GetDoubleParam(1));
            }

            // query VLVI:ID
            lcReplyData = Send("VLVI:ID?");
            if (lcReplyData != null && lcReplyData.IsAcceptedCommand)
            {
                id = lcReplyData.GetStringParam(0);
                versionFound = true;
            }

            // Configure VLVversion to correct version
            if (versionFound)
            {
                ValveVersionEnum valveVersion;
                // Pressure, port and position counts are copied only for a known valve version, so
                // an unknown valve keeps its configured values even if those queries were
                // answered.
                bool versionKnown = LCValveDeviceHelper.GetKnownValveVersion(id, out valveVersion);
                valveConfig.ValveVersion = valveVersion;
                // If VLVversion is known, then use it to set Pres, Np, and nPorts
                if (versionKnown)
                {
                    valveConfig.GenericValve_MaxPressure = maxPressure;
                    valveConfig.GenericValve_NumPositions = numPositions;
                    valveConfig.GenericValve_NumPorts = numPorts;
                }
            }
            #endregion //Query valve
        }

        protected override void OnDeviceConfigurationChanged()
        {
            base.OnDeviceConfigurationChanged();
        }
        /// <summary>
        /// Called by ctor for the first one and then before a method download.
        /// It updates DeviceStatus.PositionDescriptions with the descriptions given
        /// by the method's PositionDescription, indexed by position number.
        /// </summary>
        /// <param name="source"></param>
        private void UpdatePositionNames(ValveMethod source)
        {
            // Example:
            // myValvePositions contains
            //      new PositionDescriptionValveType(1,"A Position"),
            //      new PositionDescriptionValveType(3,"B Position"),
            //      new PositionDescriptionValveType(5,"C Position"),
            foreach (PositionDecriptionType pos in source.PositionDescription)
                DeviceStatus.PositionDescriptions[pos.Position-1].Description = pos.Description;
        }

        #endregion // ModuleAccess Methods

        #region ModuleAccess Virtual Event Handlers
        /// <summary>
        /// Called when module event data is received and allows the subclass a chance to
        /// hook this event and do something special.
        /// </summary>
        /// <param name="eventData"></param>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            base.OnModuleEventData(eventData);

            // handle specified event
            if (eventData.EventType != "EE")
            {
                // Event 201 means the motor moved, so the method on the device may no longer match
                // and must be uploaded again.
                switch (eventData.CodeNumber)
                {
                    // Motor moved - update method upload flag
                    case 201:
                        MethodUploadRequired();
                        break;
                }
            }
        }
        /// <summary>
        /// Called right before method is down loaded to module to update the position descriptions
        /// from the method.
        /// </summary>
        /// <param name="method">the method</param>
        protected override void OnBeforeDownloadMethod(ILCMethod method)
        {
            base.OnBeforeDownloadMethod(method);
            // Names are refreshed from the outgoing method so the status matches what the device
            // is about to get.
            UpdatePositionNames((ValveMethod)method);
        }
        /// <summary>
        /// Queries names for all defined positions from module (position descriptions).
        /// </summary>
        /// <returns>List of POS:NAME commands to be handeled by method builder as if
        /// they were part of the method (no matter that the queries must be send in online state). 
        /// </returns>
        protected override List<string> GetFWMethodFromModule()
        {
            List<string> fwCmds = base.GetFWMethodFromModule();

            for (int pos = 1; pos <= DeviceConfig.NumPositions; pos++)
            {
                //build the POS:NAME command
                FirmwareVersionType firmRev = new FirmwareVersionType(DeviceConfig.FirmwareRevision);

                // Express100 firmware at or above the given revision takes the position number
                // inside the query keyword and returns the bare name, which is wrapped in quotes;
                // all other firmware takes it as an argument.
                if (firmRev.CheckStrict(new FirmwareVersionType("B.06.50 [001]"), false) &&
                    DeviceConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
                {
                    // Replies here are used without a null check, unlike the queries in
                    // OnUploadDeviceConfig.
                    LCReplyData reply = Send(String.Format("POS:NAME{0}?", pos));
                    // An upload with an unaccepted reply just leaves that position out of the
                    // list, so the method builder never sees a name for it.
                    if (reply.IsAcceptedCommand)
                    {
                        fwCmds.Add(String.Format("POS:NAME{0} \"{1}\"", pos, reply.Reply));
                    }
                }
                else
                {
                    LCReplyData reply = Send(String.Format("POS:NAME? {0}", pos));
                    if (reply.IsAcceptedCommand)
                    {
                        // The reply is split at its first comma and only the text after it is kept
                        // as the name; with no comma, IndexOf returns -1 and the whole reply is
                        // used.
                        fwCmds.Add(String.Format("POS:NAME{0} {1}", pos, reply.Reply.Substring(reply.Reply.IndexOf(",") + 1)));
                    }
                }

            }
            return fwCmds;
        }
        //Builds UVC specific FW commands from method
        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            List<string> methodCmds = new List<string>();

            FWInstructionBuilder<ValveMethod> fwInstructionBuilder = new FWInstructionBuilder<ValveMethod>(this,Resource.UVCMethod2FW);

            // this method will convert the method into a list of firmware commands
            if (!fwInstructionBuilder.MethodToFirmware((ValveMethod)method, DeviceMethod,
                base.IsNextMethodDownloadForced, methodCmds))
            {
                // A failed conversion throws instead of sending a partial list of commands.
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }
            
            return methodCmds;
        }

        //Parses UVC specific FW commands into method
        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            FWInstructionBuilder<ValveMethod> fwInstructionBuilder = new FWInstructionBuilder<ValveMethod>(this,Resource.UVCMethod2FW);

            // this method will convert the firmware commands into a method
            if (!fwInstructionBuilder.FirmwareToMethod((ValveMethod)(object)method, methodCmds))
            {
                // A failed parse throws, so a partly filled method is never returned as if it were
                // good.
                throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }
        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            // Without pressure cluster partner support, no settings object is produced and false
            // is returned, so callers must not use deviceSettings then.
            if (!this.CurrentDeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
            {
                deviceSettings = null;
                return false;
            }

            // The device settings are built over a copy of the device config, so filling them in
            // does not change DeviceConfig itself.
            IGenericConfigBO genericConfigBO = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            (genericConfigBO.Config as IBusinessObject).CopyFrom(DeviceConfig);
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(genericConfigBO).DeviceSettings;

            List<string> valveLimitsDeviceSettings = new List<string>();

            // Each query whose reply is not accepted is skipped, so the builder gets only the
            // limits that came back, in this order.
            List<string> deviceSettingsQueries = new List<string>(new string[] { "LPLP?", "PPLP?", "DPLP?" });
            foreach (string query in deviceSettingsQueries)
            {
                LCReplyData lcReplyData = Send(query);
                if ((lcReplyData != null) && (lcReplyData.IsAcceptedCommand))
                {
                    // remove the current command echo that has been included in the reply and spaces after
                    valveLimitsDeviceSettings.Add(lcReplyData.UnParsed.Substring(8).TrimStart(new char[] { }));
                }
            }

            FWInstructionBuilder<ValveDeviceSettings> fwInstructionBuilder = new FWInstructionBuilder<ValveDeviceSettings>(this,Resource.UVCDeviceSettings2FW);
            return (fwInstructionBuilder.FirmwareToMethod((ValveDeviceSettings)deviceSettings, valveLimitsDeviceSettings));
        }

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            // Without pressure cluster partner support, nothing is sent to the device.
            if (!this.CurrentDeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
            {
                return;
            }

            List<string> valveLimitsDeviceSettings = new List<string>();

            FWInstructionBuilder<ValveDeviceSettings> fwInstructionBuilder = new FWInstructionBuilder<ValveDeviceSettings>(this,Resource.UVCDeviceSettings2FW);
            if (!fwInstructionBuilder.MethodToFirmware((ValveDeviceSettings)deviceSettings, valveLimitsDeviceSettings))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            foreach (string command in valveLimitsDeviceSettings)
            {
                LCReplyData lcReplyData = Send(command);
                // Sending stops at the first missing or unaccepted reply, so the later limit
                // commands are never sent once one fails, and an error is raised.
                if ((lcReplyData == null) || (!lcReplyData.IsAcceptedCommand))
                {
                    throw new Exception("Device settings command not accepted: " + command);
                }
            }
        }
        #endregion // ModuleAccess Virtual Event Handlers

        #region Abstract Methods
        /// <summary>
        /// Called when the modules needs to be placed in the ready state.
        /// Can be overriden if the module must place hardware on hold
        /// </summary>
        public override void GetSystemReady()
        {
            // clear all module status conditions
            Send("CLER");
        }

        /// <summary>
        /// Called when the modules needs to be placed in standby state (after system ready state).
        /// If the instrument wants to go to standby or off then this method will be called.
        /// Can be overridden if the module needs to place hardware in a special state.
        /// </summary>
        public override void GetSystemStandby()
        {
        }
        public override void InitPreviewRun()
        {
            // Resets the stop time to 0 and deletes pending timetable entries before a preview
            // run; an error reply is raised by CheckForReplyError.
            base.CheckForReplyError(Send("STPT 0; AT:DEL"));
        }

        protected override IList<string> RequiredCUs
        {
            get
            {
                switch (CurrentDeviceCapability.FirmwarePlatform)
                {
                    case FirmwarePlatformEnum.Nucleus:
                        return new List<string>() { "MO", "RAWD", "RDSIGMON" };
                    default:
                        // Only Express100 firmware has a known set of required units; any other
                        // platform throws here.
                        throw new Exception("Not supported firmware platform");
                }
            }
        }
        #endregion //Abstract Methods
        #region Overrides
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            // send event data captured by state machine
            List<LCEventData> events = GetStateMachineList();
            // Events held back by the state machine while not online are replayed first, before
            // monitoring starts.
            if (events != null)
            {
                foreach (LCEventData evtData in events)
                    EventDataReceived(evtData);
            }

            // Send MONI to enable error events from device
            SendAndCheck(String.Format(CultureInfo.InvariantCulture, "MONI:STRT 2,\"{0}\"", "ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:POS?"));

            // Read the tag so we can populate the status object, in case someone is
            // interested.
            if (DeviceStatus.TagInfoSpecified)
            {
                this.ReadValveTagInfo(DeviceStatus.TagInfo);
            }
        }

        protected override void OnExitOnlineState()
        {
            base.OnExitOnlineState();
            // TrySend is used so a failure to stop monitoring does not keep the module from
            // leaving the online state.
            TrySend("moni:stop");
        }

        private void ReadValveTagInfo(ILCValveTagInfo lCValveTagInfo)
        {
            LCReplyData lcReplyData = Send("VLVI:DUMP?");
            // The reply is used without a null check.
            if (!lcReplyData.IsAcceptedCommand)
            {
                CustomLogger.AddDebugLog(string.Format("Failed to read valve tag info. Reply: {0}", lcReplyData.UnParsed), LoggingPriorities.MEDIUM);
                return;
            }

            string[] tagVals = lcReplyData.Reply.Split(',');
            // Exactly eight comma-separated fields are expected; fields 2, 6 and 7 are not used,
            // and tag info is left unchanged on any other count.
            if (tagVals.Length != 8)
            {
                CustomLogger.AddDebugLog(string.Format("Wrong format of valve tag info. Reply: {0}", lcReplyData.UnParsed), LoggingPriorities.MEDIUM);
                return;
            }

            lCValveTagInfo.Id = tagVals[0];
            lCValveTagInfo.SerialNumber = tagVals[1];
            // Invariant culture keeps number parsing the same on any system locale, for example
            // 600.5 rather than a comma decimal.
            lCValveTagInfo.NumberOfPorts = Convert.ToInt32(tagVals[3], CultureInfo.InvariantCulture);
            lCValveTagInfo.NumberOfPositions = Convert.ToInt32(tagVals[4], CultureInfo.InvariantCulture);
            lCValveTagInfo.MaximumPressure = Convert.ToDouble(tagVals[5], CultureInfo.InvariantCulture);
         }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Called when a module event is received
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ValveModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCActualsData)
            {
                LCActualsData actualsData = (LCActualsData)e.Data;

                // Actuals for other modules on the shared link are ignored by comparing serial
                // numbers.
                if (m_ModuleIdent.ModuleSerial.CompareTo(actualsData.ModuleSerial) == 0)
                {
                    foreach (string act in actualsData.Data)
                    {
                        ActualsData data = new ActualsData(act);

                        switch (data.Cmd)
                        {
                            case "ACT:STPT":
                                // Only the first argument of each actual is read; a missing
                                // argument throws.
                                DeviceStatus.Runtime = Convert.ToDouble(data.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:NRDY":
                                UpdateCurrentNotReadyDescription();
                                break;
                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(data.Args[0], CultureInfo.InvariantCulture);
                                break;
                            case "ACT:POS":
                                {
                                    Int32 pos = Convert.ToInt32(data.Args[0], CultureInfo.InvariantCulture);
                                    DeviceStatus.Position = pos;
                                }
                                break;
                        }
                    }
                }
            }
        }

        #endregion //Event Handlers

        /// <summary>
        /// Overriden in order to send the position switching commands directly to the device.
        /// </summary>
        /// <param name="commandObj"></param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            if (commandObj is ValveCommand_NextPositionType)
            {
                // Next wraps from the last position back to 1; with 6 positions, 6 goes to 1.
                Int32 nextPos = DeviceStatus.Position+1;
                if (nextPos > DeviceConfig.NumPositions)
                {
                    nextPos = 1;
                }
                Send("POS " + nextPos.ToString(CultureInfo.InvariantCulture));
                return;
            }
            else if (commandObj is ValveCommand_PreviousPositionType)
            {
                // Previous wraps from 1 to the last position; with 6 positions, 1 goes to 6.
                Int32 prevPos = DeviceStatus.Position - 1;
                if (prevPos < 1)
                {
                    prevPos = DeviceConfig.NumPositions;
                }
                Send("POS " + prevPos.ToString(CultureInfo.InvariantCulture));
                return;
            }
            else if (commandObj is ValveCommand_SwitchPositionType)
            {
                // The requested position is sent as given, without checking it against
                // NumPositions.
                int pos = (commandObj as ValveCommand_SwitchPositionType).Position;
                Send("POS " + pos.ToString(CultureInfo.InvariantCulture));
                return;
            }

            // Commands that are not position commands go to the base class.
            base.SendDirectControlCommand(commandObj);
        }

        #region IClusterableModuleAccess Members

        /// <summary>
        /// The explicit interface members let cluster partners call the protected settings methods
        /// and Send.
        /// </summary>
        void IClusterableModuleAccess.DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            this.DownloadDeviceSettings(deviceSettings);
        }

        LCReplyData IClusterableModuleAccess.Send(string cmd)
        {
            return (this.Send(cmd));
        }

        bool IClusterableModuleAccess.UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            return (UploadDeviceSettings(out deviceSettings));
        }

        #endregion
    }
}
