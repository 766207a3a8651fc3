using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpSolvents2ExtendedType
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

        private UltraGroupBox SolventsGroupBox;
        private UltraTextEditor UltraTextEditorSolventAName;
        private UltraTextEditor UltraTextEditorSolventBName;
        private UltraLabel ultraLabelPercentB;
        private UltraLabel ultraLabelPercentA;
        private UltraCheckEditor UltraCheckEditorSolventB;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private UltraLabel ultraLabelB;
        private UltraLabel ultraLabelA;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        private UltraTextEditor ultraTextEditorExtSolventA;
        private UltraTextEditor ultraTextEditorExtSolventB;
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents2ExtendedType));
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditBtnHidden1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditBtnHidden = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorExtSolventB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventAName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventBName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraTextEditorExtSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraTextEditorExtSolventA);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventAName);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventBName);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraTextEditorExtSolventB
            // 
            this.ultraTextEditorExtSolventB.ButtonsRight.Add(dropDownEditorButton1);
            resources.ApplyResources(this.ultraTextEditorExtSolventB, "ultraTextEditorExtSolventB");
            this.ultraTextEditorExtSolventB.Name = "ultraTextEditorExtSolventB";
            this.ultraTextEditorExtSolventB.ReadOnly = true;
            this.ultraTextEditorExtSolventB.AfterEditorButtonCloseUp += new EditorButtonEventHandler(ultraTextEditorExtSolventB_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventB.BeforeEditorButtonDropDown += new BeforeEditorButtonDropDownEventHandler(ultraTextEditorExtSolventB_BeforeEditorButtonDropDown);
            // 
            // ultraTextEditorExtSolventA
            // 
            this.ultraTextEditorExtSolventA.ButtonsRight.Add(dropDownEditorButton2);
            resources.ApplyResources(this.ultraTextEditorExtSolventA, "ultraTextEditorExtSolventA");
            this.ultraTextEditorExtSolventA.Name = "ultraTextEditorExtSolventA";
            this.ultraTextEditorExtSolventA.ReadOnly = true;
            this.ultraTextEditorExtSolventA.AfterEditorButtonCloseUp += new EditorButtonEventHandler(ultraTextEditorExtSolventA_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventA.BeforeEditorButtonDropDown += new BeforeEditorButtonDropDownEventHandler(ultraTextEditorExtSolventA_BeforeEditorButtonDropDown);
            // 
            // UltraTextEditorSolventAName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventAName, "UltraTextEditorSolventAName");
            this.UltraTextEditorSolventAName.Name = "UltraTextEditorSolventAName";
            // 
            // UltraTextEditorSolventBName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventBName, "UltraTextEditorSolventBName");
            this.UltraTextEditorSolventBName.Name = "UltraTextEditorSolventBName";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditBtnHidden1);
            this.UltraNumericEditorSolventB.Increment = 0D;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditBtnHidden);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 100);
            this.Name = "PumpSolvents2ExtendedType";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
