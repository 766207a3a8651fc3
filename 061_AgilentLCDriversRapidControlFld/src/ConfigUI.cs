/*
 * Builds the fluorescence detector's configuration page in code and hands its controls to the
 * shared base for the common module fields. The constructor lays out the controls, then passes
 * them, together with the supported type IDs and the help file, to base.Initialize.
 * OnCreateOptionBindings rebuilds the option bindings. The read-only state simply enables or
 * disables the whole page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// Configuration UI of the fluorescence detector: name, module type, serial number,
    /// firmware and connection of the module, and its external contacts board.
    /// </summary>
    public class ConfigUI : LCConfigUIBase
    {
        private UltraGroupBox ultraGroupBoxCommunication;
        private UltraLabel ultraLabelDeviceName;
        private UltraTextEditor ultraTextEditorDeviceName;
        private UltraLabel ultraLabelTypeID;
        private UltraComboEditor ultraComboTypeID;
        private UltraLabel ultraLabelSerialNumber;
        private UltraTextEditor ultraTextEditorSerialNumber;
        private UltraLabel ultraLabelFirmwareRevision;
        private UltraTextEditor ultraTextEditorFirmwareRevision;
        private UltraButton ultraButtonConnectionSettings;
        private UltraGroupBox ultraGroupBoxOptions;
        private UltraCheckEditor ultraCheckEditorExternalContacts;
        private HelpProvider helpProviderConfigUI;

        /// <summary>
        /// The type ID passed to the base is also the first entry of the supported list.
        /// </summary>
        public ConfigUI()
            : base("G1321A")
        {
            InitializeComponent();

            // In a process named devenv, as when the IDE's designer hosts the control,
            // construction stops after layout, so ConfigBO and the base initialization are never
            // reached.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;

            // Single-device mode applies only when the configured device series is RapidControl.
            bool isSingleDeviceEnvironment = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RapidControl);
            List<string> listSupportedModule = new List<string>();
            listSupportedModule.Add("G1321A");
            listSupportedModule.Add("G1321B");

            base.Initialize(isSingleDeviceEnvironment, this.helpProviderConfigUI, "RC1200FldEnu.chm", "LC_Fld_Config.htm", this.ultraTextEditorDeviceName, this.ultraLabelTypeID, this.ultraComboTypeID, this.ultraLabelSerialNumber,
                                  this.ultraTextEditorSerialNumber, this.ultraLabelFirmwareRevision, this.ultraTextEditorFirmwareRevision, this.ultraButtonConnectionSettings, listSupportedModule);
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnCreateOptionBindings()
        {
            base.OnCreateOptionBindings();

            FldConfig config = (FldConfig)ConfigBO.Config;
            // Clearing the bindings first lets this method run repeatedly without stacking
            // bindings on the check box.
            this.ultraCheckEditorExternalContacts.DataBindings.Clear();
            if (config.DeviceCapability.SupportedFldCapabilities.IsExternalContactsBoardSupported)
            {
                this.ultraCheckEditorExternalContacts.DataBindings.Add("Checked", config, "IsExternalContactsBoardInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ultraCheckEditorExternalContacts.Visible = true;
            }
            else
            {
                // Without board support, the box is left unbound, unchecked and hidden, so the
                // option cannot be set.
                this.ultraCheckEditorExternalContacts.Checked = false;
                this.ultraCheckEditorExternalContacts.Visible = false;
            }
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            // Disables all child controls at once whenever the page is read-only.
            this.Enabled = !this.ReadOnly;
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxCommunication = new UltraGroupBox();
            this.ultraLabelDeviceName = new UltraLabel();
            this.ultraTextEditorDeviceName = new UltraTextEditor();
            this.ultraLabelTypeID = new UltraLabel();
            this.ultraComboTypeID = new UltraComboEditor();
            this.ultraLabelSerialNumber = new UltraLabel();
            this.ultraTextEditorSerialNumber = new UltraTextEditor();
            this.ultraLabelFirmwareRevision = new UltraLabel();
            this.ultraTextEditorFirmwareRevision = new UltraTextEditor();
            this.ultraButtonConnectionSettings = new UltraButton();
            this.ultraGroupBoxOptions = new UltraGroupBox();
            this.ultraCheckEditorExternalContacts = new UltraCheckEditor();
            this.helpProviderConfigUI = new HelpProvider();
            this.SuspendLayout();
            AddRow(this.ultraLabelDeviceName, "ultraLabelDeviceName", "Device name", this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName", 20);
            AddRow(this.ultraLabelTypeID, "ultraLabelTypeID", "Type ID", this.ultraComboTypeID, "ultraComboTypeID", 48);
            AddRow(this.ultraLabelSerialNumber, "ultraLabelSerialNumber", "Serial number", this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber", 76);
            AddRow(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision", "Firmware revision", this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision", 104);
            this.ultraButtonConnectionSettings.Location = new System.Drawing.Point(130, 132);
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.ultraButtonConnectionSettings.Size = new System.Drawing.Size(180, 23);
            this.ultraButtonConnectionSettings.Text = "Connection settings...";
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Location = new System.Drawing.Point(8, 8);
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.ultraGroupBoxCommunication.Size = new System.Drawing.Size(330, 165);
            this.ultraGroupBoxCommunication.Text = "Communication";
            this.ultraCheckEditorExternalContacts.Location = new System.Drawing.Point(8, 20);
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            this.ultraCheckEditorExternalContacts.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditorExternalContacts.Text = "External contacts board";
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
            this.ultraGroupBoxOptions.Location = new System.Drawing.Point(8, 180);
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.ultraGroupBoxOptions.Size = new System.Drawing.Size(330, 50);
            this.ultraGroupBoxOptions.Text = "Options";
            this.Controls.Add(this.ultraGroupBoxCommunication);
            this.Controls.Add(this.ultraGroupBoxOptions);
            this.Name = "ConfigUI";
            this.Size = new System.Drawing.Size(350, 240);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places a label at x 8 and its editor at x 130 on the same row y inside the communication
        /// group. The rows step by 28, for example 20, 48, 76 and 104.
        /// </summary>
        private void AddRow(UltraLabel label, string labelName, string text, Control editor, string editorName, int y)
        {
            label.Location = new System.Drawing.Point(8, y);
            label.Name = labelName;
            label.Size = new System.Drawing.Size(118, 20);
            label.Text = text;
            editor.Location = new System.Drawing.Point(130, y);
            editor.Name = editorName;
            editor.Size = new System.Drawing.Size(180, 21);
            this.ultraGroupBoxCommunication.Controls.Add(label);
            this.ultraGroupBoxCommunication.Controls.Add(editor);
        }
    }
}
