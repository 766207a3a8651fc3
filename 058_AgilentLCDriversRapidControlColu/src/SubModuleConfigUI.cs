/*
 * Sets up the configuration form for one sub-module by binding its editors to an ISubModuleConfig
 * object and filling the type drop-down from the given module types. Device name, serial number
 * and the valve settings are written back to the object on each property change, while type and
 * firmware revision are display-only. The column switching valve check box and combo are bound and
 * shown only when the module's capabilities support that valve. Both CheckedChanged and
 * BindingContextChanged of the check box go to one handler that keeps the combo's Enabled state in
 * step with the check box.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;


namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class SubModuleConfigUI : CommonUIForm
    {
        public SubModuleConfigUI(ISubModuleConfig subModuleConfig, IEnumerable<string> moduleTypes)
        {
            InitializeComponent();

            this.InitHelp(helpProviderConfigUI, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnComp_Config.htm");

            // The external contacts option is unchecked, unbound and hidden by this constructor,
            // whatever the config object holds.
            this.ultraCheckEditorExternalContacts.Checked = false;
            this.ultraCheckEditorExternalContacts.DataBindings.Clear();
            this.ultraCheckEditorExternalContacts.Visible = false;

            // Each string is both the stored value and the shown text; an empty sequence leaves
            // the type drop-down with no items.
            foreach (string s in moduleTypes)
            {
                ValueListItem item = new ValueListItem();
                item.DataValue = s;
                item.DisplayText = s;
                this.ultraComboTypeID.Items.Add(item);
            }

            // Databind DeviceName
            ultraTextEditorDeviceName.DataBindings.Add("Text", subModuleConfig, "ModuleDisplayType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Databind Type ID
            ultraComboTypeID.DataBindings.Add("Text", subModuleConfig, "ModuleType", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Together with DataSourceUpdateMode.Never, disabling the combo makes the type shown
            // but not editable here.
            this.ultraComboTypeID.Enabled = false;

            // Databind Serial Number
            this.ultraTextEditorSerialNumber.DataBindings.Add("Text", subModuleConfig, "SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            //Databind FirmwareVersion
            this.ultraTextEditorFirmwareRevision.DataBindings.Add("Text", subModuleConfig, "FirmwareRevision", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            if (subModuleConfig.SupportedCapabilities.IsColumnSwitchingValveSupported)
            {
                // Clearing first avoids adding a second binding to the same property, which
                // WinForms rejects with an exception.
                this.ultraCheckEditorColumnSwitchingValve.DataBindings.Clear();
                this.ultraComboEditorColumnSwitchingValve.DataBindings.Clear();

                // Databind whether the column switching valve is installed
                this.ultraCheckEditorColumnSwitchingValve.DataBindings.Add("Checked", subModuleConfig, "IsColumnSwitchingValveInstalled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

                this.ultraComboEditorColumnSwitchingValve.DisplayMember = "DisplayText";
                this.ultraComboEditorColumnSwitchingValve.ValueMember = "Value";
                this.ultraComboEditorColumnSwitchingValve.DataSource = ColumnCompClusterConfig.GetSuportedValveVersionEnumStringList();

                // The selected item's Value is pushed to ColumnValveVersion as soon as the
                // selection changes.
                this.ultraComboEditorColumnSwitchingValve.DataBindings.Add(new System.Windows.Forms.Binding("Value", subModuleConfig, "ColumnValveVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                this.ultraCheckEditorColumnSwitchingValve.Visible = true;
                this.ultraComboEditorColumnSwitchingValve.Visible = true;
            }
            else
            {
                // Setting Checked to false raises CheckedChanged, so the combo is also disabled
                // before being hidden.
                this.ultraCheckEditorColumnSwitchingValve.Checked = false;
                this.ultraCheckEditorColumnSwitchingValve.DataBindings.Clear();
                this.ultraComboEditorColumnSwitchingValve.DataBindings.Clear();

                this.ultraCheckEditorColumnSwitchingValve.Visible = false;
                this.ultraComboEditorColumnSwitchingValve.Visible = false;
            }
        }

        private void ultraCheckEditorColumnSwitchingValve_CheckedChanged(object sender, System.EventArgs e)
        {
            // Because BindingContextChanged also lands here, the combo picks up the bound Checked
            // value once binding becomes active.
            this.ultraComboEditorColumnSwitchingValve.Enabled = this.ultraCheckEditorColumnSwitchingValve.Checked;
        }
    }
}
