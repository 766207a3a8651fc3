/*
 * Builds the pump power group box, which holds a three-item option set for the power choices. The
 * control keeps no data binding of its own. It exposes the option set and the group box so the
 * hosting dialog can read the choice and adjust the box.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Resources;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Pump power choice of the control dialog: Off, On and Standby, in that item order (the
    /// dialog maps the checked index to the switch command).
    /// </summary>
    public class PumpControl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        private readonly UltraGroupBox ultraGroupBoxPumpControl;
        private readonly UltraOptionSet ultraOptionSetControlMode;

        public PumpControl()
        {
            ultraGroupBoxPumpControl = new UltraGroupBox();
            ultraOptionSetControlMode = new UltraOptionSet();

            ultraOptionSetControlMode.Name = "ultraOptionSetControlMode";
            // Each item stores its PumpSwitchType as the data value and a resource string as the
            // shown text. A caller can therefore read the chosen value directly instead of going
            // through the index.
            ultraOptionSetControlMode.Items.Add(PumpSwitchType.Off, DriverResources.String_Item_SwitchPowerOffName);
            ultraOptionSetControlMode.Items.Add(PumpSwitchType.On, DriverResources.String_Item_SwitchPowerOnName);
            ultraOptionSetControlMode.Items.Add(PumpSwitchType.Standby, DriverResources.String_Item_SwitchPowerStandbyName);
            ultraOptionSetControlMode.Location = new Point(8, 20);
            // The option set is placed inside the group box, 8 pixels in and 20 down, which leaves
            // room for the box caption.
            ultraOptionSetControlMode.Size = new Size(184, 60);

            ultraGroupBoxPumpControl.Name = "ultraGroupBoxPumpControl";
            ultraGroupBoxPumpControl.Text = DriverResources.String_Item_PowerContainerName;
            ultraGroupBoxPumpControl.Dock = DockStyle.Fill;
            ultraGroupBoxPumpControl.Controls.Add(ultraOptionSetControlMode);

            Controls.Add(ultraGroupBoxPumpControl);
            Name = "PumpControl";
            Size = new Size(200, 85);
        }

        /// <summary>
        /// The constructor checks no item, so the caller is responsible for setting the initial
        /// choice.
        /// </summary>
        public UltraOptionSet UltraOptionSetControlMode
        {
            get { return ultraOptionSetControlMode; }
        }

        /// <summary>
        /// The group box is exposed so the dialog can change its caption or state without reaching
        /// into the control's children.
        /// </summary>
        public UltraGroupBox GroupBox
        {
            get { return ultraGroupBoxPumpControl; }
        }
    }
}
