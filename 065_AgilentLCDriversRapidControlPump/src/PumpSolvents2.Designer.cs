namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpSolvents2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components;
        #region Windows component designer generated code
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventAName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventBName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;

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
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents2));
			this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.UltraTextEditorSolventAName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraTextEditorSolventBName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
			this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
			this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
			this.SolventsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// SolventsGroupBox
			// 
			this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventAName);
			this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventBName);
			this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
			this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
			this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
			this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
			this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
			this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
			this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
			resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
			this.SolventsGroupBox.Name = "SolventsGroupBox";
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
			// UltraCheckEditorSolventB
			// 
			resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
			this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
			// 
			// UltraNumericEditorSolventB
			// 
			resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
			this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
			this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
			this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UltraNumericEditorSolventB.PromptChar = ' ';
			this.UltraNumericEditorSolventB.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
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
			this.UltraNumericEditorSolventA.CausesValidation = false;
			this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
			this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
			this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UltraNumericEditorSolventA.PromptChar = ' ';
			this.UltraNumericEditorSolventA.ReadOnly = true;
			this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.UltraNumericEditorSolventA.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SolventsGroupBox);
			this.MinimumSize = new System.Drawing.Size(400, 100);
			this.Name = "PumpSolvents2";
			((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
			this.SolventsGroupBox.ResumeLayout(false);
			this.SolventsGroupBox.PerformLayout();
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
