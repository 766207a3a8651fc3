/*
 * A dialog for manually controlling the detector's purge/reference cell valve, recycling valve and
 * heater, and for editing some device settings. Initialize puts both valve option sets on their
 * first item with a 1.0 time and sets the heater choice from the status object.
 * OnDeviceSettingsChanged binds the analog output, power-on and automatic turn-on controls to the
 * device settings. Selection and editor events enable the time editor only for the Timed choice
 * and re-run business validation, which the base class reaches through ValidateControlUI.
 * OnOkClicked validates the input, sends valve commands for any non-Off choices, sends a heater
 * command, and then updates the device settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Rid.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Rid.Actions
{
    /// <summary>
    /// User interface to control the detector.
    /// </summary>
    internal class ControlUI : ControlUIBase
    {
        #region Public Methods

        public bool m_bShowResponseFactorWarning = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlUI()
        {
            // This must run before anything else in the constructor, because every control used
            // below is created here.
            InitializeComponent();

            // The heater group caption and the power-on text come from the driver's localized
            // resources and replace the texts the designer set.
            controlHeater.UltraGroupBoxControl.Text = DriverResources.String_Heater;
            atPowerOn.Text = DriverResources.String_TurnOnHeater;
            controlHeater.UltraGroupBoxControl.Text = DriverResources.String_Heater;

            // set the HelpProvider for help support
            InitializeControls(helpProviderControlUI, "RC1200RidEnu.chm","LC_Rid_Control.htm",
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);                  
        }

        /// <summary>
        /// Initialize the IGenericLCConfigBO or IGenericLCStatusBO before calling ShowModalForm;
        /// normally DAC layer will do the initialization to all the plugin forms.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO,
            IServiceProvider serviceProvider)
        {
            // The base class receives the config, status and service provider before this form
            // sets up its own controls.
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);
          
            // The direct cast throws InvalidCastException if the status object is not a
            // RidStatusBO.
            RidStatusBO myStatusBO = (RidStatusBO)theStatusBO;
            
            //Purge and reference cell
            ultraOptionSetPurgeReferenceCell.CheckedItem = ultraOptionSetPurgeReferenceCell.ValueList.ValueListItems[0];
            // Item 0 is Off, and 1.0 is the starting time shown if the user later picks Timed.
            ultraNumericEditorPurgeReferenceCell.Value = 1.0;
            // The handler is called directly so the editor and unit label are disabled to match
            // Off even when setting CheckedItem raised no ValueChanged. The dummy sender and
            // arguments are ignored by the handler.
            ultraOptionSetPurgeReferenceCell_ValueChanged(new object(), new EventArgs());

            //Recycling valve
            ultraOptionSetRecyclingValve.CheckedItem = ultraOptionSetRecyclingValve.ValueList.ValueListItems[0];
            // The same reset as for the purge valve: Off with a 1.0 starting time, followed by a
            // direct handler call to sync the enabled state.
            ultraNumericEditorRecyclingValve.Value = 1.0;
            ultraOptionSetRecyclingValve_ValueChanged(new object(), new EventArgs());

            // heater on/off
            if (myStatusBO.Status.HeaterOn)
            {
                // Item 0 means on and item 1 means off, which matches the CheckedIndex == 0 test
                // in OnOkClicked.
                controlHeater.UltraOptionSetControl.CheckedItem = controlHeater.UltraOptionSetControl.ValueList.ValueListItems[0];
            }
            else
            {
                controlHeater.UltraOptionSetControl.CheckedItem = controlHeater.UltraOptionSetControl.ValueList.ValueListItems[1];
            }
        }

        /// <summary>
        /// Raised when the device settings have changed.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            // The base settings object is cast to the detector-specific type so that its
            // DeviceSettings can be bound below.
            RidDeviceSettingsBO myDeviceSettingsBO = (RidDeviceSettingsBO)DeviceSettingsBO;

            // set analog output range Ultraedits.
            analogOutputRange.SetData(myDeviceSettingsBO.DeviceSettings, "Output1");
            // The string names the device-settings entry that the control reads and writes.
            atPowerOn.SetData(myDeviceSettingsBO.DeviceSettings, "AtPowerOn_TurnOnHeater");
            automaticTurnOn.SetData(myDeviceSettingsBO.DeviceSettings.AutomaticTurnOn);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Override the OnOkClick method to do further calculation in ControlUI.
        /// </summary>
        protected override void OnOkClicked()
        {
            // The base handler runs before validation, so it still runs when the input is rejected
            // below.
            base.OnOkClicked();

            //First check if input entered are valid
            if (!ValidateInput())
            {
                // Invalid input leaves the error marks from ValidateInput in place and sends no
                // command and no settings update.
                return;
            }

            //Determine Purge and Ref cell is On or Off            
            if (ultraOptionSetPurgeReferenceCell.CheckedIndex != 0)
            {
                // Index 0 (Off) sends nothing. Indices 1, 2 and 3 map to Timed, LCEvent and
                // TurnOn.
                RidCommand_SwitchPurgeValveType cmdSwitchPurgeValve = new RidCommand_SwitchPurgeValveType((RidConfig)base.ConfigBO.Config);

                // An index outside 1–3, such as -1 when nothing is checked, matches no case and is
                // sent with whatever SwitchMode the new command already has.
                switch (ultraOptionSetPurgeReferenceCell.CheckedIndex)
                {
                    //Timed
                    case 1:
                        cmdSwitchPurgeValve.SwitchMode = ValveSwitchModeEnum.Timed;
                        // Only the Timed mode carries a time. Value holds a double because the
                        // editor's NumericType is Double, and ValidateInput has already bounded it
                        // to 0–99999.
                        cmdSwitchPurgeValve.PurgeTime = (double)ultraNumericEditorPurgeReferenceCell.Value;
                        break;
                    //Switched by LC events
                    case 2:
                        cmdSwitchPurgeValve.SwitchMode = ValveSwitchModeEnum.LCEvent;
                        break;
                    //Turned on
                    case 3:
                        cmdSwitchPurgeValve.SwitchMode = ValveSwitchModeEnum.TurnOn;
                        break;
                }

                base.DirectControl(cmdSwitchPurgeValve);
            }


            //Recycling Value
            if (ultraOptionSetRecyclingValve.CheckedIndex != 0)
            {
                // The same index-to-mode mapping as the purge valve, using RecycleTime for the
                // Timed case.
                RidCommand_SwitchRecyclingValveType cmdSwitchRecyclingValve = new RidCommand_SwitchRecyclingValveType((RidConfig)base.ConfigBO.Config);

                switch (ultraOptionSetRecyclingValve.CheckedIndex)
                {
                    //Timed
                    case 1:
                        cmdSwitchRecyclingValve.SwitchMode = ValveSwitchModeEnum.Timed;
                        cmdSwitchRecyclingValve.RecycleTime = (double)ultraNumericEditorRecyclingValve.Value;
                        break;
                    //Switched by LC events
                    case 2:
                        cmdSwitchRecyclingValve.SwitchMode = ValveSwitchModeEnum.LCEvent;
                        break;
                    //Turned on
                    case 3:
                        cmdSwitchRecyclingValve.SwitchMode = ValveSwitchModeEnum.TurnOn;
                        break;
                }

                base.DirectControl(cmdSwitchRecyclingValve);
            }

            //Heater On/Off
            RidCommand_SwitchHeaterType cmdSwitchHeater = new RidCommand_SwitchHeaterType((RidConfig)base.ConfigBO.Config);
            // Index 0 in the heater option set means on.
            cmdSwitchHeater.SwitchOn = controlHeater.UltraOptionSetControl.CheckedIndex == 0 ? true : false;
            // The heater command is sent on every accepted OK, even when the heater choice was not
            // changed.
            base.DirectControl(cmdSwitchHeater);
        
            // The device settings are pushed only after all the direct commands have been sent.
            base.UpdateDeviceSettings();
        }

        #endregion Protected Methods

        #region Events Handlers

        /// <summary>
        /// Only Timed (index 1) enables the time editor and its unit label, since the other modes
        /// send no time.
        /// </summary>
        private void ultraOptionSetPurgeReferenceCell_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetPurgeReferenceCell.CheckedIndex)
            {
                //Off
                case 0:
                    ultraNumericEditorPurgeReferenceCell.Enabled = false;
                    ultraLabelPurgeReferenceCellUnit.Enabled = false;
                    break;

                //Timed
                case 1:
                    ultraNumericEditorPurgeReferenceCell.Enabled = true;
                    ultraLabelPurgeReferenceCellUnit.Enabled = true;
                    break;

                //Switched by LC events
                case 2:
                    ultraNumericEditorPurgeReferenceCell.Enabled = false;
                    ultraLabelPurgeReferenceCellUnit.Enabled = false;
                    break;

                //Turned on
                case 3:
                    ultraNumericEditorPurgeReferenceCell.Enabled = false;
                    ultraLabelPurgeReferenceCellUnit.Enabled = false;
                    break;
            }

            // Validation is re-run so that error marks follow the new choice. For example, an
            // out-of-range time stops being checked once the choice moves away from Timed.
            PerformBusinessValidation();
        }

        private void ultraOptionSetRecyclingValve_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetRecyclingValve.CheckedIndex)
            {
                //Off
                case 0:
                    ultraNumericEditorRecyclingValve.Enabled = false;
                    ultraLabelRecyclingValveUnit.Enabled = false;
                    break;

                //Timed
                case 1:
                    ultraNumericEditorRecyclingValve.Enabled = true;
                    ultraLabelRecyclingValveUnit.Enabled = true;
                    break;

                //Switched by LC events
                case 2:
                    ultraNumericEditorRecyclingValve.Enabled = false;
                    ultraLabelRecyclingValveUnit.Enabled = false;
                    break;

                //Turned on
                case 3:
                    ultraNumericEditorRecyclingValve.Enabled = false;
                    ultraLabelRecyclingValveUnit.Enabled = false;
                    break;
            }

            PerformBusinessValidation();
        }

        /// <summary>
        /// Checks only those valves set to Timed, and requires the time to be within 0 to 99999
        /// inclusive. For example, 99999 passes and 100000 fails. Both valves are checked
        /// independently, so both editors can be marked at once, and the result is false if either
        /// one fails.
        /// </summary>
        private bool ValidateInput()
        {
            string errorMessage;
            bool bResult = true;

            // Marks left over from an earlier run are removed first, so only the current errors
            // are shown.
            errorProvider.Clear();

            if (ultraOptionSetPurgeReferenceCell.CheckedIndex == 1)
            {
                if (((double)ultraNumericEditorPurgeReferenceCell.Value) < 0 || (((double)ultraNumericEditorPurgeReferenceCell.Value) > 99999))
                {
                    // The message arguments are the entered value, the limits formatted as "0.00"
                    // and "99999.00", and the unit text.
                    errorMessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorPurgeReferenceCell.Value,
                        string.Format("{0:f2}", 0), string.Format("{0:f2}", 99999), DriverResources.String_PurgeUnit);
                    errorProvider.SetError(ultraNumericEditorPurgeReferenceCell, errorMessage);
                    bResult = false;
                }
            }

            if (ultraOptionSetRecyclingValve.CheckedIndex == 1)
            {
                if (((double)ultraNumericEditorRecyclingValve.Value) < 0 || (((double)ultraNumericEditorRecyclingValve.Value) > 99999))
                {
                    errorMessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorRecyclingValve.Value,
                        string.Format("{0:f2}", 0), string.Format("{0:f2}", 99999), DriverResources.String_RecyclingUnit);
                    errorProvider.SetError(ultraNumericEditorRecyclingValve, errorMessage);
                    bResult = false;
                }
            }
            
            return bResult;
        }

        /// <summary>
        /// e.Cancel is never set, so focus can still leave the editor while an error mark is shown.
        /// </summary>
        private void ultraNumericEditorPurgeReferenceCell_Validating(object sender, CancelEventArgs e)
        {
            PerformBusinessValidation();
        }

        private void ultraNumericEditorRecyclingValve_Validating(object sender, CancelEventArgs e)
        {
            PerformBusinessValidation();
        }

        /// <summary>
        /// Checking if there is any conflict or invalid between the contraints.
        /// </summary>
        /// <returns>true, when business is validated; otherwise, false.</returns>
        protected override bool ValidateControlUI()
        {
            // This is the base class's validation hook, and it uses the same range checks as OK.
            return ValidateInput();
        }

        /// <summary>
        /// Each change to the time is re-validated immediately, not only when focus leaves the
        /// editor.
        /// </summary>
        private void ultraNumericEditorPurgeReferenceCell_ValueChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        private void ultraNumericEditorRecyclingValve_ValueChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        #endregion Events Handlers

        #region Designer Methods & Variables

        #region Overrided Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components in the container are disposed here, and only when called
            // from Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrided Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.ultraGroupBoxAnalogOutputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.analogOutputRange = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
            this.controlHeater = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
            this.ultraGroupBoxPurgeReferenceCell = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPurgeReferenceCellUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPurgeReferenceCell = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetPurgeReferenceCell = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxRecyclingValve = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelRecyclingValveUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRecyclingValve = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetRecyclingValve = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).BeginInit();
            this.ultraGroupBoxAnalogOutputRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeReferenceCell)).BeginInit();
            this.ultraGroupBoxPurgeReferenceCell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeReferenceCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurgeReferenceCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRecyclingValve)).BeginInit();
            this.ultraGroupBoxRecyclingValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRecyclingValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetRecyclingValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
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
            resources.ApplyResources(appearance3, "appearance1");
            this.ultraLabelWait.Appearance = appearance3;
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAnalogOutputRange, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.controlHeater, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPurgeReferenceCell, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxRecyclingValve, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 4, 0);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // automaticTurnOn
            // 
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 6);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            // 
            // ultraGroupBoxAnalogOutputRange
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxAnalogOutputRange, 2);
            this.ultraGroupBoxAnalogOutputRange.Controls.Add(this.analogOutputRange);
            resources.ApplyResources(this.ultraGroupBoxAnalogOutputRange, "ultraGroupBoxAnalogOutputRange");
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxAnalogOutputRange.HeaderAppearance = appearance2;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, resources.GetString("ultraGroupBoxAnalogOutputRange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutputRange.HelpNavigator"))));
            this.ultraGroupBoxAnalogOutputRange.Name = "ultraGroupBoxAnalogOutputRange";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxAnalogOutputRange, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutputRange.ShowHelp"))));
            // 
            // analogOutputRange
            // 
            this.analogOutputRange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.analogOutputRange, "analogOutputRange");
            this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange, resources.GetString("analogOutputRange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange.HelpNavigator"))));
            this.analogOutputRange.Name = "analogOutputRange";
            this.helpProviderControlUI.SetShowHelp(this.analogOutputRange, ((bool)(resources.GetObject("analogOutputRange.ShowHelp"))));
            // 
            // controlHeater
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.controlHeater, 2);
            resources.ApplyResources(this.controlHeater, "controlHeater");
            this.helpProviderControlUI.SetHelpKeyword(this.controlHeater, resources.GetString("controlHeater.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.controlHeater, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlHeater.HelpNavigator"))));
            this.controlHeater.MinimumSize = new System.Drawing.Size(200, 85);
            this.controlHeater.Name = "controlHeater";
            this.helpProviderControlUI.SetShowHelp(this.controlHeater, ((bool)(resources.GetObject("controlHeater.ShowHelp"))));
            // 
            // ultraGroupBoxPurgeReferenceCell
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPurgeReferenceCell, 3);
            this.ultraGroupBoxPurgeReferenceCell.Controls.Add(this.ultraLabelPurgeReferenceCellUnit);
            this.ultraGroupBoxPurgeReferenceCell.Controls.Add(this.ultraNumericEditorPurgeReferenceCell);
            this.ultraGroupBoxPurgeReferenceCell.Controls.Add(this.ultraOptionSetPurgeReferenceCell);
            resources.ApplyResources(this.ultraGroupBoxPurgeReferenceCell, "ultraGroupBoxPurgeReferenceCell");
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPurgeReferenceCell.HeaderAppearance = appearance4;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxPurgeReferenceCell, resources.GetString("ultraGroupBoxPurgeReferenceCell.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxPurgeReferenceCell, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPurgeReferenceCell.HelpNavigator"))));
            this.ultraGroupBoxPurgeReferenceCell.Name = "ultraGroupBoxPurgeReferenceCell";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPurgeReferenceCell, ((bool)(resources.GetObject("ultraGroupBoxPurgeReferenceCell.ShowHelp"))));
            // 
            // ultraLabelPurgeReferenceCellUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgeReferenceCellUnit, "ultraLabelPurgeReferenceCellUnit");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelPurgeReferenceCellUnit, resources.GetString("ultraLabelPurgeReferenceCellUnit.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelPurgeReferenceCellUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeReferenceCellUnit.HelpNavigator"))));
            this.ultraLabelPurgeReferenceCellUnit.Name = "ultraLabelPurgeReferenceCellUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelPurgeReferenceCellUnit, ((bool)(resources.GetObject("ultraLabelPurgeReferenceCellUnit.ShowHelp"))));
            // 
            // ultraNumericEditorPurgeReferenceCell
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeReferenceCell, "ultraNumericEditorPurgeReferenceCell");
            this.ultraNumericEditorPurgeReferenceCell.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorPurgeReferenceCell, resources.GetString("ultraNumericEditorPurgeReferenceCell.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorPurgeReferenceCell, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPurgeReferenceCell.HelpNavigator"))));
            this.ultraNumericEditorPurgeReferenceCell.Increment = 0D;
            this.ultraNumericEditorPurgeReferenceCell.MaskInput = "{double:5.2}";
            this.ultraNumericEditorPurgeReferenceCell.Name = "ultraNumericEditorPurgeReferenceCell";
            this.ultraNumericEditorPurgeReferenceCell.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeReferenceCell.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorPurgeReferenceCell, ((bool)(resources.GetObject("ultraNumericEditorPurgeReferenceCell.ShowHelp"))));
            this.ultraNumericEditorPurgeReferenceCell.Value = 1D;
            this.ultraNumericEditorPurgeReferenceCell.ValueChanged += new System.EventHandler(this.ultraNumericEditorPurgeReferenceCell_ValueChanged);
            this.ultraNumericEditorPurgeReferenceCell.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorPurgeReferenceCell_Validating);
            // 
            // ultraOptionSetPurgeReferenceCell
            // 
            resources.ApplyResources(this.ultraOptionSetPurgeReferenceCell, "ultraOptionSetPurgeReferenceCell");
            this.ultraOptionSetPurgeReferenceCell.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPurgeReferenceCell, resources.GetString("ultraOptionSetPurgeReferenceCell.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPurgeReferenceCell, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPurgeReferenceCell.HelpNavigator"))));
            this.ultraOptionSetPurgeReferenceCell.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "DataValue";
            valueListItem2.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "DataValue";
            valueListItem3.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "DataValue";
            valueListItem4.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "DataValue";
            this.ultraOptionSetPurgeReferenceCell.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetPurgeReferenceCell.ItemSpacingVertical = 11;
            this.ultraOptionSetPurgeReferenceCell.Name = "ultraOptionSetPurgeReferenceCell";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPurgeReferenceCell, ((bool)(resources.GetObject("ultraOptionSetPurgeReferenceCell.ShowHelp"))));
            this.ultraOptionSetPurgeReferenceCell.TextIndentation = 10;
            this.ultraOptionSetPurgeReferenceCell.ValueChanged += new System.EventHandler(this.ultraOptionSetPurgeReferenceCell_ValueChanged);
            // 
            // ultraGroupBoxRecyclingValve
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxRecyclingValve, 3);
            this.ultraGroupBoxRecyclingValve.Controls.Add(this.ultraLabelRecyclingValveUnit);
            this.ultraGroupBoxRecyclingValve.Controls.Add(this.ultraNumericEditorRecyclingValve);
            this.ultraGroupBoxRecyclingValve.Controls.Add(this.ultraOptionSetRecyclingValve);
            resources.ApplyResources(this.ultraGroupBoxRecyclingValve, "ultraGroupBoxRecyclingValve");
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxRecyclingValve.HeaderAppearance = appearance1;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxRecyclingValve, resources.GetString("ultraGroupBoxRecyclingValve.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxRecyclingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxRecyclingValve.HelpNavigator"))));
            this.ultraGroupBoxRecyclingValve.Name = "ultraGroupBoxRecyclingValve";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxRecyclingValve, ((bool)(resources.GetObject("ultraGroupBoxRecyclingValve.ShowHelp"))));
            // 
            // ultraLabelRecyclingValveUnit
            // 
            resources.ApplyResources(this.ultraLabelRecyclingValveUnit, "ultraLabelRecyclingValveUnit");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelRecyclingValveUnit, resources.GetString("ultraLabelRecyclingValveUnit.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelRecyclingValveUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRecyclingValveUnit.HelpNavigator"))));
            this.ultraLabelRecyclingValveUnit.Name = "ultraLabelRecyclingValveUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelRecyclingValveUnit, ((bool)(resources.GetObject("ultraLabelRecyclingValveUnit.ShowHelp"))));
            // 
            // ultraNumericEditorRecyclingValve
            // 
            resources.ApplyResources(this.ultraNumericEditorRecyclingValve, "ultraNumericEditorRecyclingValve");
            this.ultraNumericEditorRecyclingValve.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorRecyclingValve, resources.GetString("ultraNumericEditorRecyclingValve.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorRecyclingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRecyclingValve.HelpNavigator"))));
            this.ultraNumericEditorRecyclingValve.Increment = 0D;
            this.ultraNumericEditorRecyclingValve.MaskInput = "{double:5.2}";
            this.ultraNumericEditorRecyclingValve.Name = "ultraNumericEditorRecyclingValve";
            this.ultraNumericEditorRecyclingValve.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRecyclingValve.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorRecyclingValve, ((bool)(resources.GetObject("ultraNumericEditorRecyclingValve.ShowHelp"))));
            this.ultraNumericEditorRecyclingValve.Value = 1D;
            this.ultraNumericEditorRecyclingValve.ValueChanged += new System.EventHandler(this.ultraNumericEditorRecyclingValve_ValueChanged);
            this.ultraNumericEditorRecyclingValve.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorRecyclingValve_Validating);
            // 
            // ultraOptionSetRecyclingValve
            // 
            this.ultraOptionSetRecyclingValve.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetRecyclingValve, resources.GetString("ultraOptionSetRecyclingValve.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetRecyclingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetRecyclingValve.HelpNavigator"))));
            this.ultraOptionSetRecyclingValve.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem5.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "DataValue";
            valueListItem6.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "DataValue";
            valueListItem7.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "DataValue";
            valueListItem8.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "DataValue";
            this.ultraOptionSetRecyclingValve.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetRecyclingValve.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetRecyclingValve, "ultraOptionSetRecyclingValve");
            this.ultraOptionSetRecyclingValve.Name = "ultraOptionSetRecyclingValve";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetRecyclingValve, ((bool)(resources.GetObject("ultraOptionSetRecyclingValve.ShowHelp"))));
            this.ultraOptionSetRecyclingValve.TextIndentation = 10;
            this.ultraOptionSetRecyclingValve.ValueChanged += new System.EventHandler(this.ultraOptionSetRecyclingValve_ValueChanged);
            // 
            // atPowerOn
            // 
            this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.atPowerOn, 2);
            resources.ApplyResources(this.atPowerOn, "atPowerOn");
            this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
            this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
            this.atPowerOn.Name = "atPowerOn";
            this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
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
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).EndInit();
            this.ultraGroupBoxAnalogOutputRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeReferenceCell)).EndInit();
            this.ultraGroupBoxPurgeReferenceCell.ResumeLayout(false);
            this.ultraGroupBoxPurgeReferenceCell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeReferenceCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurgeReferenceCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRecyclingValve)).EndInit();
            this.ultraGroupBoxRecyclingValve.ResumeLayout(false);
            this.ultraGroupBoxRecyclingValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRecyclingValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetRecyclingValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        /// <summary>
        /// This container owns the error provider created in InitializeComponent and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        /// <summary>
        /// ValidateInput clears this provider and then attaches range errors to the two time
        /// editors.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutputRange;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange analogOutputRange;
        /// <summary>
        /// This provider is passed to InitializeControls along with the help file and topic names.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        /// <summary>
        /// Its option set uses item 0 for on and item 1 for off, both in Initialize and in
        /// OnOkClicked.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlHeater;
        private Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn atPowerOn;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeReferenceCell;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeReferenceCellUnit;
        /// <summary>
        /// The designer gives this editor a double type, a {double:5.2} mask, an increment of 0 and
        /// an initial value of 1.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPurgeReferenceCell;
        /// <summary>
        /// This holds four items with data values 0–3, but the code depends only on their index
        /// positions (Off, Timed, LC events, Turned on).
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPurgeReferenceCell;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRecyclingValve;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRecyclingValveUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRecyclingValve;
        /// <summary>
        /// This has the same four-item layout as the purge option set, and OnOkClicked reads it by
        /// index in the same way.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetRecyclingValve;
        /// <summary>
        /// This group box is passed to InitializeControls together with the OK, Cancel and Help
        /// buttons.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;

        #endregion Designer Methods & Variables
    }
}
