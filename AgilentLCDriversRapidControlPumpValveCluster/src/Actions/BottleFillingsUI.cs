/*
 * Dialog that lists one row per solvent bottle, with bound editors for the current and maximum
 * filling, plus the not-ready limit and the pump-off switch. The constructor lays out the fixed
 * controls and hands the help provider, the buttons and the wait box to the base class.
 * OnDeviceSettingsChanged then rebuilds the rows and rebinds every editor to the settings object
 * the base class holds. Edits flow straight into that object through the bindings, and OnOkClicked
 * sends the same object back, so there is no copy step between editing and sending.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Shows the actual and total filling of each solvent bottle from the device settings the cluster
    /// returns, with the not-ready limit and the pump-off-below-limit switch; OK sends the settings back.
    /// </summary>
    internal class BottleFillingsUI : ControlUIBase
    {
        private readonly HelpProvider helpProviderBottleFillings = new HelpProvider();
        /// <summary>
        /// Shares its location and size with the wait box. The bottle rows are added to this box,
        /// never directly to the form.
        /// </summary>
        private readonly UltraGroupBox ultraGroupBoxBottles;
        /// <summary>
        /// Added first to Controls, so it starts on top of the bottle box in the z-order. The base
        /// class receives it as the wait control.
        /// </summary>
        private readonly UltraGroupBox ultraGroupBoxWait;
        private readonly UltraButton ultraButtonOK;
        private readonly UltraButton ultraButtonCancel;
        private readonly UltraButton ultraButtonHelp;
        private readonly UltraCheckEditor ultraCheckEditorNotReadyLimit;
        private readonly TallalorNumericEditor ultraNumericEditorNotReadyLimit;
        private readonly UltraCheckEditor ultraCheckEditorPumpOffBelowLimit;

        public BottleFillingsUI()
        {
            ultraGroupBoxBottles = new UltraGroupBox { Name = "ultraGroupBoxBottles", Text = DriverResources.String_BottleFilling, Location = new Point(8, 8), Size = new Size(384, 150) };
            ultraGroupBoxWait = new UltraGroupBox { Name = "ultraGroupBoxWait", Text = DriverResources.String_Initializing, Location = new Point(8, 8), Size = new Size(384, 150) };
            ultraCheckEditorNotReadyLimit = new UltraCheckEditor { Name = "ultraCheckEditorNotReadyLimit", Text = DriverResources.String_BottleFilling + " <", Location = new Point(8, 166), Size = new Size(200, 21) };
            ultraNumericEditorNotReadyLimit = new TallalorNumericEditor { Name = "ultraNumericEditorNotReadyLimit", Location = new Point(212, 166), Size = new Size(80, 21), NumericType = NumericType.Double, PromptChar = ' ' };
            ultraCheckEditorPumpOffBelowLimit = new UltraCheckEditor { Name = "ultraCheckEditorPumpOffBelowLimit", Text = DriverResources.String_Item_SwitchPowerOffPumpName, Location = new Point(8, 192), Size = new Size(284, 21) };
            ultraButtonOK = new UltraButton { Name = "ultraButtonOK", Text = "OK", Location = new Point(152, 222), Size = new Size(75, 23) };
            ultraButtonCancel = new UltraButton { Name = "ultraButtonCancel", Text = "Cancel", Location = new Point(235, 222), Size = new Size(75, 23) };
            ultraButtonHelp = new UltraButton { Name = "ultraButtonHelp", Text = "Help", Location = new Point(318, 222), Size = new Size(75, 23) };
            // Keeps the limit editor usable only while the limit is switched on. This handler
            // covers user clicks, while OnDeviceSettingsChanged also sets Enabled itself.
            ultraCheckEditorNotReadyLimit.CheckedChanged += (s, e) => ultraNumericEditorNotReadyLimit.Enabled = ultraCheckEditorNotReadyLimit.Checked;
            Controls.AddRange(new Control[] { ultraGroupBoxWait, ultraGroupBoxBottles, ultraCheckEditorNotReadyLimit, ultraNumericEditorNotReadyLimit,
                ultraCheckEditorPumpOffBelowLimit, ultraButtonOK, ultraButtonCancel, ultraButtonHelp });
            Name = "BottleFillingsUI";
            Size = new Size(400, 253);
            base.InitializeControls(helpProviderBottleFillings, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Control_BottleFillings.htm",
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);
        }

        /// <summary>
        /// Rebuilds the dialog from the current settings each time they change: old rows are
        /// cleared, one row is added per bottle, and the limit controls are rebound.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();
            var settings = (PumpValveClusterDeviceSettings)this.DeviceSettingsBO.DeviceSettings;

            ultraGroupBoxBottles.Controls.Clear();
            // Rows start 24 pixels into the group box and step 28 pixels, so the first three
            // bottles sit at 24, 52 and 80.
            int y = 24;
            foreach (BottleSolvent bottle in settings.BottleSolvents)
            {
                // Turns the pump channel number into a letter used in control names: channel 0
                // gives A, and channel 2 gives C.
                string channel = ((char)('A' + bottle.PumpChannel)).ToString();
                var actual = new TallalorNumericEditor { Name = "ultraNumericEditorActual" + channel, Location = new Point(160, y), Size = new Size(80, 21), NumericType = NumericType.Double, PromptChar = ' ' };
                var total = new TallalorNumericEditor { Name = "ultraNumericEditorTotal" + channel, Location = new Point(260, y), Size = new Size(80, 21), NumericType = NumericType.Double, PromptChar = ' ' };
                // OnPropertyChanged writes each edit back to the bottle at once, so the settings
                // object already holds the new fillings when OK sends it.
                actual.DataBindings.Add(new Binding("Value", bottle, "BottleFilling", true, DataSourceUpdateMode.OnPropertyChanged));
                total.DataBindings.Add(new Binding("Value", bottle, "BottleMaxFilling", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraGroupBoxBottles.Controls.AddRange(new Control[]
                {
                    new UltraLabel { Name = "ultraLabel" + channel, Text = bottle.ChannelDescription, Location = new Point(8, y), Size = new Size(148, 21) },
                    actual, new UltraLabel { Text = "/", Location = new Point(244, y), Size = new Size(12, 21) },
                    total, new UltraLabel { Text = DriverResources.String_VolumeUnit, Location = new Point(344, y), Size = new Size(30, 21) }
                });
                // Set on every listed bottle, whether or not its values are edited.
                bottle.DownloadBottleFillingOn = true;
                y += 28;
            }
            // Cleared before each rebind because this method runs on every settings change, and
            // WinForms rejects a second binding to the same property of a control.
            ultraCheckEditorNotReadyLimit.DataBindings.Clear();
            ultraCheckEditorNotReadyLimit.DataBindings.Add(new Binding("Checked", settings.BottleSolventNotReadyLimit, "NotReadyLimitOn", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorNotReadyLimit.DataBindings.Clear();
            ultraNumericEditorNotReadyLimit.DataBindings.Add(new Binding("Value", settings.BottleSolventNotReadyLimit, "NotReadyLimitValue", true, DataSourceUpdateMode.OnPropertyChanged));
            // Sets Enabled directly because CheckedChanged fires only when the bound value differs
            // from the current one.
            ultraNumericEditorNotReadyLimit.Enabled = settings.BottleSolventNotReadyLimit.NotReadyLimitOn;
            ultraCheckEditorPumpOffBelowLimit.DataBindings.Clear();
            ultraCheckEditorPumpOffBelowLimit.DataBindings.Add(new Binding("Checked", settings, "BottleSolventLimitErrorOn", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Base OK handling runs first. Then the settings object that the bindings have been
        /// editing is sent back.
        /// </summary>
        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            base.UpdateDeviceSettings();
        }
    }
}
