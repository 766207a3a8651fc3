namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    partial class SamplerDualLoopInjectorCleaning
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerDualLoopInjectorCleaning));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBoxDualLoopRinse = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelVolumeFactorDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVolumeFactor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOrganicVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEjectSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEjectSpeedUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRinseEjectSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDrawSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDrawSpeedUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRinseDrawSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDualLoopRinse)).BeginInit();
            this.ultraGroupBoxDualLoopRinse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOrganicVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseEjectSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseDrawSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxDualLoopRinse
            // 
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelVolumeFactorDescription);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelVolumeFactor);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraNumericEditorOrganicVolume);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelVolume);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelEjectSpeed);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelEjectSpeedUnit);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraNumericEditorRinseEjectSpeed);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelDrawSpeed);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraLabelDrawSpeedUnit);
            this.ultraGroupBoxDualLoopRinse.Controls.Add(this.ultraNumericEditorRinseDrawSpeed);
            resources.ApplyResources(this.ultraGroupBoxDualLoopRinse, "ultraGroupBoxDualLoopRinse");
            this.ultraGroupBoxDualLoopRinse.Name = "ultraGroupBoxDualLoopRinse";
            // 
            // ultraLabelVolumeFactorDescription
            // 
            resources.ApplyResources(this.ultraLabelVolumeFactorDescription, "ultraLabelVolumeFactorDescription");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelVolumeFactorDescription.Appearance = appearance1;
            this.ultraLabelVolumeFactorDescription.Name = "ultraLabelVolumeFactorDescription";
            // 
            // ultraLabelVolumeFactor
            // 
            resources.ApplyResources(this.ultraLabelVolumeFactor, "ultraLabelVolumeFactor");
            this.ultraLabelVolumeFactor.Name = "ultraLabelVolumeFactor";
            // 
            // ultraNumericEditorOrganicVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorOrganicVolume, "ultraNumericEditorOrganicVolume");
            this.ultraNumericEditorOrganicVolume.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorOrganicVolume.Increment = 0D;
            this.ultraNumericEditorOrganicVolume.MaskInput = "{double:3.3}";
            this.ultraNumericEditorOrganicVolume.Name = "ultraNumericEditorOrganicVolume";
            this.ultraNumericEditorOrganicVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOrganicVolume.PromptChar = ' ';
            // 
            // ultraLabelVolume
            // 
            resources.ApplyResources(this.ultraLabelVolume, "ultraLabelVolume");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelVolume.Appearance = appearance2;
            this.ultraLabelVolume.Name = "ultraLabelVolume";
            // 
            // ultraLabelEjectSpeed
            // 
            resources.ApplyResources(this.ultraLabelEjectSpeed, "ultraLabelEjectSpeed");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelEjectSpeed.Appearance = appearance3;
            this.ultraLabelEjectSpeed.Name = "ultraLabelEjectSpeed";
            // 
            // ultraLabelEjectSpeedUnit
            // 
            resources.ApplyResources(this.ultraLabelEjectSpeedUnit, "ultraLabelEjectSpeedUnit");
            this.ultraLabelEjectSpeedUnit.Name = "ultraLabelEjectSpeedUnit";
            // 
            // ultraNumericEditorRinseEjectSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorRinseEjectSpeed, "ultraNumericEditorRinseEjectSpeed");
            this.ultraNumericEditorRinseEjectSpeed.ButtonsRight.Add(spinEditorButton2);
            this.ultraNumericEditorRinseEjectSpeed.Increment = 0D;
            this.ultraNumericEditorRinseEjectSpeed.MaskInput = "{double:4.0}";
            this.ultraNumericEditorRinseEjectSpeed.Name = "ultraNumericEditorRinseEjectSpeed";
            this.ultraNumericEditorRinseEjectSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRinseEjectSpeed.PromptChar = ' ';
            // 
            // ultraLabelDrawSpeed
            // 
            resources.ApplyResources(this.ultraLabelDrawSpeed, "ultraLabelDrawSpeed");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelDrawSpeed.Appearance = appearance4;
            this.ultraLabelDrawSpeed.Name = "ultraLabelDrawSpeed";
            // 
            // ultraLabelDrawSpeedUnit
            // 
            resources.ApplyResources(this.ultraLabelDrawSpeedUnit, "ultraLabelDrawSpeedUnit");
            this.ultraLabelDrawSpeedUnit.Name = "ultraLabelDrawSpeedUnit";
            // 
            // ultraNumericEditorRinseDrawSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorRinseDrawSpeed, "ultraNumericEditorRinseDrawSpeed");
            this.ultraNumericEditorRinseDrawSpeed.ButtonsRight.Add(spinEditorButton3);
            this.ultraNumericEditorRinseDrawSpeed.Increment = 0D;
            this.ultraNumericEditorRinseDrawSpeed.MaskInput = "{double:4.0}";
            this.ultraNumericEditorRinseDrawSpeed.Name = "ultraNumericEditorRinseDrawSpeed";
            this.ultraNumericEditorRinseDrawSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRinseDrawSpeed.PromptChar = ' ';
            // 
            // SamplerDualLoopInjectorCleaning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxDualLoopRinse);
            this.MinimumSize = new System.Drawing.Size(445, 145);
            this.Name = "SamplerDualLoopInjectorCleaning";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDualLoopRinse)).EndInit();
            this.ultraGroupBoxDualLoopRinse.ResumeLayout(false);
            this.ultraGroupBoxDualLoopRinse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOrganicVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseEjectSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseDrawSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDualLoopRinse;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeFactorDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeFactor;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorOrganicVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEjectSpeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEjectSpeedUnit;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRinseEjectSpeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDrawSpeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDrawSpeedUnit;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRinseDrawSpeed;
        private System.Windows.Forms.BindingSource m_bindingSourceInjectorCleaning;
    }
}
