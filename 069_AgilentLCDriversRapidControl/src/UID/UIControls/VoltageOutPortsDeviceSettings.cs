/*
 * Two check boxes inside a group box edit the 5 V and 24 V voltage-out enabled flags through one
 * shared BindingSource. The constructor binds the boxes, and SetData later supplies the settings
 * object they edit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using System.Resources;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    public class VoltageOutPortsDeviceSettings : CommonBaseControl
    {
        BindingSource m_bindingSource;

        private IContainer components;
        private UltraGroupBox ultraGroupVoltageOutPortsSettings;
        private UltraCheckEditor ultraCheckEditorVoltageOut24VEnabled;
        private UltraCheckEditor ultraCheckEditorVoltageOut5VEnabled;

        /// <summary>
        /// Constructor
        /// </summary>
        public VoltageOutPortsDeviceSettings()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            // Using the type as the data source lets the bindings below resolve their property
            // names before any settings object exists.
            m_bindingSource.DataSource = typeof(VoltageOutPortsSettingsType);

            //bind voltageout enabled flags
            this.ultraCheckEditorVoltageOut5VEnabled.DataBindings.Add("Checked", m_bindingSource, "VoltageOut5VEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged writes each click to the bound object at once rather than on
            // validation.
            this.ultraCheckEditorVoltageOut24VEnabled.DataBindings.Add("Checked", m_bindingSource, "VoltageOut24VEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void SetData(UIDDeviceSettings data)
        {
            // Swapping the data source makes both bound check boxes show and edit the new object's
            // flags. A null data throws here.
            m_bindingSource.DataSource = data.VoltageOutPortsSettings;
        } 

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VoltageOutPortsDeviceSettings));
            this.ultraGroupVoltageOutPortsSettings = new UltraGroupBox();
            this.ultraCheckEditorVoltageOut24VEnabled = new UltraCheckEditor();
            this.ultraCheckEditorVoltageOut5VEnabled = new UltraCheckEditor();
            ((ISupportInitialize)this.ultraGroupVoltageOutPortsSettings).BeginInit();
            this.ultraGroupVoltageOutPortsSettings.SuspendLayout();
            ((ISupportInitialize)this.ultraCheckEditorVoltageOut24VEnabled).BeginInit();
            ((ISupportInitialize)this.ultraCheckEditorVoltageOut5VEnabled).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupVoltageOutPortsSettings
            // 
            this.ultraGroupVoltageOutPortsSettings.Controls.Add(this.ultraCheckEditorVoltageOut24VEnabled);
            this.ultraGroupVoltageOutPortsSettings.Controls.Add(this.ultraCheckEditorVoltageOut5VEnabled);
            resources.ApplyResources(this.ultraGroupVoltageOutPortsSettings, "ultraGroupVoltageOutPortsSettings");
            this.ultraGroupVoltageOutPortsSettings.Name = "ultraGroupVoltageOutPortsSettings";
            // 
            // ultraCheckEditorVoltageOut24VEnabled
            // 
            resources.ApplyResources(this.ultraCheckEditorVoltageOut24VEnabled, "ultraCheckEditorVoltageOut24VEnabled");
            this.ultraCheckEditorVoltageOut24VEnabled.Name = "ultraCheckEditorVoltageOut24VEnabled";
            // 
            // ultraCheckEditorVoltageOut5VEnabled
            // 
            resources.ApplyResources(this.ultraCheckEditorVoltageOut5VEnabled, "ultraCheckEditorVoltageOut5VEnabled");
            this.ultraCheckEditorVoltageOut5VEnabled.Name = "ultraCheckEditorVoltageOut5VEnabled";
            // 
            // VoltageOutPortsDeviceSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupVoltageOutPortsSettings);
            this.Name = "VoltageOutPortsDeviceSettings";
            ((ISupportInitialize)this.ultraGroupVoltageOutPortsSettings).EndInit();
            this.ultraGroupVoltageOutPortsSettings.ResumeLayout(false);
            ((ISupportInitialize)this.ultraCheckEditorVoltageOut24VEnabled).EndInit();
            ((ISupportInitialize)this.ultraCheckEditorVoltageOut5VEnabled).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
