using System.Collections.Generic;
using System.Windows.Forms;
using System;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    /// <summary>
    /// This defines the form used for controlling the column compartment.
    /// </summary>
    internal partial class ControlUI : RCDriverBase.Actions.ControlUIBase
    {
        public ControlUI()
        {
            InitializeComponent();

            //Initialize user controls
            InitializeControls(helpProviderControlUI, "RC1200ColumnCompEnu.chm", "LC_ColumnComp_Control.htm",
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);

            // These run after InitializeComponent, so they override the texts loaded from
            // resources.
            this.controlThermostat.UltraGroupBoxControl.Text = DriverResources.String_Thermostat;
            this.atPowerOn.Text = DriverResources.String_TurnOnThermostat;
        }
      
        /// <summary>
        /// Initializes the UI Using given BO.
        /// </summary>
        /// <param name="theConfigBO">configuration data.</param>
        /// <param name="theStatusBO">status related data.</param>
        /// <param name="serviceProvider">The service provider.</param>
        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);
            // These casts throw InvalidCastException if the BOs are not the column compartment
            // types.
            ColumnCompConfigBO configBO = (ColumnCompConfigBO)theConfigBO;            
            ColumnCompStatusBO statusBO = (ColumnCompStatusBO)theStatusBO;

            // RC-series devices replace the help file set in the constructor, keeping the same
            // topic.
            if (configBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RC)
                SetHelpInfo("RC1120ColumnCompEnu.chm", "LC_ColumnComp_Control.htm");


            //Bind the model data to UI
            if (statusBO.Status.ThermostatOn)
                this.controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[0];
            else
                this.controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[1];

            

            //Remove support for Cooling related controls
            if (configBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsCoolingSupported == false)
            {
                this.leakDetection.Visible = false;
                // The dialog shrinks by the hidden control's height so no blank row is left. When
                // both capabilities are missing, both heights are subtracted.
                this.Height = this.Height - this.leakDetection.Height;
            }
            if (configBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported == false)
            {
                this.definePressureLimitCluster.Visible = false;
                this.Height = this.Height - this.definePressureLimitCluster.Height;
            }
        }

        /// <summary>
        /// Called when devicesettings bo has been received and to be updated on UI.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            ColumnCompConfigBO configBO = (ColumnCompConfigBO)ConfigBO;
            ColumnCompDeviceSettingsBO settingsBO = (ColumnCompDeviceSettingsBO)DeviceSettingsBO;

            if (configBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsCoolingSupported)
            {
                // The leak control is hidden when cooling is unsupported, so it is only filled
                // under the same capability check as in Initialize.
                leakDetection.SetData(settingsBO.DeviceSettings, "LeakSensorEventMode");
            }

            atPowerOn.SetData(settingsBO.DeviceSettings, "AtPowerOn_TurnOnTemperatureControl");
            automaticTurnOn.SetData(settingsBO.DeviceSettings.AutomaticTurnOn);

            if (configBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported)
            {
                // The same capability check as in Initialize, so the hidden cluster control is
                // never filled.
                definePressureLimitCluster.SetData(settingsBO.DeviceSettings.PressureClusterPartner);
            }

        }

       
        /// <summary>
        /// Invokes the business validation for the UI controls.
        /// </summary>
        /// <returns> returns the list of validation errors</returns>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> errors = base.OnPerformBusinessValidation();

            // The cluster control is refreshed after base validation, and the error list is
            // returned as base produced it.
            this.definePressureLimitCluster.RefreshControls();
            return errors;
        }


        /// <summary>
        /// Called when ok button is called.
        /// all the extracted from the UI elements will be updated to model
        /// </summary>
        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            ColumnCompConfigBO configBO = (ColumnCompConfigBO)ConfigBO;
            ColumnCompDeviceSettingsBO settingsBO = (ColumnCompDeviceSettingsBO)DeviceSettingsBO;

            ColumnCompCommand_TemperatureControlType temperatureControlCmd = new ColumnCompCommand_TemperatureControlType((ColumnCompConfig)base.ConfigBO.Config);
            // Option item 0 means on and item 1 means off, the same mapping Initialize uses when
            // binding ThermostatOn, so both places must change together if the items are
            // reordered.
            temperatureControlCmd.SwitchOn = this.controlThermostat.UltraOptionSetControl.CheckedIndex == 0 ? true : false;
            // The thermostat command is sent directly before the device settings are saved.
            base.DirectControl(temperatureControlCmd);

            UpdateDeviceSettings();
        }
    }
}
