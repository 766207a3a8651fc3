/*
 * Hosts a WinForms editor for the cluster's device settings inside a ControlUIBase-derived panel.
 * The constructor builds a property grid, a wait group box and three buttons, then hands the help
 * provider, help file names, buttons and wait box to the base. When the base reports new settings,
 * the grid is bound to them; OK runs the base handling, then UpdateDeviceSettings.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Shows the device settings the cluster returns (purge, seal wash, bottles, extended purge) for
    /// editing; OK sends them back.
    /// </summary>
    internal class ControlUI : ControlUIBase
    {
        /// <summary>
        /// Passed to the base along with the help file and topic names.
        /// </summary>
        private readonly HelpProvider helpProviderControlUI = new HelpProvider();
        private readonly PropertyGrid propertyGridSettings;
        private readonly UltraGroupBox ultraGroupBoxWait;
        private readonly UltraButton ultraButtonOK;
        private readonly UltraButton ultraButtonCancel;
        private readonly UltraButton ultraButtonHelp;

        public ControlUI()
        {
            propertyGridSettings = new PropertyGrid { Name = "propertyGridSettings", Location = new Point(8, 8), Size = new Size(384, 300), ToolbarVisible = false };
            // It has the same location and size as the grid, and because it is added to Controls
            // first, it sits above the grid in z-order.
            ultraGroupBoxWait = new UltraGroupBox { Name = "ultraGroupBoxWait", Text = DriverResources.String_Initializing, Location = new Point(8, 8), Size = new Size(384, 300) };
            // The buttons share row y 316 (8 + 300 + 8 below the grid) and are 83 pixels apart: 75
            // wide plus an 8-pixel gap.
            ultraButtonOK = new UltraButton { Name = "ultraButtonOK", Text = "OK", Location = new Point(152, 316), Size = new Size(75, 23) };
            ultraButtonCancel = new UltraButton { Name = "ultraButtonCancel", Text = "Cancel", Location = new Point(235, 316), Size = new Size(75, 23) };
            ultraButtonHelp = new UltraButton { Name = "ultraButtonHelp", Text = "Help", Location = new Point(318, 316), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { ultraGroupBoxWait, propertyGridSettings, ultraButtonOK, ultraButtonCancel, ultraButtonHelp });
            Name = "ControlUI";
            Size = new Size(400, 347);
            base.InitializeControls(helpProviderControlUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Control.htm",
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);
        }

        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();
            // This is a direct cast, so it throws InvalidCastException if DeviceSettings holds
            // another type. Edits in the grid change this object through its property setters.
            propertyGridSettings.SelectedObject = (PumpValveClusterDeviceSettings)this.DeviceSettingsBO.DeviceSettings;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // Called after the base's OK handling.
            base.UpdateDeviceSettings();
        }
    }
}
