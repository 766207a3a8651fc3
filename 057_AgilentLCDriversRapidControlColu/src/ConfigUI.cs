/*
 * The compartment's configuration control lays out a communication box and an options box. It
 * hands the communication fields and the list of selectable module types to the base class, and
 * binds the valve options directly to the ColumnCompConfig. OnCreateOptionBindings clears earlier
 * bindings before adding new ones, so repeated calls do not stack them. The valve version
 * drop-down follows the valve checkbox's bound property for its enabled state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    /// <summary>
    /// Configuration UI of the column compartment: name, module type, serial number, firmware and
    /// connection, and the column switching valve it holds.
    /// </summary>
    public class ConfigUI : LCConfigUIBase
    {
        private System.ComponentModel.IContainer components;
        private BindingSource m_bindingSourceConfig;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorColumnSwitchingValve;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorValve;
        private HelpProvider helpProviderConfigUI;

        /// <summary>
        /// Hides the base ConfigBO with a typed view; the cast throws if the base holds a config BO
        /// of another type.
        /// </summary>
        protected new ColumnCompConfigBO ConfigBO
        {
            get { return (ColumnCompConfigBO)base.ConfigBO; }
        }

        /// <summary>
        /// Supplies the business-object service the base class works with, taken from
        /// Services.Service.
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Without a module type the UI configures a G1316A.
        /// </summary>
        public ConfigUI() : this("G1316A")
        {
        }

        public ConfigUI(string moduleID)
            : base(moduleID)
        {
            InitializeComponent();

            // When the current process is named devenv, the constructor stops after laying out the
            // controls. The module type list and the base initialization are then skipped, and the
            // control shows no bound data.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }

            // The module types the column compartment's capabilities describe.
            List<string> deviceTypeIDList = new List<string> { "G1316A", "G1316C" };
            // A module type outside the two known ones is appended so the type combo can still
            // show it; a known type is never listed twice.
            if (!deviceTypeIDList.Contains(moduleID))
            {
                deviceTypeIDList.Add(moduleID);
            }

            base.Initialize(false, helpProviderConfigUI, "RC1200ColumnCompEnu.chm", "LC_ColumnComp_Config.htm",
                ultraTextEditorDeviceName, ultraLabelTypeID, ultraComboTypeID, ultraLabelSerialNumber, ultraTextEditorSerialNumber,
                ultraLabelFirmwareRevision, ultraTextEditorFirmwareRevision, ultraButtonConnectionSettings, deviceTypeIDList);
        }

        protected override void OnCreateOptionBindings()
        {
            base.OnCreateOptionBindings();
            // Each call creates a new binding source pointed at the current Config, so the option
            // bindings always target the config object present at that call.
            m_bindingSourceConfig = CreateBindingSource(typeof(ColumnCompConfig));
            m_bindingSourceConfig.DataSource = ConfigBO.Config;

            ultraCheckEditorColumnSwitchingValve.DataBindings.Clear();
            ultraCheckEditorColumnSwitchingValve.DataBindings.Add("Checked", m_bindingSourceConfig, "IsColumnSwitchingValveInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

            // The item list is assigned before Value is bound, so the configured valve version is
            // found in it.
            ultraComboEditorValve.DataBindings.Clear();
            ultraComboEditorValve.DisplayMember = "DisplayText";
            ultraComboEditorValve.ValueMember = "Value";
            ultraComboEditorValve.DataSource = ColumnCompConfig.GetValveVersionEnumStringList(ConfigBO);
            ultraComboEditorValve.DataBindings.Add("Value", m_bindingSourceConfig, "ColumnValveVersion", true, DataSourceUpdateMode.OnPropertyChanged);
            // This binding never writes back; it only reads IsColumnSwitchingValveInstalled.
            // Unchecking the valve greys out the version choice and leaves ColumnValveVersion
            // unchanged.
            ultraComboEditorValve.DataBindings.Add("Enabled", m_bindingSourceConfig, "IsColumnSwitchingValveInstalled", true, DataSourceUpdateMode.Never);
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            // The whole control, including the fields handed to the base class, is disabled while
            // ReadOnly is set.
            Enabled = !ReadOnly;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorColumnSwitchingValve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorValve = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraGroupBoxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBox1.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelSerialNumber);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(344, 168);
            this.ultraGroupBox1.Text = "Communication";
            this.ultraLabelDeviceName.Location = new System.Drawing.Point(8, 24);
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.ultraLabelDeviceName.Size = new System.Drawing.Size(120, 20);
            this.ultraLabelDeviceName.Text = "Device name:";
            this.ultraTextEditorDeviceName.Location = new System.Drawing.Point(136, 22);
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.ultraTextEditorDeviceName.Size = new System.Drawing.Size(200, 21);
            this.ultraLabelTypeID.Location = new System.Drawing.Point(8, 52);
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.ultraLabelTypeID.Size = new System.Drawing.Size(120, 20);
            this.ultraLabelTypeID.Text = "Type ID:";
            this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboTypeID.Location = new System.Drawing.Point(136, 50);
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.ultraComboTypeID.Size = new System.Drawing.Size(200, 21);
            this.ultraLabelSerialNumber.Location = new System.Drawing.Point(8, 80);
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.ultraLabelSerialNumber.Size = new System.Drawing.Size(120, 20);
            this.ultraLabelSerialNumber.Text = "Serial number:";
            this.ultraTextEditorSerialNumber.Location = new System.Drawing.Point(136, 78);
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.ultraTextEditorSerialNumber.Size = new System.Drawing.Size(200, 21);
            this.ultraLabelFirmwareRevision.Location = new System.Drawing.Point(8, 108);
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.ultraLabelFirmwareRevision.Size = new System.Drawing.Size(120, 20);
            this.ultraLabelFirmwareRevision.Text = "Firmware revision:";
            this.ultraTextEditorFirmwareRevision.Location = new System.Drawing.Point(136, 106);
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.ultraTextEditorFirmwareRevision.Size = new System.Drawing.Size(200, 21);
            this.ultraButtonConnectionSettings.Location = new System.Drawing.Point(136, 134);
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.ultraButtonConnectionSettings.Size = new System.Drawing.Size(200, 24);
            this.ultraButtonConnectionSettings.Text = "Connection settings...";
            // 
            // ultraGroupBoxOptions
            // 
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorColumnSwitchingValve);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorValve);
            this.ultraGroupBoxOptions.Location = new System.Drawing.Point(8, 184);
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.ultraGroupBoxOptions.Size = new System.Drawing.Size(344, 84);
            this.ultraGroupBoxOptions.Text = "Options";
            this.ultraCheckEditorColumnSwitchingValve.Location = new System.Drawing.Point(8, 24);
            this.ultraCheckEditorColumnSwitchingValve.Name = "ultraCheckEditorColumnSwitchingValve";
            this.ultraCheckEditorColumnSwitchingValve.Size = new System.Drawing.Size(328, 20);
            this.ultraCheckEditorColumnSwitchingValve.Text = "Column switching valve installed";
            this.ultraComboEditorValve.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorValve.Location = new System.Drawing.Point(24, 52);
            this.ultraComboEditorValve.Name = "ultraComboEditorValve";
            this.ultraComboEditorValve.Size = new System.Drawing.Size(312, 21);
            // 
            // ConfigUI
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBoxOptions);
            this.Name = "ConfigUI";
            this.Size = new System.Drawing.Size(360, 276);
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
