/*
 * Builds the pump configuration panel on top of the shared LC configuration base. The constructor
 * fills the list of selectable type IDs from the device series and pump type, shortens the panel
 * for some types, picks a help file by series, and passes these and the designer controls to the
 * base Initialize. OnAddServices creates the solvent, extended solvent, flow sensor calibration
 * and ISET description services on one storage service. OnAddServices must have run before
 * OnCreateBindings, because the latter calls Reload on two of those services.
 * OnCreateOptionBindings then shows, binds, hides or unbinds each option control according to
 * SupportedPumpCapabilities, and the buttons open modal dialogs that work on ConfigBO or
 * ConfigBO.Config.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	/// <summary>
	/// User interface to configure the device.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The configuration GUI manages all user input regarding device configuration.
	/// It is derrived from <see cref="LCConfigUIBase"/>. The access to the device configuration business object 
	/// is provided by the configuration GUI base class.
	///	</para>
	/// <para>
	/// The ConfigUI uses the System.Windows.Forms.HelpProvider component to 
	/// allow users to access context-sensitive help.
	///	</para>
	/// </remarks>
	public partial class ConfigUI : LCConfigUIBase
	{
		/// <summary>
		/// Construct the config UI for a G1310A pump
		/// </summary>
		public ConfigUI() : this("G1310A")
		{
		}

		/// <summary>
		/// Starts true so that only the first OnCreateBindings call reloads the solvent type
		/// definition services. That call clears it, so any later rebinding skips the reload.
		/// </summary>
		private bool m_beforeInitialSetConfigSettings = true;

		/// <summary>
		/// Construct a config UI
		/// </summary>
		/// <param name="moduleID">Construct a config UI with a specific module ID</param>
		public ConfigUI(string moduleID)
			: base(moduleID)
		{
			// required by windows forms generated code 
			InitializeComponent();

			// skip everything else at designtime
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0) return;

			// Passed to Initialize as its first argument. It comes from the same DeviceSeries
			// value that later selects between the two help file names.
			bool isMidrange = ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LCMIDRANGE;

			// Config combo
			List<string> comboStrings = new List<string>();

			// Only the LC11001200 and LCMIDRANGE series add type IDs. For any other series,
			// comboStrings stays empty and Initialize receives an empty list.
			if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC11001200)
			{
				// For this series each DeviceType maps to a fixed set of type IDs. A type with no
				// case only writes a debug log and leaves the list empty.
				switch (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType)
				{
					// G1310 is the only type in this series whose panel is shortened. Height drops
					// by the distance from the options group's bottom edge to the solvent types
					// button's bottom edge; for example, Bottom values of 400 and 340 remove 60
					// from Height.
					case DeviceTypeEnum.G1310:
						comboStrings.Add("G1310A");
						comboStrings.Add("G1310B");
                        // Adjust max height of control
                        this.Height -= ultraButtonSolventTypes.Bottom - ultraGroupBoxOptions.Bottom;
						break;
					// Lists several type IDs so the user can choose among them. The panel keeps
					// its designer height.
					case DeviceTypeEnum.G1311:
						comboStrings.Add("G1311A");
						comboStrings.Add("G1311B");
						comboStrings.Add("G1311C");
                        comboStrings.Add("G4204A");
                        comboStrings.Add("G5611A");
						break;
					case DeviceTypeEnum.G1312:
						comboStrings.Add("G1312A");
						comboStrings.Add("G1312B");
						comboStrings.Add("G1312C");
                        comboStrings.Add("G4220A");
                        comboStrings.Add("G4220B");
                        comboStrings.Add("G4302A");
						break;
                    // Like the other multi-entry cases, the order added here is the order passed
                    // to Initialize.
                    case DeviceTypeEnum.G1376:
                        comboStrings.Add("G1376A");
                        comboStrings.Add("G2226A");
                        break;
                    case DeviceTypeEnum.G1361:
                        comboStrings.Add("G1361A");
                        break;
                    default:
                        // The log text carries ModuleType and SerialNumber joined by a colon, so
                        // the unmatched module can be identified from the log alone.
                        CustomLogger.AddDebugLog(string.Format("No LC11001200 DeviceTypeEnum entry found in InitDeviceCombo for {0}", ConfigBO.Config.ModuleType + ":" + ConfigBO.Config.SerialNumber));
                        break;
				}
			}
			else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LCMIDRANGE)
			{
				// For this series each supported type offers only the module's own ModuleType, so
				// the list has exactly one entry. Both supported types also shorten the panel by
				// the same formula as G1310 above.
				switch (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType)
				{
					case DeviceTypeEnum.G1310:
						comboStrings.Add(ConfigBO.Config.ModuleType);
                        // Adjust max height of control
                        this.Height -= ultraButtonSolventTypes.Bottom - ultraGroupBoxOptions.Bottom;
						break;
					case DeviceTypeEnum.G5610:
						comboStrings.Add(ConfigBO.Config.ModuleType);
                        // Adjust max height of control
                        this.Height -= ultraButtonSolventTypes.Bottom - ultraGroupBoxOptions.Bottom;
						break;
					default:
                        // As in the other series, an unmatched type logs and leaves comboStrings
                        // empty.
                        CustomLogger.AddDebugLog(string.Format("No LCMidRange DeviceTypeEnum entry found in InitDeviceCombo for {0}", ConfigBO.Config.ModuleType+ ":" + ConfigBO.Config.SerialNumber));
                        break;
				}
			}

			// Retrieve the help file depending on Device Series
			string helpfileName 
				= (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LCMIDRANGE) 
				? "RC1120PumpsEnu.chm"
				: "RC1200PumpsEnu.chm"; 

            // Initialize base class
            Initialize(	isMidrange,						// Compability with MidRange Help File
						helpProviderConfigUI,			// A help provider control
						helpfileName,	                // File, topic in the same  
						"LC_Pumps_Config.htm",
						ultraTextEditorDeviceName,	    // Control to use for device name
						ultraLabelTypeID,		        // Type ID label
						ultraComboTypeID,				// Type ID control
						ultraLabelSerialNumber,		    // Serial number label
						ultraTextEditorSerialNumber,	// Serial number control
						ultraLabelFirmwareRevision,	    // Firmware revision label
						ultraTextEditorFirmwareRevision,// Text control (readonly) firmware revision
						ultraButtonConnectionSettings,	// Button to Communication dialog
						comboStrings					// Supported TypeIDs				
						);
		}

        /// <summary>
        /// Open the SolventTypesUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButtonSolventTypes_Click(object sender, EventArgs e)
        {
            // The dialog receives the whole ConfigBO and runs modally. The handler does nothing
            // with its result or with the form afterwards.
            var ui = new SolventTypeEdit(ConfigBO);
            ui.ShowDialog();
        }

        /// <summary>
        /// Open the Extended SolventTypesUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButtonExtendedSolventTypes_Click(object sender, EventArgs e)
        {
            // Same pattern as the basic solvent types dialog, using the extended list on the same
            // ConfigBO.
            var ui = new ExtendedSolventTypeList(ConfigBO);
            ui.ShowDialog();
        }

		/// <summary>
		/// Open the FSSolventCalibrationsCatalog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraButtonFSSC_Click(object sender, EventArgs e)
		{
			// Opens the flow sensor solvent calibration catalog modally on ConfigBO. The button
			// that triggers it is visible only when a flow sensor is supported.
			var ui = new FlowSensorSolventCalibrationsCatalog(ConfigBO);
			ui.ShowDialog();
		}

		#region Backend Services

        /// <summary>
        /// Override this method to add business services to the device
        /// </summary>
        /// <param name="provider"></param>
		protected override void OnAddServices(ServiceProvider provider)
		{
			// Base services are added first. The storage service fetched next is shared by all
			// four services built below; if the provider has none, the cast yields null and that
			// null is passed to every constructor.
			base.OnAddServices(provider);

			// SolventTypeDefinitionsService
			IDriverStorageService driverStorageSvc = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
			// The field keeps this instance so OnCreateBindings can call Reload on it. The same
			// instance is also registered under its interface, so it can be resolved by type from
			// the provider.
			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageSvc);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			// ExtendedSolventTypeDefinitionsService
			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageSvc);
			// The extended definitions instance is likewise kept for Reload and registered under
			// its interface.
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			// FlowSensorSolventCalibrationsService
			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorageSvc);
			// Registered under IFlowSensorSolventCalibrationService with the same storage service
			// as the others.
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			// ISET1SystemDescriptionsService
			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageSvc);
			// Registered under IISET1SystemDescriptionsService, again on the shared storage
			// service.
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}

		#endregion

		#region Method overrides

		/// <summary>
		/// Implement specific logic to update the help information for LCIsoPump, LCQuatPump, LCBinaryPump, LCCapillaryNano
		/// </summary>
		private void UpdatePumpHelpInfo()
		{
            // Help keywords are remapped only for the LC1120 series; for any other series this
            // method changes nothing.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries != DeviceSeriesEnum.LC1120) return;
			// Pump kind is chosen by channel count: 1, 4 and 2 select the iso, quaternary and
			// binary topics. Any other count falls to default, which uses the capillary/nano topic
			// for G1376 and the binary topic otherwise. For example, 3 channels with DeviceType
			// G1312 gets the binary topic on the seven base controls.
			switch (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
			{
				// The iso case covers seven controls: the group box, pressure unit, external
				// contacts, seal wash, SSV and both flow sensor controls.
				case 1: // Iso pump
					helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorPressureUnit,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSealWash,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSSV,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorFlowSensor,
														"LC_IsoPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorFlowSensor,
														"LC_IsoPump_Config_Options.htm");					
					break;
				// The quaternary case maps the iso set plus the custom mixer text box and the
				// installed mixer combo.
				case 4: // Quat pump
					helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorPressureUnit,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSealWash,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSSV,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorFlowSensor,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorFlowSensor,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraTextEditorCustomMixer,
														"LC_QuatPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorInstalledMixer,
														"LC_QuatPump_Config_Options.htm");
					break;
				// The binary case maps the quaternary set plus the ISET checkbox.
				case 2: // Binary pump
					helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorPressureUnit,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSealWash,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSSV,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorFlowSensor,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorFlowSensor,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraTextEditorCustomMixer,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraComboEditorInstalledMixer,
														"LC_BinPump_Config_Options.htm");
					helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorISETInstalled,
														"LC_BinPump_Config_Options.htm");
					break;
				// Both default branches touch only the seven controls of the iso set, so the mixer
				// and ISET controls keep their earlier keywords.
				default:
					if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.G1376)
					{
						helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraComboEditorPressureUnit,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSealWash,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSSV,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorFlowSensor,
															"LC_CapNanoPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraComboEditorFlowSensor,
															"LC_CapNanoPump_Config_Options.htm");
					}
					else
					{
						helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraComboEditorPressureUnit,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSealWash,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorSSV,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorFlowSensor,
															"LC_BinPump_Config_Options.htm");
						helpProviderConfigUI.SetHelpKeyword(ultraComboEditorFlowSensor,
															"LC_BinPump_Config_Options.htm");
					}
					break;
			}
		}
		/// <summary>
		/// Implement specific logic to create the bindings
		/// </summary>
        protected override void OnCreateBindings()
        {
            // Base bindings are created first; this override then adds the pump-specific ones.
            base.OnCreateBindings();

			// Depends on OnAddServices having created both services; otherwise these calls would
			// dereference null fields. The flag is cleared unconditionally right after.
			if (m_beforeInitialSetConfigSettings)
			{
				m_solventTypeDefinitionsService.Reload();
				m_extendedSolventTypeDefinitionsService.Reload();
			}
			m_beforeInitialSetConfigSettings = false;

			// Create binding sources
			m_bsConfig = CreateBindingSource(ConfigBO.Config);
			// Child binding source on the InstalledMixer member of m_bsConfig, so the mixer
			// controls follow whichever object Config.InstalledMixer currently holds. Both sources
			// are recreated on every call, and OnCreateOptionBindings binds the mixer controls to
			// this field.
			m_bsInstalledMixer = CreateBindingSource(m_bsConfig, "InstalledMixer");

			// Setup pressure unit combo
			ultraComboEditorPressureUnit.DataBindings.Clear();            
			// The items expose DisplayText and Value. The combo shows DisplayText and writes the
			// selected Value into PressureUnit as soon as it changes.
			ultraComboEditorPressureUnit.DataSource = Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig.GetPressureUnitEnumStringList();
			ultraComboEditorPressureUnit.DisplayMember = "DisplayText";
			ultraComboEditorPressureUnit.ValueMember = "Value";
			// Existing bindings are cleared before adding, because WinForms rejects a second
			// binding to the same control property when this method runs again.
			ultraComboEditorPressureUnit.DataBindings.Add("Value", m_bsConfig, "PressureUnit", true, DataSourceUpdateMode.OnPropertyChanged);
			// Setup checkbox ISET Installed
			ultraCheckEditorISETInstalled.DataBindings.Clear();
			// Visible follows IsEmulationModeEnabledSpecified one-way (Never writes back), while
			// Checked writes IsEmulationModeEnabled back on every change.
			ultraCheckEditorISETInstalled.DataBindings.Add("Visible", m_bsConfig, "IsEmulationModeEnabledSpecified", true, DataSourceUpdateMode.Never);
			ultraCheckEditorISETInstalled.DataBindings.Add("Checked", m_bsConfig, "IsEmulationModeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);

			ultraButtonISETConfiguration.DataBindings.Clear();
			ultraButtonISETConfiguration.DataBindings.Add("Visible", m_bsConfig, "IsEmulationModeEnabledSpecified", true, DataSourceUpdateMode.Never);

			// The final button bindings: shown when IsEmulationModeEnabledSpecified is set, and
			// enabled only while IsEmulationModeEnabled is true. Ticking the ISET checkbox
			// therefore enables this button through the shared m_bsConfig.
			ultraButtonISETConfiguration.DataBindings.Clear();
			ultraButtonISETConfiguration.DataBindings.Add("Visible", m_bsConfig, "IsEmulationModeEnabledSpecified", true, DataSourceUpdateMode.Never);
			ultraButtonISETConfiguration.DataBindings.Add("Enabled", m_bsConfig, "IsEmulationModeEnabled", true, DataSourceUpdateMode.Never);
		}

		/// <summary>
		/// Implement specific logic to create the bindings for the controls related to Device options.
		/// </summary>
		protected override void OnCreateOptionBindings()
		{
			// Base option bindings run first, then help keywords. Each option group is then either
			// bound and shown, or unbound and hidden, according to SupportedPumpCapabilities.
			base.OnCreateOptionBindings();

			// Update the help information
			UpdatePumpHelpInfo();
			
            // Solventtype Definitions
            switch(ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                // Single and Extended both use the extended solvent types button, Basic uses the
                // plain one, and NotSupported hides both. Any other value leaves both buttons as
                // they were.
                case SolventTypeSupport.Single:
                case SolventTypeSupport.Extended:
                    ultraButtonSolventTypes.Visible = false;
                    ultraButtonExtendedSolventTypes.Visible = true;
                    break;
                case SolventTypeSupport.Basic:
                    ultraButtonSolventTypes.Visible = true;
                    ultraButtonExtendedSolventTypes.Visible = false;
                    break;
                case SolventTypeSupport.NotSupported:
                    ultraButtonSolventTypes.Visible = false;
                    ultraButtonExtendedSolventTypes.Visible = false;
                    break;
            }

			// ExternalContacts
			if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported)
			{
				// Binds directly to ConfigBO.Config rather than through m_bsConfig. Clearing first
				// lets the method run repeatedly without duplicate bindings.
				ultraCheckEditorExternalContacts.DataBindings.Clear();
				ultraCheckEditorExternalContacts.DataBindings.Add("Checked", ConfigBO.Config, "IsExternalContactsBoardInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
				ultraCheckEditorExternalContacts.Visible = true;
			}
			else
			{
				// When unsupported, the box is unticked and unbound before it is hidden, so the
				// hidden control holds no ticked state.
				ultraCheckEditorExternalContacts.Checked = false;
				ultraCheckEditorExternalContacts.DataBindings.Clear();
				ultraCheckEditorExternalContacts.Visible = false;
			}

			// Seal wash
			if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported)
			{
				ultraCheckEditorSealWash.DataBindings.Clear();
				// Checked writes IsSealWashInstalled back on each change.
				ultraCheckEditorSealWash.DataBindings.Add("Checked", ConfigBO.Config, "IsSealWashInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
				ultraCheckEditorSealWash.Visible = true;
			}
			else
			{
				// Same reset order as for external contacts: uncheck, unbind, then hide.
				ultraCheckEditorSealWash.Checked = false;
				ultraCheckEditorSealWash.DataBindings.Clear();
				ultraCheckEditorSealWash.Visible = false;
			}

			// SSV 
			if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported
				&& !ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelcetionValveMandatory)
			{
                // The SSV box is offered only when the valve is supported but not mandatory. A
                // mandatory valve hides the box just like an unsupported one.
                ultraCheckEditorSSV.DataBindings.Clear();
                ultraCheckEditorSSV.DataBindings.Add("Checked", ConfigBO.Config, "IsSolventSelectionValveInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
				ultraCheckEditorSSV.Visible = true;
			}
			else
			{
				// Unticked and unbound before hiding, as for the other options.
				ultraCheckEditorSSV.Checked = false;
				ultraCheckEditorSSV.DataBindings.Clear();
				ultraCheckEditorSSV.Visible = false;
			}

			// Flow sensor
			if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported)
			{
				// Both flow sensor controls are cleared before rebinding, because each gets new
				// bindings below.
				ultraCheckEditorFlowSensor.DataBindings.Clear();
				ultraComboEditorFlowSensor.DataBindings.Clear();
				ultraCheckEditorFlowSensor.DataBindings.Add("Checked", ConfigBO.Config, "IsFlowSensorInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

				// Items come from GetFlowSensorVersionEnumStringList, so they replace the three
				// fixed entries set up in the designer.
				ultraComboEditorFlowSensor.DataSource = ConfigBO.Config.GetFlowSensorVersionEnumStringList();
				ultraComboEditorFlowSensor.DisplayMember = "DisplayText";
				ultraComboEditorFlowSensor.ValueMember = "Value";
				
				ultraComboEditorFlowSensor.DataBindings.Add(
					new Binding("Value", ConfigBO.Config, "FlowSensorVersion", true, 
						DataSourceUpdateMode.OnPropertyChanged)
					);
				// Enabled follows IsFlowSensorInstalled one-way, so unticking the checkbox greys
				// out the version combo without changing FlowSensorVersion.
				ultraComboEditorFlowSensor.DataBindings.Add(
					new Binding("Enabled", ConfigBO.Config, "IsFlowSensorInstalled", true, 
						DataSourceUpdateMode.Never)
					);

				ultraCheckEditorFlowSensor.Visible = true;
				ultraComboEditorFlowSensor.Visible = true;
				// The calibration catalog button is shown and hidden together with the flow sensor
				// controls.
				ultraButtonFSSC.Visible = true;
			}
			else
			{
				// Unticked and both controls unbound before all three flow sensor items are
				// hidden.
				ultraCheckEditorFlowSensor.Checked = false;
				ultraCheckEditorFlowSensor.DataBindings.Clear();
				ultraComboEditorFlowSensor.DataBindings.Clear();
				ultraCheckEditorFlowSensor.Visible = false;
				ultraComboEditorFlowSensor.Visible = false;
				ultraButtonFSSC.Visible = false;
			}

			// Mixer configuration
			if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported ||
				ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
			{
				// Shown when either mixer tag check or mixer selection is supported. The label and
				// text box are enabled from CustomMixerSpecified on the InstalledMixer source, and
				// the text writes CustomMixer back on each change.
				ultraLabelCustomMixer.DataBindings.Clear();
				ultraLabelCustomMixer.DataBindings.Add("Enabled", m_bsInstalledMixer, "CustomMixerSpecified", true, DataSourceUpdateMode.Never);
				ultraTextEditorCustomMixer.DataBindings.Clear();
				ultraTextEditorCustomMixer.DataBindings.Add("Enabled", m_bsInstalledMixer, "CustomMixerSpecified", true, DataSourceUpdateMode.Never);
				ultraTextEditorCustomMixer.DataBindings.Add("Text", m_bsInstalledMixer, "CustomMixer", true, DataSourceUpdateMode.OnPropertyChanged);

				ultraComboEditorInstalledMixer.DataBindings.Clear();
				// Items come from GetSupportedMixerTypesStringList. The selected Value is written
				// to MixerType on the current InstalledMixer object.
				ultraComboEditorInstalledMixer.DataSource = ConfigBO.Config.GetSupportedMixerTypesStringList();
				ultraComboEditorInstalledMixer.DisplayMember = "DisplayText";
				ultraComboEditorInstalledMixer.ValueMember = "Value";
				
				ultraComboEditorInstalledMixer.DataBindings.Add
					(new Binding("Value", m_bsInstalledMixer, "MixerType", true,
					DataSourceUpdateMode.OnPropertyChanged)
				);

				// Visible settings
				ultraLabelCustomMixer.Visible = true;
				ultraTextEditorCustomMixer.Visible = true;
				ultraLabelInstalledMixer.Visible = true;
				ultraComboEditorInstalledMixer.Visible = true;
			}
			else
			{
				// Visible settings
				ultraLabelInstalledMixer.Visible = false;
				// Here the mixer controls are only hidden; their bindings stay in place.
				ultraLabelCustomMixer.Visible = false; 
				ultraTextEditorCustomMixer.Visible = false;
				ultraComboEditorInstalledMixer.Visible = false;
			}
		}

		/// <summary>
		/// Implement more specific logic to update the read-only state
		/// </summary>
		protected override void OnUpdateReadOnlyState()
		{
			base.OnUpdateReadOnlyState();
			// Disabling the whole control disables every child, so read-only mode blocks all edits
			// and all dialog buttons at once.
			Enabled = !ReadOnly;
		}

		#endregion

		#region back end definitions

		/// <summary>
		/// Assigned in OnAddServices and null before it runs. The first two are reloaded by the
		/// first OnCreateBindings call.
		/// </summary>
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
		private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
		private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

		/// <summary>
		/// Hides the base ConfigBO with the pump-specific type. The cast throws
		/// InvalidCastException if the base holds any other type.
		/// </summary>
		protected PumpConfigBO ConfigBO
		{
			get { return (PumpConfigBO)base.ConfigBO; }
		}

		/// <summary>
		/// m_bsConfig wraps ConfigBO.Config, and m_bsInstalledMixer is derived from it; both are
		/// replaced on each OnCreateBindings call.
		/// </summary>
		private BindingSource m_bsConfig;
		private BindingSource m_bsInstalledMixer;
		protected override IBOService BOService
		{
			get
			{
				return Services.Service;
			}
		}

		#endregion

        /// <summary>
        /// Open the ISET Configuration Dialog
        /// </summary>
        private void ultraButtonISETConfiguration_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, this one receives ConfigBO.Config rather than ConfigBO.
            // The button is enabled only while IsEmulationModeEnabled is true.
            var pumpConfig = new ISETConfigurationForm(ConfigBO.Config);
            pumpConfig.ShowDialog();
        }
    }
}
