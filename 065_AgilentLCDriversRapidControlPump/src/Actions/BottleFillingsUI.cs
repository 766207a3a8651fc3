/*
 * Shows the fill levels of the solvent bottles and the optional waste bottle of a pump and lets
 * the user edit them. Initialize builds a PumpDeviceSettingsBO from the pump configuration and
 * hides the rows and groups the device lacks. The Load handler disables OK and sends a settings
 * request. SetResponse then receives the settings, binds every editor to the settings object and
 * enables OK. Each Validating handler reruns the full ValidateInput pass, and the actual-level
 * editors raise per-bottle download flags on change. OK validates, serializes the settings into an
 * update command and closes the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Agilent.LCDrivers;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.IO;
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    internal partial class BottleFillingsUI : ActionUIBase, IResponseRequester
    {
        /// <summary>
        /// Shared settings object: it is null until Initialize runs, filled by SetResponse, written
        /// through the data bindings and the ValueChanged handlers, and serialized by
        /// UpdateDeviceSettings.
        /// </summary>
        private PumpDeviceSettingsBO deviceSettingsBO;

        public BottleFillingsUI()
        {

            // Loading the style library is best effort. Any exception, such as a missing file, is
            // swallowed by the empty catch, and the control is built with default styling.
            try
            {
                string folderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The style file is looked for next to the executing assembly, not in the working
                // directory.
                string filePath = folderPath + "\\AgilentLC.isl";
                Infragistics.Win.AppStyling.StyleManager.Load(filePath);
            }
            catch
            {
            }
            // InitializeComponent must run before InitHelp, because it creates
            // helpProviderBottleFillingUI. Called earlier, InitHelp would receive null.
            InitializeComponent();
            this.InitHelp(this.helpProviderBottleFillingUI, "RC1200PumpsEnu.chm", "LC_Pumps_Control_SolventBottleFillings.htm");
        }

        // ---------------------------Initialize--------------------------
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            // Direct cast: a config object that is not a PumpConfigBO throws InvalidCastException
            // here, before any visibility changes are made.
            PumpConfigBO pumpConfigBO = (PumpConfigBO)configBO;
            this.deviceSettingsBO = new PumpDeviceSettingsBO(pumpConfigBO);
            // Infinity II devices get a different help file. The help topic stays the same.
            if (pumpConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.InfinityIIDevice)
            {
                SetHelpInfo("RC1120PumpsEnu.chm", "LC_Pumps_Control_SolventBottleFillings.htm");
            }

            #region Waste Bottle Filling Parameters
            // Without waste support the whole waste group is hidden. Its editors are then neither
            // validated nor bound.
            if (deviceSettingsBO.Config.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                this.ultraGroupBoxWaste.Visible = true;
            }
            else
            {
                this.ultraGroupBoxWaste.Visible = false;
                // The control shrinks by the vertical gap between the waste group and the OK
                // button. For example, with the group top at 200 and the OK top at 320, Height
                // drops by 120.
                int offsize = ultraButtonOk.Top - ultraGroupBoxWaste.Top;
                this.Height -= offsize;

            }
            #endregion

            #region Solvent Bottle Filling Limit
            // The visible solvent rows follow the channel count. A count of 1 keeps only A. A
            // count of 2 keeps A and B, or shows all four rows relabelled when a solvent selection
            // valve is installed. A count of 4 keeps all rows. ValidateInput uses the same rules.
            switch (pumpConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
            {
                // Single channel: every control in rows B, C and D is hidden, leaving only the
                // header and row A.
                case 1:
                    ultraLabelB.Visible = false;
                    ultraNumericEditorActualB.Visible = false;
                    ultraLabelActualUnitB.Visible = false;

                    ultraNumericEditorTotalB.Visible = false;
                    ultraLabelTotalUnitB.Visible = false;

                    ultraLabelC.Visible = false;
                    ultraNumericEditorActualC.Visible = false;
                    ultraLabelActualUnitC.Visible = false;

                    ultraNumericEditorTotalC.Visible = false;
                    ultraLabelTotalUnitC.Visible = false;

                    ultraLabelD.Visible = false;
                    ultraNumericEditorActualD.Visible = false;
                    ultraLabelActualUnitD.Visible = false;

                    ultraNumericEditorTotalD.Visible = false;
                    ultraLabelTotalUnitD.Visible = false;

                    break;
                case 2:
                    // With a selection valve, two channels drive four bottles, so rows A–D are
                    // renamed A1, A2, B1 and B2 instead of being hidden.
                    if (pumpConfigBO.Config.IsSolventSelectionValveInstalled)
                    {
                        ultraLabelA.Text = DriverResources.String_Solvent_A1;
                        ultraLabelB.Text = DriverResources.String_Solvent_A2;
                        ultraLabelC.Text = DriverResources.String_Solvent_B1;
                        ultraLabelD.Text = DriverResources.String_Solvent_B2;
                    }
                    else
                    {
                        // Without the valve only rows A and B stay. Rows C and D are hidden
                        // control by control.
                        this.ultraLabelC.Visible = false;
                        this.ultraNumericEditorActualC.Visible = false;
                        this.ultraLabelActualUnitC.Visible = false;
                        this.ultraNumericEditorTotalC.Visible = false;
                        this.ultraLabelTotalUnitC.Visible = false;
                        this.ultraLabelD.Visible = false;
                        this.ultraNumericEditorActualD.Visible = false;
                        this.ultraLabelActualUnitD.Visible = false;
                        this.ultraNumericEditorTotalD.Visible = false;
                        this.ultraLabelTotalUnitD.Visible = false;
                    }

                    break;
                // Four channels: all rows stay visible with their designer labels.
                case 4:

                    break;
                default:
                    // Nothing follows the switch, so this return acts like a break: no rows are
                    // hidden for an unexpected channel count.
                    return;
            }

            #endregion

        }

        #region Validation
        /// <summary>
        /// Checks row A in two stages. First, the actual and total values must each lie in 0–100
        /// inclusive. Second, actual must not exceed total. An empty editor (null Value) skips its
        /// own checks and the comparison. If actual is both out of range and above total, for
        /// example actual 120 with total 80, the comparison's message replaces the range message on
        /// the actual editor.
        /// </summary>
        private bool ValidateValueA()
        {
            bool validationResult = true;
            string errormessage;
            if (ultraNumericEditorActualA.Value != null)
            {
                // The cast assumes the editor holds a boxed double, which NumericType.Double in
                // the designer provides.
                if ((double)ultraNumericEditorActualA.Value < 0 || (double)ultraNumericEditorActualA.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualA.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorActualA, errormessage);
                    validationResult = false;
                }
            }
            if (ultraNumericEditorTotalA.Value != null)
            {
                if ((double)ultraNumericEditorTotalA.Value < 0 || (double)ultraNumericEditorTotalA.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalA.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorTotalA, errormessage);
                    validationResult = false;
                }
            }
            // Both values must be present for the comparison. With total empty, any in-range
            // actual value passes.
            if ((ultraNumericEditorActualA.Value != null) && (ultraNumericEditorTotalA.Value != null) && ((double)ultraNumericEditorActualA.Value > (double)ultraNumericEditorTotalA.Value))
            {
                errormessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualA.Value, ultraNumericEditorTotalA.Value, DriverResources.String_VolumeUnit);
                errorProvider.SetError(ultraNumericEditorActualA, errormessage);
                validationResult = false;
            }

            return validationResult;
        }
        /// <summary>
        /// Same checks as ValidateValueA, applied to the row B editors.
        /// </summary>
        private bool ValidateValueB()
        {
            string errormessage;
            bool validationResult = true;
            if (ultraNumericEditorActualB.Value != null)
            {
                if ((double)ultraNumericEditorActualB.Value < 0 || (double)ultraNumericEditorActualB.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualB.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorActualB, errormessage);
                    validationResult = false;
                }
            }
            if (ultraNumericEditorTotalB.Value != null)
            {
                if ((double)ultraNumericEditorTotalB.Value < 0 || (double)ultraNumericEditorTotalB.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalB.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorTotalB, errormessage);
                    validationResult = false;
                }
            }

            if ((ultraNumericEditorActualB.Value != null) && (ultraNumericEditorTotalB.Value != null) && ((double)ultraNumericEditorActualB.Value > (double)ultraNumericEditorTotalB.Value))
            {
                errormessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualB.Value, ultraNumericEditorTotalB.Value, DriverResources.String_VolumeUnit);
                errorProvider.SetError(ultraNumericEditorActualB, errormessage);
                validationResult = false;
            }
            return validationResult;
        }
        /// <summary>
        /// Same checks as ValidateValueA, applied to the row C editors.
        /// </summary>
        private bool ValidateValueC()
        {
            string errormessage;
            bool validationResult = true;
            if (ultraNumericEditorActualC.Value != null)
            {
                if ((double)ultraNumericEditorActualC.Value < 0 || (double)ultraNumericEditorActualC.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualC.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorActualC, errormessage);
                    validationResult = false;
                }
            }
            if (ultraNumericEditorTotalC.Value != null)
            {
                if ((double)ultraNumericEditorTotalC.Value < 0 || (double)ultraNumericEditorTotalC.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalC.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorTotalC, errormessage);
                    validationResult = false;
                }
            }

            if ((ultraNumericEditorActualC.Value != null) && (ultraNumericEditorTotalC.Value != null) && ((double)ultraNumericEditorActualC.Value > (double)ultraNumericEditorTotalC.Value))
            {
                errormessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualC.Value, ultraNumericEditorTotalC.Value, DriverResources.String_VolumeUnit);
                errorProvider.SetError(ultraNumericEditorActualC, errormessage);
                validationResult = false;
            }
            return validationResult;
        }
        /// <summary>
        /// Same checks as ValidateValueA, applied to the row D editors.
        /// </summary>
        private bool ValidateValueD()
        {
            string errormessage;
            bool validationResult = true;
            if (ultraNumericEditorActualD.Value != null)
            {
                if ((double)ultraNumericEditorActualD.Value < 0 || (double)ultraNumericEditorActualD.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualD.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorActualD, errormessage);
                    validationResult = false;
                }
            }
            if (ultraNumericEditorTotalD.Value != null)
            {
                if ((double)ultraNumericEditorTotalD.Value < 0 || (double)ultraNumericEditorTotalD.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalD.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorTotalD, errormessage);
                    validationResult = false;
                }
            }

            if ((ultraNumericEditorActualD.Value != null) && (ultraNumericEditorTotalD.Value != null) && ((double)ultraNumericEditorActualD.Value > (double)ultraNumericEditorTotalD.Value))
            {
                errormessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualD.Value, ultraNumericEditorTotalD.Value, DriverResources.String_VolumeUnit);
                errorProvider.SetError(ultraNumericEditorActualD, errormessage);
                validationResult = false;
            }
            return validationResult;
        }

        /// <summary>
        /// Revalidates every visible field in one pass and returns false if any check fails. The
        /// checks are not short-circuited, so every invalid field gets its own error marker, not
        /// just the first one.
        /// </summary>
        private bool ValidateInput()
        {
            string errormessage;
            bool validationResult = true;

            // Clearing first removes markers from earlier passes. Without it, a field that was
            // corrected would keep its stale error icon.
            errorProvider.Clear();

            PumpConfigBO pumpConfigBO = (PumpConfigBO)ConfigBO;
            #region Solvent Bottle Filling Limit

            // The validated rows match the rows that Initialize leaves visible. For a channel
            // count other than 1, 2 or 4, no solvent row is validated at all.
            switch (pumpConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
            {
                case 1:
                    if (ValidateValueA() == false) validationResult = false;
                    break;
                case 2:

                    if (ValidateValueA() == false) validationResult = false;
                    if (ValidateValueB() == false) validationResult = false;

                    if (pumpConfigBO.Config.IsSolventSelectionValveInstalled)
                    {
                        if (ValidateValueC() == false) validationResult = false;
                        if (ValidateValueD() == false) validationResult = false;
                    }

                    break;
                case 4:

                    if (ValidateValueA() == false) validationResult = false;
                    if (ValidateValueB() == false) validationResult = false;
                    if (ValidateValueC() == false) validationResult = false;
                    if (ValidateValueD() == false) validationResult = false;

                    break;
            }

            #endregion

            #region solvent not ready limit
            // The limit is range-checked only while its checkbox is ticked. With the box clear,
            // the editor is disabled and its value is ignored.
            if (ultraCheckEditorNotReadyLimit.Checked && ultraNumericEditorNotReadyLimit.Value != null)
            {
                if ((double)ultraNumericEditorNotReadyLimit.Value < 0 || (double)ultraNumericEditorNotReadyLimit.Value > 100)
                {
                    errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorNotReadyLimit.Value, 0, 100, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorNotReadyLimit, errormessage);
                    validationResult = false;
                }
            }
            #endregion solvent not ready limit

            #region Waste Bottle Filling
            
            // Waste fields are validated only when the device supports them, which is also when
            // their group is visible.
            if (this.deviceSettingsBO.Config.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                if (ultraNumericEditorActualWaste.Value != null)
                {
                    if ((double)ultraNumericEditorActualWaste.Value < 0 || (double)ultraNumericEditorActualWaste.Value > 100)
                    {
                        errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorActualWaste, errormessage);
                        validationResult = false;
                    }
                }
                if (ultraNumericEditorTotalWaste.Value != null)
                {
                    if ((double)ultraNumericEditorTotalWaste.Value < 0 || (double)ultraNumericEditorTotalWaste.Value > 100)
                    {
                        errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorTotalWaste, errormessage);
                        validationResult = false;
                    }
                }
                // As for the solvent rows, the actual waste level must not exceed the total once
                // both are entered.
                if ((ultraNumericEditorActualWaste.Value != null) && (ultraNumericEditorTotalWaste.Value != null) && ((double)ultraNumericEditorActualWaste.Value > (double)ultraNumericEditorTotalWaste.Value))
                {
                    errormessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualWaste.Value, ultraNumericEditorTotalWaste.Value, DriverResources.String_VolumeUnit);
                    errorProvider.SetError(ultraNumericEditorActualWaste, errormessage);
                    validationResult = false;
                }
                // The waste not-ready limit gets only the 0–100 range check. It is not compared
                // with the waste totals.
                if (ultraCheckEditorNotReadyLimitWaste.Checked && ultraNumericEditorNotReadyLimitWaste.Value != null)
                {
                    if ((double)ultraNumericEditorNotReadyLimitWaste.Value < 0 || (double)ultraNumericEditorNotReadyLimitWaste.Value > 100)
                    {
                        errormessage = string.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorNotReadyLimitWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorNotReadyLimitWaste, errormessage);
                        validationResult = false;
                    }
                }
            }

            #endregion  Waste Bottle Filling
            return validationResult;
        }

        #endregion
        #region Events

        /// <summary>
        /// Keeps the limit editor enabled only while its checkbox is ticked. SetResponse also calls
        /// this handler directly, after binding, so the initial state matches the loaded value.
        /// </summary>
        private void ultraCheckEditorNotReadyLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditorNotReadyLimit.Checked)
            {
                ultraNumericEditorNotReadyLimit.Enabled = true;
            }
            else
            {
                this.ultraNumericEditorNotReadyLimit.Enabled = false;
            }
        }
        /// <summary>
        /// Only the actual-level editors raise download flags. Changing a total does not raise one.
        /// The flag is carried in the serialized settings that UpdateDeviceSettings sends.
        /// </summary>
        private void ultraNumericEditorActualA_ValueChanged(object sender, EventArgs e)
        {
            deviceSettingsBO.DeviceSettings.BottleSolvents.DownloadBottleFillingAOn = true;
        }

        /// <summary>
        /// Raises the download flag for bottle B.
        /// </summary>
        private void ultraNumericEditorActualB_ValueChanged(object sender, EventArgs e)
        {
            deviceSettingsBO.DeviceSettings.BottleSolvents.DownloadBottleFillingBOn = true;
        }

        /// <summary>
        /// Raises the download flag for bottle C.
        /// </summary>
        private void ultraNumericEditorActualC_ValueChanged(object sender, EventArgs e)
        {
            deviceSettingsBO.DeviceSettings.BottleSolvents.DownloadBottleFillingCOn = true;
        
        }

        /// <summary>
        /// Raises the download flag for bottle D.
        /// </summary>
        private void ultraNumericEditorActualD_ValueChanged(object sender, EventArgs e)
        {
            deviceSettingsBO.DeviceSettings.BottleSolvents.DownloadBottleFillingDOn = true;
        }

        /// <summary>
        /// Each Validating handler ignores the result and leaves e.Cancel false. Focus can
        /// therefore always leave a field, and errors show only as ErrorProvider markers until OK
        /// is pressed.
        /// </summary>
        private void ultraNumericEditorActualA_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
        private void ultraNumericEditorTotalA_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
        private void ultraNumericEditorActualB_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
        private void ultraNumericEditorTotalB_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
        private void ultraNumericEditorActualC_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
       

        private void ultraNumericEditorTotalC_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        private void ultraNumericEditorActualD_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        private void ultraNumericEditorTotalD_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        private void ultraNumericEditorNotReadyLimit_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        #region GroupBoxWaste Event

        /// <summary>
        /// Raises the waste download flag when the actual waste level changes, mirroring the
        /// per-bottle solvent handlers.
        /// </summary>
        private void tallalorNumericEditorActualWaste_ValueChanged(object sender, EventArgs e)
        {
            deviceSettingsBO.DeviceSettings.WasteBottle.DownloadBottleFillingOn = true;
        }
        /// <summary>
        /// Enables the waste limit editor only while its checkbox is ticked, so ValidateInput's
        /// checked-only rule matches what the user can edit.
        /// </summary>
        private void ultraCheckEditorNotReadyLimitWaste_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditorNotReadyLimitWaste.Checked)
            {
                ultraNumericEditorNotReadyLimitWaste.Enabled = true;
            }
            else
            {
                ultraNumericEditorNotReadyLimitWaste.Enabled = false;
            }
        }

        /// <summary>
        /// Like the solvent handlers, the waste Validating handlers run the full ValidateInput pass
        /// and never cancel focus changes.
        /// </summary>
        private void ultraNumericEditorNotReadyLimitWaste_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        private void tallalorNumericEditorActualWaste_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }

        private void tallalorNumericEditorTotalWaste_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
        #endregion GroupBoxWaste Event

        #endregion
        #region IResponseRequester Members
        /// <summary>
        /// Delegate used to send SetResponse back onto the UI thread.
        /// </summary>
        private delegate void ResponseDelegate(IResponse response);
        /// <summary>
        /// Receives the answer to the request sent in the Load handler. It may arrive on another
        /// thread. Invoke then re-runs this method synchronously on the UI thread, and the early
        /// return keeps the work from running twice.
        /// </summary>
        public void SetResponse(IResponse response)
        {
            if (this.InvokeRequired)
            {
                ResponseDelegate responseDelegate = new ResponseDelegate(SetResponse);
                this.Invoke(responseDelegate, new object[] { response });
                return;
            }
            // The empty catch swallows any failure, such as a response of another type or a
            // deserialization error. The OK button then stays disabled and the wait group stays
            // visible, because those steps come after the bindings.
            try
            {
                // A response that is not IResponseReturnDeviceSettings throws here and ends in the
                // catch below.
                IResponseReturnDeviceSettings returnDeviceSettingsResp = (IResponseReturnDeviceSettings)response;
                this.deviceSettingsBO.DeserializeCurrentSettings(returnDeviceSettingsResp.DeviceSettings);


                // Each binding collection is cleared before adding, because WinForms throws when
                // two bindings target the same property. This lets a later response rebind
                // cleanly. OnPropertyChanged pushes each edit into the settings object at once
                // rather than on validation.
                ultraNumericEditorActualA.DataBindings.Clear();
                // All four solvent rows are bound whatever the channel count, so hidden editors
                // still carry values from the settings object.
                ultraNumericEditorActualA.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleFillingA", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorActualB.DataBindings.Clear();
                ultraNumericEditorActualB.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleFillingB", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorActualC.DataBindings.Clear();
                ultraNumericEditorActualC.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleFillingC", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorActualD.DataBindings.Clear();
                ultraNumericEditorActualD.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleFillingD", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorTotalA.DataBindings.Clear();
                ultraNumericEditorTotalA.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleMaxFillingA", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorTotalB.DataBindings.Clear();
                ultraNumericEditorTotalB.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleMaxFillingB", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorTotalC.DataBindings.Clear();
                ultraNumericEditorTotalC.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleMaxFillingC", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorTotalD.DataBindings.Clear();
                ultraNumericEditorTotalD.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolvents, "BottleMaxFillingD", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraCheckEditorNotReadyLimit.DataBindings.Clear();
                ultraCheckEditorNotReadyLimit.DataBindings.Add(new Binding("Checked", this.deviceSettingsBO.DeviceSettings.BottleSolventNotReadyLimit, "NotReadyLimitOn", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorNotReadyLimit.DataBindings.Clear();
                ultraNumericEditorNotReadyLimit.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.BottleSolventNotReadyLimit, "NotReadyLimitValue", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraCheckEditorPumpOffBelowLimit.DataBindings.Clear();
                // The pump-off checkbox binds to a flag on DeviceSettings itself, not on the
                // not-ready limit object.
                ultraCheckEditorPumpOffBelowLimit.DataBindings.Add(new Binding("Checked", this.deviceSettingsBO.DeviceSettings, "BottleSolventLimitErrorOn", true, DataSourceUpdateMode.OnPropertyChanged));

                // Waste editors are bound only when supported, the same condition that made their
                // group visible in Initialize.
                if (deviceSettingsBO.Config.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
                {

                    ultraNumericEditorActualWaste.DataBindings.Clear();
                    ultraNumericEditorActualWaste.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.WasteBottle, "BottleFilling", true, DataSourceUpdateMode.OnPropertyChanged));
                    ultraNumericEditorTotalWaste.DataBindings.Clear();
                    ultraNumericEditorTotalWaste.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.WasteBottle, "BottleMaxFilling", true, DataSourceUpdateMode.OnPropertyChanged));
                    ultraCheckEditorNotReadyLimitWaste.DataBindings.Clear();
                    ultraCheckEditorNotReadyLimitWaste.DataBindings.Add(new Binding("Checked", this.deviceSettingsBO.DeviceSettings.WasteBottleNotReadyLimit, "NotReadyLimitOn", true, DataSourceUpdateMode.OnPropertyChanged));
                    ultraNumericEditorNotReadyLimitWaste.DataBindings.Clear();
                    ultraNumericEditorNotReadyLimitWaste.DataBindings.Add(new Binding("Value", this.deviceSettingsBO.DeviceSettings.WasteBottleNotReadyLimit, "NotReadyLimitValue", true, DataSourceUpdateMode.OnPropertyChanged));
                    ultraCheckEditorPumpOffAboveWasteLimit.DataBindings.Clear();
                    ultraCheckEditorPumpOffAboveWasteLimit.DataBindings.Add(new Binding("Checked", this.deviceSettingsBO.DeviceSettings, "WasteBottleLimitErrorOn", true, DataSourceUpdateMode.OnPropertyChanged));
                }

                // OK is enabled only after every binding is in place, so the user cannot apply
                // settings that were never loaded.
                ultraButtonOk.Enabled = true;
                ultraGroupBoxWait.Visible = false;
                // A direct call: binding Checked might not raise CheckedChanged at this point, so
                // the limit editor's enabled state is synced explicitly.
                ultraCheckEditorNotReadyLimit_CheckedChanged(new Object(), new EventArgs());
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Constructor and Load
        /// <summary>
        /// The wait group is brought to the front and OK is disabled until SetResponse finishes.
        /// The request passes this control as the requester, and the answer comes back through
        /// SetResponse.
        /// </summary>
        private void BottleFillingUI_Load(object sender, EventArgs e)
        {
            ultraGroupBoxWait.BringToFront();
            ultraButtonOk.Enabled = false;
            // Casts the base config to PumpConfig for the request. A non-pump config throws here.
            CommonRequest_GetDeviceSettingsType request = new CommonRequest_GetDeviceSettingsType((PumpConfig)base.ConfigBO.Config);
            base.CommandService.RequestResponse(request, this);
        }
        #endregion

        #region OnApply
        /// <summary>
        /// The current settings are serialized, including the change flags, and sent as a direct
        /// control command. A failure while serializing or sending is shown to the user in a
        /// message box, and the dialog still closes afterwards.
        /// </summary>
        private void UpdateDeviceSettings()
        {

            // The command is built before the try block, so only serialization and sending are
            // covered by the catch below.
            CommonCommand_UpdateDeviceSettingsType command = new CommonCommand_UpdateDeviceSettingsType((PumpConfig)base.ConfigBO.Config);
            try
            {
                command.DeviceSettings = deviceSettingsBO.SerializeCurrentSettings();
                base.CommandService.DoDirectControl(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Button Events

        /// <summary>
        /// Invalid input leaves the control open with error markers. Once validation passes, the
        /// settings are sent and the control closes.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            if (ValidateInput() == false) return;

            UpdateDeviceSettings();
            base.DoClose();
        }

        /// <summary>
        /// Closes without sending. Edits already pushed into deviceSettingsBO by the bindings are
        /// not sent to the device.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            base.DoClose();
        }
        /// <summary>
        /// Opens the help file and topic set through InitHelp, or the Infinity II variant chosen in
        /// Initialize.
        /// </summary>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            this.ShowHelp();
        }
        #endregion
    }
}
