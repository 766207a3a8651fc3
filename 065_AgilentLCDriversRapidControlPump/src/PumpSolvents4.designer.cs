namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Pump User control for displaying 4 solvents
    /// </summary>
    public partial class PumpSolvents4
    {
        #region COMPONENT CODE

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        /// otherwise, false.</param>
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
        /// Required method for Designer support -
        /// do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents4));
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraTextEditorSolventAName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventBName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventCName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventDName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercentC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraNumericEditorSolventD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraNumericEditorSolventC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelD = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventAName);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventBName);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventCName);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventDName);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentD);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventD);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventC);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventD);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelD);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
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
            // UltraTextEditorSolventCName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventCName, "UltraTextEditorSolventCName");
            this.UltraTextEditorSolventCName.Name = "UltraTextEditorSolventCName";
            // 
            // UltraTextEditorSolventDName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventDName, "UltraTextEditorSolventDName");
            this.UltraTextEditorSolventDName.Name = "UltraTextEditorSolventDName";
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentD
            // 
            resources.ApplyResources(this.ultraLabelPercentD, "ultraLabelPercentD");
            this.ultraLabelPercentD.Name = "ultraLabelPercentD";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraCheckEditorSolventD
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventD, "UltraCheckEditorSolventD");
            this.UltraCheckEditorSolventD.Name = "UltraCheckEditorSolventD";
            // 
            // UltraCheckEditorSolventC
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventC, "UltraCheckEditorSolventC");
            this.UltraCheckEditorSolventC.Name = "UltraCheckEditorSolventC";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // UltraNumericEditorSolventD
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventD, "UltraNumericEditorSolventD");
            this.UltraNumericEditorSolventD.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventD.Name = "UltraNumericEditorSolventD";
            this.UltraNumericEditorSolventD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventD.PromptChar = ' ';
            this.UltraNumericEditorSolventD.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // UltraNumericEditorSolventC
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            this.UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            this.UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventC.PromptChar = ' ';
            this.UltraNumericEditorSolventC.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.ultraLabelC.Name = "ultraLabelC";
            // 
            // ultraLabelD
            // 
            resources.ApplyResources(this.ultraLabelD, "ultraLabelD");
            this.ultraLabelD.Name = "ultraLabelD";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            this.UltraNumericEditorSolventB.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            // PumpSolvents4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 175);
            this.Name = "PumpSolvents4";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventCName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region DATA MEMBERS
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent3;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent4;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventAName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventBName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventCName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventDName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventD;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventD;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        #endregion
    }
}
