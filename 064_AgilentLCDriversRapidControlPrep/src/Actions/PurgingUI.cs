/*
 * Hosts a purge settings panel built from Infragistics controls. The constructor builds the layout
 * first, then hands the base class the help provider, the help file and topic, the Help, Start and
 * Cancel buttons, and the wait group box. Whenever device settings change, they are cast to the
 * prep pump cluster type. The purge section is loaded into the embedded purge control, and the
 * specified flags are set so that purge is marked and pump power and bottle fillings are not.
 * Clicking OK runs the base handling and then UpdateDeviceSettings.
 */
using System.Windows.Forms;

using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
    /// <summary>
    /// Class controlling the purge of the pump chamber
    /// </summary>
    internal class PurgingUI : ControlUIBase
    {
        #region Constructor

        /// <summary>
        /// Default class constructor
        /// </summary>
        public PurgingUI()
        {
            // This must run before InitializeControls, because the fields passed on the next line
            // stay null until the designer code creates them.
            InitializeComponent();
            base.InitializeControls(this.helpProviderPrepPurging, "RC1200PrepPumpClusterEnu.chm", "LC_PrepPumpCluster_Control_SystemPurge.htm",
                this.ultraButtonHelp, this.ultraButtonStart, this.ultraButtonCancel, this.ultraGroupBoxWait);
        }

        #endregion

        #region base class override

        /// <summary>
        /// Method is called when the DeviceSettings of the base class have been changed.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            // Receive the device settings of the parent class.
            PrepPumpClusterDeviceSettingsBO prepPurgingDeviceSettings = (PrepPumpClusterDeviceSettingsBO)this.DeviceSettingsBO;
            // pass the device setting to the iPurge GUI
            this.purgeControl.SetData(prepPurgingDeviceSettings.DeviceSettings.Purge);

            //set IsRequired flags of the appropriate properties (note, the property must be non-nullable and must have a specified flag)
            prepPurgingDeviceSettings.DeviceSettings.PurgeSpecified = true;
            // Only PurgeSpecified stays true, so of these three sections only the purge data is
            // flagged as set in the shared settings object.
            prepPurgingDeviceSettings.DeviceSettings.PumpPowerSpecified = false;
            prepPurgingDeviceSettings.DeviceSettings.BottleFillingsSpecified = false;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            base.UpdateDeviceSettings();
        }

        /// <summary>
        /// Clean up any contained resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what stops the
            // dispose path from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COMPONENT DESIGNER generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurgingUI));
            this.helpProviderPrepPurging = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonStart = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxPurgeUI = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxPurgeParameters = new Infragistics.Win.Misc.UltraGroupBox();
            this.purgeControl = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.Purge();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).BeginInit();
            this.ultraGroupBoxPurgeUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).BeginInit();
            this.ultraGroupBoxPurgeParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.purgeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderPrepPurging
            // 
            resources.ApplyResources(this.helpProviderPrepPurging, "helpProviderPrepPurging");
            // 
            // ultraGroupBoxWait
            // 
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.helpProviderPrepPurging.SetHelpKeyword(this.ultraGroupBoxWait, ((string)(resources.GetObject("ultraGroupBoxWait.HelpKeyword"))));
            this.helpProviderPrepPurging.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderPrepPurging.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPrepPurging.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((string)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"))));
            this.helpProviderPrepPurging.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderPrepPurging.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelWait.Appearance = appearance1;
            this.helpProviderPrepPurging.SetHelpKeyword(this.ultraLabelWait, ((string)(resources.GetObject("ultraLabelWait.HelpKeyword"))));
            this.helpProviderPrepPurging.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderPrepPurging.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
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
            // ultraButtonStart
            // 
            resources.ApplyResources(this.ultraButtonStart, "ultraButtonStart");
            this.ultraButtonStart.Name = "ultraButtonStart";
            // 
            // ultraGroupBoxPurgeUI
            // 
            this.ultraGroupBoxPurgeUI.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraGroupBoxPurgeParameters);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonStart);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonCancel);
            resources.ApplyResources(this.ultraGroupBoxPurgeUI, "ultraGroupBoxPurgeUI");
            this.ultraGroupBoxPurgeUI.Name = "ultraGroupBoxPurgeUI";
            // 
            // ultraGroupBoxPurgeParameters
            // 
            resources.ApplyResources(this.ultraGroupBoxPurgeParameters, "ultraGroupBoxPurgeParameters");
            this.ultraGroupBoxPurgeParameters.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxPurgeParameters.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBoxPurgeParameters.Controls.Add(this.purgeControl);
            this.ultraGroupBoxPurgeParameters.Name = "ultraGroupBoxPurgeParameters";
            // 
            // purgeControl
            // 
            this.purgeControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.purgeControl, "purgeControl");
            this.purgeControl.MinimumSize = new System.Drawing.Size(200, 90);
            this.purgeControl.Name = "purgeControl";
            // 
            // PurgingUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPurgeUI);
            this.helpProviderPrepPurging.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
            this.helpProviderPrepPurging.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimumSize = new System.Drawing.Size(500, 120);
            this.Name = "PurgingUI";
            this.helpProviderPrepPurging.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).EndInit();
            this.ultraGroupBoxPurgeUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).EndInit();
            this.ultraGroupBoxPurgeParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.purgeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderPrepPurging;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonStart;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeParameters;
        /// <summary>
        /// Loaded from the Purge section of the settings in OnDeviceSettingsChanged.
        /// </summary>
        private Purge purgeControl;
        /// <summary>
        /// Passed to the base class in the constructor together with the three buttons.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;

        #endregion
    }
}
#endregion
