using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
namespace Agilent.LCDrivers.RapidControl.CE
{
    partial class REPLFill
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorWait_SpinButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPLFill));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelFillUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInto = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFill = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderREPLUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFillUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInto);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFill);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditor
            // 
            this.vialEditor.DataSource = null;
            this.vialEditor.DisplayMember = "";
            this.helpProviderREPLUI.SetHelpKeyword(this.vialEditor, resources.GetString("vialEditor.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.vialEditor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditor.HelpNavigator"))));
            resources.ApplyResources(this.vialEditor, "vialEditor");
            this.vialEditor.Name = "vialEditor";
            this.helpProviderREPLUI.SetShowHelp(this.vialEditor, ((bool)(resources.GetObject("vialEditor.ShowHelp"))));
            this.vialEditor.ValueMember = "";
            // 
            // ultraLabelFillUnit
            // 
            resources.ApplyResources(this.ultraLabelFillUnit, "ultraLabelFillUnit");
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraLabelFillUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFillUnit.HelpNavigator"))));
            this.ultraLabelFillUnit.Name = "ultraLabelFillUnit";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelFillUnit, ((bool)(resources.GetObject("ultraLabelFillUnit.ShowHelp"))));
            // 
            // ultraLabelInto
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelInto.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabelInto, "ultraLabelInto");
            this.ultraLabelInto.Name = "ultraLabelInto";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelInto, ((bool)(resources.GetObject("ultraLabelInto.ShowHelp"))));
            // 
            // ultraNumericEditorFill
            // 
            this.ultraNumericEditorFill.ButtonsRight.Add(ultraNumericEditorWait_SpinButton);
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraNumericEditorFill, resources.GetString("ultraNumericEditorFill.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraNumericEditorFill, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFill.HelpNavigator"))));
            this.ultraNumericEditorFill.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFill, "ultraNumericEditorFill");
            this.ultraNumericEditorFill.MaskInput = "nnn";
            this.ultraNumericEditorFill.MaxValue = 2;
            this.ultraNumericEditorFill.MinValue = 0;
            this.ultraNumericEditorFill.Name = "ultraNumericEditorFill";
            this.ultraNumericEditorFill.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFill.PromptChar = ' ';
            this.helpProviderREPLUI.SetShowHelp(this.ultraNumericEditorFill, ((bool)(resources.GetObject("ultraNumericEditorFill.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderREPLUI
            // 
            resources.ApplyResources(this.helpProviderREPLUI, "helpProviderREPLUI");
            // 
            // REPLFill
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderREPLUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "REPLFill";
            this.helpProviderREPLUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));

            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderREPLUI;
        private UltraLabel ultraLabelFillUnit;
        private UltraLabel ultraLabelInto;
        private TallalorNumericEditor ultraNumericEditorFill;
        private UltraLabel ultraLabel1;
        private VialEditorControl vialEditor;
    }
}
