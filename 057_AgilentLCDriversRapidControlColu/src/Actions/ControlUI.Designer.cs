namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    partial class ControlUI
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.controlThermostat = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.definePressureLimitCluster = new Agilent.LCDrivers.RapidControl.RCDriverBase.DefinePressureLimitCluster();
            this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.leakDetection = new Agilent.LCDrivers.RapidControl.ColumnComp.Actions.LeakDetection();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitCluster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakDetection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox2.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.controlThermostat, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.leakDetection, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.definePressureLimitCluster, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 1, 0);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // controlThermostat
            // 
            resources.ApplyResources(this.controlThermostat, "controlThermostat");
            this.helpProviderControlUI.SetHelpKeyword(this.controlThermostat, resources.GetString("controlThermostat.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.controlThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlThermostat.HelpNavigator"))));
            this.controlThermostat.MinimumSize = new System.Drawing.Size(200, 85);
            this.controlThermostat.Name = "controlThermostat";
            this.helpProviderControlUI.SetShowHelp(this.controlThermostat, ((bool)(resources.GetObject("controlThermostat.ShowHelp"))));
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
            // definePressureLimitCluster
            // 
            this.definePressureLimitCluster.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.definePressureLimitCluster, 2);
            resources.ApplyResources(this.definePressureLimitCluster, "definePressureLimitCluster");
            this.helpProviderControlUI.SetHelpKeyword(this.definePressureLimitCluster, resources.GetString("definePressureLimitCluster.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.definePressureLimitCluster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("definePressureLimitCluster.HelpNavigator"))));
            this.definePressureLimitCluster.Name = "definePressureLimitCluster";
            this.helpProviderControlUI.SetShowHelp(this.definePressureLimitCluster, ((bool)(resources.GetObject("definePressureLimitCluster.ShowHelp"))));
            // 
            // atPowerOn
            // 
            this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.atPowerOn, "atPowerOn");
            this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
            this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
            this.atPowerOn.Name = "atPowerOn";
            this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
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
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // leakDetection
            // 
            this.leakDetection.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.leakDetection, 2);
            resources.ApplyResources(this.leakDetection, "leakDetection");
            this.helpProviderControlUI.SetHelpKeyword(this.leakDetection, resources.GetString("leakDetection.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.leakDetection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leakDetection.HelpNavigator"))));
            this.leakDetection.MinimumSize = new System.Drawing.Size(200, 85);
            this.leakDetection.Name = "leakDetection";
            this.helpProviderControlUI.SetShowHelp(this.leakDetection, ((bool)(resources.GetObject("leakDetection.ShowHelp"))));
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "ControlUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitCluster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakDetection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlThermostat;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
        private LeakDetection leakDetection;
        private Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn atPowerOn;
        private Agilent.LCDrivers.RapidControl.RCDriverBase.DefinePressureLimitCluster definePressureLimitCluster;
    }
}
