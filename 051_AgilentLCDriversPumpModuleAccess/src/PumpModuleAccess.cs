/*
 * Drives one LC pump module over a text command protocol. It turns configuration, method and
 * device-settings objects into firmware commands and back, and it turns the module's streamed
 * actuals and event codes into pump status. Connecting runs OnConnectDevice, which checks cluster
 * occupancy and reads stored solvent names. OnEnterOnlineState then starts monitoring with a query
 * list sized to the pump's capabilities, and PumpModuleAccess_ModuleEvent updates DeviceStatus as
 * replies arrive. A method download runs OnBeforeDownloadMethod, CreateFWMethodCommands and
 * OnAfterDownloadMethod; the emulation and QuickMix parts are stored on the module as gzip files
 * and tied to firmware state by CRC32, which OnUploadMethod checks when reading back. Fields carry
 * state between these steps: the last serialized emulation and QuickMix parts, per-channel solvent
 * names of the last download, the fast-composition-change flag and the last known emulation
 * sampler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Globalization;
using System.IO.Compression;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
	/// <summary>
	/// Binds the generic module access to the pump's config, method, status, settings, command,
	/// capability and diagnostics types. It also implements the cluster interface by forwarding to
	/// its own members. The private typed properties below narrow the base-class objects to the
	/// pump types.
	/// </summary>
	public class PumpModuleAccess : ModuleAccess<PumpConfigBO, PumpMethodBO, PumpStatusBO, PumpDeviceSettingsBO, PumpCommandBO, PumpDeviceCapabilityType, PumpDiagBO, PumpMethod>, IClusterableModuleAccess
	{
		/// <summary>
		/// Set by OnBeforeDownloadMethod and read by OnAfterDownloadMethod, which sends "IFCC 1"
		/// when it is true. It is reset to false at the start of every pre-download pass, so a true
		/// value from an earlier download never leaks into a later one.
		/// </summary>
		private bool m_bFastCompositionChangeRequired = false;

		#region Events
		/// <summary>
		/// Raised by FireBottleFillingChanged only when the private m_BottleFillings snapshot
		/// reports itself dirty. Handlers receive that snapshot's Fillings collection, which this
		/// class keeps updating after the event.
		/// </summary>
		public event EventHandler<BottlefillingsEventArgs> BottlefillingsChanged;

		#endregion Events

		#region MethodAccess overrides

		/// <summary>
		/// An online pump whose power is Ready reports Run at once and skips the base warm-up
		/// handling. Every other combination, for example Online with power Switching, or Offline,
		/// uses the base result.
		/// </summary>
		protected override DeviceRunStates GetRunState()
		{
			if ((ConnectionState == DeviceConnectionStates.Online) &&
				(DeviceStatus.PumpPower == PumpPowerEnum.Ready))
			{
				// for a pump we bypass the warmup time
				return DeviceRunStates.Run;
			}
			else
			{
				return base.GetRunState();
			}
		}

		protected override void UpdateCurrentNotReadyDescription()
		{
			// Without standby support, a Standby power state means the pump is off. The whole
			// not-ready list is then replaced by the single "off" text. GetReadyState tests the
			// same condition, so the description and the ready state always agree.
			if (!CurrentDeviceCapability.SupportedPumpCapabilities.IsStandbySupported &&
				DeviceStatus.PumpPower == PumpPowerEnum.Standby)
			{
				List<string> current = new List<string>();
				current.Add(PumpModuleAccessRes.String_Nrdy_Off);
				UpdateNotReadyDescriptionList(current);
			}
			else
			{
				base.UpdateCurrentNotReadyDescription();
			}
		}

		protected override Agilent.LCDrivers.LCBaseBO.DeviceReadyStates GetReadyState()
		{
			// Uses the same test as UpdateCurrentNotReadyDescription: a pump that cannot stand by
			// but reports Standby is forced to NotReady instead of the base evaluation.
			if (!CurrentDeviceCapability.SupportedPumpCapabilities.IsStandbySupported &&
				DeviceStatus.PumpPower == PumpPowerEnum.Standby)
			{
				return Agilent.LCDrivers.LCBaseBO.DeviceReadyStates.NotReady;
			}
			else
			{
				return base.GetReadyState();
			}
		}

		protected override void CreateConsolidatedStates()
		{
			// Adds nothing to the base consolidation; the override only passes the call through.
			base.CreateConsolidatedStates();
		}


		#endregion


		/// <summary>
		/// Called when entering the online state and after the mixer-related configuration events.
		/// MixerNameSpecified is cleared first, so a pump without mixer selection or tag check ends
		/// with no name flagged. Otherwise the configured mixer type is copied and the module is
		/// asked for the mixer name.
		/// </summary>
		private void UpdateMixerStatus()
		{
			DeviceStatus.MixerNameSpecified = false;

			if (DeviceStatus.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported ||
				DeviceStatus.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported)
			{
				DeviceStatus.MixerType = DeviceConfig.InstalledMixer.MixerType;

				LCReplyData reply = Send("mix?");
				// The mixer name is the second comma-separated field of the reply. parts[1] is
				// read without a length check, so the reply must contain at least one comma.
				string[] parts = reply.Reply.Split(new char[] { ',' });
				char c = '"';
				// The quote character to strip comes from the field's first character. A field
				// starting with a single quote loses its single quotes; anything else loses double
				// quotes. For example 'M1' and "M1" both become M1, and an empty field leaves
				// MixerNameSpecified false.
				if (parts[1].Length > 0 && parts[1][0] == '\'')
				{
					c = '\'';
				}
				DeviceStatus.MixerName = parts[1].Trim(new char[] { c });
				DeviceStatus.MixerNameSpecified = DeviceStatus.MixerName.Length > 0;
			}
		}

		protected override string GetFirmwareModuleType_CalledByCtor(string moduleType)
		{
			// Keeps the text before the "PrepPumpCluster" marker, for example "XPrepPumpCluster"
			// gives "X". The test is "> 0", so a type that begins with the marker, or lacks it,
			// goes to the base implementation unchanged.
			int clusterIndex = moduleType.IndexOf("PrepPumpCluster");
			if (clusterIndex > 0)
			{
				return moduleType.Substring(0, clusterIndex);
			}
			return base.GetFirmwareModuleType_CalledByCtor(moduleType);
		}

		/// <summary>
		/// User names of channel 1 and channel 2, one per solvent element of the last downloaded
		/// method. They are captured in OnAfterDownloadMethod and copied back by OnUploadMethod,
		/// because firmware replies do not carry them.
		/// </summary>
		private List<string> m_channel1SolventDescriptionsInLastDownloadedMethod = new List<string>();
		private List<string> m_channel2SolventDescriptionsInLastDownloadedMethod = new List<string>();
		/// <summary>
		/// The method the firmware actually executes. CreateFWMethodCommands uses it as the
		/// comparison base for emulated methods. OnUploadMethod sets it to the firmware-parsed
		/// clone in the emulation path, and to DeviceMethod otherwise or after a rollback.
		/// </summary>
		private PumpMethod m_currentFwDeviceMethod;
		/// <summary>
		/// Serialized QuickMix description last written to the module file. OnUploadMethod falls
		/// back to it when the file cannot be read back, and then forces the next download.
		/// </summary>
		private string m_lastKnownQuickMixPart = string.Empty;
		/// <summary>
		/// Serialized emulation source method last written to, or read back from, the module. It
		/// serves as the fallback source when the emulation file cannot be read. It is emptied when
		/// a method without emulation is downloaded.
		/// </summary>
		private string m_lastKnownEmulationSourceMethod = string.Empty;
		/// <summary>
		/// Both solvent-type services are resolved lazily on first use by the matching getter near
		/// the end of the class and then kept for the object's lifetime.
		/// </summary>
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;

		/// <summary>
		/// Bit values of the PRGE active-channel mask, combined into one number. For example, A1
		/// plus B1 gives 1 + 4 = 5. GetCapNanoPurgeCommands builds the mask and
		/// UploadCapNanoPurgingParameters decodes it with the same constants.
		/// </summary>
		private const uint NoPurgeChannel = 0;
		private const uint PurgeChannelA1 = 1;
		private const uint PurgeChannelA2 = 2;
		private const uint PurgeChannelB1 = 4;
		private const uint PurgeChannelB2 = 8;

		/// <summary>
		/// The firmware keyword serves twice: as the prefix of the "BLAS 1,crc" command appended to
		/// downloads, and to recognise that same reply when a method is uploaded.
		/// </summary>
		private const string QuickMixCommand = "BLAS";
		/// <summary>
		/// Module-side paths of the gzip-compressed QuickMix and emulation XML.
		/// OnBeforeDownloadMethod writes them and OnUploadMethod reads them back to rebuild what
		/// the firmware alone cannot report.
		/// </summary>
		private const string QuickMixFwFileName = "RAM:FTRANS/BLAS.CFG";
		private const string EmulationFwFileName = "RAM:FTRANS/ISET.CFG";

		/// <summary>
		/// A private copy of bottle levels used only to decide when BottlefillingsChanged fires. It
		/// is separate from DeviceStatus.BottleFillings, which UpdateBottleFillingStatus writes.
		/// Its dirty flag is reset after each event.
		/// </summary>
		private readonly BottleFillingActualsType m_BottleFillings = new BottleFillingActualsType();

		/// <summary>
		/// Immutable record of sampler type, syringe volume and seat volume as passed to
		/// SetSamplerConfig. OnUploadDeviceConfig copies it into the emulation target sampler of
		/// the configuration.
		/// </summary>
		class EmulationSamplerConfig
		{
			private readonly string m_moduleType;
			private readonly double m_syringeVolume;
			private readonly double m_seatVolume;

			public EmulationSamplerConfig(string moduleType, double syringeVolume, double seatVolume)
			{
				m_moduleType = moduleType;
				m_syringeVolume = syringeVolume;
				m_seatVolume = seatVolume;
			}

			public string ModuleType { get { return m_moduleType; } }
			public double SyringeVolume { get { return m_syringeVolume; } }
			public double SeatVolume { get { return m_seatVolume; } }
		}
		/// <summary>
		/// Null means no sampler is known. An emulation-enabled config then gets
		/// EmulationTargetSamplerSpecified set to false during config upload.
		/// </summary>
		EmulationSamplerConfig m_lastKnownEmulationSamplerConfig = null;


		/// <summary>
		/// The class subscribes its own handler to ModuleEvent, so actuals and events from the
		/// module reach PumpModuleAccess_ModuleEvent. The listed numbers are appended to the base
		/// class's module-event log filter list; they are event codes and are not interpreted in
		/// this class.
		/// </summary>
		public PumpModuleAccess(AgilentLCDevDrv lcDevDrv, IPumpConfig config)
			: base(lcDevDrv, config)
		{
			// these events are not fired by real device, add them manually to log file
			this.ModuleEvent += PumpModuleAccess_ModuleEvent;
			m_LogModuleEventFilterNumbers.AddRange(new List<int>() {
				2037,2038,2039,2040,2041,2042,2043,2044,2045,2046,2047,2048,
				2110,2111,2112,2113,2114,2115,2116,2117,2118,2121,2122,2123,2124,
				2229,2230,2231,2232,2233,2234,2235,2236,
				2301,2302,2303,2304,2305,2306,2307,2308,2309,
				2310,2311,2312,2313,2314,2315,2316,2317,2318,
				2555,2555,2556,2556,2557,2558,2559,
				2560,2561,2562,2563,2564,2565,2570,2571,2572,2573,
				2574,2575,2576,
				22010,22011,22012,22030,22040,22041,22042,22043,22044,22045,22048,22049,
				22123,22124,22125,22126,22127,22128,22129,22130,22131,22132,22133,
				22134,22135,22136,22137,22138,22139,22140,22141,22142,22143,22144,
				22145,22250,22251,22444,22445,
				29165,29166,29167,29168});
		}

		/// <summary>
		/// Each of these typed properties casts the base-class object to the pump type. A base
		/// object of another type makes the getter throw InvalidCastException rather than return
		/// null.
		/// </summary>
		private PumpConfig DeviceConfig
		{
			get
			{
				return (PumpConfig)base.DeviceConfig;
			}
		}

		private PumpConfig SoftwareConfig
		{
			get
			{
				return (PumpConfig)base.SoftwareConfig;
			}
		}

		private PumpStatus DeviceStatus
		{
			get
			{
				return (PumpStatus)base.DeviceStatus;
			}
		}

		private PumpMethod DeviceMethod
		{
			get
			{
				return (PumpMethod)base.DeviceMethod;
			}
		}

		private PumpDeviceCapabilityType CurrentDeviceCapability
		{
			get
			{
				return (PumpDeviceCapabilityType)base.CurrentDeviceCapability;
			}
		}

		private PumpDiag DeviceDiag
		{
			get
			{
				return (PumpDiag)base.DeviceDiag;
			}
		}

		private PumpMethod MasterMethod
		{
			get
			{
				return (PumpMethod)base.MasterMethod;
			}
		}

		protected override string GetConfigurationChangedText()
		{
			return PumpModuleAccessRes.String_ConfigurationChanged;
		}

		protected override string GetProtocolErrorText()
		{
			return PumpModuleAccessRes.String_ProtocolError;
		}

		protected override void OnEnterRunState()
		{
			base.OnEnterRunState();
			// Pressure and flow are captured after the base run-state handling. They are stored
			// before NotifyRunStart, so anything notified sees the start values; OnExitRunState
			// does the same for the stop values.
			DeviceDiag.RunStart.Pressure = DeviceStatus.Pressure;
			DeviceDiag.RunStart.Flow = DeviceStatus.Flow;
			DeviceDiag.NotifyRunStart();
		}

		protected override void OnExitRunState()
		{
			base.OnExitRunState();
			DeviceDiag.RunStop.Pressure = DeviceStatus.Pressure;
			DeviceDiag.RunStop.Flow = DeviceStatus.Flow;
			DeviceDiag.NotifyRunStop();
		}


		/// <summary>
		/// Handles both streamed actuals and module events. Only data whose module serial equals
		/// this module's serial is processed. Each actual is parsed into a command keyword and
		/// string arguments, numbers are parsed with the invariant culture, and unknown keywords
		/// are ignored.
		/// </summary>
		protected void PumpModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
		{
			// this won't work in Offline state as these port handlers are not activated
			if (e.Data is LCActualsData)
			{
				LCActualsData data = (LCActualsData)e.Data;
				if (m_ModuleIdent.ModuleSerial.CompareTo(data.ModuleSerial) == 0)
				{
					foreach (String actual in data.Data)
					{
						ActualsData actData = new ActualsData(actual);

						switch (actData.Cmd)
						{
							case "ACT:STPT":
								// The first argument of STPT is stored as the run time; POST,
								// FLOW, PRES, RIPL and the other single-value actuals below follow
								// the same pattern.
								DeviceStatus.Runtime = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:NRDY":
								// NRDY is used only by firmware without the extended not-ready
								// report; extended firmware is handled by LRDY below. All bottle
								// not-ready flags are cleared first and then set from the mask, so
								// a bit that disappears also clears its flag.
								if (!DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsExtendedNotReadyFWSupported)
								{
									// Save not ready mask
									UInt32 notReadyMask = Convert.ToUInt32(actData.Args[0], CultureInfo.InvariantCulture);

									UpdateCurrentNotReadyDescription();

									// initialize 'applicable' flag to false => cleared
									foreach (BottleFillingsType bottleFilling in DeviceStatus.BottleFillings)
									{
										bottleFilling.BottleSolventLimitState.IsNotReady = false;
									}

									// check bottle a empty
									if ((notReadyMask & 0x4000) != 0 && DeviceStatus.BottleFillings.Count > 0)
									{
										DeviceStatus.BottleFillings[0].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle b empty
									if ((notReadyMask & 0x8000) != 0 && DeviceStatus.BottleFillings.Count > 1)
									{
										DeviceStatus.BottleFillings[1].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle c empty
									if ((notReadyMask & 0x10000) != 0 && DeviceStatus.BottleFillings.Count > 2)
									{
										DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle d empty
									if ((notReadyMask & 0x20000) != 0 && DeviceStatus.BottleFillings.Count > 3)
									{
										DeviceStatus.BottleFillings[3].BottleSolventLimitState.IsNotReady = true;
									}
								}
								break;
							case "ACT:LRDY":
								if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsExtendedNotReadyFWSupported)
								{
									// For LRDY the extended mask is the third argument. The waste
									// bottle's not-ready flag is cleared along with the solvent
									// bottles before the bits are applied.
									UInt32 extendedNotReadyMask = Convert.ToUInt32(actData.Args[2], CultureInfo.InvariantCulture);

									UpdateCurrentNotReadyDescription();

									// initialize 'applicable' flag to false => cleared
									foreach (BottleFillingsType bottleFilling in DeviceStatus.BottleFillings)
									{
										bottleFilling.BottleSolventLimitState.IsNotReady = false;
									}
									if (DeviceStatus.WasteBottleFillingSpecified)
									{
										DeviceStatus.WasteBottleFilling.BottleLimitState.IsNotReady = false;
									}

									// check bottle a empty
									if ((extendedNotReadyMask & 0x0800) != 0 && DeviceStatus.BottleFillings.Count > 0)
									{
										DeviceStatus.BottleFillings[0].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle b empty
									if ((extendedNotReadyMask & 0x1000) != 0 && DeviceStatus.BottleFillings.Count > 1 && DeviceConfig.NumberOfSolventChannels == 4)
									{
										DeviceStatus.BottleFillings[1].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle c empty
									if ((extendedNotReadyMask & 0x2000) != 0 && DeviceStatus.BottleFillings.Count > 2 &&
										DeviceConfig.HasAtLeastNumPumpChannels(4))
									{
										DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsNotReady = true;
									}

									// check bottle d empty
									if ((extendedNotReadyMask & 0x4000) != 0 && DeviceStatus.BottleFillings.Count > 2)
									{
										if (DeviceConfig.HasAtLeastNumPumpChannels(4))
										{
											DeviceStatus.BottleFillings[3].BottleSolventLimitState.IsNotReady = true;
										}
										else if (DeviceConfig.NumberOfSolventChannels == 4)
										{
											DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsNotReady = true;
										}
										// there were old installations of 2 pump channel 2 solvent channel with only 1 waste tank
										else if (DeviceConfig.NumberOfSolventChannels == 2)
										{
											DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsNotReady = true;
										}
									}

									// check waste bottle full
									if ((extendedNotReadyMask & 0x8000) != 0 && DeviceStatus.BottleFillings.Count > 3)
									{
										if (DeviceConfig.HasAtLeastNumPumpChannels(4))
										{
											DeviceStatus.WasteBottleFilling.BottleLimitState.IsNotReady = true;
										}
										else
										{
											DeviceStatus.BottleFillings[3].BottleSolventLimitState.IsNotReady = true;
										}
									}

									// check waste bottle full
									if ((extendedNotReadyMask & 0x20000) != 0 && DeviceStatus.WasteBottleFillingSpecified)
									{
										if (!DeviceConfig.HasAtLeastNumPumpChannels(4))
										{
											DeviceStatus.WasteBottleFilling.BottleLimitState.IsNotReady = true;
										}
									}
								}
								break;
							case "ACT:POST":
								DeviceStatus.Posttime = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:FLOW":
								DeviceStatus.Flow_DisplayValue = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:CFLW":
								// Cluster flow (CFLW) and cluster composition (CCMP) are taken
								// only when the pump has no cluster role. This matches
								// OnEnterOnlineState, which requests them only in that case.
								if (CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.NotApplicable)
								{
									DeviceStatus.PrepPumpClusterFlow = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								}
								break;
							case "ACT:COMP":
								// One argument per pump channel. A value of -1.0 marks an unused
								// channel, which is stored as Used false with 0 %. For example,
								// arguments "30,-1" give channel A 30 % and leave channel B
								// unused.
								for (int i = 0; i < CurrentDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels; i++)
								{
									if (Convert.ToDouble(actData.Args[i], CultureInfo.InvariantCulture) == -1.0)
									{
										DeviceStatus.SolventComposition[i].Used = false;
										DeviceStatus.SolventComposition[i].Percentage = 0.0;
									}
									else
									{
										DeviceStatus.SolventComposition[i].Used = true;
										DeviceStatus.SolventComposition[i].Percentage = Convert.ToDouble(actData.Args[i], CultureInfo.InvariantCulture);
									}
								}
								// With QuickMix enabled in the current method, the first N real
								// channel percentages are taken, N being the number of virtual
								// channels. They are converted into virtual compositions named
								// after the QuickMix channels. The list is cleared first, so stale
								// entries never remain; a calculation failure is logged and only
								// switches the QuickMix status off.
								if (DeviceMethod.QuickMixSpecified && DeviceMethod.QuickMix.Enabled)
								{
									DeviceStatus.QuickMixStatus.Enabled = true;
									DeviceStatus.QuickMixStatus.QuickMixCompositions.Clear();
									try
									{
										double[] channelPercentages = new double[DeviceMethod.QuickMix.Setup.VirtualChannels.Count];
										for (int j = 0; j < channelPercentages.Length; j++)
										{
											channelPercentages[j] = DeviceStatus.SolventComposition[j].Percentage;
										}
										double[] virtualComposition = DeviceMethod.QuickMix.CalculateVirtualSolventComposition(channelPercentages);
										for (int j = 0; j < virtualComposition.Length; j++)
										{
											QuickMixCompositionsStatus composition = new QuickMixCompositionsStatus(DeviceStatus);
											composition.Name = DeviceMethod.QuickMix.SolventComposition.QuickMixSolventChannels[j].VirtualChannelName;
											composition.Percentage = virtualComposition[j];
											DeviceStatus.QuickMixStatus.QuickMixCompositions.Add(composition);
										}
									}
									catch (Exception ex)
									{
										CustomLogger.AddErrorLog("Exception in virtual solvent composition calculation", LoggingPriorities.P4High);
										CustomLogger.AddExceptionLog(ex);
										DeviceStatus.QuickMixStatus.Enabled = false;
									}
								}
								else
								{
									DeviceStatus.QuickMixStatus.Enabled = false;
								}
								break;
							case "ACT:CCMP":
								if (CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.NotApplicable)
								{
									// Unlike COMP, the cluster composition has no -1 marker, so
									// every channel is marked used with the reported percentage.
									for (int i = 0; i < CurrentDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels; i++)
									{
										DeviceStatus.SolventComposition[i].Used = true;
										DeviceStatus.SolventComposition[i].Percentage = Convert.ToDouble(actData.Args[i], CultureInfo.InvariantCulture);
									}
								}
								break;
							case "ACT:PRES":
								DeviceStatus.Pressure = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:HIPR":
								DeviceStatus.MaxPressureMethodLimit = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:UHPL":
								DeviceStatus.MaxPressureMethodLimit = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								// The second argument names the source of the pressure limit in
								// quotes. Three known keywords map to localized texts, and any
								// other keyword is shown as received, without its quotes.
								switch (actData.Args[1].Trim(new char[] { '"' }))
								{
									case "DevicePower":
										DeviceStatus.MaxPressureLimitedBy = PumpModuleAccessRes.String_DevicePower;
										break;
									case "TimeTable":
										DeviceStatus.MaxPressureLimitedBy = PumpModuleAccessRes.String_TimeTable;
										break;
									case "MethodHome":
										DeviceStatus.MaxPressureLimitedBy = PumpModuleAccessRes.String_Method;
										break;
									default:
										DeviceStatus.MaxPressureLimitedBy = actData.Args[1].Trim(new char[] { '"' });
										break;
								}
								break;
							case "ACT:CNT":
								// The status is updated first and the change event is computed
								// afterwards. Both methods return without effect when fewer than
								// four arguments arrive.
								UpdateBottleFillingStatus(actData.Args);
								FireBottleFillingChanged(actData.Args);
								break;
							case "ACT:RIPL":
								DeviceStatus.Ripple = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:SSVA":
								{
									// A value of 0 selects the regular channel; any other value
									// selects the alternative reservoir. SSVA acts on solvent
									// element 0 and SSVB on element 1.
									if (Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture) == 0)
									{
										DeviceStatus.SolventComposition[0].SelectedSolventChannel
											= SelectedSolventChannelEnum.Channel;
									}
									else
									{
										DeviceStatus.SolventComposition[0].SelectedSolventChannel
											= SelectedSolventChannelEnum.AlternativeReservoir;
									}
								}
								break;
							case "ACT:SSVB":
								{
									if (Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture) == 0)
									{
										DeviceStatus.SolventComposition[1].SelectedSolventChannel =
											SelectedSolventChannelEnum.Channel;
									}
									else
									{
										DeviceStatus.SolventComposition[1].SelectedSolventChannel =
											SelectedSolventChannelEnum.AlternativeReservoir;
									}
								}
								break;
							case "ACT:PUMP":
								// Online, codes 0 to 3 map to Standby, Switching, Ready and
								// Delayed; any other code leaves the previous state. Outside the
								// online state the power is forced to Standby whatever the module
								// reports.
								if (ConnectionState == DeviceConnectionStates.Online)
								{
									int pumpState = Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture);
									{
										{
											if (pumpState == 0)
												DeviceStatus.PumpPower = PumpPowerEnum.Standby;
											else if (pumpState == 1)
												DeviceStatus.PumpPower = PumpPowerEnum.Switching;
											else if (pumpState == 2)
												DeviceStatus.PumpPower = PumpPowerEnum.Ready;
											else if (pumpState == 3)
												DeviceStatus.PumpPower = PumpPowerEnum.Delayed;
										}
									}
								}
								else
								{
									DeviceStatus.PumpPower = PumpPowerEnum.Standby;
								}
								break;
							case "ACT:MFLO":
								DeviceStatus.PrimaryFlow_DisplayValue = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:EMPV":
								DeviceStatus.EMPVDutyCycle = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture);
								break;
							case "ACT:PURG":
								// The meaning of PURG arguments depends on capability. Cap-nano
								// purge reads an active flag, a channel code and a time. Automatic
								// purge reads the time from the second argument, and a negative
								// time means a countdown is running.
								if (CurrentDeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
								{
									int isActive = Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture);
									int channel = Convert.ToInt32(actData.Args[1], CultureInfo.InvariantCulture);
									if (isActive == 0)
									{
										DeviceStatus.CapNanoPurgeStatus.PurgeStatus = CapNanoPurgeStatusEnum.NotPurging;
									}
									else
									{
										DeviceStatus.CapNanoPurgeStatus.PurgeStatus = CapNanoPurgeStatusEnum.Purging;
									}
									// Channel codes 1, 2 and 3 map to A1, A2 and B1. Codes 4 and 5
									// both map to B2, and 0 or any unknown code gives None.
									switch (channel)
									{
										case 0:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.None;
												break;
											}
										case 1:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.A1;
												break;
											}
										case 2:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.A2;
												break;
											}
										case 3:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.B1;
												break;
											}
										case 4:
										case 5:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.B2;
												break;
											}
										default:
											{
												DeviceStatus.CapNanoPurgeStatus.PurgeChannel = CapNanoPurgeChannelEnum.None;
												break;
											}
									}
									DeviceStatus.CapNanoPurgeStatus.Time = Convert.ToDouble(actData.Args[2], CultureInfo.InvariantCulture);
								}
								else if (CurrentDeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
								{
									DeviceStatus.PrepPurgeValveStatus.Time = Convert.ToDouble(actData.Args[1], CultureInfo.InvariantCulture);
									if (DeviceStatus.PrepPurgeValveStatus.Time < 0.0)
									{
										DeviceStatus.PrepPurgeValveStatus.PurgeTimeStatus = PrepPurgeTimeStatusEnum.RemaingTimeRunning;
									}
									else
									{
										DeviceStatus.PrepPurgeValveStatus.PurgeTimeStatus = PrepPurgeTimeStatusEnum.NotPurging;
									}
								}
								break;
							case "ACT:OV":
								int outletValvePosition = Convert.ToInt32(actData.Args[0], CultureInfo.InvariantCulture);
								// The numeric outlet valve position is translated by a helper; the
								// mapping is not defined in this class.
								DeviceStatus.ValvePosition = Helper.GetOutletValvePosition(outletValvePosition);
								break;
							case "ACT:TUNG":
								DeviceStatus.Health = Convert.ToDouble(actData.Args[0], CultureInfo.InvariantCulture); 

								// The second health value is read only for at least two drive
								// assemblies and only when a second argument is present, so
								// single-value replies are accepted.
								if (DeviceStatus.Configuration.HasAtLeastNumDriveAssembles(2)
									&& actData.Args.Length > 1)
								{
									DeviceStatus.HealthB = Convert.ToDouble(actData.Args[1], CultureInfo.InvariantCulture);
								}
								break;

							default:
								break;
						}
					}
				}
			}
			else if (e.Data is LCEventData)
			{
				// Module events pass the same serial filter as actuals, and then the code number
				// is switched on. Codes not listed are ignored.
				LCEventData ev = (LCEventData)e.Data;
				if (m_ModuleIdent.ModuleSerial.CompareTo(ev.ModuleSerial) == 0)
				{
					switch (ev.CodeNumber)
					{
						case 107:
							// Code 107 clears the error flag on every solvent bottle and on the
							// waste bottle. It undoes the flags set by the bottle error codes
							// further down.
							foreach (BottleFillingsType bottleFilling in DeviceStatus.BottleFillings)
							{
								bottleFilling.BottleSolventLimitState.IsError = false;
							}
							if (DeviceStatus.WasteBottleFillingSpecified)
							{
								DeviceStatus.WasteBottleFilling.BottleLimitState.IsError = false;
							}
							break;
						case 201:
							// Code 201 triggers configuration change detection only for the
							// binary-pump device type checked here; other device types ignore it.
							if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.InfinityBinaryPump)
							{
								base.DeviceConfigurationChangeDetected();
							}
							break;
						// EMULATION CONFIG FINISHED
						case 224://part 1 changed
						case 225://part 2 changed
							{
								// Codes 224 and 225 request a method upload only when emulation is
								// supported. The break inside the block leaves the switch without
								// uploading.
								if (!DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
								{
									break;
								}
								MethodUploadRequired();
							}
							break;
						case 2055:
							switch (ev.ParamNumber)
							{
								case 1:
								case 2:
								case 3:
								case 4:
									// For code 2055, parameters 1 to 4 map to bottle index
									// parameter minus one, so 3 flags index 2. Other parameters
									// are ignored, and no length check guards the index.
									DeviceStatus.BottleFillings[ev.ParamNumber - 1].BottleSolventLimitState.IsError = true;
									break;
								default:
									break;
							}
							break;
						case 2116:
							DeviceStatus.OperationMode = StatusOperationModeEnum.ControlModeLocked;
							break;
						case 2117:
							DeviceStatus.OperationMode = StatusOperationModeEnum.Isocratic;
							break;
						case 2118:
							DeviceStatus.OperationMode = StatusOperationModeEnum.Gradient;
							break;
						case 2231:
							// This flag is read by OnBeforeDownloadMethod, which requires it to be
							// false before planning a fast composition change.
							// UploadDeviceSettings also copies it into the settings as the "on"
							// state.
							DeviceStatus.FastCompositionChangeExecuting = true;
							break;
						case 2232:
							DeviceStatus.FastCompositionChangeExecuting = false;
							break;
						case 2233:
							MethodUploadRequired();
							break;
						case 2555:
							{
								if (CurrentDeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
								{
									DeviceStatus.PrepPurgeValveStatus.PurgeStatus = PrepPurgeValveStatusEnum.DoPurging;
								}
								break;
							}
						case 2556:
							{
								if (CurrentDeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
								{
									DeviceStatus.PrepPurgeValveStatus.PurgeStatus = PrepPurgeValveStatusEnum.Ok;
								}
								break;
							}
						// INTERNAL SOLVENT CONFIG FINISHED WITH OLD FW
						case 22250:
						case 22251:
							{
								// These codes request a method upload only for pumps whose solvent
								// types are configurable; the later codes 29165 to 29168 do the
								// same for the extended list.
								if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.Configurable)
								{
									break;
								}
								MethodUploadRequired();
							}
							break;
						case 22055:
							switch (ev.ParamNumber)
							{
								default:
									break;
								case 0:
									// For code 22055, parameter 0 refers to channel A: its regular
									// channel flags bottle 0 and its alternative reservoir flags
									// bottle 1. Parameter 1 refers to channel B: regular flags
									// bottle 1 when a solvent selection valve is installed and
									// bottle 2 otherwise, while the alternative flags bottle 3.
									if (DeviceStatus.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel)
									{
										DeviceStatus.BottleFillings[0].BottleSolventLimitState.IsError = true;
									}
									else
									{
										DeviceStatus.BottleFillings[1].BottleSolventLimitState.IsError = true;
									}
									break;
								case 1:
									if (DeviceStatus.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel)
									{
										if (DeviceConfig.IsSolventSelectionValveInstalledSpecified && DeviceConfig.IsSolventSelectionValveInstalled)
										{
											DeviceStatus.BottleFillings[1].BottleSolventLimitState.IsError = true;
										}
										else
										{
											DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsError = true;
										}
									}
									else
									{
										DeviceStatus.BottleFillings[3].BottleSolventLimitState.IsError = true;
									}
									break;
							}
							break;
						case 29146:
							switch (ev.ParamNumber)
							{
								default:
									break;
								case 0:
									// For code 29146, parameters 0 to 3 map directly to bottle
									// indices. Parameter 4 also lands on index 3.
									DeviceStatus.BottleFillings[0].BottleSolventLimitState.IsError = true;
									break;
								case 1:
									DeviceStatus.BottleFillings[1].BottleSolventLimitState.IsError = true;
									break;
								case 2:
									DeviceStatus.BottleFillings[2].BottleSolventLimitState.IsError = true;
									break;
								case 3:
								case 4:
									DeviceStatus.BottleFillings[3].BottleSolventLimitState.IsError = true;
									break;
							}
							break;
						case 22056:
						case 29147:
							{
								// Both waste error codes are ignored when the status has no waste
								// bottle.
								if (DeviceStatus.WasteBottleFillingSpecified)
								{
									DeviceStatus.WasteBottleFilling.BottleLimitState.IsError = true;
								}
								break;
							}
						case 22130://ext purging started
						case 29127:
							// Each operation has start and finish codes from two code families.
							// The start code sets the status flag and the finish code clears it.
							DeviceStatus.IsExtendedPurgingExecuting = true;
							break;
						case 22131://ext purging finished
						case 29128:
							DeviceStatus.IsExtendedPurgingExecuting = false;
							break;
						case 22132://prime started
						case 29121:
							DeviceStatus.IsPrimingExecuting = true;
							break;
						case 22133://prime finished
						case 29122:
							DeviceStatus.IsPrimingExecuting = false;
							break;
						case 22144://cond started
						case 29125:
							DeviceStatus.IsConditioningExecuting = true;
							break;
						case 22145://cond finished
						case 29126:
							DeviceStatus.IsConditioningExecuting = false;
							break;
						case 29129://filter back flush started
							DeviceStatus.IsFilterBackFlushExecuting = true;
							break;
						case 29130://filter back flush finished
							DeviceStatus.IsFilterBackFlushExecuting = false;
							break;
						case 22444:
						case 22445:
						case 29187:
						case 29188:
							{
								// After change detection, the mixer name is queried again so that
								// the status follows a swapped or reselected mixer.
								base.DeviceConfigurationChangeDetected();
								UpdateMixerStatus();
							}
							break;

						case 29165:
						case 29166:
						case 29167:
						case 29168:
							{
								if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.ExtendedList)
								{
									break;
								}
								MethodUploadRequired();
							}
							break;
						case 29229:
						case 29230:
							{
								// QuickMix codes request a method upload only when the pump
								// supports QuickMix.
								if (!DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
								{
									break;
								}
								MethodUploadRequired();
							}
							break;

					}
				}
			}
		}

		/// <summary>
		/// Fills the passed configuration from the module. First come optional queries chosen by
		/// that configuration's capabilities, then the LIST "SYS" reply. All of them go through the
		/// config instruction builder, and the option tokens then set the boolean hardware flags.
		/// </summary>
		protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
		{
			base.OnUploadDeviceConfig(config, options);

			LCReplyData reply;

			List<string> commands = new List<string>();
			List<string> cmdResponses = new List<string>();

			if (((PumpConfig)config).DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
			{
				commands.Add("FCCC?");
				commands.Add("FCCP?");
			}
			if (((PumpConfig)config).DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
			{
				commands.Add("ISET?");
			}
			if (((PumpConfig)config).DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported ||
				((PumpConfig)config).DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
			{
				commands.Add("MIX?");
			}
			foreach (string cmd in commands)
			{
				reply = Send(cmd);
				// Rejected or null replies are dropped, so a query the firmware does not know does
				// not stop the upload. Accepted replies lose their first eight characters and
				// leading whitespace; TrimStart with an empty array trims whitespace.
				if (reply != null && reply.IsAcceptedCommand)
				{
					cmdResponses.Add(reply.UnParsed.Substring(8).TrimStart(new char[] { }));
				}
			}

			reply = Send("LIST \"SYS\"");
			CheckForReplyError(reply);
			LCListData listData = reply.AdditionalLabDeviceData as LCListData;
			// The LIST reply must contain exactly one record, otherwise the upload aborts with an
			// exception.
			if (listData == null || listData.Data.Count != 1)
			{
				throw new Exception("Unexpected Reply");
			}
			foreach (LCListDataRecord record in listData.Data)
			{
				cmdResponses.AddRange(record.Values);
			}
			FWInstructionBuilder<PumpConfig> fwBuilder =
				new FWInstructionBuilder<PumpConfig>(this, PumpModuleAccessRes.PumpConfig2FW);
			fwBuilder.FirmwareToMethod((PumpConfig)config, cmdResponses);

			// all boolean options have to be processed here
			config.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");

			// flow sensor
			IPumpConfig pumpConfig = (IPumpConfig)config;
			// FS1 takes precedence over FS2, and FS2 over FS3. Without any of them only
			// IsFlowSensorInstalled is cleared, and the stored version stays as it was.
			if (options.Contains("FS1"))
			{
				pumpConfig.FlowSensorVersion = FlowSensorEnum.FS1;
				pumpConfig.IsFlowSensorInstalled = true;
			}
			else if (options.Contains("FS2"))
			{
				pumpConfig.FlowSensorVersion = FlowSensorEnum.FS2;
				pumpConfig.IsFlowSensorInstalled = true;
			}
			else if (options.Contains("FS3"))
			{
				pumpConfig.FlowSensorVersion = FlowSensorEnum.FS3;
				pumpConfig.IsFlowSensorInstalled = true;
			}
			else
			{
				// flow sensor not installed
				pumpConfig.IsFlowSensorInstalled = false;
			}

			// emulation
			if (options.Contains("ISET"))
			{
				pumpConfig.IsEmulationModeEnabled = true;
			}
			else
			{
				pumpConfig.IsEmulationModeEnabled = false;
			}
			// will be overwritten if ISET is loaded,
			// but also used as fallback (if ISET was not loaded somehow)
			if (pumpConfig.IsEmulationModeEnabled)
			{
				if (m_lastKnownEmulationSamplerConfig != null)
				{
					pumpConfig.EmulationTargetSamplerSpecified = true;
					pumpConfig.EmulationTargetSampler.Type = m_lastKnownEmulationSamplerConfig.ModuleType;
					pumpConfig.EmulationTargetSampler.Syringe = m_lastKnownEmulationSamplerConfig.SyringeVolume;
					pumpConfig.EmulationTargetSampler.Seat = m_lastKnownEmulationSamplerConfig.SeatVolume;
				}
				else
				{
					pumpConfig.EmulationTargetSamplerSpecified = false;
				}
			}

			pumpConfig.IsSealWashInstalled = options.Contains("SWPMP");

			pumpConfig.IsSolventSelectionValveInstalled =
				options.Contains("SSV");

			// set the mixer type
			DeviceStatus.MixerType = DeviceConfig.InstalledMixer.MixerType;
		}

		/// <summary>
		/// The builder compares the new configuration with the current DeviceConfig and emits only
		/// the commands it produces. Each command is sent in order. Ordinary commands go through
		/// SendAndCheck, while FCCC commands are tolerated when rejected.
		/// </summary>
		protected override void OnDownloadConfig(ILCConfiguration config)
		{
			base.OnDownloadConfig(config);

			List<string> fwCommands = new List<string>();

			FWInstructionBuilder<PumpConfig> fwBuilder = new FWInstructionBuilder<PumpConfig>(
				this, PumpModuleAccessRes.PumpConfig2FW);

			fwBuilder.MethodToFirmware((PumpConfig)config, DeviceConfig, false, fwCommands);

			LCReplyData reply;
			foreach (string cmd in fwCommands)
			{
				if (cmd.Contains("FCCC"))
				{
					// "FCCC" errors are being supressed with error ID added to the supress list in ErrorCodeManager.cs
					// this special handling is since pump is "NoComm" so errors are not being sent from module
					// errors are being then parsed and filtered in code and injected into log file
					reply = Send(cmd);
					// A rejected FCCC does not stop the download. It is always written to the
					// error log, and it is reported as a module error event only when a linked
					// sampler is configured.
					if (!reply.IsAcceptedCommand)
					{
						if (((PumpConfig)config).LinkedSamplerSpecified)
						{
							LogModuleEventEventArgs.ModuleEventTypeEnum eventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;

							string en = string.Format(CultureInfo.CurrentCulture, "{0}:{1} - {2}", config.ModuleType, config.SerialNumber, reply.CodeDescription);
							string loc = string.Format(CultureInfo.CurrentCulture, "{0}:{1} - {2}", config.ModuleType, config.SerialNumber, reply.CodeDescriptionLocalized);

							FireLogModuleEvent(eventType, en, loc, false, false);
						}
						CustomLogger.AddErrorLog(
							string.Format("Module:[{0}]: Setting linked partner failed - IGNORED: unparsed: {1} ; Command: {2} ; Description: {3}",
							m_ModuleIdent.ModuleUniqueIdentifier, reply.UnParsed, reply.Command, reply.CodeDescription), LoggingPriorities.P3Medium);
					}
				}
				else
				{
					SendAndCheck(cmd);
				}
			}
		}

		/// <summary>
		/// Starts from the base result and then copies hardware facts measured on the device into
		/// it, so the first download does not overwrite them with software values. The linked
		/// sampler is the exception and comes from the software configuration.
		/// </summary>
		protected override ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
		{
			PumpConfig result = (PumpConfig)base.OnCreateInitialDownloadConfig(softwareConfig, deviceConfig);

			PumpConfig devConfig = (PumpConfig)deviceConfig;
			PumpConfig softConfig = (PumpConfig)softwareConfig;

			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.InfinityBinaryPump)
			{
				// Each hardware flag is copied only when the software capability supports it and
				// the device value is marked specified.
				if (softConfig.DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported &&
					devConfig.IsExternalContactsBoardInstalledSpecified)
				{
					result.IsExternalContactsBoardInstalled = devConfig.IsExternalContactsBoardInstalled;
				}

				if (softConfig.DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported && devConfig.IsSealWashInstalledSpecified)
				{
					result.IsSealWashInstalled = devConfig.IsSealWashInstalled;
				}

				if (softConfig.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported && devConfig.IsFlowSensorInstalledSpecified)
				{
					result.IsFlowSensorInstalled = devConfig.IsFlowSensorInstalled;
				}

				if (softConfig.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported && devConfig.FlowSensorVersionSpecified)
				{
					result.FlowSensorVersion = devConfig.FlowSensorVersion;
				}
			}

			if (softConfig.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported &&
				softConfig.LinkedSamplerSpecified)
			{
				result.LinkedSampler.CopyFrom(softConfig.LinkedSampler);
			}

			if (devConfig.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported && devConfig.MixerVolumeSpecified)
			{
				result.MixerVolume = devConfig.MixerVolume;
			}

			if (devConfig.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported && devConfig.FilterVolumeSpecified)
			{
				result.FilterVolume = devConfig.FilterVolume;
			}

			// Only the two times are copied; other fast-composition-change fields of the result
			// keep their base values.
			if (devConfig.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported &&
				devConfig.FastCompositionChangeSpecified)
			{
				result.FastCompositionChange.CondTime = devConfig.FastCompositionChange.CondTime;
				result.FastCompositionChange.FlushTime = devConfig.FastCompositionChange.FlushTime;
			}

			return result;
		}

		protected override void OnCompareAndAdaptConfigurations(ModuleAccessBase.IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
		{
			// conf1 is device, conf2 software
			base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

			// For each field that both configurations support and that differs, the device-side
			// value is overwritten with the software value and HardwareChanged is registered. For
			// example, mixer volumes 35 and 100 result in the device config holding 100.
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.InfinityBinaryPump)
			{
				IPumpConfig dconfig1 = (IPumpConfig)conf1;
				IPumpConfig dconfig2 = (IPumpConfig)conf2;

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported &&
					dconfig1.IsExternalContactsBoardInstalled != dconfig2.IsExternalContactsBoardInstalled)
				{
					dconfig1.IsExternalContactsBoardInstalled = dconfig2.IsExternalContactsBoardInstalled;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in External Contacts Board Installed",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported &&
					dconfig1.IsSealWashInstalled != dconfig2.IsSealWashInstalled)
				{
					dconfig1.IsSealWashInstalled = dconfig2.IsSealWashInstalled;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in Seal Wash Supported",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported &&
					dconfig1.IsFlowSensorInstalled != dconfig2.IsFlowSensorInstalled)
				{
					dconfig1.IsFlowSensorInstalled = dconfig2.IsFlowSensorInstalled;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in Flow Sensor Installed",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported &&
					dconfig1.FlowSensorVersion != dconfig2.FlowSensorVersion)
				{
					dconfig1.FlowSensorVersion = dconfig2.FlowSensorVersion;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in Flow Sensor Version",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
				{
					// When only one side has a linked sampler, just the identifier is copied and
					// the Specified flags stay as they are.
					if (dconfig1.LinkedSamplerSpecified != dconfig2.LinkedSamplerSpecified)
					{
						dconfig1.LinkedSampler.ModuleIdentifier = dconfig2.LinkedSampler.ModuleIdentifier;
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in device config: LinkedSamplerSpecified",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
					}
					if (dconfig1.LinkedSamplerSpecified &&
						dconfig2.LinkedSamplerSpecified &&
						string.Compare(dconfig1.LinkedSampler.ModuleIdentifier, dconfig2.LinkedSampler.ModuleIdentifier, true, CultureInfo.InvariantCulture) != 0)
					{
						dconfig1.LinkedSampler.ModuleIdentifier = dconfig2.LinkedSampler.ModuleIdentifier;
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in device config: LinkedSampler.ModuleIdentifier",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
					}
					CheckAvailableSamplerLists(context, dconfig1.AvailableSamplerPartners, dconfig2.AvailableSamplerPartners, m_ModuleIdent.ModuleUniqueIdentifier);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported &&
					dconfig1.MixerVolume != dconfig2.MixerVolume)
				{
					dconfig1.MixerVolume = dconfig2.MixerVolume;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in mixer volume",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported &&
					dconfig1.FilterVolume != dconfig2.FilterVolume)
				{
					dconfig1.FilterVolume = dconfig2.FilterVolume;
					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in filter volume",
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}

				if (((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
				{
					if (dconfig1.FastCompositionChange.CondTime != dconfig2.FastCompositionChange.CondTime)
					{
						dconfig1.FastCompositionChange.CondTime = dconfig2.FastCompositionChange.CondTime;
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in fast composition change: CondTime",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
					}
					if (dconfig1.FastCompositionChange.FlushTime != dconfig2.FastCompositionChange.FlushTime)
					{
						dconfig1.FastCompositionChange.FlushTime = dconfig2.FastCompositionChange.FlushTime;
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in fast composition change: FlushTime",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
					}
				}
			}

			// Mixer checks apply to any device type once the current configuration has mixer tag
			// check or selection. The type comparison needs the same capability on both sides, and
			// custom mixers are compared only when both sides specify one.
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported ||
				DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
			{
				IPumpConfig dconfig1 = (IPumpConfig)conf1;
				IPumpConfig dconfig2 = (IPumpConfig)conf2;
				if ((((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported) ||
					(((PumpConfig)dconfig1).DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported &&
					((PumpConfig)dconfig2).DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported))
				{
					if (dconfig1.InstalledMixer.MixerType != dconfig2.InstalledMixer.MixerType)
					{
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in mixer type",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
						// update conf1 with conf2
						dconfig1.InstalledMixer.MixerType = dconfig2.InstalledMixer.MixerType;
					}
				}
				if (dconfig1.InstalledMixer.CustomMixerSpecified &&
					dconfig2.InstalledMixer.CustomMixerSpecified)
				{
					if (dconfig1.InstalledMixer.CustomMixer != dconfig2.InstalledMixer.CustomMixer)
					{
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in custom mixer",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
						// update conf1 with conf2
						dconfig1.InstalledMixer.CustomMixer = dconfig2.InstalledMixer.CustomMixer;
					}
				}
			}

			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
			{
				IPumpConfig pumpConfig1 = (IPumpConfig)conf1;
				IPumpConfig pumpConfig2 = (IPumpConfig)conf2;

				if (((PumpConfig)pumpConfig1).DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported &&
					((PumpConfig)pumpConfig2).DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
				{
					// IsEmulationModeEnabledSpecified not existing, lets see what's actually inside
					if (pumpConfig1.IsEmulationModeEnabled != pumpConfig2.IsEmulationModeEnabled)
					{
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in Emulation",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
						pumpConfig1.IsEmulationModeEnabled = pumpConfig2.IsEmulationModeEnabled;
					}
					// A difference in the sampler flag or sampler data counts as a configuration
					// change, not a hardware change, unlike every other difference in this method.
					if (pumpConfig1.EmulationTargetSamplerSpecified != pumpConfig2.EmulationTargetSamplerSpecified)
					{
						context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedConfigurationChanged);
						CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in EmulationTargetSamplerSpecified",
							m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
						pumpConfig1.EmulationTargetSamplerSpecified = pumpConfig2.EmulationTargetSamplerSpecified;
					}
					// Because the flag was just aligned, the sampler properties are compared only
					// when both sides specify a sampler.
					if (pumpConfig1.EmulationTargetSamplerSpecified)
					{
						if (pumpConfig1.EmulationTargetSampler.Seat != pumpConfig2.EmulationTargetSampler.Seat ||
							pumpConfig1.EmulationTargetSampler.Syringe != pumpConfig2.EmulationTargetSampler.Syringe ||
							pumpConfig1.EmulationTargetSampler.Type != pumpConfig2.EmulationTargetSampler.Type)
						{
							context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedConfigurationChanged);
							CustomLogger.AddDebugLog(string.Format("Module:[{0}]: difference in EmulationTargetSampler properties",
								m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
							pumpConfig1.EmulationTargetSampler.Seat = pumpConfig2.EmulationTargetSampler.Seat;
							pumpConfig1.EmulationTargetSampler.Syringe = pumpConfig2.EmulationTargetSampler.Syringe;
							pumpConfig1.EmulationTargetSampler.Type = pumpConfig2.EmulationTargetSampler.Type;
						}
					}
				}
			}

		}

		/// <summary>
		/// Compares sampler partners by module identifier. The counts must match and every
		/// identifier of the first list must occur in the second, so [S1, S2] and [S2, S1] match.
		/// On any difference both lists are emptied and a single HardwareChanged is registered.
		/// </summary>
		private static void CheckAvailableSamplerLists(ModuleAccessBase.IConfigComparisonContext context, ICollection<ILCDeviceType> samplerList1, ICollection<ILCDeviceType> samplerList2, string moduleIdentifier)
		{
			// No matter what the difference is, the entire list has to be updated.
			// The FirmwareToMethod conversion logic will eventually override the user's specific list selection as part of the full FW update process

			if (samplerList1.Count != samplerList2.Count)
			{
				samplerList1.Clear();
				samplerList2.Clear();

				context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: AvailableSamplerPartners count is different, config change is necessary",
					moduleIdentifier), LoggingPriorities.P3Medium);
				return;
			}

			List<string> sampler2identifiers = new List<ILCDeviceType>(samplerList2)
				.ConvertAll<string>((deviceType) => { return deviceType.ModuleIdentifier; });

			foreach (var sampler1 in samplerList1)
			{
				if (!sampler2identifiers.Contains(sampler1.ModuleIdentifier))
				{
					samplerList1.Clear();
					samplerList2.Clear();

					context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.DeviceConfigChangedHardwareChanged);
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: different pumps in AvailableSamplerPartners, config change is necessary",
						moduleIdentifier), LoggingPriorities.P3Medium);
					return;
				}
			}
		}

		/// <summary>
		/// Matches by identifier with an exact, case-sensitive string comparison, since
		/// List.Contains uses the default string equality.
		/// </summary>
		private static bool LinkedSamplerAvailableInList(ILCDeviceType linkedSampler, ICollection<ILCDeviceType> samplerList)
		{
			List<string> identifiers = new List<ILCDeviceType>(samplerList)
				.ConvertAll<string>((deviceType) => { return deviceType.ModuleIdentifier; });

			if (identifiers.Contains(linkedSampler.ModuleIdentifier))
			{
				return true;
			}

			return false;
		}

		protected override IList<string> RequiredCUs
		{
			get
			{
				// The list is chosen by firmware platform. Any platform other than quaternary or
				// binary throws, so an unknown platform fails instead of returning an empty list.
				switch (CurrentDeviceCapability.FirmwarePlatform)
				{
					case FirmwarePlatformEnum.Quaternary:
						return new List<string>() { "MO", "RAWD", "RDSIGMON" };
					case FirmwarePlatformEnum.Binary:
						return new List<string>() { "MO", "RD" };
					default:
						throw new Exception("Not supported firmware platform");
				}
			}
		}

		protected override void OnInitLeonardoRawData()
		{
			base.OnInitLeonardoRawData();

			// Filter value 5 and the computed multiplexer mask go into one semicolon-joined
			// command. It stops acquisition, sets the filter and signal mask, and then restarts,
			// in that order.
			int rawFilter = 5;
			int rawMultiplex = 0;

			// Calculate the Raw signal multiplexer mask (Single or multi signal measurement)
			rawMultiplex = CalculateLeonardSignalAcqBitMask();

			string cmdRaw = string.Format(
				CultureInfo.InvariantCulture,
				"RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;", rawFilter, rawMultiplex);

			SendAndCheck(cmdRaw);
		}

		/// <summary>
		/// Applies only to cluster-type prep pumps. When another controller holds the pump, or when
		/// a primary pump with the CLUSTER option answers the config reset with code 504 or 505,
		/// the module goes offline with the occupancy text and true is returned, which makes
		/// OnConnectDevice fail.
		/// </summary>
		bool IsPrepPumpDeviceClusteredAndOccupied()
		{
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.PrepPumpCluster)
			{
				// Local behavior (device is occupied by cluster)
				if (IsOccupiedByOtherController())
				{
					string description = PumpModuleAccessRes.String_DeviceIsOccupiedByClusterDriver;
					SetOfflineState(description, "Pump is occupied by a Cluster Controller", description);
					return true;
				}

				// Check for controller occupation
				LCReplyData reply = Send("OPT?");
				// Splits on commas and spaces and drops empty entries, so "A, CLUSTER" yields A
				// and CLUSTER.
				string[] optionLabels = reply.Reply.Split(new string[] { ",", " " }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string optLabel in optionLabels)
				{
					if (CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.Primary &&
						optLabel.Contains("CLUSTER"))
					{
						// Stop flow, otherwise Prep Purge... command will fail
						SendAndCheck("FLOW 0");
						// The flow is set to zero before the cluster configuration is reset with
						// an empty name, and the reset reply's code decides occupancy.
						var response = SendAndCheck("CCFG \"\"");
						if (response.CodeNumber == 504 || response.CodeNumber == 505)
						{
							string description = PumpModuleAccessRes.String_DeviceIsOccupiedByClusterDriver;
							SetOfflineState(description, "Pump is occupied by a Cluster Controller", description);
							return true;
						}
					}
				}
			}
			return false;
		}

		bool IsOccupiedByOtherController()
		{
			// Both occupancy queries must be accepted, and a rejected one counts as occupied.
			// Identical replies mean the same owner, or no owner, on both queries.
			LCReplyData replyGetOcpId = Send("AOCP?");
			LCReplyData replyOcPy = Send("OCPY?");

			if (!replyGetOcpId.IsAcceptedCommand || !replyOcPy.IsAcceptedCommand)
			{
				return true;
			}
			// either there is no controller (null - null) or this controller (id - id)
			if (replyGetOcpId.Reply == replyOcPy.Reply)
			{
				return false;
			}
			// other controller active
			return true;
		}

		protected override bool OnConnectDevice()
		{
			// Order matters: the base connect, then the occupancy check, which can still reject
			// the connection, then the controller lock for non-primary cluster members, and last
			// the reading of stored solvent names into DeviceMethod.
			if (base.OnConnectDevice())
			{
				if (IsPrepPumpDeviceClusteredAndOccupied())
				{
					return false;
				}
				if (CurrentDeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.PrepPumpCluster &&
					CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole != PrepPumpClusterModuleRole.Primary)
				{
					this.OnAcquireControllerLock(ControllerLockClasses.mTRIO_PREP);
				}
				// For LC 47xx modul we try to get external solvent names from prep/iso pump
				ReadExtendedMethodFromDevice();
				return true;
			}
			return false;
		}

		protected override void OnDisconnectDevice()
		{
			// Solvent names are written back after the base disconnect has run, and the reply to
			// the write is not checked.
			base.OnDisconnectDevice();
			// For LC 47xx modul we write back external solvent names to prep/iso pump
			WriteExtendedMethodToDevice();
		}

		/// <summary>
		/// Builds one MONI:STRT command whose quoted argument is a semicolon list of actual
		/// queries, for example MONI:STRT 2,"ACT:FLOW?;ACT:PRES?;...". The module's answers then
		/// arrive through PumpModuleAccess_ModuleEvent. The rest of the method sets which status
		/// parts count as specified.
		/// </summary>
		protected override void OnEnterOnlineState()
		{
			base.OnEnterOnlineState();

			string cmd = "MONI:STRT 2,\"{0}\"";
			string cmdReq = string.Empty;

			string actuals = "ACT:FLOW?;ACT:PRES?;ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:RIPL?;ACT:PUMP?;";
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsExtendedNotReadyFWSupported)
			{
				actuals += "ACT:LRDY?;";
			}
			//IsOperatingPressureControlSupported true with 3100A
			//3100A don't supports ACT:HIPR?
			if (!CurrentDeviceCapability.SupportedPumpCapabilities.IsOperatingPressureControlSupported)
			{
				actuals += "ACT:HIPR?;";
			}
			else
			{
				actuals += "ACT:UHPL?;";
			}


			// On the quaternary platform bottle names are quoted, as ACT:CNT? "BOTA"; elsewhere
			// they are sent bare, as ACT:CNT? BOTA.
			string quotationMark = string.Empty;
			if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Quaternary)
			{
				quotationMark = "\"";
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.PrepPumpCluster &&
						CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.NotApplicable)
			{
				actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";";
			}
			else
			{
				// Legacy naming queries BOTA to BOTD. New naming queries BOTA, BOTA1, BOTB and
				// BOTB1 for four channels. A solvent-channel count other than 1, 2 or 4 adds no
				// bottle query.
				if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.LegacyNaming)
				{
					switch (DeviceConfig.NumberOfSolventChannels)
					{
						case 1:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";";
							break;
						case 2:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTB" + quotationMark + ";";
							break;
						case 4:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTB" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTC" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTD" + quotationMark + ";";
							break;
					}
				}
				else if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.NewNaming)
				{
					switch (DeviceConfig.NumberOfSolventChannels)
					{
						case 1:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";";
							break;
						case 2:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTB" + quotationMark + ";";
							break;
						case 4:
							actuals += "ACT:CNT? " + quotationMark + "BOTA" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTA1" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTB" + quotationMark + ";ACT:CNT? " + quotationMark + "BOTB1" + quotationMark + ";";
							break;
					}
				}
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
			{
				actuals += "ACT:CNT? " + quotationMark + "WSTE" + quotationMark + ";";
			}
			if (DeviceConfig.IsSolventSelectionValveInstalled)
			{
				actuals += "ACT:SSVA?;ACT:SSVB?;";
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported)
			{
				actuals += "ACT:MFLO?;";
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported)
			{
				actuals += "ACT:EMPV?;";
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
			{
				actuals += "ACT:PURG?;";
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
			{
				actuals += "ACT:PURG?;";
			}
			// Composition is read only with more than one pump channel. Cluster members with a
			// role skip it, while a cluster device without a role reads cluster composition and
			// cluster flow instead of COMP.
			if (CurrentDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
			{
				// on prep pumps this is not to be read
				if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.PrepPumpCluster)
				{
					switch (CurrentDeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole)
					{
						case PrepPumpClusterModuleRole.Secondary:
						case PrepPumpClusterModuleRole.Primary:
							{
								// Do nothing
								break;
							}
						case PrepPumpClusterModuleRole.NotApplicable:
							{
								actuals += "ACT:CCMP?;ACT:CFLW?;";
								break;
							}
					}
				}
				else
				{
					actuals += "ACT:COMP?;";
				}
			}

			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
			{
				actuals += "ACT:OV?;";
			}
			if (DeviceStatus.Configuration.SupportsHealthActualWithCurrentFW)
			{
				// TUNG is the last possible entry and has no trailing semicolon; every query added
				// before it ends with one.
				actuals += "ACT:TUNG?";
			}

			cmdReq = string.Format(CultureInfo.InvariantCulture, cmd, actuals);
			Send(cmdReq);

			// Init default value to system limit
			DeviceStatus.MaxPressureSystemLimit = DeviceMethod.UpperLimit.HighPressureLimit;

			if (DeviceStatus.Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
			{
				DeviceStatus.QuickMixStatus.Enabled = false;
				DeviceStatus.QuickMixStatus.QuickMixCompositions.Clear();
				DeviceStatus.QuickMixStatusSpecified = true;
			}
			else
			{
				DeviceStatus.QuickMixStatusSpecified = false;
			}

			// When the firmware reports health, the health value replaces ripple in the status.
			// The second health value is shown only for two or more drive assemblies.
			if (DeviceStatus.Configuration.SupportsHealthActualWithCurrentFW)
			{
				DeviceStatus.RippleSpecified = false;
				DeviceStatus.HealthSpecified = true;

				if(DeviceStatus.Configuration.HasAtLeastNumDriveAssembles(2))
				{
					DeviceStatus.HealthBSpecified = true;
				}
				else
				{
					DeviceStatus.HealthBSpecified = false;
				}
			}
			else
			{
				DeviceStatus.HealthSpecified = false;
				DeviceStatus.HealthBSpecified = false;
			}

			if (DeviceStatus.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported == true)
			{
				DeviceStatus.ValvePositionSpecified = true;
			}
			else
			{
				DeviceStatus.ValvePositionSpecified = false;
			}

			//ISET lockings, for ISETControl query LIST "LICENSES"
			if (DeviceConfig.IsEmulationModeEnabledSpecified && DeviceConfig.IsEmulationModeEnabled)
			{
				// The first license token containing "ISET TRIAL" or "ISET LOCAL" decides the
				// trial state. When neither appears, or the reply is rejected, the emulation
				// status keeps its previous values.
				LCReplyData iSETStatus = Send("LIST \"LICENSES\"");
				if (iSETStatus.IsAcceptedCommand)
				{
					LCListData listData = iSETStatus.AdditionalLabDeviceData as LCListData;

					if (listData != null && listData.Data.Count == 1)
					{
						foreach (var token in listData.Data[0].Values)
						{
							if (token.Contains("ISET TRIAL"))
							{
								DeviceStatus.Emulation.IsTrialVersion = true;
								DeviceStatus.Emulation.TrialVersionDescription = PumpModuleAccessRes.String_ISET_TrialLicense;
								break;
							}

							if (token.Contains("ISET LOCAL"))
							{
								DeviceStatus.Emulation.IsTrialVersion = false;
								DeviceStatus.Emulation.TrialVersionDescription = string.Empty;
								break;
							}
						}
					}
				}
			}

			UpdateMixerStatus();
		}

		protected override void OnExitOnlineState()
		{
			base.OnExitOnlineState();

			// end "online" monitoring cmd
			TrySend("moni:stop");
			DeviceStatus.PumpPower = PumpPowerEnum.Standby;
			// Invalidate emulation status
			DeviceStatus.EmulationSpecified = false;
		}

		public override void InitPreviewRun()
		{
			// Resets the stop time and deletes timed entries in one command; a rejected reply
			// surfaces through CheckForReplyError.
			LCReplyData reply = Send("STPT 0; AT:DEL");
			CheckForReplyError(reply);
		}

		protected override List<string> GetFWMethodFromModule()
		{
			if (m_LCDevDrv == null)
			{
				throw new Exception("m_LCDevDrv is null");
			}

			// The LIST request grows with capability, and the expected record count must match
			// exactly: 2 records for HOME and TT, 4 with configurable solvents, 6 with the
			// extended list on four channels. For example, configurable support sends LIST "HOME,
			// TT, SOLVA, SOLVB".
			string moduleType = "HOME, TT";
			int numResponses = 2;
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Configurable)
			{
				moduleType += ", SOLVA, SOLVB";
				numResponses = 4;
			}
			// 3100A
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedList &&
				DeviceConfig.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4)
			{
				moduleType += ", ASOLV, BSOLV, CSOLV, DSOLV";
				numResponses = 6;
			}
			LCReplyData reply = Send("LIST \"" + moduleType + "\"");
			CheckForReplyError(reply);
			LCListData listData = reply.AdditionalLabDeviceData as LCListData;
			if (listData == null || listData.Data.Count != numResponses)
			{
				throw new Exception("Unexpected Reply");
			}

			List<string> cmdResponses = new List<string>();
			foreach (LCListDataRecord record in listData.Data)
			{
				cmdResponses.AddRange(record.Values);
			}

			// c) If provided: get calibration curve actual data
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
			{
				// The FSCT reply is passed as the argument of CAL:SET?, and the answer is given
				// the "CAL:SET " prefix back so the builder reads it like a set command. A
				// rejected calibration query is skipped.
				reply = Send("FSCT?");
				CheckForReplyError(reply);
				reply = Send("CAL:SET? " + reply.Reply);
				if (reply.IsAcceptedCommand)
				{
					cmdResponses.Add("CAL:SET " + reply.Reply);
				}
			}

			// d) Read complete emulation instruction set
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
			{
				// ISET and BLAS answers are stored with their keyword in front. OnUploadMethod
				// later splits them into an enable flag and a CRC.
				reply = Send("ISET?");
				if (reply.IsAcceptedCommand)
				{
					cmdResponses.Add("ISET " + reply.Reply);
				}
			}

			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
			{
				reply = Send("BLAS?");
				if (reply.IsAcceptedCommand)
				{
					cmdResponses.Add("BLAS " + reply.Reply);
				}
			}

			return cmdResponses;
		}

		
		/// <summary>
		/// The emulation path generates a derived method, compares it with m_currentFwDeviceMethod,
		/// and appends "ISET 1,crc" over the serialized source method. The normal path compares
		/// with DeviceMethod and appends "BLAS 1,crc" when QuickMix is on. Any builder failure
		/// throws and aborts the download.
		/// </summary>
		protected override List<string> CreateFWMethodCommands(ILCMethod method)
		{
			List<string> methodCmds = new List<string>();
			FWInstructionBuilder<PumpMethod> fwBuilder =
				new FWInstructionBuilder<PumpMethod>(this, PumpModuleAccessRes.PumpMethod2FW);

			PumpMethod pumpMethod = (PumpMethod)method;
			if (pumpMethod.EmulationModeSpecified && pumpMethod.EmulationMode.Enabled)
			{
				LCMethodBaseType generatedEmulationMethod;
				string msg;
				if (!(pumpMethod.EmulationMode.GenerateEmulationMethod(out generatedEmulationMethod, out msg)))
				{
					throw new Exception("Calculation of emulation method failed: " + msg);
				}

				if (!fwBuilder.MethodToFirmware((PumpMethod)generatedEmulationMethod, m_currentFwDeviceMethod, this.IsNextMethodDownloadForced, methodCmds))
				{
					throw new Exception("FWInstructionBuilder.MethodToFirmware() for emulation method failed");
				}

				// The CRC check in pump FW identifies if the correct source method was loaded with
				// the specified calculation. 
				int crc = (int)Crc32.Calculate(pumpMethod.Serialize());
				// crc-check enabling only with full source method provided
				methodCmds.Add(String.Format("ISET 1,{0}", crc));
			}
			else
			{
				if (!fwBuilder.MethodToFirmware(pumpMethod, DeviceMethod, this.IsNextMethodDownloadForced, methodCmds))
				{
					throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
				}

				if (pumpMethod.QuickMixSpecified && pumpMethod.QuickMix.Enabled)
				{
					QuicMixDescriptionBO quicMix = new QuicMixDescriptionBO();
					// The CRC is computed over the same QuickMix serialization that
					// OnBeforeDownloadMethod writes to the QuickMix file.
					int crc = (int)Crc32.Calculate(quicMix.SerializeQuickMixDescription(pumpMethod.QuickMix));
					methodCmds.Add(string.Format("BLAS 1,{0}", crc));
				}
			}

			return methodCmds;
		}

		
		/// <summary>
		/// Method is send only with OnlineDownloadSelected, no need to check this configuration, no check necessary
		/// </summary>
		/// <param name="method"></param>
		protected override void OnBeforeDownloadMethod(ILCMethod method)
		{
			// Forces a full download when emulation is switched on or off, or when its model
			// changes. It then writes the emulation and QuickMix source files and decides whether
			// a fast composition change is due after the download.
			base.OnBeforeDownloadMethod(method);

			PumpMethod pumpMethod = (PumpMethod)method;

			// ISET enable or disable
			if (DeviceMethod.EmulationModeSpecified && pumpMethod.EmulationModeSpecified)
			{
				if (DeviceMethod.EmulationMode.Enabled != pumpMethod.EmulationMode.Enabled)
				{
					// Changed from Enabled to Disabled or B-V
					base.ForceNextDownload();
				}
				else if (DeviceMethod.EmulationMode.Enabled && DeviceMethod.EmulationMode.Model != pumpMethod.EmulationMode.Model)
				{
					// Changed model of emulation
					base.ForceNextDownload();
				}
			}

			if (pumpMethod.EmulationModeSpecified && pumpMethod.EmulationMode.Enabled)
			{
				m_lastKnownEmulationSourceMethod = pumpMethod.Serialize();
				// Emulation is switched off in the firmware before its source file is replaced. A
				// rejected reply throws before the file write, and a failed write throws as well,
				// which aborts the download.
				LCReplyData reply = Send("ISET 0,0");
				CheckForReplyError(reply);

				if (! WriteZipFileToFiCu(m_ModuleIdent, EmulationFwFileName, m_lastKnownEmulationSourceMethod))
				{
					throw new Exception(string.Format("ISET file could not be written to module {0}", m_ModuleIdent));
				}
			}
			else
			{
				m_lastKnownEmulationSourceMethod = string.Empty;
			}

			//emulation must be disabled, then quick mix
			if (pumpMethod.QuickMixSpecified && pumpMethod.QuickMix.Enabled)
			{
				QuicMixDescriptionBO quicMix = new QuicMixDescriptionBO();
				m_lastKnownQuickMixPart = quicMix.SerializeQuickMixDescription(pumpMethod.QuickMix);
				LCReplyData reply = Send("BLAS 0,0");
				CheckForReplyError(reply);
				if (!WriteZipFileToFiCu(m_ModuleIdent, QuickMixFwFileName, m_lastKnownQuickMixPart))
				{
					throw new Exception(string.Format("QuickMix file could not be written to module {0}", m_ModuleIdent));
				}
			}
			else
			{
				m_lastKnownQuickMixPart = string.Empty;
			}

			// A fast composition change is planned only when every listed condition holds and the
			// element counts match. It also needs one element used in both methods, with specified
			// percentages that differ. For example, channel B going from 40 % to 45 % sets the
			// flag, while an element unused in the new method never does.
			m_bFastCompositionChangeRequired = false;
			if(	DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported &&
				DeviceConfig.FastCompositionChangeSpecified &&
				DeviceConfig.FastCompositionChange.FastCompositionChangeEnabled &&
				DeviceConfig.LinkedSamplerSpecified && 
				DeviceStatus.FastCompositionChangeExecutingSpecified &&
				!DeviceStatus.FastCompositionChangeExecuting &&
				pumpMethod.OperationModeSpecified &&
				pumpMethod.OperationMode == OperationModeEnum.Continuous &&
				pumpMethod.Flow > 0.0 &&
				DeviceMethod.SolventComposition.Count == pumpMethod.SolventComposition.Count)
			{
				for (int i = 0; i < DeviceMethod.SolventComposition.Count; ++i)
				{
					if (DeviceMethod.SolventComposition[i].Used && 
						pumpMethod.SolventComposition[i].Used &&
						DeviceMethod.SolventComposition[i].PercentageSpecified &&
						pumpMethod.SolventComposition[i].PercentageSpecified &&
						DeviceMethod.SolventComposition[i].Percentage != pumpMethod.SolventComposition[i].Percentage)
					{
						m_bFastCompositionChangeRequired = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Compresses the UTF-8 bytes into memory and closes the gzip stream before FileWrite, so
		/// all compressed data is flushed. leaveOpen=true keeps the MemoryStream usable for the
		/// write. A failed write is logged and returns false.
		/// </summary>
		private bool WriteZipFileToFiCu(LC1100Module module, string fileLocation, string xmlString)
		{
			using (MemoryStream stream = new MemoryStream())
			using (GZipStream compressedStream = new GZipStream(stream, CompressionMode.Compress, true))
			{
				byte[] bytes = Encoding.UTF8.GetBytes(xmlString);
				compressedStream.Write(bytes, 0, bytes.Length);
				compressedStream.Close();
				AgilentLCDevDrv.FileResult result = m_LCDevDrv.FileWrite(module, fileLocation, stream);
				if (result != AgilentLCDevDrv.FileResult.LC_ESUCCESS)
				{
					CustomLogger.AddErrorLog(string.Format("File {0} could not be written to module {1}: Error: {2}",
						module, fileLocation, result), LoggingPriorities.P4High);
				}

				return result == AgilentLCDevDrv.FileResult.LC_ESUCCESS;
			}
		}


		/// <summary>
		/// Reads the module file into memory and rewinds it. It decompresses in 4096-byte blocks
		/// into a second stream, rewinds that and decodes it as UTF-8. A read failure or any
		/// exception returns false, and after a failed read the output is the empty string.
		/// </summary>
		private bool LoadZipFileFromFiCu(LC1100Module module, string fileLocation, out string sourceMethodXml)
		{
			sourceMethodXml = string.Empty;
			using (MemoryStream stream = new MemoryStream())
			{
				try
				{
					AgilentLCDevDrv.FileResult result = m_LCDevDrv.FileRead(module, fileLocation, stream);

					if (result != AgilentLCDevDrv.FileResult.LC_ESUCCESS)
					{
						CustomLogger.AddInfoLog(string.Format("File {0} could not be read from module {1}: Error: {2}",
							module, fileLocation, result), LoggingPriorities.P4High);
						return false;
					}

					using (MemoryStream outStream = new MemoryStream())
					{
						stream.Position = 0;
						using (GZipStream gStream = new GZipStream(stream, CompressionMode.Decompress))
						{
							Byte[] buffer = new Byte[4096];
							int read;

							while ((read = gStream.Read(buffer, 0, buffer.Length)) != 0)
							{
								outStream.Write(buffer, 0, read);
							}
						}
						outStream.Position = 0;

						var streamReader = new StreamReader(outStream, Encoding.UTF8);
						sourceMethodXml = streamReader.ReadToEnd();
					}
				}
				catch (Exception e)
				{
					CustomLogger.AddInfoLog(string.Format("File {0} could not be read from module {1}: Exception",
						module, fileLocation), LoggingPriorities.P4High);
					CustomLogger.AddExceptionLog(e);
					return false;
				}
			}
			return true;
		}

		protected override void OnAfterDownloadMethod(ILCMethod method)
		{
			base.OnAfterDownloadMethod(method);
			// The name caches are rebuilt from the method just downloaded and then copied into the
			// status by index. The status composition must have no more elements than the method,
			// or the lookup throws.
			m_channel1SolventDescriptionsInLastDownloadedMethod.Clear();
			m_channel2SolventDescriptionsInLastDownloadedMethod.Clear();

			PumpMethod deviceMethod = (PumpMethod)method;
			foreach (MethodSolventElementType sec in deviceMethod.SolventComposition)
			{
				m_channel1SolventDescriptionsInLastDownloadedMethod.Add(sec.Channel1UserName);
				m_channel2SolventDescriptionsInLastDownloadedMethod.Add(sec.Channel2UserName);
			}
			// update the solvent status... with what was written
			int indexer = 0;
			foreach (var sec in DeviceStatus.SolventComposition)
			{
				sec.Channel1UserName = m_channel1SolventDescriptionsInLastDownloadedMethod[indexer];
				sec.Channel2UserName = m_channel2SolventDescriptionsInLastDownloadedMethod[indexer];
				++indexer;
			}
			if (m_bFastCompositionChangeRequired)
			{
				// The IFCC reply only changes the log text; a rejection does not fail the
				// download.
				LCReplyData reply = Send("IFCC 1");
				if (reply.IsAcceptedCommand)
				{
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: IFCC will be executed", 
						m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.P3Medium);
				}
				else
				{
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: IFCC will NOT be executed ({1})", 
						m_ModuleIdent.ModuleUniqueIdentifier, reply.CodeDescription), LoggingPriorities.P3Medium);
				}
			}
		}

		protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
		{
			PumpMethod pumpMethod = (PumpMethod)method;
			if (!base.IsValidMethodDownload(method, out enMessage, out localizedMessage))
			{
				return false;
			}
			// Outside the Run analysis state, every download the base accepts is allowed. During a
			// run, a download is refused when either the new method or the current one has
			// emulation enabled.
			if (this.GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.AnalysisSTMC20_Run)
			{
				return true;
			}

			bool allow = true;
			// If enabling or disabling emulation download is not allowed
			if (((pumpMethod.EmulationModeSpecified && pumpMethod.EmulationMode.Enabled)
				|| (DeviceMethod.EmulationModeSpecified && DeviceMethod.EmulationMode.Enabled)))
			{
				// emulation can never be changed during a run
				allow = false;
				enMessage = string.Format("Method download failed for module {0}:{1}! Method is not allowed to be changed during run if ISET is enabled.",
					this.DeviceConfig.ModuleType,
					this.DeviceConfig.SerialNumber);
				localizedMessage = string.Format(PumpModuleAccessRes.String_MethodDownloadFailedISET,
					this.DeviceConfig.ModuleType, this.DeviceConfig.SerialNumber);
			}
			return allow;
		}

		// we support to read back ISET status, but only if the method source is available on the module, otherwise we claim emulation turned off
		protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
		{
			// Scans the firmware replies for the ISET and BLAS enable flags and CRCs. With ISET
			// enabled it rebuilds the user's source method from the module file. Otherwise it
			// restores QuickMix and parses the plain method. Both paths then restore solvent names
			// and the emulation and QuickMix status.
			PumpMethod deviceMethod = (PumpMethod)method;
			FWInstructionBuilder<PumpMethod> fwBuilder =
				new FWInstructionBuilder<PumpMethod>(this, PumpModuleAccessRes.PumpMethod2FW);

			bool unParsedIsetIndicated = false;
			int reportedIsetControlCrc = 0;
			bool unParsedQuickMixIndicated = false;
			int reportedQuickMixCrc = 0;

			foreach (string cmd in methodCmds)
			{
				if (cmd.Contains("ISET"))
				{
					// For example, "ISET 1,-12345" splits into " 1" and "-12345", giving enable
					// true and CRC -12345. Replies that do not yield exactly two parts leave the
					// defaults false and 0.
					string[] parts = cmd.Split(new string[] { ",", "ISET" }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 2)
					{
						unParsedIsetIndicated = parts[0].Trim().Equals("1");
						reportedIsetControlCrc = Convert.ToInt32(parts[1].Trim(), CultureInfo.InvariantCulture);
					}
				}

				if (cmd.Contains(QuickMixCommand))
				{
					string[] parts = cmd.Split(new string[] { ",", QuickMixCommand }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 2)
					{
						unParsedQuickMixIndicated = parts[0].Trim().Equals("1");
						reportedQuickMixCrc = Convert.ToInt32(parts[1].Trim(), CultureInfo.InvariantCulture);
					}
				}
			}
			
			if (unParsedIsetIndicated && ((PumpConfig)method.Configuration).DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
			{
				// load user method source from module backup
				m_currentFwDeviceMethod = (PumpMethod)DeviceMethod.CreateTemporaryClone();
				if (!fwBuilder.FirmwareToMethod(m_currentFwDeviceMethod, methodCmds))
				{
					throw new Exception("FWInstructionBuilder.FirmwareToMethod() for emulated method failed");
				}


				string sourceMethodXml;

				bool success = LoadZipFileFromFiCu(m_ModuleIdent, EmulationFwFileName, out sourceMethodXml);

				if (!success)
				{
					CustomLogger.AddWarningLog(string.Format("ISET file could not be read from module {0}", m_ModuleIdent), LoggingPriorities.P4High);
					sourceMethodXml = m_lastKnownEmulationSourceMethod;
					base.ForceNextDownload();
				}

				int isetContextXmlCRC = (int)Crc32.Calculate(sourceMethodXml);

				// Only a matching CRC proves that the file belongs to the running firmware state.
				// Then the schema check either resolves the XML, or falls back to the executed
				// method's XML when it cannot be resolved, before the result is deserialized into
				// the method.
				if (isetContextXmlCRC == reportedIsetControlCrc)
				{
					IMethodBOService service = (IMethodBOService)DeviceConfig.Service;
					ISchemaResolutionEngine engine = service.CreateSchemaResolutionEngine();

					SchemaResolutionCheckEnum schemaResolutionCheckRes;

					schemaResolutionCheckRes = engine.Check(sourceMethodXml, new List <string>());
					switch (schemaResolutionCheckRes)
					{
						case SchemaResolutionCheckEnum.ResolutionRequired:
							engine.Resolve(sourceMethodXml, out sourceMethodXml);
							break;
						case SchemaResolutionCheckEnum.NotResolvable:
							sourceMethodXml = m_currentFwDeviceMethod.Serialize();
							break;
					}

					((PumpMethod)method).Deserialize(sourceMethodXml);

					m_lastKnownEmulationSourceMethod = sourceMethodXml;

					// as a safety check try to update capacity to user method (if still consistent) in order to avoid differences between module-loaded and hw-identified capacity
					if (((PumpMethod)method).Validate().Count > 0)
					{
						IList<BOValidationError> inconsistencies = new List<BOValidationError>();

						((PumpMethod)method).UpdateConfigurationAndResolve(method.Configuration, inconsistencies);
						if (inconsistencies.Count > 0)
						{
							CustomLogger.AddWarningLog(string.Format("Inconsistencies after uploading ISET method: {0}", inconsistencies), LoggingPriorities.P4High);
							((PumpMethod)method).CopyFrom(m_currentFwDeviceMethod);
							m_currentFwDeviceMethod = DeviceMethod;
							deviceMethod.EmulationMode.Enabled = false;
						}
					}
				}
				else
				{
					CustomLogger.AddWarningLog(string.Format("Upload ISET source method CRC mismatch !! FW Sourcemethod XML: {0}", sourceMethodXml), LoggingPriorities.P4High);
					// inconsistent state, better stay with the current, real method
					((PumpMethod)method).CopyFrom(m_currentFwDeviceMethod);
					m_currentFwDeviceMethod = DeviceMethod;
					deviceMethod.EmulationMode.Enabled = false;
				}
			}
			else
			{
				// Here QuickMix ends enabled only if the firmware flags it, the pump supports it,
				// the file CRC matches and the description deserializes. Each failure leaves it
				// disabled.
				deviceMethod.EmulationMode.Enabled = false;
				// remains false if QuickMix changed behind our back or its incompatible
				if (unParsedQuickMixIndicated && ((PumpConfig)method.Configuration).DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
				{
					deviceMethod.QuickMix.Enabled = true;
					// plausibility Check

					string savedQuickmix;

					bool success = LoadZipFileFromFiCu(m_ModuleIdent, QuickMixFwFileName, out savedQuickmix);

					if (!success)
					{
						CustomLogger.AddWarningLog(string.Format("QuickMix file could not be read from module {0}", m_ModuleIdent), LoggingPriorities.P4High);
						savedQuickmix = m_lastKnownQuickMixPart;
						base.ForceNextDownload();
					}

					int reportedCrc = (int)Crc32.Calculate(savedQuickmix);

					if (reportedCrc == reportedQuickMixCrc)
					{
						try
						{
							QuicMixDescriptionBO quicMix = new QuicMixDescriptionBO();
							quicMix.DeserializeQuickMixDescription(deviceMethod.QuickMix, savedQuickmix);
						}
						catch (Exception ex)
						{
							CustomLogger.AddExceptionLog(ex);
							CustomLogger.AddWarningLog(string.Format("QuickMix file could not be read from module {0}", m_ModuleIdent), LoggingPriorities.P4High);

							deviceMethod.QuickMix.Enabled = false;
						}
					}
					else
					{
						deviceMethod.QuickMix.Enabled = false;
					}
				}
				else
				{
					deviceMethod.QuickMix.Enabled = false;
				}
				// The firmware commands are applied after the QuickMix decision. A builder failure
				// throws.
				if (!fwBuilder.FirmwareToMethod(deviceMethod, methodCmds))
				{
					throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
				}

				m_currentFwDeviceMethod = DeviceMethod;
			}
			// Names are restored only when the cached count equals the element count. An uploaded
			// method with a different number of elements keeps the names the firmware gave it.
			if (m_channel1SolventDescriptionsInLastDownloadedMethod.Count == deviceMethod.SolventComposition.Count)
			{		
				for (int i = 0; i < deviceMethod.SolventComposition.Count; ++i )
				{
					if (i < m_channel1SolventDescriptionsInLastDownloadedMethod.Count) 
					{
						deviceMethod.SolventComposition[i].Channel1UserName = m_channel1SolventDescriptionsInLastDownloadedMethod[i];
					}
					if (i < m_channel2SolventDescriptionsInLastDownloadedMethod.Count) 
					{
						deviceMethod.SolventComposition[i].Channel2UserName = m_channel2SolventDescriptionsInLastDownloadedMethod[i];
					}
				}
			}

			// Emulation status is published only when the configuration enables emulation. The
			// display text is refreshed only while emulation is active.
			if(DeviceConfig.IsEmulationModeEnabledSpecified && DeviceConfig.IsEmulationModeEnabled)
			{
				DeviceStatus.EmulationSpecified = true;

				DeviceStatus.Emulation.IsActive = deviceMethod.EmulationModeSpecified && deviceMethod.EmulationMode.Enabled;

				if (DeviceStatus.Emulation.IsActive)
				{					
					DeviceStatus.Emulation.DisplayText = deviceMethod.EmulationMode.GetEmulationDisplayText(deviceMethod.EmulationModeSpecified);
				}
			}
			else
			{
				// remove status information
				DeviceStatus.EmulationSpecified = false;
			}

			// Set quickMix status
			if(deviceMethod.QuickMixSpecified && deviceMethod.QuickMix.Enabled)
			{
				DeviceStatus.QuickMixStatus.Enabled = true;
			}
			else
			{
				DeviceStatus.QuickMixStatus.Enabled = false;
			}
		}


		/// <returns>true, if read was successful and config has changed</returns>
		protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
		{
			// Builds a fresh settings object over a copy of DeviceConfig, queries the module for
			// the values the capabilities allow, and lets the settings builder parse the accepted
			// replies. Its return value reports whether anything changed.
			bool changes = false;

			IGenericConfigBO confBO = ((IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(
				DeviceConfig.ServiceProvider);

			((IBusinessObject)confBO.Config).CopyFrom((IBusinessObject)DeviceConfig);

			deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(confBO).DeviceSettings;

			List<string> cmdResponses = new List<string>();
			List<string> cmds = new List<string>();

			// Seal-wash queries require the seal wash to be installed, and the run-mode query
			// additionally requires run-mode support.
			if (DeviceConfig.IsSealWashInstalled)
			{
				cmds.Add("ACT:SWPM?");
				cmds.Add("SWPD?");
				cmds.Add("SWPP?");
			}
			if (DeviceConfig.IsSealWashInstalled && CurrentDeviceCapability.SupportedPumpCapabilities.IsSealWashRunModeSupported)
			{
				cmds.Add("SWPO?");
			}

			cmds.Add("ATON?");
			cmds.Add("ACT:ATON?");
			cmds.Add("SNRL?");
			cmds.Add("ESER?");

			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported)
			{
				cmds.Add("ACT:PURG?");
				cmds.Add("PTME?");
				cmds.Add("PFLW?");
				// from LC1260
				if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4)
				{
					cmds.Add("QPCP?");
				}
				else
				{
					cmds.Add("PCMP?");
				}
			}
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
			{
				cmds.Add("ACT:PURG?");
				cmds.Add("PRGE?");
				cmds.Add("PGA1?");
				cmds.Add("PGA2?");
				cmds.Add("PGB1?");
				cmds.Add("PGB2?");
				cmds.Add("PGPP?");
			}
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
			{
				cmds.Add("ACT:PURG?");
				cmds.Add("PTME?");
				cmds.Add("PFLW?");
				cmds.Add("PCMP?");
			}

			string quotationMark = string.Empty;
			if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Quaternary)
			{
				quotationMark = "\"";
			}

			// Bottle queries are added from last to first. The builder consumes replies in list
			// order, and this list order differs from the one used for monitoring in
			// OnEnterOnlineState.
			if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.LegacyNaming)
			{
				// Reverse order to get the right sorting
				switch (DeviceConfig.NumberOfSolventChannels)
				{
					case 4:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTD" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTC" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTB" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
					case 2:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTB" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
					case 1:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
				}
			}
			else if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.NewNaming)
			{
				// Reverse order to get the right sorting
				switch (DeviceConfig.NumberOfSolventChannels)
				{
					case 4:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTB1" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA1" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTB" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
					case 2:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTB" + quotationMark);
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
					case 1:
						cmds.Add("ACT:CNT? " + quotationMark + "BOTA" + quotationMark);
						break;
				}
			}
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
			{
				cmds.Add("WNRL?");
				cmds.Add("EWER?");
				cmds.Add("ACT:CNT? " + quotationMark + "WSTE" + quotationMark);
			}

			LCReplyData reply = null;
			foreach (string cmd in cmds)
			{
				if (!string.IsNullOrEmpty(cmd))
				{
					reply = Send(cmd);
					// Reply handling matches OnUploadDeviceConfig: rejected queries are skipped,
					// and accepted ones lose their first eight characters and leading whitespace.
					if (reply != null && reply.IsAcceptedCommand)
					{
						cmdResponses.Add(reply.UnParsed.Substring(8).TrimStart(new char[] { }));
					}
				}
			}

			FWInstructionBuilder<PumpDeviceSettings> fwBuilder =
				new FWInstructionBuilder<PumpDeviceSettings>(this, PumpModuleAccessRes.PumpDeviceSettings2FW);

			changes = fwBuilder.FirmwareToMethod((PumpDeviceSettings)deviceSettings, cmdResponses);

			// Set FastCompositionChange On/Off on GUI side
			if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
			{
				((PumpDeviceSettings)deviceSettings).FastCompositionChange.FastCompositionChangeOn = DeviceStatus.FastCompositionChangeExecuting;
			}

			return changes;
		}

		protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
		{
			LCReplyData reply = null;
			List<string> cmds = new List<string>();
			// A builder failure throws before anything is sent, so a settings object the builder
			// cannot convert changes nothing on the module.
			FWInstructionBuilder<PumpDeviceSettings> fwBuilder =
				new FWInstructionBuilder<PumpDeviceSettings>(this, PumpModuleAccessRes.PumpDeviceSettings2FW);

			if (!fwBuilder.MethodToFirmware((PumpDeviceSettings)deviceSettings, cmds))
				throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");

			foreach (string cmd in cmds)
			{
				reply = Send(cmd);
				// Stops at the first rejected or missing reply with an error; the remaining
				// settings are not sent.
				if (reply == null || !reply.IsAcceptedCommand)
				{
					throw new Exception("Device settings command not accepted: " + cmd);
				}
			}
		}

		/// <summary>
		/// Maps each command object to a firmware string that is sent once at the end if it is not
		/// empty. A null command does nothing. The solvent selection valve downloads a whole method
		/// instead of sending a string, and unknown types go to the base class with nothing sent
		/// here.
		/// </summary>
		public override void SendDirectControlCommand(ICommand commandObj)
		{
			string strCommand = string.Empty;
			if (commandObj != null)
			{
				if (commandObj is PumpCommand_SwitchType)
				{
					PumpCommand_SwitchType cmd = (PumpCommand_SwitchType)commandObj;

					switch (cmd.State)
					{
						case PumpSwitchType.On:
							strCommand = "PUMP 1";
							break;
						case PumpSwitchType.Off:
							strCommand = "PUMP 0";
							break;
						case PumpSwitchType.Stand_By:
							// Without standby support, a standby request becomes "PUMP 0", the
							// same as Off.
							if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsStandbySupported)
							{
								strCommand = "PUMP 2";
							}
							else
							{
								// Standby is not supported => switch off
								strCommand = "PUMP 0";
							}
							break;
					}
				}
				else if (commandObj is PumpCommand_SolventSelectionValveType)
				{
					PumpCommand_SolventSelectionValveType command = (PumpCommand_SolventSelectionValveType)commandObj;
					// Builds a method from the software configuration as a copy of DeviceMethod
					// and changes only the selected channel. A channel other than A or B leaves
					// the copy unchanged. The method is downloaded only when validation reports no
					// errors; otherwise nothing is sent and no error is raised.
					PumpMethodBO method = (PumpMethodBO)((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig);

					method.Method.CopyFrom(DeviceMethod);

					switch (command.Channel)
					{
						case ChannelType.Channel_A:
							method.Method.SolventComposition[0].SelectedSolventChannel = command.Position;
							break;
						case ChannelType.Channel_B:
							method.Method.SolventComposition[1].SelectedSolventChannel = command.Position;
							break;
						default:
							break;
					}

					List<BOValidationError> methodInconsistenciesList = method.Method.Validate();
					if (methodInconsistenciesList.Count == 0)
					{
						((IGenericModuleAccess)this).DownloadMethod(method.Method);
					}
				}
				else if (commandObj is PumpCommand_PrimeType)
				{
					PumpCommand_PrimeType command = (PumpCommand_PrimeType)commandObj;
					string strParam = "0";
					if (command.PrimeOn)
					{
						strParam = "1";
					}

					strCommand = string.Format("PRIM {0}", strParam);
				}
				else if (commandObj is PumpCommand_PurgeType)
				{
					PumpCommand_PurgeType command = (PumpCommand_PurgeType)commandObj;
					string strParam = "0";
					if (command.PurgeOn)
					{
						strParam = "1";
					}

					strCommand = string.Format("PURG {0}", strParam);
				}
				else if (commandObj is PumpCommand_ConditioningType)
				{
					PumpCommand_ConditioningType command = (PumpCommand_ConditioningType)commandObj;
					string strParam = "0";
					if (command.ConditioningOn)
					{
						strParam = "1";
					}

					strCommand = string.Format("COND {0}", strParam);
				}
				else if (commandObj is PumpCommand_FilterBackFlushType)
				{
					PumpCommand_FilterBackFlushType command = (PumpCommand_FilterBackFlushType)commandObj;
					if (command.FilterBackFlushOn)
					{
						strCommand = "FIBA";
					}
					else
					{
						strCommand = "FIBA:STOP";
					}
				}
				else if (commandObj is PumpCommand_CapNanoPurgeType)
				{
					PumpCommand_CapNanoPurgeType command = (PumpCommand_CapNanoPurgeType)commandObj;
					string strParam = "0";
					if (command.CapNanoPurgeOn)
					{
						strParam = "1";
					}

					strCommand = string.Format("PURG {0}", strParam);
				}
				else if (commandObj is PumpCommand_FastCompositionChangeType)
				{
					PumpCommand_FastCompositionChangeType command = (PumpCommand_FastCompositionChangeType)commandObj;

					string param = "0";
					if (command.FastCompositionChangeOn)
					{
						param = "1";
					}

					strCommand = string.Format("IFCC {0}", param);
				}
				else if (commandObj is CommandCapNanoPurgingParametersType)
				{
					CommandCapNanoPurgingParametersType command = (CommandCapNanoPurgingParametersType)commandObj;
					strCommand = GetCapNanoPurgeCommands(command);
				}
				else if (commandObj is PumpCommand_CommandPrepPurgingParametersType)
				{
					PumpCommand_CommandPrepPurgingParametersType command = (PumpCommand_CommandPrepPurgingParametersType)commandObj;
					strCommand = GetPrepPurgeValveCommand(command);
				}
				else if (commandObj is PumpCommand_CommandPrepPurgingOnOffType)
				{
					PumpCommand_CommandPrepPurgingOnOffType command = (PumpCommand_CommandPrepPurgingOnOffType)commandObj;
					string strParam = "0";
					if (command.PurgeOn)
					{
						strParam = "1";
					}

					strCommand = string.Format("PURG {0}", strParam);
				}
				else
				{
					base.SendDirectControlCommand(commandObj);
				}
				if (!string.IsNullOrEmpty(strCommand))
				{
					Send(strCommand);
				}
			}
		}

		/// <summary>
		/// Builds one semicolon-joined command that sets duration, flow and composition and then
		/// starts or stops the purge. For example, duration-based mode with duration 5 and flow 10
		/// on a non-cluster pump gives "PTME 5;PFLW 10;PCMP 0.00,0.00,0.00;PURG 1;" when the format
		/// strings print integers.
		/// </summary>
		private string GetPrepPurgeValveCommand(PumpCommand_CommandPrepPurgingParametersType purgeType)
		{
			List<string> commandList = new List<string>();

			string strLocalMode;
			double locaDuration = purgeType.Duration;
			double locaFlow = purgeType.Flow;

			if (purgeType.PrepPurgeMode == CommandPrepPurgeModeEnum.InternalOrManual)
			{
				strLocalMode = "0";
			}
			else
			{
				// Every mode other than internal/manual sends PURG 1. External-contact or
				// continuous mode also sends a duration of zero, whatever duration was requested.
				if (purgeType.PrepPurgeMode == CommandPrepPurgeModeEnum.ExternalContactOrContinuous)
				{
					locaDuration = 0.0;
				}
				strLocalMode = "1";
			}

			// set new parameters
			commandList.Add(string.Format("PTME {0}",
				locaDuration.ToString(purgeType.Duration_FormatString, CultureInfo.InvariantCulture)));

			commandList.Add(string.Format("PFLW {0}",
				locaFlow.ToString(purgeType.Flow_FormatString, CultureInfo.InvariantCulture)));

			// Compositions B, C and D are sent only for a cluster device without a role. All other
			// pumps receive zeros with two decimals.
			if (((PumpConfig)purgeType.Configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.PrepPumpCluster &&
				((PumpConfig)purgeType.Configuration).DeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.NotApplicable)
			{
				commandList.Add(string.Format("PCMP {0},{1},{2}",
				purgeType.CompositionB.ToString("f2", CultureInfo.InvariantCulture),
				purgeType.CompositionC.ToString("f2", CultureInfo.InvariantCulture),
				purgeType.CompositionD.ToString("f2", CultureInfo.InvariantCulture)));
			}
			else
			{
				commandList.Add(string.Format("PCMP {0},{1},{2}",
					(0).ToString("f2", CultureInfo.InvariantCulture),
					(0).ToString("f2", CultureInfo.InvariantCulture),
					(0).ToString("f2", CultureInfo.InvariantCulture)));
			}

			// Start/Stop purge with internal or manual mode and update mode
			commandList.Add(string.Format("PURG {0}", strLocalMode));

			string totalCommand = string.Empty;
			foreach (var reply in commandList)
			{
				totalCommand += reply + ";";
			}

			return totalCommand;
		}

		/// <summary>
		/// Chooses flow unit parameters in µL/min or mL/min from the pump's flow unit. It then
		/// builds, in this order, PGA1, PGA2, PGB1, PGB2 and PGPP with flow and duration, PRGE with
		/// the enable mask, and PURG 1. The returned string therefore always starts the purge after
		/// setting it up.
		/// </summary>
		private string GetCapNanoPurgeCommands(CommandCapNanoPurgingParametersType purge)
		{
			UnitParameter flowUnitMinParams;
			UnitParameter durationUnitMinParams;

			string flowFormatString = string.Empty;
			string durationFormatString = string.Empty;
			string cmd = string.Empty;
			uint activeChannels = NoPurgeChannel;
			string comparedTotalCommand = string.Empty;

			PumpCapabilityFlowUnit flowUnit = ((PumpConfig)purge.Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit;
			if (flowUnit == PumpCapabilityFlowUnit.uLpm)
			{
				flowUnitMinParams = ((DeviceCapabilitiesPart)purge.Configuration.DeviceCapability).Root.DeviceUnits.GetUnitParams(purge.Configuration,
					"Flow", purge.Configuration.ModuleType, UnitEnum.Flow_mul_min);
			}
			else // PumpCapabilityFlowUnit.mLpm
			{
				flowUnitMinParams = ((DeviceCapabilitiesPart)purge.Configuration.DeviceCapability).Root.DeviceUnits.GetUnitParams(purge.Configuration,
					"Flow", purge.Configuration.ModuleType, UnitEnum.Flow_ml_min);
			}

			durationUnitMinParams = ((DeviceCapabilitiesPart)purge.Configuration.DeviceCapability).Root.DeviceUnits.GetUnitParams(purge.Configuration,
				"Duration", purge.Configuration.ModuleType, UnitEnum.Time_s);

			// If no firmware format is defined, the values are formatted with the general
			// format, using the invariant culture.
			if (flowUnitMinParams != null && flowUnitMinParams.FirmwareFormatStringSpecified)
			{
				flowFormatString = flowUnitMinParams.FirmwareFormatString;
			}

			if (durationUnitMinParams != null && durationUnitMinParams.FirmwareFormatStringSpecified)
			{
				durationFormatString = durationUnitMinParams.FirmwareFormatString;
			}

			// PGA1
			cmd = string.Format("PGA1 {0},{1}",
				purge.ChannelA1.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture),
				purge.ChannelA1.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PGA2
			cmd = string.Format("PGA2 {0},{1}",
				purge.ChannelA2.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture),
				purge.ChannelA2.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PGB1
			cmd = string.Format("PGB1 {0},{1}",
				purge.ChannelB1.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture),
				purge.ChannelB1.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PGB2
			cmd = string.Format("PGB2 {0},{1}",
				purge.ChannelB2.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture),
				purge.ChannelB2.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PGPP
			cmd = string.Format("PGPP {0},{1}",
				purge.Pump.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture),
				purge.Pump.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PRGE
			if (purge.ChannelA1.Enabled == true)
			{
				// The mask starts at zero and each flag is a distinct bit, so XOR acts here like
				// OR. For example, A1 and B2 enabled gives 1 ^ 8 = 9.
				activeChannels = activeChannels ^ PurgeChannelA1;
			}
			if (purge.ChannelA2.Enabled == true)
			{
				activeChannels = activeChannels ^ PurgeChannelA2;
			}
			if (purge.ChannelB1.Enabled == true)
			{
				activeChannels = activeChannels ^ PurgeChannelB1;
			}
			if (purge.ChannelB2.Enabled == true)
			{
				activeChannels = activeChannels ^ PurgeChannelB2;
			}
			// PRGE carries the channel mask, the pump enable as 1 or 0, and a fixed 0 as third
			// field.
			cmd = string.Format("PRGE {0},{1},{2}",
				activeChannels.ToString(),
				purge.Pump.Enabled ? "1" : "0",
				"0");
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			// PURG
			cmd = string.Format("PURG {0}", 1);
			comparedTotalCommand = comparedTotalCommand + cmd + ";";

			return comparedTotalCommand;
		}

		/// <summary>
		/// Recomputes the same levels as UpdateBottleFillingStatus into the private snapshot, and
		/// only when someone is subscribed. The event fires only when a value actually changed, and
		/// the waste bottle is not part of it.
		/// </summary>
		private void FireBottleFillingChanged(string[] actParams)
		{
			if (BottlefillingsChanged != null)
			{
				if (actParams.Length < 4)
				{
					return;
				}

				if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.LegacyNaming)
				{
					if (actParams[0].Contains("BOTA"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						// The level left is the fill value minus the counter, clamped at zero,
						// scaled by 1e-6 and rounded to two decimals. For example, fill 2,000,000
						// and counter 500,000 give 1.5 left of 2.0; a counter above the fill gives
						// 0.
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[0].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[0].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTB"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[1].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTC"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[2].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[2].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTD"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[3].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[3].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
				}

				// New naming
				else if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.NewNaming)
				{
					// BOTA1 and BOTB1 are tested before BOTA and BOTB because Contains("BOTA")
					// also matches "BOTA1". Reordering these branches would send the A1 and B1
					// values to the wrong bottle.
					if (actParams[0].Contains("BOTA1"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[1].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTB1"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[3].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[3].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTA"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						m_BottleFillings.Fillings[0].BottleFillingAbsolute = bottleFilling;
						m_BottleFillings.Fillings[0].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else if (actParams[0].Contains("BOTB"))
					{
						double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
						double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
						double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
						double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
						// Under new naming, BOTB maps to index 1 with two solvent channels and to
						// index 2 otherwise, because the four-channel layout puts A1 at index 1.
						if (DeviceConfig.NumberOfSolventChannels == 2)
						{
							m_BottleFillings.Fillings[1].BottleFillingAbsolute = bottleFilling;
							m_BottleFillings.Fillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
						}
						else
						{
							// 4 solvent channel
							m_BottleFillings.Fillings[2].BottleFillingAbsolute = bottleFilling;
							m_BottleFillings.Fillings[2].BottleMaxFillingAbsolute = bottleFillingAbsolute;
						}
					}
				}

				if (m_BottleFillings.Dirty)
				{
					BottlefillingsChanged(this, new BottlefillingsEventArgs(m_BottleFillings.Fillings));

					m_BottleFillings.ResetDirtyFlag();
				}
			}
		}

		/// <summary>
		/// The arguments are expected as bottle name, an unused field, counter and fill value, so
		/// fewer than four arguments are ignored. Solvent bottles use the same arithmetic as
		/// FireBottleFillingChanged, but write into DeviceStatus.
		/// </summary>
		public void UpdateBottleFillingStatus(string[] actParams)
		{
			if (actParams.Length < 4)
			{
				return;
			}

			if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.LegacyNaming)
			{
				if (actParams[0].Contains("BOTA"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[0].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[0].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTB"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[1].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTC"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[2].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[2].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTD"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[3].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[3].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
			}
			else if (CurrentDeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.NewNaming)
			{
				if (actParams[0].Contains("BOTA1"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[1].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTB1"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[3].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[3].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTA"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					DeviceStatus.BottleFillings[0].BottleFillingAbsolute = bottleFilling;
					DeviceStatus.BottleFillings[0].BottleMaxFillingAbsolute = bottleFillingAbsolute;
				}
				else if (actParams[0].Contains("BOTB"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					double bottleFilling = Math.Round(Math.Max(fillCurrent - counter, 0) * 1e-6, 2);
					double bottleFillingAbsolute = Math.Round(fillCurrent * 1e-6, 2);
					if (DeviceConfig.NumberOfSolventChannels == 2)
					{
						DeviceStatus.BottleFillings[1].BottleFillingAbsolute = bottleFilling;
						DeviceStatus.BottleFillings[1].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
					else
					{
						// 4 solvent channel
						DeviceStatus.BottleFillings[2].BottleFillingAbsolute = bottleFilling;
						DeviceStatus.BottleFillings[2].BottleMaxFillingAbsolute = bottleFillingAbsolute;
					}
				}
			}

			// Common for new or old naming
			if (CurrentDeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
			{
				// Waste values are only scaled by 0.001, with no clamp or rounding. Unlike solvent
				// bottles, the current level is the counter itself, so counter 1500 and fill 20000
				// give 1.5 of 20.
				if (actParams[0].Contains("WSTE"))
				{
					double fillCurrent = Convert.ToDouble(actParams[3], CultureInfo.InvariantCulture);
					double counter = Convert.ToDouble(actParams[2], CultureInfo.InvariantCulture);
					DeviceStatus.WasteBottleFilling.BottleFillingAbsolute = counter * 0.001;
					DeviceStatus.WasteBottleFilling.BottleMaxFillingAbsolute = fillCurrent * 0.001;
				}
			}
		}

		public override void GetSystemReady()
		{
			// Switches the pump on and then clears the not-ready condition. Each reply is checked,
			// so a rejected "PUMP 1" stops before CLER is sent.
			LCReplyData reply = Send("PUMP 1");
			CheckForReplyError(reply);

			// Clear NRDY/no method
			reply = Send("CLER");
			CheckForReplyError(reply);
		}

		public override void GetSystemStandby()
		{
			// Acts only when the module reports a non-zero pump state. A rejected query or an
			// already-off pump sends nothing, and pumps without standby are switched off.
			LCReplyData reply = Send("ACT:PUMP?");
			if (reply.IsAcceptedCommand && Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture) != 0)
			{
				if (DeviceConfig.DeviceCapability.SupportedPumpCapabilities.IsStandbySupported)
				{
					Send("PUMP 2");
				}
				else
				{	// no standby support => pump off
					Send("PUMP 0");
				}
			}
		}

		/// <summary>
		/// Fetches the service from the configuration's service provider on first call and caches
		/// it. If the provider has no such service, the later call on the service throws
		/// NullReferenceException.
		/// </summary>
		internal SolventTypeDefinitions GetSolventTypeDefinitions()
		{
			if (m_solventTypeDefinitionsService == null)
			{
				m_solventTypeDefinitionsService = (ISolventTypeDefinitionsService)
					DeviceConfig.ServiceProvider.GetService(typeof(Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitionsService));
			}
			return m_solventTypeDefinitionsService.SolventTypes;
		}

		internal ExtendedSolventTypeDefinitions GetExtendedSolventTypeDefinitions()
		{
			if (m_extendedSolventTypeDefinitionsService == null)
			{
				m_extendedSolventTypeDefinitionsService = (IExtendedSolventTypeDefinitionsService)
					DeviceConfig.ServiceProvider.GetService(typeof(Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitionsService));
			}
			return m_extendedSolventTypeDefinitionsService.SolventTypes;
		}

		#region IClusterableModuleAccess Members

		/// <summary>
		/// The interface members only forward to the class's own settings and Send implementations,
		/// so cluster code uses the same command paths as this module.
		/// </summary>
		void IClusterableModuleAccess.DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
		{
			this.DownloadDeviceSettings(deviceSettings);
		}

		LCReplyData IClusterableModuleAccess.Send(string cmd)
		{
			return base.Send(cmd);
		}

		bool IClusterableModuleAccess.UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
		{
			return this.UploadDeviceSettings(out deviceSettings);
		}

		#endregion

		/// <summary>
		/// Parses query replies into a configuration without any module instance, passing null as
		/// the builder's owner. It returns the builder's result.
		/// </summary>
		public static bool ProcessConfigQueryResults(IEnumerable<string> queryResults, IPumpConfig pumpConfig)
		{
			var fwBuilder = new FWInstructionBuilder<PumpConfig>(null, PumpModuleAccessRes.PumpConfig2FW);
			return fwBuilder.FirmwareToMethod((PumpConfig)pumpConfig, new List<string>(queryResults));
		}

		/// <summary>
		/// Set (or clear) the config data of the linked sampler (to be used for emulation).
		/// Can be set before module has been started.
		/// Setting or clearing the sampler will trigger a module config change (as if the user had changed it).
		/// </summary>
		/// <param name="samplerAvailable">Can be set to false to make the sampler unavailable.</param>
		/// <param name="moduleType"></param>
		/// <param name="syringeVolume"></param>
		/// <param name="seatVolume"></param>
		public void SetSamplerConfig(bool samplerAvailable, string moduleType, double syringeVolume, double seatVolume)
		{
			if (samplerAvailable)
			{
				m_lastKnownEmulationSamplerConfig =
					new EmulationSamplerConfig(moduleType, syringeVolume, seatVolume);
			}
			else
			{
				m_lastKnownEmulationSamplerConfig = null;
			}

			if (this.InternalDeviceConnectionState == InternalDeviceConnectionStatesEnum.ConnectedOnline)
			{
				this.DeviceConfigurationChangeDetected();
			}
		}

		#region Command BO Service Prep Purge Valve

		/// <summary>
		/// Created lazily from DeviceConfig on first use and then reused; it serializes the
		/// parameter objects that ProcessRequest returns.
		/// </summary>
		PumpCommandBO m_commandBO;

		private PumpCommandBO CommandBO
		{
			get
			{
				if (m_commandBO == null)
				{
					m_commandBO = (PumpCommandBO)((ICommandBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(DeviceConfig);
				}
				return m_commandBO;
			}
		}

		public override void ProcessRequest(IRequest requestObj, out IResponse responseObj)
		{
			// Both purge parameter requests are answered by querying the module live and returning
			// the serialized parameter object. Any other request goes to the base class.
			if (requestObj is PumpRequest_GetCapNanoPurgingParametersType)
			{
				CommandCapNanoPurgingParametersType cmd = new CommandCapNanoPurgingParametersType(DeviceConfig);
				UploadCapNanoPurgingParameters(cmd);

				PumpResponse_ReturnCapNanoPurgingParametersType capNano = new PumpResponse_ReturnCapNanoPurgingParametersType(DeviceConfig);
				capNano.CapNanoPurgingParametersSettings = CommandBO.Serialize(cmd);
				responseObj = capNano;
			}
			else if (requestObj is PumpRequest_GetPrepPurgingParametersType)
			{
				PumpCommand_CommandPrepPurgingParametersType cmd = new PumpCommand_CommandPrepPurgingParametersType(DeviceConfig);
				UploadPrepPurgingParameters(cmd);

				PumpResponse_ReturnPrepPurgingParametersType prepPurge = new PumpResponse_ReturnPrepPurgingParametersType(DeviceConfig);
				prepPurge.PrepPurgingParametersSettings = CommandBO.Serialize(cmd);
				responseObj = prepPurge;
			}
			else
			{
				base.ProcessRequest(requestObj, out responseObj);
			}
		}

		/// <summary>
		/// Uploads the PCMP, PFLW, PTME parameters from the module, 
		/// for the prepurge settings in method and configuration   
		/// also uploads status information acc to manual
		/// </summary>
		/// <param name="settings">Objects for the settings</param>
		protected void UploadPrepPurgingParameters(PumpCommand_CommandPrepPurgingParametersType settings)
		{
			// Queries PFLW, PTME, ACT:PURG and CCMP in turn, and every reply is checked. A purge
			// status of 0 gives internal/manual mode. A status of 1 gives duration-based mode when
			// the flow is above zero, and external/continuous mode otherwise. Any other status
			// leaves the mode unchanged.
			LCReplyData reply = null;
			List<string> cmdResponses = new List<string>();
			List<string> cmds = new List<string>();

			reply = Send("PFLW?");
			CheckForReplyError(reply);
			string[] replyFlow = reply.Reply.Split(new char[] { ',' });
			if (replyFlow.Length > 1)
			{
				throw new Exception("Invalid number of arguments in ACT:PURG? query");
			}
			settings.Flow = PrepPurgeValveInstruction.TryParseStringIntoDoubleValue(replyFlow[0]);

			reply = Send("PTME?");
			CheckForReplyError(reply);
			string[] replyDuration = reply.Reply.Split(new char[] { ',' });
			if (replyDuration.Length > 1)
			{
				throw new Exception("Invalid number of arguments in ACT:PURG? query");
			}
			settings.Duration = PrepPurgeValveInstruction.TryParseStringIntoDoubleValue(replyDuration[0]);

			reply = Send("ACT:PURG?");
			CheckForReplyError(reply);
			string[] replyStatus = reply.Reply.Split(new char[] { ',' });
			if (replyStatus.Length > 2)
			{
				throw new Exception("Invalid number of arguments in ACT:PURG? query");
			}
			switch (replyStatus[0])
			{
				case "0":
					settings.PrepPurgeMode = CommandPrepPurgeModeEnum.InternalOrManual;
					break;
				// purely informative for manual purge via API
				case "1":
					settings.PrepPurgeMode = settings.Flow > 0.0
						? CommandPrepPurgeModeEnum.DurationBased
						: CommandPrepPurgeModeEnum.ExternalContactOrContinuous;
					break;
				default:
					break;
			}

			reply = Send("CCMP?");
			CheckForReplyError(reply);
			string[] replyComposition = reply.Reply.Split(new char[] { ',' });
			if (replyStatus.Length > 3)
			{
				throw new Exception("Invalid number of arguments in ACT:PURG? query");
			}
			// The first three composition fields are read as B, C and D, so the reply must carry
			// at least three fields or indexing throws.
			settings.CompositionB = PrepPurgeValveInstruction.TryParseStringIntoDoubleValue(replyComposition[0]);
			settings.CompositionC = PrepPurgeValveInstruction.TryParseStringIntoDoubleValue(replyComposition[1]);
			settings.CompositionD = PrepPurgeValveInstruction.TryParseStringIntoDoubleValue(replyComposition[2]);
		}

		/// <summary>
		/// PRGE must return exactly three fields: the channel mask, the pump enable, and a third
		/// field that is ignored. Each PGxx reply must return exactly two fields, flow and
		/// duration. For example, "6,0,0" enables A2 and B1 and disables the pump.
		/// </summary>
		protected void UploadCapNanoPurgingParameters(CommandCapNanoPurgingParametersType settings)
		{
			LCReplyData reply = null;
			List<string> cmdResponses = new List<string>();
			List<string> cmds = new List<string>();

			reply = Send("PRGE?");
			CheckForReplyError(reply);
			string[] replyPrge = reply.Reply.Split(new char[] { ',' });
			if (replyPrge.Length != 3)
			{
				throw new Exception("Invalid number of arguments in PRGE query");
			}
			uint prgeActiveChannels = Convert.ToUInt32(replyPrge[0]);
			int prgePump = Convert.ToInt32(replyPrge[1]);

			if ((prgeActiveChannels & PurgeChannelA1) == PurgeChannelA1)
			{
				settings.ChannelA1.Enabled = true;
			}
			else
			{
				settings.ChannelA1.Enabled = false;
			}
			if ((prgeActiveChannels & PurgeChannelA2) == PurgeChannelA2)
			{
				settings.ChannelA2.Enabled = true;
			}
			else
			{
				settings.ChannelA2.Enabled = false;
			}
			if ((prgeActiveChannels & PurgeChannelB1) == PurgeChannelB1)
			{
				settings.ChannelB1.Enabled = true;
			}
			else
			{
				settings.ChannelB1.Enabled = false;
			}
			if ((prgeActiveChannels & PurgeChannelB2) == PurgeChannelB2)
			{
				settings.ChannelB2.Enabled = true;
			}
			else
			{
				settings.ChannelB2.Enabled = false;
			}
			if (prgePump == 1)
			{
				settings.Pump.Enabled = true;
			}
			else
			{
				settings.Pump.Enabled = false;
			}

			reply = Send("PGA1?");
			CheckForReplyError(reply);
			string[] replyPga1 = reply.Reply.Split(new char[] { ',' });
			if (replyPga1.Length != 2)
			{
				throw new Exception("Invalid number of arguments in PGA1 query");
			}
			settings.ChannelA1.Flow_DisplayValue = Convert.ToDouble(replyPga1[0], CultureInfo.InvariantCulture);
			settings.ChannelA1.Duration = Convert.ToDouble(replyPga1[1], CultureInfo.InvariantCulture);

			reply = Send("PGA2?");
			CheckForReplyError(reply);
			string[] replyPga2 = reply.Reply.Split(new char[] { ',' });
			if (replyPga2.Length != 2)
			{
				throw new Exception("Invalid number of arguments in PGA2 query");
			}
			settings.ChannelA2.Flow_DisplayValue = Convert.ToDouble(replyPga2[0], CultureInfo.InvariantCulture);
			settings.ChannelA2.Duration = Convert.ToDouble(replyPga2[1], CultureInfo.InvariantCulture);

			reply = Send("PGB1?");
			CheckForReplyError(reply);
			string[] replyPgb1 = reply.Reply.Split(new char[] { ',' });
			if (replyPgb1.Length != 2)
			{
				throw new Exception("Invalid number of arguments in PGB1 query");
			}
			settings.ChannelB1.Flow_DisplayValue = Convert.ToDouble(replyPgb1[0], CultureInfo.InvariantCulture);
			settings.ChannelB1.Duration = Convert.ToDouble(replyPgb1[1], CultureInfo.InvariantCulture);

			reply = Send("PGB2?");
			CheckForReplyError(reply);
			string[] replyPgb2 = reply.Reply.Split(new char[] { ',' });
			if (replyPgb2.Length != 2)
			{
				throw new Exception("Invalid number of arguments in PGB2 query");
			}
			settings.ChannelB2.Flow_DisplayValue = Convert.ToDouble(replyPgb2[0], CultureInfo.InvariantCulture);
			settings.ChannelB2.Duration = Convert.ToDouble(replyPgb2[1], CultureInfo.InvariantCulture);

			reply = Send("PGPP?");
			CheckForReplyError(reply);
			string[] replyPgpp = reply.Reply.Split(new char[] { ',' });
			if (replyPgpp.Length != 2)
			{
				throw new Exception("Invalid number of arguments in PGPP query");
			}
			settings.Pump.Flow_DisplayValue = Convert.ToDouble(replyPgpp[0], CultureInfo.InvariantCulture);
			settings.Pump.Duration = Convert.ToDouble(replyPgpp[1], CultureInfo.InvariantCulture);
		}

		#endregion
		/// <summary>
		/// Stores each element's two user names with "@#" in front of every name and all double
		/// quotes removed. For example, elements (W, "") and (ACN, "") give "@#W@#@#ACN@#". The
		/// string is saved under the fixed section and key, and the reply is not checked.
		/// </summary>
		void WriteExtendedMethodToDevice()
		{
			string solventDescriptions = string.Empty;
			foreach (MethodSolventElementType element in DeviceMethod.SolventComposition)
			{
				solventDescriptions = string.Format("{0}@#{1}@#{2}", solventDescriptions,
						element.Channel1UserName.Replace("\"", ""), element.Channel2UserName.Replace("\"", ""));
			}
			Send(string.Format("FILE:DATA \"{0}\",\"{1}\",\"{2}\"", Section, Key, solventDescriptions));
		}

		private const string Section = "ExMethod";
		private const string Key = "Solvent";

		/// <summary>
		/// Expects a reply of three comma fields, with the names in the third one. Because every
		/// name has "@#" in front, splitting yields an empty first entry, so reading starts at
		/// index 1. For example, "@#W@#X@#ACN@#Y" gives element 0 the names W and X and element 1
		/// the names ACN and Y. Names beyond the method's elements are ignored.
		/// </summary>
		void ReadExtendedMethodFromDevice()
		{
			LCReplyData reply = Send(string.Format("FILE:DATA? \"{0}\",\"{1}\"", Section, Key));
			if (reply != null)
			{
				string[] splitReply = reply.Reply.Split(new char[] { ',' });
				if (splitReply.Length == 3)
				{
					string[] solventDescriptions = splitReply[2].Replace("\"", "").Split(new string[] { "@#" }, StringSplitOptions.None);
					int index = 1, solventIndex = 0;
					while (index < solventDescriptions.Length)
					{
						if (solventIndex < DeviceMethod.SolventComposition.Count)
						{
							DeviceMethod.SolventComposition[solventIndex].Channel1UserName = solventDescriptions[index];
						}
						++index;
						if (index < solventDescriptions.Length && solventIndex < DeviceMethod.SolventComposition.Count)
						{
							DeviceMethod.SolventComposition[solventIndex].Channel2UserName = solventDescriptions[index];
						}
						++index;
						++solventIndex;
					}
				}
			}
		}
	}
}
