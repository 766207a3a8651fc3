namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    partial class PumpExecutionParametersControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpExecutionParametersControl));
            this.ultraGroupBoxExecutePumpCommand = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraNumericEditorTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorVolume = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelSelect = new Infragistics.Win.Misc.UltraLabel();
            this.ttSelectPumpOptionsControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.TTSelectPumpOptionsControl();
            this.ultraLabelVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTimeUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExecutePumpCommand)).BeginInit();
            this.ultraGroupBoxExecutePumpCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxExecutePumpCommand
            // 
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraComboEditorAction);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraNumericEditorTime);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraNumericEditorVolume);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraLabelSelect);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ttSelectPumpOptionsControl1);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraLabelVolume);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraLabelVolumeUnit);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraLabelTime);
            this.ultraGroupBoxExecutePumpCommand.Controls.Add(this.ultraLabelTimeUnit);
            resources.ApplyResources(this.ultraGroupBoxExecutePumpCommand, "ultraGroupBoxExecutePumpCommand");
            this.ultraGroupBoxExecutePumpCommand.MinimumSize = new System.Drawing.Size(310, 197);
            this.ultraGroupBoxExecutePumpCommand.Name = "ultraGroupBoxExecutePumpCommand";
            // 
            // ultraComboEditorAction
            // 
            resources.ApplyResources(this.ultraComboEditorAction, "ultraComboEditorAction");
            this.ultraComboEditorAction.Name = "ultraComboEditorAction";
            // 
            // ultraNumericEditorTime
            // 
            resources.ApplyResources(this.ultraNumericEditorTime, "ultraNumericEditorTime");
            this.ultraNumericEditorTime.Name = "ultraNumericEditorTime";
            this.ultraNumericEditorTime.PromptChar = ' ';
            // 
            // ultraNumericEditorVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorVolume, "ultraNumericEditorVolume");
            this.ultraNumericEditorVolume.Name = "ultraNumericEditorVolume";
            this.ultraNumericEditorVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorVolume.PromptChar = ' ';
            // 
            // ultraLabelSelect
            // 
            resources.ApplyResources(this.ultraLabelSelect, "ultraLabelSelect");
            this.ultraLabelSelect.Name = "ultraLabelSelect";
            // 
            // ttSelectPumpOptionsControl1
            // 
            this.ttSelectPumpOptionsControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ttSelectPumpOptionsControl1, "ttSelectPumpOptionsControl1");
            this.ttSelectPumpOptionsControl1.MinimumSize = new System.Drawing.Size(262, 82);
            this.ttSelectPumpOptionsControl1.Name = "ttSelectPumpOptionsControl1";
            // 
            // ultraLabelVolume
            // 
            resources.ApplyResources(this.ultraLabelVolume, "ultraLabelVolume");
            this.ultraLabelVolume.Name = "ultraLabelVolume";
            // 
            // ultraLabelVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelVolumeUnit, "ultraLabelVolumeUnit");
            this.ultraLabelVolumeUnit.Name = "ultraLabelVolumeUnit";
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            this.ultraLabelTime.Name = "ultraLabelTime";
            // 
            // ultraLabelTimeUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeUnit, "ultraLabelTimeUnit");
            this.ultraLabelTimeUnit.Name = "ultraLabelTimeUnit";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxExecutePumpCommand);
            this.MinimumSize = new System.Drawing.Size(309, 202);
            this.Name = "PumpExecutionParametersControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExecutePumpCommand)).EndInit();
            this.ultraGroupBoxExecutePumpCommand.ResumeLayout(false);
            this.ultraGroupBoxExecutePumpCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExecutePumpCommand;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeUnit;
        private TTSelectPumpOptionsControl ttSelectPumpOptionsControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSelect;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorVolume;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorAction;
    }
}
