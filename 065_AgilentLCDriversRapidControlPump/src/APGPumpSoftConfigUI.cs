/*
 * Builds a Windows Forms control for a pump's soft configuration: a group box holds a table with
 * one row per editor, for mixer volume (row 0), filter volume (row 1), linked sampler (row 2) and
 * fast composition change (row 3). When bindings are created, each editor is given the
 * configuration from the business object and shown only if the device's pump capabilities report
 * that feature; otherwise it is hidden. The constructor must run InitializeComponent before
 * setting up help, because help uses the help provider it creates. The low-flow subclass only
 * passes the same fixed module ID.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// This class implements the Pump soft configuration UI.
    /// </summary>
    public class PumpSoftConfigUI : SoftConfigUIBase
    {
        /// <summary>
        /// Designer component container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Table row 1; gets data only when filter volume is supported.
        /// </summary>
        private PumpFilterVolume pumpFilterVolume;
        /// <summary>
        /// Table row 2; gets data only when the linked sampler is supported.
        /// </summary>
        private PumpLinkedSampler pumpLinkedSampler;
        /// <summary>
        /// Table row 3; gets data only when fast composition change is supported.
        /// </summary>
        private PumpConfigFastCompositionChange pumpConfigFastCompositionChange;
        /// <summary>
        /// Table row 0; gets data only when mixer volume is supported.
        /// </summary>
        private PumpMixerVolume pumpMixerVolume;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSoftConfig;
        private TableLayoutPanel tableLayoutPanelSoftConfig;
        private HelpProvider helpProviderSoftConfigUI;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Agilent.LCDrivers.RapidControl.Pump.PumpSoftConfigUI"/> class.
        /// </summary>
        public PumpSoftConfigUI()
            : this("G1376A")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PumpSoftConfigUI"/> class.
        /// </summary>
        public PumpSoftConfigUI(string moduleID)
            : base(moduleID)
        {
            // Creates the help provider that the next call needs; calling InitHelp first would
            // pass it null.
            InitializeComponent();

            // Links the help provider to a help file and a default topic.
            base.InitHelp(helpProviderSoftConfigUI, "RC1200PumpsEnu.chm", "LC_CapNanoPump_Control_SoftConfiguration.htm");
        }

        /// <summary>
        /// Interface to managed RC's configuration binding source.
        /// </summary>
        protected PumpConfigBO ConfigBO { get { return (PumpConfigBO)base.ConfigBO; } }

        /// <summary>
        /// Interface to RC's service object.
        /// </summary>
        protected override IBOService BOService { get { return Services.Service; } }

        /// <summary>
        /// Creates the data bindings between the UI and the business object.
        /// </summary>
        protected override void OnCreateBindings()
        {
            // Runs the base binding setup before the editors read ConfigBO.Config.
            base.OnCreateBindings();

            // Each check controls both data and visibility, so a hidden editor never gets the
            // configuration.
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported)
            {
                this.pumpMixerVolume.SetData(ConfigBO.Config);
                this.pumpMixerVolume.Visible = true;
            }
            else
            {
                // The hidden row stays in the table, but its editor is not shown.
                this.pumpMixerVolume.Visible = false;
            }

            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported)
            {
                this.pumpFilterVolume.SetData(ConfigBO.Config);
                this.pumpFilterVolume.Visible = true;
            }
            else
            {
                this.pumpFilterVolume.Visible = false;
            }

            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
            {
                this.pumpLinkedSampler.SetData(ConfigBO.Config);
                this.pumpLinkedSampler.Visible = true;
            }
            else
            {
                this.pumpLinkedSampler.Visible = false;
            }

            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                this.pumpConfigFastCompositionChange.SetData(ConfigBO.Config);
                this.pumpConfigFastCompositionChange.Visible = true;
            }
            else
            {
                this.pumpConfigFastCompositionChange.Visible = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSoftConfigUI));
			this.ultraGroupBoxSoftConfig = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanelSoftConfig = new System.Windows.Forms.TableLayoutPanel();
			this.pumpMixerVolume = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpMixerVolume();
			this.pumpConfigFastCompositionChange = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpConfigFastCompositionChange();
			this.pumpFilterVolume = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpFilterVolume();
			this.pumpLinkedSampler = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpLinkedSampler();
			this.helpProviderSoftConfigUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSoftConfig)).BeginInit();
			this.ultraGroupBoxSoftConfig.SuspendLayout();
			this.tableLayoutPanelSoftConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pumpMixerVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpConfigFastCompositionChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpFilterVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpLinkedSampler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxSoftConfig
			// 
			this.ultraGroupBoxSoftConfig.Controls.Add(this.tableLayoutPanelSoftConfig);
			resources.ApplyResources(this.ultraGroupBoxSoftConfig, "ultraGroupBoxSoftConfig");
			this.ultraGroupBoxSoftConfig.Name = "ultraGroupBoxSoftConfig";
			// 
			// tableLayoutPanelSoftConfig
			// 
			resources.ApplyResources(this.tableLayoutPanelSoftConfig, "tableLayoutPanelSoftConfig");
			this.tableLayoutPanelSoftConfig.Controls.Add(this.pumpMixerVolume, 0, 0);
			this.tableLayoutPanelSoftConfig.Controls.Add(this.pumpConfigFastCompositionChange, 0, 3);
			this.tableLayoutPanelSoftConfig.Controls.Add(this.pumpFilterVolume, 0, 1);
			this.tableLayoutPanelSoftConfig.Controls.Add(this.pumpLinkedSampler, 0, 2);
			this.tableLayoutPanelSoftConfig.Name = "tableLayoutPanelSoftConfig";
			// 
			// pumpMixerVolume
			// 
			this.pumpMixerVolume.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.pumpMixerVolume, "pumpMixerVolume");
			this.helpProviderSoftConfigUI.SetHelpKeyword(this.pumpMixerVolume, resources.GetString("pumpMixerVolume.HelpKeyword"));
			this.helpProviderSoftConfigUI.SetHelpNavigator(this.pumpMixerVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpMixerVolume.HelpNavigator"))));
			this.pumpMixerVolume.MinimumSize = new System.Drawing.Size(356, 65);
			this.pumpMixerVolume.Name = "pumpMixerVolume";
			this.helpProviderSoftConfigUI.SetShowHelp(this.pumpMixerVolume, ((bool)(resources.GetObject("pumpMixerVolume.ShowHelp"))));
			// 
			// pumpConfigFastCompositionChange
			// 
			resources.ApplyResources(this.pumpConfigFastCompositionChange, "pumpConfigFastCompositionChange");
			this.pumpConfigFastCompositionChange.BackColor = System.Drawing.SystemColors.Control;
			this.helpProviderSoftConfigUI.SetHelpKeyword(this.pumpConfigFastCompositionChange, resources.GetString("pumpConfigFastCompositionChange.HelpKeyword"));
			this.helpProviderSoftConfigUI.SetHelpNavigator(this.pumpConfigFastCompositionChange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpConfigFastCompositionChange.HelpNavigator"))));
			this.pumpConfigFastCompositionChange.MinimumSize = new System.Drawing.Size(356, 133);
			this.pumpConfigFastCompositionChange.Name = "pumpConfigFastCompositionChange";
			this.helpProviderSoftConfigUI.SetShowHelp(this.pumpConfigFastCompositionChange, ((bool)(resources.GetObject("pumpConfigFastCompositionChange.ShowHelp"))));
			// 
			// pumpFilterVolume
			// 
			this.pumpFilterVolume.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.pumpFilterVolume, "pumpFilterVolume");
			this.helpProviderSoftConfigUI.SetHelpKeyword(this.pumpFilterVolume, resources.GetString("pumpFilterVolume.HelpKeyword"));
			this.helpProviderSoftConfigUI.SetHelpNavigator(this.pumpFilterVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpFilterVolume.HelpNavigator"))));
			this.pumpFilterVolume.MinimumSize = new System.Drawing.Size(356, 66);
			this.pumpFilterVolume.Name = "pumpFilterVolume";
			this.helpProviderSoftConfigUI.SetShowHelp(this.pumpFilterVolume, ((bool)(resources.GetObject("pumpFilterVolume.ShowHelp"))));
			// 
			// pumpLinkedSampler
			// 
			this.pumpLinkedSampler.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.pumpLinkedSampler, "pumpLinkedSampler");
			this.helpProviderSoftConfigUI.SetHelpKeyword(this.pumpLinkedSampler, resources.GetString("pumpLinkedSampler.HelpKeyword"));
			this.helpProviderSoftConfigUI.SetHelpNavigator(this.pumpLinkedSampler, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpLinkedSampler.HelpNavigator"))));
			this.pumpLinkedSampler.MinimumSize = new System.Drawing.Size(356, 70);
			this.pumpLinkedSampler.Name = "pumpLinkedSampler";
			this.helpProviderSoftConfigUI.SetShowHelp(this.pumpLinkedSampler, ((bool)(resources.GetObject("pumpLinkedSampler.ShowHelp"))));
			// 
			// helpProviderSoftConfigUI
			// 
			resources.ApplyResources(this.helpProviderSoftConfigUI, "helpProviderSoftConfigUI");
			// 
			// PumpSoftConfigUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxSoftConfig);
			this.Name = "PumpSoftConfigUI";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSoftConfig)).EndInit();
			this.ultraGroupBoxSoftConfig.ResumeLayout(false);
			this.tableLayoutPanelSoftConfig.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pumpMixerVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpConfigFastCompositionChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpFilterVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumpLinkedSampler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Class that inherits the PumpSoftConfigUI for Low flow pump
    /// </summary>
    public class LowFlowPumpSoftConfigUI : PumpSoftConfigUI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Agilent.LCDrivers.RapidControl.Pump.LowFlowPumpSoftConfigUI"/> class.
        /// </summary>
        public LowFlowPumpSoftConfigUI()
            : base("G1376A")
        {
        }
    }
}
