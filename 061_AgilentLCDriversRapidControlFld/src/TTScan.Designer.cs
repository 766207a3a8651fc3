using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public partial class TTScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTScan));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSignalUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorStep = new TallalorNumericEditor();
            this.ultraNumericEditorTo = new TallalorNumericEditor();
            this.ultraNumericEditorFrom = new TallalorNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelSignalUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorStep);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTo);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFrom);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelSignalUnit
            // 
            resources.ApplyResources(this.ultraLabelSignalUnit, "ultraLabelSignalUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignalUnit, resources.GetString("ultraLabelSignalUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelSignalUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSignalUnit.HelpNavigator"))));
            this.ultraLabelSignalUnit.Name = "ultraLabelSignalUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelSignalUnit, ((bool)(resources.GetObject("ultraLabelSignalUnit.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel6, resources.GetString("ultraLabel6.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel5.Appearance = appearance1;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorStep
            // 
            this.ultraNumericEditorStep.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorStep, resources.GetString("ultraNumericEditorStep.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorStep.HelpNavigator"))));
            this.ultraNumericEditorStep.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorStep, "ultraNumericEditorStep");
            this.ultraNumericEditorStep.MaskInput = "nnn";
            this.ultraNumericEditorStep.Name = "ultraNumericEditorStep";
            this.ultraNumericEditorStep.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorStep, ((bool)(resources.GetObject("ultraNumericEditorStep.ShowHelp"))));
            // 
            // ultraNumericEditorTo
            // 
            this.ultraNumericEditorTo.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorTo, resources.GetString("ultraNumericEditorTo.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTo.HelpNavigator"))));
            this.ultraNumericEditorTo.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorTo, "ultraNumericEditorTo");
            this.ultraNumericEditorTo.MaskInput = "nnn";
            this.ultraNumericEditorTo.Name = "ultraNumericEditorTo";
            this.ultraNumericEditorTo.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorTo, ((bool)(resources.GetObject("ultraNumericEditorTo.ShowHelp"))));
            // 
            // ultraNumericEditorFrom
            // 
            this.ultraNumericEditorFrom.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorFrom, resources.GetString("ultraNumericEditorFrom.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFrom.HelpNavigator"))));
            this.ultraNumericEditorFrom.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFrom, "ultraNumericEditorFrom");
            this.ultraNumericEditorFrom.MaskInput = "nnn";
            this.ultraNumericEditorFrom.MinValue = -2147483646;
            this.ultraNumericEditorFrom.Name = "ultraNumericEditorFrom";
            this.ultraNumericEditorFrom.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorFrom, ((bool)(resources.GetObject("ultraNumericEditorFrom.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel3.Appearance = appearance2;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel4.Appearance = appearance3;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTScan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTScan";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region components definition

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel2;
        private TallalorNumericEditor ultraNumericEditorStep;
        private TallalorNumericEditor ultraNumericEditorTo;
        private TallalorNumericEditor ultraNumericEditorFrom;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private UltraLabel ultraLabelSignalUnit;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel6;

        #endregion
    }
}
