namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    partial class DiagnosticUIBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPreRequisits;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCheckPrerequisits;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDescriptionText;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPreInformation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckBoxConfirmPrerequisits;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticUIBase));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxDescription = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDescriptionText = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxPreRequisits = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPreInformation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckBoxConfirmPrerequisits = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelCheckPrerequisits = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDescription)).BeginInit();
            this.ultraGroupBoxDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPreRequisits)).BeginInit();
            this.ultraGroupBoxPreRequisits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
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
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxDescription, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPreRequisits, 0, 2);
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxDescription
            // 
            resources.ApplyResources(this.ultraGroupBoxDescription, "ultraGroupBoxDescription");
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxDescription, 2);
            this.ultraGroupBoxDescription.Controls.Add(this.ultraLabelDescriptionText);
            this.ultraGroupBoxDescription.Controls.Add(this.ultraLabelDescription);
            this.ultraGroupBoxDescription.Controls.Add(this.ultraLabelDuration);
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxDescription, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxDescription.HelpNavigator"))));
            this.ultraGroupBoxDescription.Name = "ultraGroupBoxDescription";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxDescription, ((bool)(resources.GetObject("ultraGroupBoxDescription.ShowHelp"))));
            // 
            // ultraLabelDescriptionText
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelDescriptionText.Appearance = appearance2;
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelDescriptionText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDescriptionText.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelDescriptionText, "ultraLabelDescriptionText");
            this.ultraLabelDescriptionText.Name = "ultraLabelDescriptionText";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDescriptionText, ((bool)(resources.GetObject("ultraLabelDescriptionText.ShowHelp"))));
            // 
            // ultraLabelDescription
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelDescription.Appearance = appearance3;
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelDescription, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDescription.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelDescription, "ultraLabelDescription");
            this.ultraLabelDescription.Name = "ultraLabelDescription";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDescription, ((bool)(resources.GetObject("ultraLabelDescription.ShowHelp"))));
            // 
            // ultraLabelDuration
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelDuration.Appearance = appearance4;
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDuration.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelDuration, "ultraLabelDuration");
            this.ultraLabelDuration.Name = "ultraLabelDuration";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDuration, ((bool)(resources.GetObject("ultraLabelDuration.ShowHelp"))));
            // 
            // ultraGroupBoxPreRequisits
            // 
            resources.ApplyResources(this.ultraGroupBoxPreRequisits, "ultraGroupBoxPreRequisits");
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPreRequisits, 2);
            this.ultraGroupBoxPreRequisits.Controls.Add(this.ultraLabelPreInformation);
            this.ultraGroupBoxPreRequisits.Controls.Add(this.ultraCheckBoxConfirmPrerequisits);
            this.ultraGroupBoxPreRequisits.Controls.Add(this.ultraLabelCheckPrerequisits);
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxPreRequisits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPreRequisits.HelpNavigator"))));
            this.ultraGroupBoxPreRequisits.Name = "ultraGroupBoxPreRequisits";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPreRequisits, ((bool)(resources.GetObject("ultraGroupBoxPreRequisits.ShowHelp"))));
            // 
            // ultraLabelPreInformation
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelPreInformation.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabelPreInformation, "ultraLabelPreInformation");
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelPreInformation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPreInformation.HelpNavigator"))));
            this.ultraLabelPreInformation.Name = "ultraLabelPreInformation";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelPreInformation, ((bool)(resources.GetObject("ultraLabelPreInformation.ShowHelp"))));
            // 
            // ultraCheckBoxConfirmPrerequisits
            // 
            resources.ApplyResources(this.ultraCheckBoxConfirmPrerequisits, "ultraCheckBoxConfirmPrerequisits");
            this.helpProviderControlUI.SetHelpNavigator(this.ultraCheckBoxConfirmPrerequisits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckBoxConfirmPrerequisits.HelpNavigator"))));
            this.ultraCheckBoxConfirmPrerequisits.Name = "ultraCheckBoxConfirmPrerequisits";
            this.helpProviderControlUI.SetShowHelp(this.ultraCheckBoxConfirmPrerequisits, ((bool)(resources.GetObject("ultraCheckBoxConfirmPrerequisits.ShowHelp"))));
            // 
            // ultraLabelCheckPrerequisits
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelCheckPrerequisits.Appearance = appearance6;
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelCheckPrerequisits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCheckPrerequisits.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelCheckPrerequisits, "ultraLabelCheckPrerequisits");
            this.ultraLabelCheckPrerequisits.Name = "ultraLabelCheckPrerequisits";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCheckPrerequisits, ((bool)(resources.GetObject("ultraLabelCheckPrerequisits.ShowHelp"))));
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
            // DiagnosticUIBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "DiagnosticUIBase";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDescription)).EndInit();
            this.ultraGroupBoxDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPreRequisits)).EndInit();
            this.ultraGroupBoxPreRequisits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
