/*
 * Drives one UID module through the generic LC module-access base. It turns method, configuration
 * and device-settings objects into firmware command strings with FWInstructionBuilder and the
 * matching resource mappings, and parses module replies back into those objects. On entering the
 * online state it starts a firmware monitor. The monitor's ACT replies arrive through ModuleEvent
 * and update the shared DeviceStatus, and module event codes there toggle the analog-out
 * test-signal flag or report a configuration change. That flag is set by events and cleared on
 * leaving online, and it decides whether GetSystemReady and run initialization resend the
 * test-signal command. Configuration handling builds the first download config from the device and
 * software configs, reconciles the two field by field, and downloads the result one command at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.LCDrivers.UID.ModuleAccess
{
    /// <summary>
    /// Implementation of IGenericModuleAccess for the UID module
    /// </summary>
	public class UIDModuleAccess : ModuleAccess<UIDConfigBO, UIDMethodBO, UIDStatusBO, UIDDeviceSettingsBO, UIDCommandBO, UIDDeviceCapabilityType, UIDDiagBO, UIDMethod>
	{
        /// <summary>
        /// Hands the base only configBO.Config, so configBO must not be null. The constructor then
        /// extends the inherited event filter list and subscribes the handler, so both are in place
        /// before the instance is used.
        /// </summary>
        public UIDModuleAccess(Agilent.LabDeviceToolkit.IO.AgilentLCDevDrv lcDevDrv,
                               UIDConfigBO configBO)
            : base(lcDevDrv, configBO.Config)
        {
            // The numbers are appended to the list inherited from the base class and are kept
            // exactly as given. Adding one here only extends that list. A duplicate entry would
            // simply appear twice in it.
            m_LogModuleEventFilterNumbers.AddRange(new int[] {  100, 102, 104, 105, 161, 180, 398, 1012, 1153, 1154, 1161, 1162, 1163, 1164, 1170, 1171,
                                                                1178, 1179, 1180, 1181, 1182, 1183, 1184, 1194, 2856, 4764, 4765, 4767, 4850, 4851,
                                                                7020, 7090, 7174, 7175, 7176, 7180, 7181, 7182, 7200, 7321, 7331, 7400, 7401, 7403,
                                                                7404, 7406, 7470, 7472, 7474, 10190, 10191, 10192, 10303, 11100, 11101, 26000
                                                           });

            // Subscribes UIDModuleAccess_ModuleEvent, the path by which monitored actuals and
            // module events reach DeviceStatus and the test-signal flag.
            ModuleEvent += new EventHandler<ComponentDataEventArgs>(UIDModuleAccess_ModuleEvent);
        }

		/// <summary>
		/// Each of these typed wrappers casts the base class's untyped object to its UID type. If
		/// the base holds an object of another type, the cast throws InvalidCastException on
		/// access. A null in the base comes back as null.
		/// </summary>
		private UIDConfig DeviceConfig
        {
            get { return (UIDConfig)base.DeviceConfig; }
        }

        private UIDConfig SoftwareConfig
        {
            get { return (UIDConfig)base.SoftwareConfig; }
        }

        private UIDStatus DeviceStatus
        {
            get { return (UIDStatus)base.DeviceStatus; }
        }

        private UIDMethod DeviceMethod
        {
            get { return (UIDMethod)base.DeviceMethod; }
        }

		private UIDDeviceCapabilityType CurrentDeviceCapability
		{
			get { return (UIDDeviceCapabilityType)base.CurrentDeviceCapability; }
		}

        private UIDDiag DeviceDiag
        {
            get { return (UIDDiag)base.DeviceDiag; }
        }

        private UIDMethod MasterMethod
        {
            get { return (UIDMethod)base.MasterMethod; }
        }

        #region ModuleAccessBase implementations

        /// <summary>
        /// Supplies the resource text the base uses for a detected configuration change. The
        /// protocol-error text below works the same way.
        /// </summary>
        protected override string GetConfigurationChangedText()
        {
            return Resource.String_ConfigurationChanged;
        }

        protected override string GetProtocolErrorText()
        {
            return Resource.String_ProtocolError;
        }

        protected override IList<string> RequiredCUs
        {
            get
            {
                // Only the Nucleus firmware platform is handled, and it gets a fresh three-entry
                // list on each read. For any other platform the getter throws, so reading this
                // property on such a module fails rather than returning an empty list.
                FirmwarePlatformEnum firmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;

                if (firmwarePlatform == FirmwarePlatformEnum.Nucleus)
                {
                    return new List<string>(new string[] { "MO", "RAWD", "RDSIGMON" });
                }

                throw new Exception("Not supported firmware platform");
            }
        }

        protected override void OnEnterOnlineState()
        {
            // The base online handling runs first, and the monitor is started only afterwards.
            base.OnEnterOnlineState();

            // Fourteen actual-value queries are joined with semicolons, each ending in one. Every
            // query name without its question mark has a matching case in
            // UIDModuleAccess_ModuleEvent. A query added here needs a new case there, or its
            // replies are silently skipped.
            string monicmd = "ACT:STPT?;" +
                             "ACT:POST?;" +
                             "ACT:NRDY?;" +
                             "ACT:VIN?;" +
                             "ACT:IN?;" +
                             "ACT:ERI:V5?;" +
                             "ACT:ERI:V24?;" +
                             "ACT:GPIO:LCKR?;" +
                             "ACT:VOUT:LCKR?;" +
                             "ACT:ERI:MODE?;" +
                             "ACT:EC0?;" +
                             "ACT:EC1?;" +
                             "ACT:EC2?;" +
                             "ACT:EC3?;";
            string cmd = string.Empty;
            string cmdTemplate = "MONI:STRT 2,\"{0}\"";
            // Example: the result is MONI:STRT 2,"ACT:STPT?;ACT:POST?;...;ACT:EC3?;" with the
            // whole query list inside double quotes. InvariantCulture keeps the formatting
            // independent of the PC locale.
            cmd = string.Format(CultureInfo.InvariantCulture, cmdTemplate, monicmd);

            Send(cmd);
        }

        protected override void OnExitOnlineState()
        {
            // Base handling runs first. The monitor started in OnEnterOnlineState is then stopped.
            base.OnExitOnlineState();

            // Clearing the test-signal flag after the stop keeps GetSystemReady and
            // OnInitializeDeviceForRun from resending TEST:DAC 0 until event code 112 sets the
            // flag again.
            TrySend("moni:stop");

            //End Analog Out test signal
            DeviceStatus.AnalogOutTestSignalEnabled = false;
        }

        public override void InitPreviewRun()
        {
            // Both firmware instructions go out in a single Send. CheckForReplyError then handles
            // a rejected reply.
            LCReplyData reply = Send("STPT 0; AT:DEL");
            CheckForReplyError(reply);
        }


         protected override void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            // Base run initialization goes first, so the optional test-signal resend is the last
            // command this override sends.
            base.OnInitializeDeviceForRun(bPreview, bShutdownRun);

            // The flag is set by event code 112 and cleared by code 113 or by leaving the online
            // state.
            if (DeviceStatus.AnalogOutTestSignalEnabled)
            {
                // restore the analog out test signal
                Send("TEST:DAC 0");
            }
        }

        protected override List<string> CreateFWMethodCommands(ILCMethod method)
		{
            List<string> fwmethodCmds = new List<string>();

			// The builder compares the new method with DeviceMethod and appends the resulting
			// firmware commands to fwmethodCmds. IsNextMethodDownloadForced is passed through
			// unchanged. A method that is not a UIDMethod makes the cast throw.
			FWInstructionBuilder<UIDMethod> builder = new FWInstructionBuilder<UIDMethod>(this, Resource.UIDMethod2FW);
			// A false result aborts with an exception, so callers never receive a list the builder
			// reported as failed.
			if (!builder.MethodToFirmware((UIDMethod)method, DeviceMethod, IsNextMethodDownloadForced, fwmethodCmds))
				throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
            return fwmethodCmds;
        }

        protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            //some parameter are restricted to download in run state non-zero state
            if (!base.IsValidMethodDownload(method, out enMessage, out localizedMessage))
            {
                return false;
            }

            //outside the run state all parameters may be downloaded
            if (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Run)
            {
                return true;
            }

            UIDMethod softwareMethod = (UIDMethod)method;

            List<string> errorParameterNames = new List<string>();
            List<string> errorParameterMessagesEN = new List<string>();

            // Every comparison runs even after one fails, so a single rejected download reports
            // all mismatching parameters at once.
            bool isValidDownload = true; //collect here all failing checks

            // Peakwidth is compared in Run regardless of any other setting.
            if (DeviceMethod.Peakwidth != softwareMethod.Peakwidth)
            {
                errorParameterNames.Add("Peakwidth");
                errorParameterMessagesEN.Add(Resource.String_MethodDownloadFailed_Peakwidth);
                isValidDownload = false;
            }

            //analog out source MUST be present at the module if other parameters are present in the method
            if (DeviceMethod.AnalogOutSourceSpecified)
            {
                if (DeviceMethod.AnalogOutSource.MinValue != softwareMethod.AnalogOutSource.MinValue)
                {
                    errorParameterNames.Add("MinValue");
                    errorParameterMessagesEN.Add(Resource.String_MethodDownloadFailed_AnalogOutSource_MinValue);
                    isValidDownload = false;
                }

                if (DeviceMethod.AnalogOutSource.MaxValue != softwareMethod.AnalogOutSource.MaxValue)
                {
                    errorParameterNames.Add("MaxValue");
                    errorParameterMessagesEN.Add(Resource.String_MethodDownloadFailed_AnalogOutSource_MaxValue);
                    isValidDownload = false;
                }
            }

            // The analog-in limits are compared in Run whether or not an analog out source is
            // present.
            if (DeviceMethod.AnalogInSource.MinValue != softwareMethod.AnalogInSource.MinValue)
            {
                errorParameterNames.Add("MinValue");
                errorParameterMessagesEN.Add(Resource.String_MethodDownloadFailed_AnalogInSource_MinValue);
                isValidDownload = false;
            }

            if (DeviceMethod.AnalogInSource.MaxValue != softwareMethod.AnalogInSource.MaxValue)
            {
                errorParameterNames.Add("MaxValue");
                errorParameterMessagesEN.Add(Resource.String_MethodDownloadFailed_AnalogInSource_MaxValue);
                isValidDownload = false;
            }

            // Example: in Run with Peakwidth and AnalogInSource.MaxValue both changed, the names
            // list is Peakwidth, MaxValue and the method returns false. The helper is called with
            // the names and false for enMessage, and with the resource messages and true for
            // localizedMessage.
            if (!isValidDownload)
            {
                enMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, errorParameterNames, false);
                localizedMessage = CreateInvalidMethodDownloadErrorMessage(m_ModuleIdent, errorParameterMessagesEN, true);
            }

            // When the download is valid, the out messages keep whatever the base check assigned.
            return isValidDownload;
        }

		protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
		{
			// This is the reverse of CreateFWMethodCommands. The uploaded firmware lines in
			// methodCmds are parsed into the passed method object in place, through the same
			// UIDMethod2FW mapping.
			UIDMethod uidMethod = (UIDMethod)method;

            FWInstructionBuilder<UIDMethod> builder = new FWInstructionBuilder<UIDMethod>(this, Resource.UIDMethod2FW);
			// A parse failure reported by the builder is turned into an exception.
			if (!builder.FirmwareToMethod(uidMethod, methodCmds))
				throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
        }

        public override void GetSystemReady()
        {
            // clear error/warning flag
            Send("CLER");

            // restore the analog out test signal
            if (DeviceStatus.AnalogOutTestSignalEnabled)
            {
                // This is the same resend as in OnInitializeDeviceForRun, driven by the same
                // DeviceStatus flag.
                Send("TEST:DAC 0");
            }
        }

        public override void GetSystemStandby()
        {
            //nothing to do
        }

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            LCReplyData reply = null;
            List<string> deviceSettingsCommands = new List<string>();

            // The device-settings mapping UIDDeviceSettings2FW is used here, separate from the
            // method and config mappings.
            FWInstructionBuilder<UIDDeviceSettings> builder = new FWInstructionBuilder<UIDDeviceSettings>(this, Resource.UIDDeviceSettings2FW);
            // A false result from the builder raises an error. Sending stops at the first rejected
            // command or missing reply, so later settings are not sent, and an error is raised.
            if (!builder.MethodToFirmware((UIDDeviceSettings)deviceSettings, deviceSettingsCommands))
                throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");

            // Commands go out one at a time in the builder's order. Each Send returns its reply
            // before the next command is sent.
            foreach (string deviceSettingsCommand in deviceSettingsCommands)
            {
                reply = Send(deviceSettingsCommand);
                if ((reply == null) || (!reply.IsAcceptedCommand))
                {
                    throw new Exception("Device settings command not accepted: " + deviceSettingsCommand);
                }
            }
        }
        
		protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
			// A new config BO is created through the service for DeviceConfig's provider and
			// filled with CopyFrom from DeviceConfig. The settings are then derived from that
			// separate BO instead of from DeviceConfig itself.
			IGenericConfigBO configBOBase = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
            configBOBase.Config.CopyFrom(DeviceConfig);

            // After creation, the test-signal flag and the 5 V and 24 V output states are
            // overwritten from DeviceStatus. That status is kept current by the monitor actuals
            // and module events, not by the config.
            deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(configBOBase).DeviceSettings;

            ((UIDDeviceSettings)deviceSettings).AnalogOutTestSignalEnabled = DeviceStatus.AnalogOutTestSignalEnabled;

            ((UIDDeviceSettings)deviceSettings).VoltageOutPortsSettings.VoltageOut5VEnabled = DeviceStatus.VoltageOutPortsStatus.VoltageOut5VEnabled;
            ((UIDDeviceSettings)deviceSettings).VoltageOutPortsSettings.VoltageOut24VEnabled = DeviceStatus.VoltageOutPortsStatus.VoltageOut24VEnabled;

            // The method returns true on every path that completes. Failures surface only as
            // exceptions from the casts or the services.
            return true;
		}

        // event handler for asynchronous event from module access dll
        void UIDModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
        {
            #region LCActualsData

            // Two payload kinds are handled, actuals and events. Each is processed only when its
            // ModuleSerial equals this module's serial, so data for any other serial is ignored.
            if (e.Data is LCActualsData)
            {
                LCActualsData lcactuals = (LCActualsData)e.Data;

                if (m_ModuleIdent.ModuleSerial.CompareTo(lcactuals.ModuleSerial) == 0)
                {
                    // Each string is one monitored reply, and ActualsData splits it into Cmd and
                    // Args. A Cmd with no case below falls through the switch and is skipped.
                    foreach (string act in lcactuals.Data)
                    {
                        ActualsData actualsData = new ActualsData(act);

                        switch (actualsData.Cmd)
                        {
                            case "ACT:STPT":
                                // The argument is parsed with InvariantCulture, so a reply of 1.5
                                // reads as 1.5 under any PC locale. A non-numeric argument throws
                                // FormatException out of the handler, and the rest of that batch
                                // is not processed.
                                DeviceStatus.Runtime = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:POST":
                                DeviceStatus.Posttime = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:NRDY":
                                // The NRDY arguments are not read here. The arrival of the reply
                                // alone triggers UpdateCurrentNotReadyDescription.
                                UpdateCurrentNotReadyDescription();
                                break;

                            case "ACT:IN":
                                // ACT:IN fills the user-defined-unit reading, while ACT:VIN below
                                // fills the plain analog-in value.
                                DeviceStatus.AnalogInStatus.CurrentAnalogInValueUserdefinedUnit = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:VIN":
                                DeviceStatus.AnalogInStatus.CurrentAnalogInValue = Convert.ToDouble(actualsData.Args[0], CultureInfo.InvariantCulture);
                                break;

                            case "ACT:ERI:V5":
                            {
                                // Only exactly 1 enables the 5 V output. A value of 0, or any
                                // other integer such as 2, disables it. The 24 V case below
                                // follows the same rule.
                                int vout5v = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (vout5v == 1)
                                {
                                    DeviceStatus.VoltageOutPortsStatus.VoltageOut5VEnabled = true;
                                }
                                else
                                {
                                    DeviceStatus.VoltageOutPortsStatus.VoltageOut5VEnabled = false;
                                }
                            }
                                break;

                            case "ACT:ERI:V24":
                            {
                                int vout24v = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (vout24v == 1)
                                {
                                    DeviceStatus.VoltageOutPortsStatus.VoltageOut24VEnabled = true;
                                }
                                else
                                {
                                    DeviceStatus.VoltageOutPortsStatus.VoltageOut24VEnabled = false;
                                }
                            }
                                break;

                            case "ACT:GPIO:LCKR":
                                // Trim removes only leading and trailing double quotes: "\"ABC\""
                                // becomes ABC, and inner quotes stay. The VOUT and ERI:MODE cases
                                // treat their strings the same way.
                                DeviceStatus.GPIORemoteLockingPartner = actualsData.Args[0].Trim('"');
                                break;

                            case "ACT:VOUT:LCKR":
                                DeviceStatus.VoltageOutRemoteLockingPartner = actualsData.Args[0].Trim('"');
                                break;

							case "ACT:ERI:MODE":
								DeviceStatus.ERIMode = actualsData.Args[0].Trim('"');
								break;

                            case "ACT:EC0":
                            {
                                // The firmware indices are zero-based while the status contacts
                                // are one-based: EC0 to EC3 map to Contact1 to Contact4. Any value
                                // other than the integer of ExtContactsModeEnum.Make is stored as
                                // Break.
                                int contact = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (contact == (int)ExtContactsModeEnum.Make)
                                {
                                    DeviceStatus.ExtContactStates.Contact1 = ExtContactsModeEnum.Make;
                                }
                                else
                                {
                                    DeviceStatus.ExtContactStates.Contact1 = ExtContactsModeEnum.Break;
                                }
                            }
                                break;
                            case "ACT:EC1":
                            {
                                int contact = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (contact == (int)ExtContactsModeEnum.Make)
                                {
                                    DeviceStatus.ExtContactStates.Contact2 = ExtContactsModeEnum.Make;
                                }
                                else
                                {
                                    DeviceStatus.ExtContactStates.Contact2 = ExtContactsModeEnum.Break;
                                }
                            }
                                break;
                            case "ACT:EC2":
                            {
                                int contact = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (contact == (int)ExtContactsModeEnum.Make)
                                {
                                    DeviceStatus.ExtContactStates.Contact3 = ExtContactsModeEnum.Make;
                                }
                                else
                                {
                                    DeviceStatus.ExtContactStates.Contact3 = ExtContactsModeEnum.Break;
                                }
                            }
                                break;
                            case "ACT:EC3":
                            {
                                int contact = Convert.ToInt32(actualsData.Args[0], CultureInfo.InvariantCulture);
                                if (contact == (int)ExtContactsModeEnum.Make)
                                {
                                    DeviceStatus.ExtContactStates.Contact4 = ExtContactsModeEnum.Make;
                                }
                                else
                                {
                                    DeviceStatus.ExtContactStates.Contact4 = ExtContactsModeEnum.Break;
                                }
                            }
                                break;
                        }
                    }
                }
            }

            #endregion

            #region LCEventData

            else if (e.Data is LCEventData)
            {
                LCEventData lcevent = (LCEventData)e.Data;

                if (m_ModuleIdent.ModuleSerial.CompareTo(lcevent.ModuleSerial) == 0)
                {
                    // Only codes 112, 113 and 201 act here. Any other code for this module reaches
                    // default and is ignored by this handler.
                    switch (lcevent.CodeNumber)
                    {
                        case 112: //Error test signal has been enabled
                                DeviceStatus.AnalogOutTestSignalEnabled = true;
                            break;

                        case 113: //Error test signal has been disabled
                            DeviceStatus.AnalogOutTestSignalEnabled = false;
                            break;

						case 201:
							// Code 201 is passed to the base's DeviceConfigurationChangeDetected,
							// and no config is read here.
							DeviceConfigurationChangeDetected();
							break;

                        default:
                            break;
                    }
                }
            }

            #endregion

        }

        protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            //uid commands
            base.OnUploadDeviceConfig(config, options);

            List<string> queryCmds = MultiSendParsed(new string[]
                {
                    "LIST \"SYS\"",
                    "EC0:METH?",
                    "EC1:METH?",
                    "EC2:METH?",
                    "EC3:METH?",
                    "REMA:SRC?", 
                    "AIN:UNIT?", 
                    "ERI:ON5?", 
                    "ERI:ON24?",
                    "EC0:NAME?",
                    "EC1:NAME?",
                    "EC2:NAME?",
                    "EC3:NAME?"
                });

            // The REMANAOUT list is read from the reply's AdditionalLabDeviceData. If the command
            // is rejected, or the data is not LCListData, no REMANAOUT lines are added and only
            // the thirteen replies are parsed.
            LCReplyData reply = Send("LIST \"REMANAOUT\"");

            if (reply.IsAcceptedCommand)
            {
                LCListData list = reply.AdditionalLabDeviceData as LCListData;
                if (list != null)
                {
                    // add a query command for every listed analog out source
                    foreach (LCListDataRecord rec in list.Data)
                    {
                        foreach (string analogOutSource in rec.Values)
                        {
                            // Example: list values S1 and S2 append the lines REMANAOUT S1 and
                            // REMANAOUT S2, one per value across all records.
                            queryCmds.Add(String.Format("REMANAOUT {0}", analogOutSource));
                        }
                    }
                }
            }

            //uid commands
            FWInstructionBuilder<UIDConfig> builder = new FWInstructionBuilder<UIDConfig>(this, Resource.UIDConfig2FW);
            // The combined list is parsed into config in place through the UIDConfig2FW mapping.
            builder.FirmwareToMethod((UIDConfig)config, queryCmds);
        }

        protected override ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            // Starts from the base's initial download config and then adjusts the analog-out
            // fields and the contact, name, analog-in and voltage-port blocks.
            UIDConfig initialDownloadConfig = (UIDConfig)base.OnCreateInitialDownloadConfig(softwareConfig, deviceConfig);
            UIDConfig uidDeviceConfig = (UIDConfig)deviceConfig;
            UIDConfig uidSoftwareConfig = (UIDConfig)softwareConfig;

            //AnalogOutSource
            if (uidSoftwareConfig.AvailableAnalogOutSourcesSpecified)
            {
                // When the software config lists sources but at least one lacks a serial number,
                // the available-source list is rebuilt with ListHelper.Copy from the initial and
                // device lists. When the serials are complete, the base's list is kept. When the
                // software lists no sources, the list is emptied.
                if (uidSoftwareConfig.AreSerialNumbersOfAvailableAnalogOutSourcesMissing())
                {
                    ListHelper.Copy<AnalogOutSourceType>(initialDownloadConfig.AvailableAnalogOutSources, uidDeviceConfig.AvailableAnalogOutSources);
                }
            }
            else
            {
                initialDownloadConfig.AvailableAnalogOutSources.Clear();
            }

            if (uidDeviceConfig.AnalogOutSourceSpecified)
            {
                // A device source that already has a serial number is copied whole. Without one,
                // the serial is looked up in the available sources.
                if (uidDeviceConfig.AnalogOutSource.SerialNumberSpecified)
                {
                    initialDownloadConfig.AnalogOutSource.CopyFrom(uidDeviceConfig.AnalogOutSource);
                }
                else if (initialDownloadConfig.AvailableAnalogOutSourcesSpecified)
                {
                    //search the serial number of the at "online time" valid analog out source
                    foreach (AnalogOutSourceType availableAnalogOutSource in initialDownloadConfig.AvailableAnalogOutSources)
                    {
                        // A match needs the same module type, compared case-insensitively, and the
                        // same signal number. Example: device source type pump with signal 1
                        // matches an available entry PUMP with serial X and signal 1, and
                        // SelectAnalogOutSource then sets PUMP, X, 1.
                        if ((String.Compare(uidDeviceConfig.AnalogOutSource.SourceModuleType, availableAnalogOutSource.SourceModuleType, true, CultureInfo.InvariantCulture) == 0) &&
                            (uidDeviceConfig.AnalogOutSource.SignalNumber == availableAnalogOutSource.SignalNumber))
                        {
                            initialDownloadConfig.SelectAnalogOutSource(availableAnalogOutSource.SourceModuleType,
                                                                        availableAnalogOutSource.SerialNumber,
                                                                        availableAnalogOutSource.SignalNumber);
                            // Only the first match is used. With no match, the analog out source
                            // stays as the base produced it.
                            break;
                        }
                    }
                }
            }
            else
            {
                // A device config without an analog out source clears it in the download config
                // too.
                initialDownloadConfig.AnalogOutSource.ClearAnalogOutSource();
            }

            // copy other configs from device
            initialDownloadConfig.ExtContactRestoration.CopyFrom(uidDeviceConfig.ExtContactRestoration);
            // The contact restoration, contact names and voltage ports are taken from the device,
            // so the first download keeps the module's own values for these blocks.
            initialDownloadConfig.ExtContactNames.CopyFrom(uidDeviceConfig.ExtContactNames);
            initialDownloadConfig.AnalogInSource.CopyFrom(uidSoftwareConfig.AnalogInSource); // the driver is dominating this setting!
            initialDownloadConfig.VoltageOutPorts.CopyFrom(uidDeviceConfig.VoltageOutPorts);

            return initialDownloadConfig;
        }

        protected override ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            // The base's online download config is returned unchanged. No UID-specific field is
            // adjusted here.
            UIDConfig onlineDownloadConfig = (UIDConfig)base.OnCreateOnlineDownloadConfig(softwareConfig, deviceConfig);
            UIDConfig uidDeviceConfig = (UIDConfig)deviceConfig;
            UIDConfig uidSoftwareConfig = (UIDConfig)softwareConfig;

            return onlineDownloadConfig;
        }

        protected override void OnCompareAndAdaptConfigurations(ModuleAccessBase.IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
        {
            // Base comparison runs first. conf1 is handled as the device config and conf2 as the
            // software config.
            base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

            UIDConfig uidDeviceConfig = (UIDConfig)conf1;
            UIDConfig uidSoftwareConfig = (UIDConfig)conf2;

            // The identifiers are compared case-insensitively, so values differing only in letter
            // case count as equal. On a real difference the whole software source is copied into
            // the device config and DeviceConfigFromSoftwareConfig is registered.
            if (String.Compare(uidDeviceConfig.AnalogOutSource.AnalogOutSourceIdentifier, uidSoftwareConfig.AnalogOutSource.AnalogOutSourceIdentifier, true, CultureInfo.InvariantCulture) != 0)
            {
                uidDeviceConfig.AnalogOutSource.CopyFrom(uidSoftwareConfig.AnalogOutSource);

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: AnalogOutSource is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            // The available-source lists are passed to ListHelper.Copy without registering any
            // result, so a list difference alone does not request a config change here.
            ListHelper.Copy<AnalogOutSourceType>(uidDeviceConfig.AvailableAnalogOutSources, uidSoftwareConfig.AvailableAnalogOutSources);

            // Each restoration contact that differs takes the software value, is registered as
            // DeviceConfigFromSoftwareConfig and is logged. The same steps repeat for all four
            // contacts.
            if (uidDeviceConfig.ExtContactRestoration.Contact1 != uidSoftwareConfig.ExtContactRestoration.Contact1)
            {
                uidDeviceConfig.ExtContactRestoration.Contact1 = uidSoftwareConfig.ExtContactRestoration.Contact1;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactRestoration.Contact1 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (uidDeviceConfig.ExtContactRestoration.Contact2 != uidSoftwareConfig.ExtContactRestoration.Contact2)
            {
                uidDeviceConfig.ExtContactRestoration.Contact2 = uidSoftwareConfig.ExtContactRestoration.Contact2;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactRestoration.Contact2 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (uidDeviceConfig.ExtContactRestoration.Contact3 != uidSoftwareConfig.ExtContactRestoration.Contact3)
            {
                uidDeviceConfig.ExtContactRestoration.Contact3 = uidSoftwareConfig.ExtContactRestoration.Contact3;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactRestoration.Contact3 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (uidDeviceConfig.ExtContactRestoration.Contact4 != uidSoftwareConfig.ExtContactRestoration.Contact4)
            {
                uidDeviceConfig.ExtContactRestoration.Contact4 = uidSoftwareConfig.ExtContactRestoration.Contact4;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactRestoration.Contact4 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            // Contact names use the two-argument String.Compare, which is case-sensitive. Example:
            // Valve against valve counts as a change, unlike the identifier and unit comparisons.
            if (String.Compare(uidDeviceConfig.ExtContactNames.Contact1, uidSoftwareConfig.ExtContactNames.Contact1) != 0)
            {
                uidDeviceConfig.ExtContactNames.Contact1 = uidSoftwareConfig.ExtContactNames.Contact1;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactNames.Contact1 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (String.Compare(uidDeviceConfig.ExtContactNames.Contact2, uidSoftwareConfig.ExtContactNames.Contact2) != 0)
            {
                uidDeviceConfig.ExtContactNames.Contact2 = uidSoftwareConfig.ExtContactNames.Contact2;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactNames.Contact2 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (String.Compare(uidDeviceConfig.ExtContactNames.Contact3, uidSoftwareConfig.ExtContactNames.Contact3) != 0)
            {
                uidDeviceConfig.ExtContactNames.Contact3 = uidSoftwareConfig.ExtContactNames.Contact3;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactNames.Contact3 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (String.Compare(uidDeviceConfig.ExtContactNames.Contact4, uidSoftwareConfig.ExtContactNames.Contact4) != 0)
            {
                uidDeviceConfig.ExtContactNames.Contact4 = uidSoftwareConfig.ExtContactNames.Contact4;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ExtContactNames.Contact4 count is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            // This is the only check here that registers SoftwareConfigFromDeviceConfig, and it
            // modifies neither config. The units are compared ignoring case.
            if (String.Compare(uidDeviceConfig.AnalogInSource.AnalogInSignalUnit, uidSoftwareConfig.AnalogInSource.AnalogInSignalUnit, true) != 0)
            {
                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.SoftwareConfigFromDeviceConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: AnalogInSignalUnit is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            // The 5 V and 24 V start states follow the same rule as the contacts: copy the
            // software value into the device config, then register and log.
            if (uidDeviceConfig.VoltageOutPorts.VoltageOut5VEnabledAtStart != uidSoftwareConfig.VoltageOutPorts.VoltageOut5VEnabledAtStart)
            {
                uidDeviceConfig.VoltageOutPorts.VoltageOut5VEnabledAtStart = uidSoftwareConfig.VoltageOutPorts.VoltageOut5VEnabledAtStart;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: VoltageOut5VEnabledAtStart is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }

            if (uidDeviceConfig.VoltageOutPorts.VoltageOut24VEnabledAtStart != uidSoftwareConfig.VoltageOutPorts.VoltageOut24VEnabledAtStart)
            {
                uidDeviceConfig.VoltageOutPorts.VoltageOut24VEnabledAtStart = uidSoftwareConfig.VoltageOutPorts.VoltageOut24VEnabledAtStart;

                context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: VoltageOut24VEnabledAtStart is different, config change is necessary", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.Debug);
            }
        }

        protected override void OnDownloadConfig(ILCConfiguration config)
        {
            // Base download runs first. The UID commands are then derived by comparing config with
            // DeviceConfig, passing false where CreateFWMethodCommands passes
            // IsNextMethodDownloadForced.
            base.OnDownloadConfig(config);

            List<string> queryCmds = new List<string>();
            FWInstructionBuilder<UIDConfig> builder = new FWInstructionBuilder<UIDConfig>(this, Resource.UIDConfig2FW);
            builder.MethodToFirmware((UIDConfig)config, DeviceConfig, false, queryCmds);

            //send the download commands
            foreach (string cmd in queryCmds)
            {
                // Each command goes through SendAndCheck in the builder's order.
                SendAndCheck(cmd);
            }
        }

		/// <summary>
		/// Compares two source lists by count and then by identifier. On any mismatch both lists
		/// are cleared in place and DeviceConfigFromSoftwareConfig is registered once. Both
		/// collections must therefore be modifiable.
		/// </summary>
		private static void CheckAvailableAnalogOutSources(ModuleAccessBase.IConfigComparisonContext context,
														   ICollection<AnalogOutSourceType> sourceList1,
														   ICollection<AnalogOutSourceType> sourceList2,
														   string moduleIdentifier)
		{
			//When an analog out source gets uninstalled serial numbers of all pumps must be cleared, and a new comparison should be triggered

			if (sourceList1.Count != sourceList2.Count)
			{
				//Clear both lists for next try
				sourceList1.Clear();
				sourceList2.Clear();

				context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: AvailableAnalogOutSources count is different, config change is necessary", moduleIdentifier), LoggingPriorities.Debug);

				// Returning here skips the identifier comparison, since the lists are already
				// empty.
				return;
			}

			// Only the identifiers of the second list are kept, for the membership test below.
			List<string> sourceIDs2 = new List<AnalogOutSourceType>(sourceList2).ConvertAll<string>(delegate(AnalogOutSourceType availableSource)
																									{
																										return availableSource.AnalogOutSourceIdentifier;
																									});

			// The test checks membership only. Example: identifiers A, B against B, A pass, while
			// A, B against A, C fail at B and clear both lists.
			foreach (AnalogOutSourceType source in sourceList1)
			{
				//if we fail to find a single pump our of sourceList2 within sourceList1, this means a new pump was added to the stack,
				//for example: pump1 + pump2 + pump3 + LAD
				//             pump1 + pump3 + pump2 + LAD <-- this is wrong and needs to be removed

				if (!sourceIDs2.Contains(source.AnalogOutSourceIdentifier))
				{
					sourceList1.Clear();
					sourceList2.Clear();

					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigFromSoftwareConfig);

					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: different pumps in AvailableAnalogOutSources, config change is necessary", moduleIdentifier), LoggingPriorities.Debug);

					// The first missing identifier ends the loop. Breaking is also required
					// because the clear has just emptied sourceList1 while it is being enumerated.
					break;
				}
			}
		}

        /// <summary>
        /// Prepare the given UIDConfiguration after a detector config query.
        /// </summary>
        /// <param name="queryResults"></param>
        /// <param name="config"></param>
        public static bool ProcessConfigQueryResults(IEnumerable<string> queryResults, IUIDConfiguration config)
        {
            // The builder is created with a null owner, so parsing works without a module
            // instance. A config that is not a UIDConfig makes the cast throw.
            FWInstructionBuilder<UIDConfig> builder = new FWInstructionBuilder<UIDConfig>(null, Resource.UIDConfig2FW);
            // The query results are copied into a new list before parsing. The builder's result is
            // returned as is.
            return builder.FirmwareToMethod((UIDConfig)config, new List<string>(queryResults));
        }


        /// <summary>
        /// Internal method to get the firmware format string to a config business object property.
        /// </summary>
        /// <param name="config">Configuration.</param>
        /// <param name="obj">Property object (e.g. config.AnalogOutSource.SignalNumber)</param>
        /// <param name="propertyName">Property name (e.g. SignalNumber)</param>
        /// <param name="firmwareFormatString">(output) The firmware format string (e.g. E01)</param>
        /// <returns>True if firmware format string could be resolved.</returns>
        internal static bool GetFirmwareFormatString(ConfigBaseType config, object obj, string propertyName, out string firmwareFormatString)
        {
            firmwareFormatString = string.Empty;

            // The lookup is keyed by the owning object, the property name and the config's module
            // type. A missing UnitParameter and one without a FirmwareFormatString both return
            // false and leave the output empty.
            UnitParameter unitParam = config.DeviceCapability.Root.GetUnitParams(obj, propertyName, config.ModuleType);

            if (unitParam != null)
            {
                if (unitParam.FirmwareFormatStringSpecified)
                {
                    firmwareFormatString = unitParam.FirmwareFormatString;
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
