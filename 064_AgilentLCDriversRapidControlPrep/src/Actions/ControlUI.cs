/*
 * Builds the control dialog for a preparative pump cluster: a layout table stacks pump, seal wash,
 * automatic turn-on and purge sections above OK, Cancel and Help buttons. Initialize reads the
 * cluster configuration, hides the seal wash section when no pump reports it installed, and sizes
 * the dialog to its layout table. Each change of device settings passes the matching parts of the
 * settings object to the four section controls, and OK writes edits back through the base class.
 * ControlUIItem is the factory that creates a new dialog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
    internal class ControlUI : ControlUIBase
    {
        IContainer components;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        Infragistics.Win.Misc.UltraButton ultraButtonOK;
        Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        ErrorProvider errorProvider;
        private TableLayoutPanel tableLayoutPanel1;
        private PumpControl pumpControl;
        private HelpProvider helpProviderControlUI;
        private SealWash sealWash;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
        private UltraGroupBox ultraGroupBoxWait;
        private UltraLabel ultraLabelWait;
        private UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Purge purge;

        /// <summary>
        /// Constructor for ControlUI.
        /// </summary>
        public ControlUI()
        {
            this.InitializeComponent();
            // Hands the help file and topic, the three buttons and the wait box to the base class;
            // this must follow InitializeComponent, because these fields are null until it runs.
            base.InitializeControls(
                this.helpProviderControlUI,
                "RC1200PrepPumpClusterEnu.chm",
                "LC_PrepPumpCluster_Control.htm",
                this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel,
                this.ultraGroupBoxWait);
        }

        /// <summary>
        /// Initializes the control from the pump cluster config BO.
        /// </summary>
        /// <param name="theConfigBO">Pump config BO.</param>
        /// <param name="theStatusBO">Pump status BO.</param>
        /// <param name="serviceProvider">service provider.</param>
        public override void Initialize(
            IGenericLCConfigBO theConfigBO,
            IGenericLCStatusBO theStatusBO,
            IServiceProvider serviceProvider)
        {
            // The base call runs first so that the base class has the configuration and status
            // before this override reads the configuration.
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // A direct cast, so a config object of any other type throws InvalidCastException
            // instead of being skipped.
            PrepPumpClusterConfigBO prepPumpClusterConfigBO = (PrepPumpClusterConfigBO)theConfigBO;
            bool found = false;
            // Stops at the first pump sub-configuration with seal wash installed; an empty list
            // leaves found false.
            foreach (var pumpSubConfig in prepPumpClusterConfigBO.Config.PumpSubConfigs.PumpSubConfig)
            {
                if (pumpSubConfig.IsSealWashInstalled)
                {
                    found = true;
                    break;
                }
            }
            // No pump has seal wash installed, so its section is hidden.
            if (found == false)
            {
                this.sealWash.Visible = false;
                this.Height -= sealWash.Height;
            }
            // The final height is the layout table's height plus a 40-pixel margin.
            this.Height = this.tableLayoutPanel1.Height + 40;
        }

        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();
            // Direct cast of the base class's settings object; the sections below receive parts of
            // it: per-pump sub-settings, purge, automatic turn-on, and the whole settings object
            // for the pump section.
            var deviceSettingBO = (PrepPumpClusterDeviceSettingsBO)this.DeviceSettingsBO;
            this.sealWash.SetData(deviceSettingBO.DeviceSettings.PumpSubDeviceSettings.PumpSubDeviceSetting);
            this.purge.SetData(deviceSettingBO.DeviceSettings.Purge);
            this.automaticTurnOn.SetData(deviceSettingBO.DeviceSettings.AutomaticTurnOn);
            this.pumpControl.SetData(deviceSettingBO.DeviceSettings);
            // These flags are set on every settings change, after the sections get their data:
            // purge and pump power are marked present and bottle fillings absent.
            deviceSettingBO.DeviceSettings.PurgeSpecified = true;
            deviceSettingBO.DeviceSettings.PumpPowerSpecified = true;
            deviceSettingBO.DeviceSettings.BottleFillingsSpecified = false;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // Runs after the base OK handling and commits the edited settings through the base
            // class.
            base.UpdateDeviceSettings();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the error provider; it is disposed only on explicit disposal,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.pumpControl = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpControl();
            this.sealWash = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.SealWash();
            this.purge = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.Purge();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularShadow;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            //
            // ultraGroupBoxWait
            //
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularShadow;
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            //
            // ultraPictureBoxColumnSwitchingValve10_1_2
            //
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            //
            // ultraLabelWait
            //
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelWait.Appearance = appearance1;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.pumpControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sealWash, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.purge, 0, 3);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            //
            // automaticTurnOn
            //
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            //
            // ultraButtonHelp
            //
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            //
            // ultraButtonCancel
            //
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            //
            // ultraButtonOK
            //
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // helpProviderControlUI
            //
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            //
            // pumpControl
            //
            this.pumpControl.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.pumpControl, 2);
            resources.ApplyResources(this.pumpControl, "pumpControl");
            this.helpProviderControlUI.SetHelpKeyword(this.pumpControl, resources.GetString("pumpControl.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.pumpControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpControl.HelpNavigator"))));
            this.pumpControl.MinimumSize = new System.Drawing.Size(200, 85);
            this.pumpControl.Name = "pumpControl";
            this.helpProviderControlUI.SetShowHelp(this.pumpControl, ((bool)(resources.GetObject("pumpControl.ShowHelp"))));
            //
            // sealWash
            //
            this.sealWash.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.sealWash, 2);
            resources.ApplyResources(this.sealWash, "sealWash");
            this.helpProviderControlUI.SetHelpKeyword(this.sealWash, resources.GetString("sealWash.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.sealWash, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sealWash.HelpNavigator"))));
            this.sealWash.MinimumSize = new System.Drawing.Size(400, 105);
            this.sealWash.Name = "sealWash";
            this.helpProviderControlUI.SetShowHelp(this.sealWash, ((bool)(resources.GetObject("sealWash.ShowHelp"))));
            //
            // purge
            //
            this.purge.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.purge, 2);
            resources.ApplyResources(this.purge, "purge");
            this.purge.MinimumSize = new System.Drawing.Size(200, 90);
            this.purge.Name = "purge";
            this.helpProviderControlUI.SetShowHelp(this.purge, ((bool)(resources.GetObject("purge.ShowHelp"))));
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

    /// <summary>
    /// Class that provides the control UI item for the pump cluster.
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        /// <summary>
        /// Each call returns a new ControlUI, so no dialog state is shared between uses.
        /// </summary>
        protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
