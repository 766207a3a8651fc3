/*
 * Runs the fraction collector's control panel: Initialize shows or hides the thermostat and
 * tray-illumination sections to match the installed hardware and shrinks the panel to fit.
 * OnDeviceSettingsChanged then binds the visible controls to the device settings object each time
 * settings arrive. OK validates the thermostat temperature (4 to 40, inclusive) and writes the
 * on/off choices back. The thermostat mode option enables or disables the temperature editor and
 * the analysis option.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    internal partial class ControlUI : RCDriverBase.Actions.ControlUIBase
    {
	    public bool m_bShowResponseFactorWarning = true;

        public ControlUI()
        {
            // Must come before InitializeControls, because it creates the help provider, buttons
            // and wait box passed there.
            InitializeComponent();

            InitializeControls(helpProviderControlUI, "RC1200FractionCollectorEnu.chm", "LC_FractionCollector_Control.htm",
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);

            // Replaces the help keyword that InitializeComponent read from resources for this
            // control.
            helpProviderControlUI.SetHelpKeyword(controlThermostat, "LC_FractionCollector_Control_Thermostat.htm");

			controlIllumination.UltraGroupBoxControl.Text = DriverResources.String_Illumination;
			controlThermostat.UltraGroupBoxControl.Text = DriverResources.String_Thermostat;
			atPowerOn.Text = DriverResources.String_TurnOnThermostat;
        }

        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO,
            IServiceProvider serviceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // The casts assume fraction collector objects; any other type throws
            // InvalidCastException.
            var configBO = (FractionCollectorConfigBO) theConfigBO;
            var statusBO = (FractionCollectorStatusBO) theStatusBO;

            if (configBO.Config.IsThermostatInstalled)
            {
                controlThermostat.Visible = true;
                ultraGroupBoxThermostat.Visible = true;
                ultraGroupBoxEnableAnalysis.Visible = true;
                atPowerOn.Visible = true;
                automaticTurnOn.Visible = true;
            }
            else
            {
                // The hidden controls share table rows: the thermostat group sits beside
                // controlThermostat in row 1, and the analysis group beside atPowerOn in row 2. So
                // subtracting one height each for rows 1, 2 and 3 removes exactly the space those
                // rows used.
                Height -= ultraGroupBoxThermostat.Height;
                Height -= atPowerOn.Height;
                Height -= automaticTurnOn.Height;
                controlThermostat.Visible = false;
                ultraGroupBoxThermostat.Visible = false;
                ultraGroupBoxEnableAnalysis.Visible = false;
                atPowerOn.Visible = false;
                automaticTurnOn.Visible = false;
            }

            if (configBO.Config.IsTrayIlluminationInstalled)
            {
                controlIllumination.Visible = true;
                if (!configBO.Config.IsThermostatInstalled)
                {
                    // With only illumination shown, the panel narrows to that control's minimum
                    // width plus a margin, 200 + 50 = 250.
                    Width = controlIllumination.MinimumSize.Width + 50;
                }
            }
            else
            {
                // Removes row 0, which holds only the illumination control.
                Height -= controlIllumination.Height;
                controlIllumination.Visible = false;
            }

            AutoScroll = true;
            // Uses the already reduced size, so scroll bars appear only if the host makes the
            // panel smaller than its visible content.
            AutoScrollMinSize = Size;
        }

		protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            var configBO = (FractionCollectorConfigBO) ConfigBO;
            var deviceSettingsBO = (FractionCollectorDeviceSettingsBO) DeviceSettingsBO;

            if (configBO.Config.IsThermostatInstalled)
            {
                // Each rebinding clears first, because adding a second binding for the same
                // "Value" property makes WinForms throw when settings change again.
                ultraOptionSetEnableAnalysis.DataBindings.Clear();
                ultraOptionSetEnableAnalysis.DataSource =
                    FractionCollectorMethod.GetControlNotReadyTemperatureModeEnumStringList();
                ultraOptionSetEnableAnalysis.DisplayMember = "DisplayText";
                ultraOptionSetEnableAnalysis.ValueMember = "Value";
                // OnPropertyChanged pushes each selection into the settings at once, not only when
                // the control loses focus.
                ultraOptionSetEnableAnalysis.DataBindings.Add("Value", deviceSettingsBO.DeviceSettings,
                    "NotReadyTemperatureMode", true, DataSourceUpdateMode.OnPropertyChanged);

                ultraOptionSetThermostat.DataBindings.Clear();
                ultraOptionSetThermostat.DataSource = FractionCollectorMethod.GetSetTemperatureModeEnumStringList();
                ultraOptionSetThermostat.DisplayMember = "DisplayText";
                ultraOptionSetThermostat.ValueMember = "Value";
                ultraOptionSetThermostat.DataBindings.Add("Value", deviceSettingsBO.DeviceSettings.SetTemperature,
                    "SetTemperatureMode", true, DataSourceUpdateMode.OnPropertyChanged);

                ultraNumericEditorThermostat.DataBindings.Clear();
                ultraNumericEditorThermostat.DataBindings.Add("Value", deviceSettingsBO.DeviceSettings.SetTemperature,
                    "Temperature", true, DataSourceUpdateMode.OnPropertyChanged);

                atPowerOn.SetData(deviceSettingsBO.DeviceSettings, "AtPowerOn_PowerOnThermostat");
                automaticTurnOn.SetData(deviceSettingsBO.DeviceSettings.AutomaticTurnOn);

                // The on/off state is set by hand rather than bound: item 0 means on and item 1
                // means off, the same mapping OnOkClicked reads back through CheckedIndex.
                if (deviceSettingsBO.DeviceSettings.ThermostatOn)
                {
                    controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[0];
                }
                else
                {
                    controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[1];
                }

            }

            if (configBO.Config.IsTrayIlluminationInstalled)
			{
				// Uses the same mapping as the thermostat: item 0 is on, item 1 is off.
				if (deviceSettingsBO.DeviceSettings.LightOn)
				{
					controlIllumination.UltraOptionSetControl.CheckedItem = controlIllumination.UltraOptionSetControl.ValueList.ValueListItems[0];
				}
				else
				{
					controlIllumination.UltraOptionSetControl.CheckedItem = controlIllumination.UltraOptionSetControl.ValueList.ValueListItems[1];
				}
            }
        }

		protected override void OnOkClicked()
        {
            base.OnOkClicked();

            // On failure the settings stay unchanged and the error marks remain visible.
            if (!ValidateInput())
            {
                return;
            }

	        var configBO = (FractionCollectorConfigBO) ConfigBO;
            var deviceSettingsBO = (FractionCollectorDeviceSettingsBO) DeviceSettingsBO;

            // CheckedIndex 0 becomes true, mirroring how OnDeviceSettingsChanged chose the checked
            // item.
            deviceSettingsBO.DeviceSettings.ThermostatOn = (controlThermostat.UltraOptionSetControl.CheckedIndex == 0);
            deviceSettingsBO.DeviceSettings.LightOn = (controlIllumination.UltraOptionSetControl.CheckedIndex == 0);
            
            UpdateDeviceSettings();
        }

        private void ultraOptionSetThermostat_ValueChanged(object sender, EventArgs e)
        {
            // Index 0 (off) disables the temperature editor, its label and the analysis option;
            // index 1 enables them. Any other index, such as -1 when nothing is checked, leaves
            // them as they were.
            switch (ultraOptionSetThermostat.CheckedIndex)
            {
                case 0: //off
                    ultraNumericEditorThermostat.Enabled = false;
                    ultraLabelThermostat.Enabled = false;
                    ultraOptionSetEnableAnalysis.Enabled = false;
                    break;

                case 1: // on
                    ultraNumericEditorThermostat.Enabled = true;
                    ultraLabelThermostat.Enabled = true;
                    ultraOptionSetEnableAnalysis.Enabled = true;
                    break;
            }
        }

        private bool ValidateInput()
        {
            string errorMsg;
            var isValid = true;

            // Clears earlier marks so that a value already corrected loses its error icon.
            errorProvider.Clear();

            //validate thermostat temperature
            if (ultraOptionSetThermostat.CheckedIndex == 1 && // On
                ((FractionCollectorConfig) ConfigBO.Config).IsThermostatInstalled)
            {
                // The bounds are inclusive: 4 and 40 pass, while 3.5 or 40.01 fail. When the mode
                // is off, or no thermostat is installed, any value is accepted.
                if ((double) ultraNumericEditorThermostat.Value < 4d ||
                    (double) ultraNumericEditorThermostat.Value > 40d)
                {
                    // The entered value, the limits formatted without decimals ("4" and "40") and
                    // the unit fill the resource message template.
                    errorMsg = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorThermostat.Value,
                        string.Format("{0:f0}", 4d),
                        string.Format("{0:f0}", 40d),
                        DriverResources.String_ThermostatUnit);
                    errorProvider.SetError(ultraNumericEditorThermostat, errorMsg);
                    isValid = false;
                }
            }

            return isValid;
        }

        private void ultraNumericEditorThermostat_Validating(object sender, CancelEventArgs e)
        {
            // Runs the base class business validation when the editor loses focus; the
            // ValueChanged handler below also runs it while the user types.
            PerformBusinessValidation();
        }

        private void ultraNumericEditorThermostat_ValueChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        protected override bool ValidateControlUI()
        {
            // Lets the base class use the same range check that OK uses.
            return ValidateInput();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the error provider created with it in InitializeComponent, so
            // disposing it releases that provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
