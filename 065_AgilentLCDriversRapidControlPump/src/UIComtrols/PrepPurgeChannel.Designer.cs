namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class PrepPurgeChannel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepPurgeChannel));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.tableLayoutPanelPurge = new System.Windows.Forms.TableLayoutPanel();
            this.tallalorNumericEditorTimeA1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPurgeMode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlow = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorFlowA1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraComboEditorPurgeMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelChannel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelChannelA = new Infragistics.Win.Misc.UltraLabel();
            this.errorProviderPrepPurging = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderPrepPurging = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanelPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPurgeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPrepPurging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPurge
            // 
            resources.ApplyResources(this.tableLayoutPanelPurge, "tableLayoutPanelPurge");
            this.tableLayoutPanelPurge.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimeA1, 3, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelPurgeMode, 1, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelTime, 3, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelFlow, 4, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowA1, 4, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraComboEditorPurgeMode, 1, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannel, 0, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannelA, 0, 1);
            this.tableLayoutPanelPurge.Name = "tableLayoutPanelPurge";
            // 
            // tallalorNumericEditorTimeA1
            // 
            this.tallalorNumericEditorTimeA1.ButtonsRight.Add(spinEditorButton1);
            this.tallalorNumericEditorTimeA1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeA1, "tallalorNumericEditorTimeA1");
            this.tallalorNumericEditorTimeA1.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeA1.Name = "tallalorNumericEditorTimeA1";
            this.tallalorNumericEditorTimeA1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeA1.PromptChar = ' ';
            // 
            // ultraLabelPurgeMode
            // 
            resources.ApplyResources(this.ultraLabelPurgeMode, "ultraLabelPurgeMode");
            this.ultraLabelPurgeMode.Name = "ultraLabelPurgeMode";
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            this.ultraLabelTime.Name = "ultraLabelTime";
            // 
            // ultraLabelFlow
            // 
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            // 
            // tallalorNumericEditorFlowA1
            // 
            this.tallalorNumericEditorFlowA1.ButtonsRight.Add(spinEditorButton2);
            this.tallalorNumericEditorFlowA1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowA1, "tallalorNumericEditorFlowA1");
            this.tallalorNumericEditorFlowA1.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowA1.Name = "tallalorNumericEditorFlowA1";
            this.tallalorNumericEditorFlowA1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowA1.PromptChar = ' ';
            // 
            // ultraComboEditorPurgeMode
            // 
            this.ultraComboEditorPurgeMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.ultraComboEditorPurgeMode, "ultraComboEditorPurgeMode");
            this.ultraComboEditorPurgeMode.Name = "ultraComboEditorPurgeMode";
            // 
            // ultraLabelChannel
            // 
            resources.ApplyResources(this.ultraLabelChannel, "ultraLabelChannel");
            this.ultraLabelChannel.Name = "ultraLabelChannel";
            // 
            // ultraLabelChannelA
            // 
            resources.ApplyResources(this.ultraLabelChannelA, "ultraLabelChannelA");
            this.ultraLabelChannelA.Name = "ultraLabelChannelA";
            // 
            // errorProviderPrepPurging
            // 
            this.errorProviderPrepPurging.ContainerControl = this;
            // 
            // helpProviderPrepPurging
            // 
            resources.ApplyResources(this.helpProviderPrepPurging, "helpProviderPrepPurging");
            // 
            // PrepPurgeChannel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanelPurge);
            this.Name = "PrepPurgeChannel";
            this.tableLayoutPanelPurge.ResumeLayout(false);
            this.tableLayoutPanelPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPurgeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPrepPurging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPurge;
        protected Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowA1;
        protected System.Windows.Forms.BindingSource m_bindingSourceChannelA1;
        protected Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeA1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannelA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlow;
        private System.Windows.Forms.ErrorProvider errorProviderPrepPurging;
        private System.Windows.Forms.HelpProvider helpProviderPrepPurging;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPurgeMode;

    }
}
