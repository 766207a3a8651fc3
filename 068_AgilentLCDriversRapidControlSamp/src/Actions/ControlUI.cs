/*
 * Builds the sampler's direct-control panel, a WinForms user control that adapts its layout to the
 * installed hardware and binds its editors to the device settings object. Initialize runs once per
 * configuration: it picks help topics, hides groups for absent options and shrinks the panel
 * height to match. OnDeviceSettingsChanged then rebuilds data sources and bindings from the
 * current settings; most bindings write edits straight back to that object. Thermostat and
 * illumination on/off are not bound; OnOkClicked copies them from their option sets after
 * ValidateInput passes, may send a prime-pump command, then calls UpdateDeviceSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
	/// <summary>
	/// User controls for direct control
	/// </summary>
	internal class ControlUI : ControlUIBase
	{
		/// <summary>
		/// Inclusive bounds, in seconds, for the prime/flush duration checked in ValidateInput; the
		/// upper bound matches the editor's five-digit "nnnnn" input mask.
		/// </summary>
		private int m_minSecondsPrimeFlushPump = 0;
		private int m_maxSecondsPrimeFlushPump = 99999;

		#region Control UI Constructor
		/// <summary>
		/// The base InitializeControls call receives the help provider, the default help file and
		/// topic, the three buttons and the wait box; Initialize later replaces the help file and
		/// topic once the device type is known.
		/// </summary>
		public ControlUI()
		{
			InitializeComponent();
			InitializeControls(
				helpProviderControlUI, "RC1200SamplerEnu.chm", "LC_ALS_Control.htm",
				ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);

			//This needs to be done for localization, as text not localized automatically every time
			controlIllumination.UltraGroupBoxControl.Text = DriverResources.String_Illumination;
			// Group titles are set again from resources here because the designer text is not
			// re-localized on every load.
			controlThermostat.UltraGroupBoxControl.Text = DriverResources.String_Thermostat;
			atPowerOn.Text = DriverResources.String_TurnOnThermostat;
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Initialize control UI
		/// </summary>
		/// <param name="theConfigBO">Config BO</param>
		/// <param name="theStatusBO">Status BO</param>
		/// <param name="serviceProvider">Service provider</param>
		public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
		{
			// The base class stores the config and status objects first, so the ConfigBO and
			// DeviceSettingsBO properties used later in this class are set up before the layout
			// logic below runs.
			base.Initialize(theConfigBO, theStatusBO, serviceProvider);

			SamplerConfigBO configBO = (SamplerConfigBO)theConfigBO;

			// ALS devices use the ALS help topic and all others use the HiP ALS one; the device
			// series then picks the help file: LC1100 gets the 1120 file and every other series
			// gets the 1200 file.
			String helpFile = configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls ? "LC_ALS_Control.htm" : "LC_HiPALS_Control.htm";
			if (configBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1100)
			{
				SetHelpInfo("RC1120SamplerEnu.chm", helpFile);
			}
			else
			{
				SetHelpInfo("RC1200SamplerEnu.chm", helpFile);
			}

			// Per-control F1 keywords follow the same ALS or HiP ALS split. Only the HiP ALS
			// branch sets keywords for the linked FlexCube controls.
			if (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxMissingVial, "LC_ALS_Control_MissingVial.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorMissingVial, "LC_ALS_Control_MissingVial.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLinkedPump, "LC_ALS_Control_LinkedPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLinkedPump, "LC_ALS_Control_LinkedPump.htm");	
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxPrimeFlushPump, "LC_ALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPrimeFlushPump, "LC_ALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorPrimeFlushPump, "LC_ALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelPrimeFlushPump, "LC_ALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonHelp, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonOK, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonCancel, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxMissingVial, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, "LC_ALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, "LC_ALS_Control.htm");
			}
			else
			{
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxMissingVial, "LC_HiPALS_Control_MissingVessel.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorMissingVial, "LC_HiPALS_Control_MissingVessel.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLinkedPump, "LC_HiPALS_Control_LinkedPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLinkedPump, "LC_HiPALS_Control_LinkedPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxPrimeFlushPump, "LC_HiPALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPrimeFlushPump, "LC_HiPALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorPrimeFlushPump, "LC_HiPALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelPrimeFlushPump, "LC_HiPALS_Control_PrimeFlushPump.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLinkedFlexcube, "LC_HiPALS_Control_LinkedFlexcube.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLinkedFlexcube, "LC_HiPALS_Control_LinkedFlexcube.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonHelp, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonOK, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraButtonCancel, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxMissingVial, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, "LC_HiPALS_Control.htm");
				this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, "LC_HiPALS_Control.htm");
			}

			// Non-ALS samplers use "vessel" wording for the missing-vial group and check box.
			if (!configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
				ultraGroupBoxMissingVial.Text = DriverResources.String_MissingVessel;
				ultraCheckEditorMissingVial.Text = DriverResources.String_IgnoreMissingVessel;
			}
            
			// The linked-pump group needs both the application-wide overlapped-injection setting
			// and a HiP ALS sampler. OnDeviceSettingsChanged binds the combo only under this same
			// condition, so the two tests must be changed together.
			if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported && configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				ultraGroupBoxLinkedPump.Visible = true;
			}
			else
			{
				ultraGroupBoxLinkedPump.Visible = false;
				// The panel height is reduced by the height of each group that is hidden here, so
				// the dialog does not keep empty space where the group was.
				this.Height = this.Height - ultraGroupBoxLinkedPump.Height;
			}

			if (configBO.Config.FlexCubeInstalled)
			{
				ultraGroupBoxLinkedFlexcube.Visible = true;
			}
			else
			{
				ultraGroupBoxLinkedFlexcube.Visible = false;
				this.Height = this.Height - ultraGroupBoxLinkedFlexcube.Height;
			}

			// Plain vial, well-plate and passive well-plate samplers have no prime/flush pump. The
			// two HiP ALS ALIS types start with item 0 (Off) and a duration of 5, so a pump run
			// only happens if the user chooses it. Device types not listed here keep the
			// designer's visibility and height.
			switch (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType)
			{
				case SamplerDeviceTypeEnum.VialSampler:
				case SamplerDeviceTypeEnum.WellPlateSampler:
				case SamplerDeviceTypeEnum.PassiveWellPlateSampler:
					ultraGroupBoxPrimeFlushPump.Visible = false;
					this.Height = this.Height - ultraGroupBoxPrimeFlushPump.Height;
					break;
				case SamplerDeviceTypeEnum.HipAlsMicroAlis:
				case SamplerDeviceTypeEnum.HipAlsMacroAlis:
					ultraOptionSetPrimeFlushPump.CheckedItem = ultraOptionSetPrimeFlushPump.ValueList.ValueListItems[0];
					ultraNumericEditorPrimeFlushPump.Value = 5d;
					this.ultraGroupBoxPrimeFlushPump.Visible = true;
					break;
			}

			// With a thermostat installed, its groups are shown but disabled while the method
			// controls the thermostat. Without one, the panel loses the heights of the thermostat
			// group, the power-on control and the automatic turn-on control.
			if (configBO.Config.IsThermostatInstalled)
			{
				controlThermostat.Visible = true;
				ultraGroupBoxThermostat.Visible = true;
				ultraGroupBoxEnableAnalysis.Visible = true;
				atPowerOn.Visible = true;
				automaticTurnOn.Visible = true;

				if (configBO.Config.IsThermostatControlledByMethod)
				{
					ultraGroupBoxThermostat.Enabled = false;
					ultraGroupBoxEnableAnalysis.Enabled = false;
				}
				else
				{
					ultraGroupBoxThermostat.Enabled = true;
					ultraGroupBoxEnableAnalysis.Enabled = true;
				}
			}
			else
			{
				controlThermostat.Visible = false;
				ultraGroupBoxThermostat.Visible = false;
				ultraGroupBoxEnableAnalysis.Visible = false;
				atPowerOn.Visible = false;
				automaticTurnOn.Visible = false;

				this.Height = this.Height - ultraGroupBoxThermostat.Height;
				this.Height = this.Height - atPowerOn.Height;
				this.Height = this.Height - automaticTurnOn.Height;
			}

			// The illumination control sits in column 1 of row 0. When it is hidden, the
			// missing-vial group spans both columns and fills the row.
			if (configBO.Config.IsTrayIlluminationInstalled)
			{
				controlIllumination.Visible = true;
			}
			else
			{
				controlIllumination.Visible = false;
				tableLayoutPanel1.SetColumnSpan(ultraGroupBoxMissingVial, 2);
			}

			// The injection-valve group is only toggled, with no height change, unlike the other
			// optional groups above.
			if (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsInjectionValvePositionSelectionAfterPowerOnSupported)
			{
				ultraGroupBoxInjectionValve.Visible = true;
			}
			else
			{
				ultraGroupBoxInjectionValve.Visible = false;
			}
		}
		#endregion

		#region Private Mehotds
		/// <summary>
		/// Create list
		/// </summary>
		private List<EnumerationValue> CreateLinkModuleList(IList<string> availableModules, string linkedModule)
		{
			// Builds the rows for a link combo. Row 0 is always "not linked" with an empty-string
			// value, so a bound value of "" selects it. Each available module follows as both text
			// and value. For example, available {"P1","P2"} with linked "P3" gives [NotLinked, P1,
			// P2, P3], and with linked "P1" gives [NotLinked, P1, P2]. availableModules must not
			// be null, because the foreach would throw.
			List<EnumerationValue> moduleList = new List<EnumerationValue>();

			// Add not linked item
			EnumerationValue enumValue = new EnumerationValue(DriverResources.String_NotLinked, "");
			moduleList.Add(enumValue);

			foreach (string availableModule in availableModules)
			{
				enumValue = new EnumerationValue(availableModule, availableModule);
				moduleList.Add(enumValue);
			}

			// There is not linked module in the list
			if (!string.IsNullOrEmpty(linkedModule) && linkedModule != "")
			{
				bool exist = false;
				foreach (string availableModule in availableModules)
				{
					if (availableModule == linkedModule)
					{
						exist = true;
					}
				}

				// Supplement the list
				if (!exist)
				{
					enumValue = new EnumerationValue(linkedModule, linkedModule);
					moduleList.Add(enumValue);
				}
			}

			return moduleList;
		}

		/// <summary>
		/// Create valve position selection after power on list
		/// </summary>
		/// <returns>List of valve position selection after power on</returns>
		private List<EnumerationValue> CreateValvePositionSelectionAfterPowerOnList()
		{
			// Two rows, Bypass then Mainpass, each holding its enum value so the combo's Value
			// binds directly to the enum-typed setting.
			List<EnumerationValue> list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(DriverResources.String_Bypass, InjectionValvePositionAfterPowerOnEnum.Bypass));
			list.Add(new EnumerationValue(DriverResources.String_Mainpass, InjectionValvePositionAfterPowerOnEnum.Mainpass));
			return list;
		}
		#endregion

		#region Overridden from base
		/// <summary>
		/// Device settings changed
		/// </summary>
		protected override void OnDeviceSettingsChanged()
		{
			// This method can run more than once. Each bound control clears its DataBindings
			// before adding a binding, because WinForms throws when two bindings in one collection
			// target the same control property.
			base.OnDeviceSettingsChanged();

			SamplerConfigBO configBO = (SamplerConfigBO)ConfigBO;
			SamplerDeviceSettingsBO deviceSettingsBO = (SamplerDeviceSettingsBO)DeviceSettingsBO;

			#region Thermostat
			// The data source, DisplayMember and ValueMember are set before the binding is added,
			// so the bound Value is looked up among the list's Value entries. OnPropertyChanged
			// pushes each edit into the settings object at once rather than on validation.
			if (configBO.Config.IsThermostatInstalled)
			{
				// Analysis
				ultraOptionSetEnableAnalysis.DataBindings.Clear();
				ultraOptionSetEnableAnalysis.DataSource = SamplerMethod.GetControlNotReadyTemperatureModeEnumStringList();
				ultraOptionSetEnableAnalysis.DisplayMember = "DisplayText";
				ultraOptionSetEnableAnalysis.ValueMember = "Value";
				ultraOptionSetEnableAnalysis.DataBindings.Add(new Binding(
					"Value",
					deviceSettingsBO.DeviceSettings,
					"NotReadyTemperaturMode", true, DataSourceUpdateMode.OnPropertyChanged));

				// Set Temperature Mode
				ultraOptionSetThermostat.DataBindings.Clear();
				ultraOptionSetThermostat.DataSource = SamplerMethod.GetSetTemperatureModeEnumStringList();
				ultraOptionSetThermostat.DisplayMember = "DisplayText";
				ultraOptionSetThermostat.ValueMember = "Value";
				ultraOptionSetThermostat.DataBindings.Add(new Binding(
					"Value",
					deviceSettingsBO.DeviceSettings.SetTemperature,
					"SetTemperatureMode", true, DataSourceUpdateMode.OnPropertyChanged));

				// Set Temperature
				ultraNumericEditorThermostat.DataBindings.Clear();
				ultraNumericEditorThermostat.DataBindings.Add(new Binding(
					"Value",
					deviceSettingsBO.DeviceSettings.SetTemperature,
					"Temperature", true, DataSourceUpdateMode.OnPropertyChanged));

				atPowerOn.SetData(deviceSettingsBO.DeviceSettings, "AtPowerOn_PowerOnThermostat");

				automaticTurnOn.SetData(deviceSettingsBO.DeviceSettings.AutomaticTurnOn);


				// Thermostat On/Off
				if (deviceSettingsBO.DeviceSettings.ThermostatOn == true)
				{
					controlThermostat.UltraOptionSetControl.CheckedItem
						= controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[0];
				}
				else if (deviceSettingsBO.DeviceSettings.ThermostatOn == false)
				{
					controlThermostat.UltraOptionSetControl.CheckedItem
						= controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[1];
				}
			}
			#endregion

			#region Overlapped Pump link
			// Uses the same condition as Initialize's visibility test for the linked-pump group.
			if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported && configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				this.ultraComboLinkedPump.DataBindings.Clear();
				this.ultraComboLinkedPump.DataSource =
					CreateLinkModuleList(
					deviceSettingsBO.DeviceSettings.LinkedPumpSettings.AvailablePumps,
					deviceSettingsBO.DeviceSettings.LinkedPumpSettings.LinkedPump);

				this.ultraComboLinkedPump.DisplayMember = "DisplayText";
				this.ultraComboLinkedPump.ValueMember = "Value";
				this.ultraComboLinkedPump.DataBindings.Add("Value"
						, deviceSettingsBO.DeviceSettings.LinkedPumpSettings
						, "LinkedPump", true, DataSourceUpdateMode.OnPropertyChanged);

				// Column 0 (display text) is widened to the combo's width and column 1 (value) is
				// hidden with no headers, so the dropdown shows one plain list. This relies on the
				// band's column order for the list items.
				this.ultraComboLinkedPump.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboLinkedPump.Width;

				this.ultraComboLinkedPump.DisplayLayout.Bands[0].Columns[1].Hidden = true;
				this.ultraComboLinkedPump.DisplayLayout.Bands[0].ColHeadersVisible = false;

			}
			#endregion

			#region FlexCube link
			// Same pattern as the pump link: the list is rebuilt from the current available
			// FlexCubes, with the linked one appended if missing.
			if (configBO.Config.FlexCubeInstalled)
			{
				this.ultraComboLinkedFlexcube.DataBindings.Clear();
				this.ultraComboLinkedFlexcube.DataSource =
					CreateLinkModuleList(
					deviceSettingsBO.DeviceSettings.LinkedFlexcubeSettings.AvailableFlexcubes,
					deviceSettingsBO.DeviceSettings.LinkedFlexcubeSettings.LinkedFlexcube);

				this.ultraComboLinkedFlexcube.DisplayMember = "DisplayText";
				this.ultraComboLinkedFlexcube.ValueMember = "Value";
				this.ultraComboLinkedFlexcube.DataBindings.Add("Value"
						, deviceSettingsBO.DeviceSettings.LinkedFlexcubeSettings
						, "LinkedFlexcube", true, DataSourceUpdateMode.OnPropertyChanged);

				this.ultraComboLinkedFlexcube.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboLinkedFlexcube.Width;

				this.ultraComboLinkedFlexcube.DisplayLayout.Bands[0].Columns[1].Hidden = true;
				this.ultraComboLinkedFlexcube.DisplayLayout.Bands[0].ColHeadersVisible = false;

			}
			#endregion

			#region Illumination On/Off
			if (configBO.Config.IsTrayIlluminationInstalled)
			{
				// Same mapping as the thermostat: item 0 is on and item 1 is off.
				if (deviceSettingsBO.DeviceSettings.LightOn == true)
				{
					controlIllumination.UltraOptionSetControl.CheckedItem
						= controlIllumination.UltraOptionSetControl.ValueList.ValueListItems[0];
				}
				else if (deviceSettingsBO.DeviceSettings.LightOn == false)
				{
					controlIllumination.UltraOptionSetControl.CheckedItem
						= controlIllumination.UltraOptionSetControl.ValueList.ValueListItems[1];
				}
			}
			#endregion

			#region Injection valve position selection after power on link
			// The combo is re-bound only when the capability is reported; otherwise its group was
			// hidden in Initialize.
			if (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsInjectionValvePositionSelectionAfterPowerOnSupported)
			{
				this.ultraComboInjectionValve.DataBindings.Clear();
				this.ultraComboInjectionValve.DataSource = CreateValvePositionSelectionAfterPowerOnList();
				this.ultraComboInjectionValve.DisplayMember = "DisplayText";
				this.ultraComboInjectionValve.ValueMember = "Value";
				this.ultraComboInjectionValve.DataBindings.Add("Value"
						, deviceSettingsBO.DeviceSettings
						, "InjectionValvePositionAfterPowerOn", true, DataSourceUpdateMode.OnPropertyChanged);

				this.ultraComboInjectionValve.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboInjectionValve.Width;

				this.ultraComboInjectionValve.DisplayLayout.Bands[0].Columns[1].Hidden = true;
				this.ultraComboInjectionValve.DisplayLayout.Bands[0].ColHeadersVisible = false;

			}
			#endregion

			#region IgnoreMissingVial
			// This binding is added for every device type and uses the default update mode, so the
			// check box value reaches the settings object when the control validates, not on each
			// click.
			this.ultraCheckEditorMissingVial.DataBindings.Clear();
			this.ultraCheckEditorMissingVial.DataBindings.Add(new Binding(
				"Checked",
				deviceSettingsBO.DeviceSettings,
				"IgnoreMissingVial", true));
			#endregion
		}

		/// <summary>
		/// Process OK Clicked button
		/// </summary>
		protected override void OnOkClicked()
		{
			// The base handler runs before validation, so whatever it does happens even when the
			// checks below fail.
			base.OnOkClicked();

			if (!ValidateInput())
			{
				return;
			}

			SamplerConfigBO configBO = (SamplerConfigBO)ConfigBO;
			SamplerDeviceSettingsBO deviceSettingsBO = (SamplerDeviceSettingsBO)DeviceSettingsBO;

			switch (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType)
			{
				case SamplerDeviceTypeEnum.HipAlsMicroAlis:
				case SamplerDeviceTypeEnum.HipAlsMacroAlis:
					// Any index other than 0 (Off) sends a prime command. The duration comes from
					// the numeric editor, which ValidateInput has already range-checked when index
					// 1 is chosen. The command is sent before the settings below are written.
					if (ultraOptionSetPrimeFlushPump.CheckedIndex != 0) // The item of Off is not checked
					{
						SamplerCommand_PrimePump command = new SamplerCommand_PrimePump(configBO.Config);
						command.FlushDuration = (int)ultraNumericEditorPrimeFlushPump.Value;
						DirectControl(command);
					}
					break;
			}

			// These two settings are not data-bound. They are taken from the option sets here,
			// with index 0 meaning on, just before UpdateDeviceSettings sends the settings.
			deviceSettingsBO.DeviceSettings.ThermostatOn
									= controlThermostat.UltraOptionSetControl.CheckedIndex == 0;

			deviceSettingsBO.DeviceSettings.LightOn
				= controlIllumination.UltraOptionSetControl.CheckedIndex == 0;

			UpdateDeviceSettings();
		}
		#endregion

		#region Event handler

		private void ultraOptionSetThermostat_ValueChanged(object sender, EventArgs e)
		{
			// Index 0 (Off) disables the temperature editor, its label and the not-ready mode
			// option set, and index 1 (On) enables them. Any other index, such as -1 with nothing
			// checked, leaves them unchanged.
			switch (ultraOptionSetThermostat.CheckedIndex)
			{
				case 0: // Off
					ultraNumericEditorThermostat.Enabled = false;
					ultraLabelThermostat.Enabled = false;
					ultraOptionSetEnableAnalysis.Enabled = false;
					break;

				case 1: // On
					ultraNumericEditorThermostat.Enabled = true;
					ultraLabelThermostat.Enabled = true;
					ultraOptionSetEnableAnalysis.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Runs both checks even after the first fails, so the error provider can mark both editors
		/// at once. It returns false if either value is out of range.
		/// </summary>
		private bool ValidateInput()
		{
			string errorMsg;
			bool validData = true;
			SamplerConfigBO configBO = (SamplerConfigBO)ConfigBO;

			// Clearing first removes marks left over from an earlier run that the current values
			// no longer cause.
			this.errorProvider.Clear();
			/* Check if Thermostat On  and is Setup thermostat decision is active */
			if (configBO.Config.IsThermostatInstalled &&
				ultraOptionSetThermostat.CheckedIndex == 1 &&
				configBO.Config.IsThermostatControlledByMethodSpecified &&
				!configBO.Config.IsThermostatControlledByMethod)
			{
				/* Check if Value is not in defined range */
				if (((double)ultraNumericEditorThermostat.Value < 4)
				   ||
					((double)ultraNumericEditorThermostat.Value > 40))
				{
					// The temperature is checked only when a thermostat is installed, the
					// set-temperature option is On, and the config reports that the thermostat is
					// explicitly not method-controlled. The range is 4 to 40 inclusive: 3.5 fails,
					// while 4 and 40 pass. The message gets the entered value, "4", "40" and the
					// unit.
					errorMsg = string.Format(
						DriverResources.Validation_ErrorEntryLimit,
						ultraNumericEditorThermostat.Value,
						String.Format("{0:f0}", 4),
						String.Format("{0:f0}", 40),
						DriverResources.String_ThermostatUnit);

					errorProvider.SetError(ultraNumericEditorThermostat, errorMsg);
					validData = false;
				}
			}

			/* add for Flush & Weep Pump */
			if (configBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.HipAlsMicroAlis
				|| configBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.HipAlsMacroAlis)
			{
				// Duration is checked only when option 1 (flush duration) is chosen, using the
				// field bounds. For example, 100000 exceeds 99999 and is flagged.
				if (ultraOptionSetPrimeFlushPump.CheckedIndex == 1)
				{
					if (((int)ultraNumericEditorPrimeFlushPump.Value < m_minSecondsPrimeFlushPump)
						||
						((int)ultraNumericEditorPrimeFlushPump.Value > m_maxSecondsPrimeFlushPump))
					{
						errorMsg = string.Format(
							DriverResources.Validation_ErrorEntryLimit,
							ultraNumericEditorPrimeFlushPump.Value,
							String.Format("{0:f0}", m_minSecondsPrimeFlushPump),
							String.Format("{0:f0}", m_maxSecondsPrimeFlushPump),
							DriverResources.String_PrimeFlushPumpUnit);

						errorProvider.SetError(ultraNumericEditorPrimeFlushPump, errorMsg);
						validData = false;
					}
				}
			}

			return validData;
		}

		/// <summary>
		/// Each numeric edit, and leaving the temperature editor, hands validation to the base
		/// class's PerformBusinessValidation.
		/// </summary>
		private void ultraNumericEditorThermostat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.PerformBusinessValidation();
		}

		private void ultraNumericEditorPrimeFlushPump_ValueChanged(object sender, EventArgs e)
		{
			this.PerformBusinessValidation();
		}

		private void ultraNumericEditorThermostat_ValueChanged(object sender, EventArgs e)
		{
			this.PerformBusinessValidation();
		}

		private void ultraOptionSetPrimeFlushPump_ValueChanged(object sender, EventArgs e)
		{
			// Index 0 (Off) disables the duration editor and its label. Index 1 enables them so a
			// duration can be entered.
			switch (ultraOptionSetPrimeFlushPump.CheckedIndex)
			{
				case 0: // Off
					ultraNumericEditorPrimeFlushPump.Enabled = false;
					ultraLabelPrimeFlushPump.Enabled = false;
					break;

				case 1: // Flush duration
					ultraNumericEditorPrimeFlushPump.Enabled = true;
					ultraLabelPrimeFlushPump.Enabled = true;
					break;
			}
		}
		#endregion

		/// <summary>
		/// Event handler for validation
		/// </summary>
		/// <returns>State of Control UI</returns>
		protected override bool ValidateControlUI()
		{
			// The base class's validation hook uses the same range checks that OnOkClicked runs.
			return ValidateInput();
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer container for components such as the error provider, which is created with it;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit dispose, not from a finalizer, and the
			// base class then releases the control itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraGroupBoxLinkedFlexcube = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboLinkedFlexcube = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraGroupBoxLinkedPump = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboLinkedPump = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
			this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
			this.ultraGroupBoxMissingVial = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraCheckEditorMissingVial = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBoxPrimeFlushPump = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelPrimeFlushPump = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorPrimeFlushPump = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraOptionSetPrimeFlushPump = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.controlThermostat = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
			this.ultraGroupBoxThermostat = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelThermostat = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorThermostat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraOptionSetThermostat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraGroupBoxEnableAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraOptionSetEnableAnalysis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.controlIllumination = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
			this.ultraGroupBoxInjectionValve = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboInjectionValve = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabelInjectionValve = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedFlexcube)).BeginInit();
			this.ultraGroupBoxLinkedFlexcube.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedFlexcube)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedPump)).BeginInit();
			this.ultraGroupBoxLinkedPump.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedPump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMissingVial)).BeginInit();
			this.ultraGroupBoxMissingVial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrimeFlushPump)).BeginInit();
			this.ultraGroupBoxPrimeFlushPump.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPrimeFlushPump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrimeFlushPump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).BeginInit();
			this.ultraGroupBoxThermostat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).BeginInit();
			this.ultraGroupBoxEnableAnalysis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInjectionValve)).BeginInit();
			this.ultraGroupBoxInjectionValve.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboInjectionValve)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
			this.ultraGroupBoxWait.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
			this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLinkedFlexcube, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLinkedPump, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxMissingVial, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPrimeFlushPump, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.controlThermostat, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxThermostat, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxEnableAnalysis, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.controlIllumination, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxInjectionValve, 0, 7);
			this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// ultraGroupBoxLinkedFlexcube
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxLinkedFlexcube, 2);
			this.ultraGroupBoxLinkedFlexcube.Controls.Add(this.ultraComboLinkedFlexcube);
			resources.ApplyResources(this.ultraGroupBoxLinkedFlexcube, "ultraGroupBoxLinkedFlexcube");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLinkedFlexcube, resources.GetString("ultraGroupBoxLinkedFlexcube.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxLinkedFlexcube, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLinkedFlexcube.HelpNavigator"))));
			this.ultraGroupBoxLinkedFlexcube.Name = "ultraGroupBoxLinkedFlexcube";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLinkedFlexcube, ((bool)(resources.GetObject("ultraGroupBoxLinkedFlexcube.ShowHelp"))));
			// 
			// ultraComboLinkedFlexcube
			// 
			resources.ApplyResources(this.ultraComboLinkedFlexcube, "ultraComboLinkedFlexcube");
			this.ultraComboLinkedFlexcube.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedFlexcube.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboLinkedFlexcube.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultraComboLinkedFlexcube.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboLinkedFlexcube.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.CellAppearance = appearance7;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.CellPadding = 0;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			resources.ApplyResources(appearance9, "appearance9");
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.RowAppearance = appearance10;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboLinkedFlexcube.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.ultraComboLinkedFlexcube.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
			this.ultraComboLinkedFlexcube.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.ultraComboLinkedFlexcube.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLinkedFlexcube, resources.GetString("ultraComboLinkedFlexcube.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraComboLinkedFlexcube, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboLinkedFlexcube.HelpNavigator"))));
			this.ultraComboLinkedFlexcube.LimitToList = true;
			this.ultraComboLinkedFlexcube.MaxDropDownItems = 99;
			this.ultraComboLinkedFlexcube.Name = "ultraComboLinkedFlexcube";
			this.helpProviderControlUI.SetShowHelp(this.ultraComboLinkedFlexcube, ((bool)(resources.GetObject("ultraComboLinkedFlexcube.ShowHelp"))));
			// 
			// ultraGroupBoxLinkedPump
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxLinkedPump, 2);
			this.ultraGroupBoxLinkedPump.Controls.Add(this.ultraComboLinkedPump);
			resources.ApplyResources(this.ultraGroupBoxLinkedPump, "ultraGroupBoxLinkedPump");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLinkedPump, resources.GetString("ultraGroupBoxLinkedPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxLinkedPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLinkedPump.HelpNavigator"))));
			this.ultraGroupBoxLinkedPump.Name = "ultraGroupBoxLinkedPump";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLinkedPump, ((bool)(resources.GetObject("ultraGroupBoxLinkedPump.ShowHelp"))));
			// 
			// ultraComboLinkedPump
			// 
			resources.ApplyResources(this.ultraComboLinkedPump, "ultraComboLinkedPump");
			this.ultraComboLinkedPump.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedPump.DisplayLayout.GroupByBox.Appearance = appearance12;
			appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboLinkedPump.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
			this.ultraComboLinkedPump.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance14.BackColor2 = System.Drawing.SystemColors.Control;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboLinkedPump.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboLinkedPump.DisplayLayout.Override.ActiveCellAppearance = appearance15;
			appearance16.BackColor = System.Drawing.SystemColors.Highlight;
			appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboLinkedPump.DisplayLayout.Override.ActiveRowAppearance = appearance16;
			this.ultraComboLinkedPump.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboLinkedPump.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedPump.DisplayLayout.Override.CardAreaAppearance = appearance17;
			appearance18.BorderColor = System.Drawing.Color.Silver;
			appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboLinkedPump.DisplayLayout.Override.CellAppearance = appearance18;
			this.ultraComboLinkedPump.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboLinkedPump.DisplayLayout.Override.CellPadding = 0;
			appearance19.BackColor = System.Drawing.SystemColors.Control;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboLinkedPump.DisplayLayout.Override.GroupByRowAppearance = appearance19;
			resources.ApplyResources(appearance20, "appearance20");
			this.ultraComboLinkedPump.DisplayLayout.Override.HeaderAppearance = appearance20;
			this.ultraComboLinkedPump.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraComboLinkedPump.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance21.BackColor = System.Drawing.SystemColors.Window;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboLinkedPump.DisplayLayout.Override.RowAppearance = appearance21;
			this.ultraComboLinkedPump.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboLinkedPump.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
			this.ultraComboLinkedPump.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
			this.ultraComboLinkedPump.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.ultraComboLinkedPump.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLinkedPump, resources.GetString("ultraComboLinkedPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraComboLinkedPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboLinkedPump.HelpNavigator"))));
			this.ultraComboLinkedPump.LimitToList = true;
			this.ultraComboLinkedPump.MaxDropDownItems = 99;
			this.ultraComboLinkedPump.Name = "ultraComboLinkedPump";
			this.helpProviderControlUI.SetShowHelp(this.ultraComboLinkedPump, ((bool)(resources.GetObject("ultraComboLinkedPump.ShowHelp"))));
			// 
			// automaticTurnOn
			// 
			this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
			resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
			this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
			this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
			this.automaticTurnOn.Name = "automaticTurnOn";
			this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
			// 
			// atPowerOn
			// 
			this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.atPowerOn, "atPowerOn");
			this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
			this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
			this.atPowerOn.Name = "atPowerOn";
			this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
			// 
			// ultraGroupBoxMissingVial
			// 
			this.ultraGroupBoxMissingVial.Controls.Add(this.ultraCheckEditorMissingVial);
			resources.ApplyResources(this.ultraGroupBoxMissingVial, "ultraGroupBoxMissingVial");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxMissingVial, resources.GetString("ultraGroupBoxMissingVial.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxMissingVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMissingVial.HelpNavigator"))));
			this.ultraGroupBoxMissingVial.Name = "ultraGroupBoxMissingVial";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxMissingVial, ((bool)(resources.GetObject("ultraGroupBoxMissingVial.ShowHelp"))));
			// 
			// ultraCheckEditorMissingVial
			// 
			resources.ApplyResources(this.ultraCheckEditorMissingVial, "ultraCheckEditorMissingVial");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorMissingVial, resources.GetString("ultraCheckEditorMissingVial.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraCheckEditorMissingVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorMissingVial.HelpNavigator"))));
			this.ultraCheckEditorMissingVial.Name = "ultraCheckEditorMissingVial";
			this.helpProviderControlUI.SetShowHelp(this.ultraCheckEditorMissingVial, ((bool)(resources.GetObject("ultraCheckEditorMissingVial.ShowHelp"))));
			// 
			// ultraGroupBoxPrimeFlushPump
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPrimeFlushPump, 2);
			this.ultraGroupBoxPrimeFlushPump.Controls.Add(this.ultraLabelPrimeFlushPump);
			this.ultraGroupBoxPrimeFlushPump.Controls.Add(this.ultraNumericEditorPrimeFlushPump);
			this.ultraGroupBoxPrimeFlushPump.Controls.Add(this.ultraOptionSetPrimeFlushPump);
			resources.ApplyResources(this.ultraGroupBoxPrimeFlushPump, "ultraGroupBoxPrimeFlushPump");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxPrimeFlushPump, resources.GetString("ultraGroupBoxPrimeFlushPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxPrimeFlushPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPrimeFlushPump.HelpNavigator"))));
			this.ultraGroupBoxPrimeFlushPump.Name = "ultraGroupBoxPrimeFlushPump";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPrimeFlushPump, ((bool)(resources.GetObject("ultraGroupBoxPrimeFlushPump.ShowHelp"))));
			// 
			// ultraLabelPrimeFlushPump
			// 
			resources.ApplyResources(this.ultraLabelPrimeFlushPump, "ultraLabelPrimeFlushPump");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelPrimeFlushPump, resources.GetString("ultraLabelPrimeFlushPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelPrimeFlushPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPrimeFlushPump.HelpNavigator"))));
			this.ultraLabelPrimeFlushPump.Name = "ultraLabelPrimeFlushPump";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelPrimeFlushPump, ((bool)(resources.GetObject("ultraLabelPrimeFlushPump.ShowHelp"))));
			// 
			// ultraNumericEditorPrimeFlushPump
			// 
			resources.ApplyResources(this.ultraNumericEditorPrimeFlushPump, "ultraNumericEditorPrimeFlushPump");
			this.ultraNumericEditorPrimeFlushPump.ButtonsRight.Add(spinEditorButton1);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorPrimeFlushPump, resources.GetString("ultraNumericEditorPrimeFlushPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorPrimeFlushPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPrimeFlushPump.HelpNavigator"))));
			this.ultraNumericEditorPrimeFlushPump.Increment = 0D;
			this.ultraNumericEditorPrimeFlushPump.MaskInput = "nnnnn";
			this.ultraNumericEditorPrimeFlushPump.Name = "ultraNumericEditorPrimeFlushPump";
			this.ultraNumericEditorPrimeFlushPump.PromptChar = ' ';
			this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorPrimeFlushPump, ((bool)(resources.GetObject("ultraNumericEditorPrimeFlushPump.ShowHelp"))));
			this.ultraNumericEditorPrimeFlushPump.ValueChanged += new System.EventHandler(this.ultraNumericEditorPrimeFlushPump_ValueChanged);
			// 
			// ultraOptionSetPrimeFlushPump
			// 
			resources.ApplyResources(this.ultraOptionSetPrimeFlushPump, "ultraOptionSetPrimeFlushPump");
			this.ultraOptionSetPrimeFlushPump.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPrimeFlushPump, resources.GetString("ultraOptionSetPrimeFlushPump.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPrimeFlushPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPrimeFlushPump.HelpNavigator"))));
			this.ultraOptionSetPrimeFlushPump.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem2.DataValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem2, "valueListItem2");
			this.ultraOptionSetPrimeFlushPump.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem1,
			valueListItem2});
			this.ultraOptionSetPrimeFlushPump.ItemSpacingVertical = 11;
			this.ultraOptionSetPrimeFlushPump.Name = "ultraOptionSetPrimeFlushPump";
			this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPrimeFlushPump, ((bool)(resources.GetObject("ultraOptionSetPrimeFlushPump.ShowHelp"))));
			this.ultraOptionSetPrimeFlushPump.TextIndentation = 10;
			this.ultraOptionSetPrimeFlushPump.ValueChanged += new System.EventHandler(this.ultraOptionSetPrimeFlushPump_ValueChanged);
			// 
			// controlThermostat
			// 
			resources.ApplyResources(this.controlThermostat, "controlThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.controlThermostat, resources.GetString("controlThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.controlThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlThermostat.HelpNavigator"))));
			this.controlThermostat.MinimumSize = new System.Drawing.Size(200, 85);
			this.controlThermostat.Name = "controlThermostat";
			this.helpProviderControlUI.SetShowHelp(this.controlThermostat, ((bool)(resources.GetObject("controlThermostat.ShowHelp"))));
			// 
			// ultraGroupBoxThermostat
			// 
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraLabelThermostat);
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraNumericEditorThermostat);
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraOptionSetThermostat);
			resources.ApplyResources(this.ultraGroupBoxThermostat, "ultraGroupBoxThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxThermostat, resources.GetString("ultraGroupBoxThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxThermostat.HelpNavigator"))));
			this.ultraGroupBoxThermostat.Name = "ultraGroupBoxThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxThermostat, ((bool)(resources.GetObject("ultraGroupBoxThermostat.ShowHelp"))));
			// 
			// ultraLabelThermostat
			// 
			resources.ApplyResources(this.ultraLabelThermostat, "ultraLabelThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelThermostat, resources.GetString("ultraLabelThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThermostat.HelpNavigator"))));
			this.ultraLabelThermostat.Name = "ultraLabelThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelThermostat, ((bool)(resources.GetObject("ultraLabelThermostat.ShowHelp"))));
			// 
			// ultraNumericEditorThermostat
			// 
			resources.ApplyResources(this.ultraNumericEditorThermostat, "ultraNumericEditorThermostat");
			this.ultraNumericEditorThermostat.ButtonsRight.Add(spinEditorButton2);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorThermostat, resources.GetString("ultraNumericEditorThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorThermostat.HelpNavigator"))));
			this.ultraNumericEditorThermostat.Increment = 0D;
			this.ultraNumericEditorThermostat.MaskInput = "{double:2.0}";
			this.ultraNumericEditorThermostat.Name = "ultraNumericEditorThermostat";
			this.ultraNumericEditorThermostat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorThermostat.PromptChar = ' ';
			this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorThermostat, ((bool)(resources.GetObject("ultraNumericEditorThermostat.ShowHelp"))));
			this.ultraNumericEditorThermostat.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorThermostat_Validating);
			this.ultraNumericEditorThermostat.ValueChanged += new System.EventHandler(this.ultraNumericEditorThermostat_ValueChanged);
			// 
			// ultraOptionSetThermostat
			// 
			resources.ApplyResources(this.ultraOptionSetThermostat, "ultraOptionSetThermostat");
			this.ultraOptionSetThermostat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetThermostat, resources.GetString("ultraOptionSetThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetThermostat.HelpNavigator"))));
			this.ultraOptionSetThermostat.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem3.DataValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem4.DataValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem4, "valueListItem4");
			this.ultraOptionSetThermostat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem3,
			valueListItem4});
			this.ultraOptionSetThermostat.ItemSpacingVertical = 11;
			this.ultraOptionSetThermostat.Name = "ultraOptionSetThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetThermostat, ((bool)(resources.GetObject("ultraOptionSetThermostat.ShowHelp"))));
			this.ultraOptionSetThermostat.TextIndentation = 10;
			this.ultraOptionSetThermostat.ValueChanged += new System.EventHandler(this.ultraOptionSetThermostat_ValueChanged);
			// 
			// ultraGroupBoxEnableAnalysis
			// 
			this.ultraGroupBoxEnableAnalysis.Controls.Add(this.ultraOptionSetEnableAnalysis);
			resources.ApplyResources(this.ultraGroupBoxEnableAnalysis, "ultraGroupBoxEnableAnalysis");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysis, resources.GetString("ultraGroupBoxEnableAnalysis.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysis.HelpNavigator"))));
			this.ultraGroupBoxEnableAnalysis.Name = "ultraGroupBoxEnableAnalysis";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxEnableAnalysis, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysis.ShowHelp"))));
			// 
			// ultraOptionSetEnableAnalysis
			// 
			resources.ApplyResources(this.ultraOptionSetEnableAnalysis, "ultraOptionSetEnableAnalysis");
			this.ultraOptionSetEnableAnalysis.BackColor = System.Drawing.SystemColors.Control;
			this.ultraOptionSetEnableAnalysis.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraOptionSetEnableAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysis, resources.GetString("ultraOptionSetEnableAnalysis.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysis.HelpNavigator"))));
			this.ultraOptionSetEnableAnalysis.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem5.DataValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem6.DataValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			resources.ApplyResources(valueListItem6, "valueListItem6");
			this.ultraOptionSetEnableAnalysis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem5,
			valueListItem6});
			this.ultraOptionSetEnableAnalysis.ItemSpacingVertical = 11;
			this.ultraOptionSetEnableAnalysis.Name = "ultraOptionSetEnableAnalysis";
			this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetEnableAnalysis, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysis.ShowHelp"))));
			this.ultraOptionSetEnableAnalysis.TextIndentation = 10;
			// 
			// controlIllumination
			// 
			resources.ApplyResources(this.controlIllumination, "controlIllumination");
			this.helpProviderControlUI.SetHelpKeyword(this.controlIllumination, resources.GetString("controlIllumination.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.controlIllumination, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlIllumination.HelpNavigator"))));
			this.controlIllumination.MinimumSize = new System.Drawing.Size(200, 85);
			this.controlIllumination.Name = "controlIllumination";
			this.helpProviderControlUI.SetShowHelp(this.controlIllumination, ((bool)(resources.GetObject("controlIllumination.ShowHelp"))));
			// 
			// ultraGroupBoxInjectionValve
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxInjectionValve, 2);
			this.ultraGroupBoxInjectionValve.Controls.Add(this.ultraComboInjectionValve);
			this.ultraGroupBoxInjectionValve.Controls.Add(this.ultraLabelInjectionValve);
			resources.ApplyResources(this.ultraGroupBoxInjectionValve, "ultraGroupBoxInjectionValve");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxInjectionValve, resources.GetString("ultraGroupBoxInjectionValve.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxInjectionValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxInjectionValve.HelpNavigator"))));
			this.ultraGroupBoxInjectionValve.MinimumSize = new System.Drawing.Size(415, 71);
			this.ultraGroupBoxInjectionValve.Name = "ultraGroupBoxInjectionValve";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxInjectionValve, ((bool)(resources.GetObject("ultraGroupBoxInjectionValve.ShowHelp"))));
			// 
			// ultraComboInjectionValve
			// 
			resources.ApplyResources(this.ultraComboInjectionValve, "ultraComboInjectionValve");
			this.ultraComboInjectionValve.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraComboInjectionValve.DisplayLayout.Appearance = appearance23;
			this.ultraComboInjectionValve.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraComboInjectionValve.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance24.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboInjectionValve.DisplayLayout.GroupByBox.Appearance = appearance24;
			appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboInjectionValve.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
			this.ultraComboInjectionValve.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance26.BackColor2 = System.Drawing.SystemColors.Control;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboInjectionValve.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
			this.ultraComboInjectionValve.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraComboInjectionValve.DisplayLayout.MaxRowScrollRegions = 1;
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboInjectionValve.DisplayLayout.Override.ActiveCellAppearance = appearance27;
			appearance28.BackColor = System.Drawing.SystemColors.Highlight;
			appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboInjectionValve.DisplayLayout.Override.ActiveRowAppearance = appearance28;
			this.ultraComboInjectionValve.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboInjectionValve.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboInjectionValve.DisplayLayout.Override.CardAreaAppearance = appearance29;
			appearance30.BorderColor = System.Drawing.Color.Silver;
			appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboInjectionValve.DisplayLayout.Override.CellAppearance = appearance30;
			this.ultraComboInjectionValve.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboInjectionValve.DisplayLayout.Override.CellPadding = 0;
			appearance31.BackColor = System.Drawing.SystemColors.Control;
			appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance31.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboInjectionValve.DisplayLayout.Override.GroupByRowAppearance = appearance31;
			resources.ApplyResources(appearance32, "appearance32");
			this.ultraComboInjectionValve.DisplayLayout.Override.HeaderAppearance = appearance32;
			this.ultraComboInjectionValve.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraComboInjectionValve.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance33.BackColor = System.Drawing.SystemColors.Window;
			appearance33.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboInjectionValve.DisplayLayout.Override.RowAppearance = appearance33;
			this.ultraComboInjectionValve.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboInjectionValve.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
			this.ultraComboInjectionValve.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraComboInjectionValve.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraComboInjectionValve.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraComboInjectionValve.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraComboInjectionValve, resources.GetString("ultraComboInjectionValve.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraComboInjectionValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboInjectionValve.HelpNavigator"))));
			this.ultraComboInjectionValve.LimitToList = true;
			this.ultraComboInjectionValve.Name = "ultraComboInjectionValve";
			this.helpProviderControlUI.SetShowHelp(this.ultraComboInjectionValve, ((bool)(resources.GetObject("ultraComboInjectionValve.ShowHelp"))));
			// 
			// ultraLabelInjectionValve
			// 
			resources.ApplyResources(this.ultraLabelInjectionValve, "ultraLabelInjectionValve");
			this.ultraLabelInjectionValve.Name = "ultraLabelInjectionValve";
			// 
			// ultraButtonHelp
			// 
			resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
			this.ultraButtonHelp.Name = "ultraButtonHelp";
			// 
			// ultraButtonCancel
			// 
			resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			// 
			// ultraButtonOK
			// 
			resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
			this.ultraButtonOK.Name = "ultraButtonOK";
			// 
			// ultraGroupBoxWait
			// 
			resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
			this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
			this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
			this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
			// 
			// ultraLabelWait
			// 
			resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
			resources.ApplyResources(appearance35, "appearance35");
			this.ultraLabelWait.Appearance = appearance35;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
			this.ultraLabelWait.Name = "ultraLabelWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
			// 
			// ultraPictureBoxColumnSwitchingValve10_1_2
			// 
			resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
			this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
			// 
			// helpProviderControlUI
			// 
			resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// ControlUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "ControlUI";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedFlexcube)).EndInit();
			this.ultraGroupBoxLinkedFlexcube.ResumeLayout(false);
			this.ultraGroupBoxLinkedFlexcube.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedFlexcube)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedPump)).EndInit();
			this.ultraGroupBoxLinkedPump.ResumeLayout(false);
			this.ultraGroupBoxLinkedPump.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedPump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMissingVial)).EndInit();
			this.ultraGroupBoxMissingVial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrimeFlushPump)).EndInit();
			this.ultraGroupBoxPrimeFlushPump.ResumeLayout(false);
			this.ultraGroupBoxPrimeFlushPump.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPrimeFlushPump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrimeFlushPump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).EndInit();
			this.ultraGroupBoxThermostat.ResumeLayout(false);
			this.ultraGroupBoxThermostat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).EndInit();
			this.ultraGroupBoxEnableAnalysis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInjectionValve)).EndInit();
			this.ultraGroupBoxInjectionValve.ResumeLayout(false);
			this.ultraGroupBoxInjectionValve.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboInjectionValve)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
			this.ultraGroupBoxWait.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
		/// <summary>
		/// Help keywords set in the designer are replaced per device type in Initialize.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProviderControlUI;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLinkedPump;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboLinkedPump;
		private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
		private Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn atPowerOn;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMissingVial;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMissingVial;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPrimeFlushPump;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPrimeFlushPump;
		/// <summary>
		/// Prime/flush duration in seconds; ValidateInput bounds it only when option index 1 is
		/// chosen.
		/// </summary>
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPrimeFlushPump;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPrimeFlushPump;
		private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlThermostat;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxThermostat;
		private Infragistics.Win.Misc.UltraLabel ultraLabelThermostat;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorThermostat;
		/// <summary>
		/// Set-temperature mode: index 0 is Off and index 1 is On. ValidateInput checks the
		/// temperature only for index 1.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetThermostat;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysis;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysis;
		private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlIllumination;
		/// <summary>
		/// Marks out-of-range editors in ValidateInput; its container control is this panel.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLinkedFlexcube;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboLinkedFlexcube;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInjectionValve;
		private Infragistics.Win.Misc.UltraLabel ultraLabelInjectionValve;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboInjectionValve;

		#endregion
	}
}
