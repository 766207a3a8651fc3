namespace Agilent.LCDrivers.RapidControl.CE
{
    using System;
    using System.ComponentModel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.Misc;
    using System.Drawing;

    partial class INJWait
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJWait));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWaitUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWait = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWaitUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWait);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderINJUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelWaitUnit
            // 
            resources.ApplyResources(this.ultraLabelWaitUnit, "ultraLabelWaitUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelWaitUnit, resources.GetString("ultraLabelWaitUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelWaitUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaitUnit.HelpNavigator"))));
            this.ultraLabelWaitUnit.Name = "ultraLabelWaitUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelWaitUnit, ((bool)(resources.GetObject("ultraLabelWaitUnit.ShowHelp"))));
            // 
            // ultraNumericEditorWait
            // 
            this.ultraNumericEditorWait.ButtonsRight.Add(new SpinEditorButton());
            this.helpProviderINJUI.SetHelpKeyword(this.ultraNumericEditorWait, resources.GetString("ultraNumericEditorWait.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraNumericEditorWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWait.HelpNavigator"))));
            this.ultraNumericEditorWait.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorWait, "ultraNumericEditorWait");
            this.ultraNumericEditorWait.MaskInput = "nnn";
            this.ultraNumericEditorWait.MaxValue = 10000;
            this.ultraNumericEditorWait.MinValue = 0.1;
            this.ultraNumericEditorWait.Name = "ultraNumericEditorWait";
            this.ultraNumericEditorWait.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWait.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.ultraNumericEditorWait, ((bool)(resources.GetObject("ultraNumericEditorWait.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderINJUI
            // 
            resources.ApplyResources(this.helpProviderINJUI, "helpProviderINJUI");
            // 
            // INJWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderINJUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "INJWait";
            this.helpProviderINJUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWait;
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
