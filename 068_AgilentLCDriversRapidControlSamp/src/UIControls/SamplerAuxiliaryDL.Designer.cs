namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
	partial class SamplerAuxiliaryDL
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerAuxiliaryDL));
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			this.ultraGroupBoxAuxiliaryDL = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraCheckEditorBottomSensing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabelEquilibrationTimeUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorEquilTime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelEquilibrationTime = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelDrawPositionUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelEjectSpeedUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelDrawSpeedUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorDrawPos = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorEjectSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelDrawSpeed = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelEjectSpeed = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelDrawPosition = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorDrawSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuxiliaryDL)).BeginInit();
			this.ultraGroupBoxAuxiliaryDL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorBottomSensing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEquilTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxAuxiliaryDL
			// 
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraCheckEditorBottomSensing);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelEquilibrationTimeUnit);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraNumericEditorEquilTime);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelEquilibrationTime);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelDrawPositionUnit);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelEjectSpeedUnit);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelDrawSpeedUnit);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraNumericEditorDrawPos);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraNumericEditorEjectSpeed);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelDrawSpeed);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelEjectSpeed);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraLabelDrawPosition);
			this.ultraGroupBoxAuxiliaryDL.Controls.Add(this.ultraNumericEditorDrawSpeed);
			resources.ApplyResources(this.ultraGroupBoxAuxiliaryDL, "ultraGroupBoxAuxiliaryDL");
			this.ultraGroupBoxAuxiliaryDL.Name = "ultraGroupBoxAuxiliaryDL";
			// 
			// ultraCheckEditorBottomSensing
			// 
			resources.ApplyResources(this.ultraCheckEditorBottomSensing, "ultraCheckEditorBottomSensing");
			this.ultraCheckEditorBottomSensing.Name = "ultraCheckEditorBottomSensing";
			// 
			// ultraLabelEquilibrationTimeUnit
			// 
			resources.ApplyResources(this.ultraLabelEquilibrationTimeUnit, "ultraLabelEquilibrationTimeUnit");
			this.ultraLabelEquilibrationTimeUnit.Name = "ultraLabelEquilibrationTimeUnit";
			// 
			// ultraNumericEditorEquilTime
			// 
			resources.ApplyResources(this.ultraNumericEditorEquilTime, "ultraNumericEditorEquilTime");
			this.ultraNumericEditorEquilTime.ButtonsRight.Add(spinEditorButton1);
			this.ultraNumericEditorEquilTime.Increment = 0;
			this.ultraNumericEditorEquilTime.MaskInput = "{double:3.1}";
			this.ultraNumericEditorEquilTime.Name = "ultraNumericEditorEquilTime";
			this.ultraNumericEditorEquilTime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorEquilTime.PromptChar = ' ';
			// 
			// ultraLabelEquilibrationTime
			// 
			resources.ApplyResources(this.ultraLabelEquilibrationTime, "ultraLabelEquilibrationTime");
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelEquilibrationTime.Appearance = appearance1;
			this.ultraLabelEquilibrationTime.Name = "ultraLabelEquilibrationTime";
			// 
			// ultraLabelDrawPositionUnit
			// 
			resources.ApplyResources(this.ultraLabelDrawPositionUnit, "ultraLabelDrawPositionUnit");
			this.ultraLabelDrawPositionUnit.Name = "ultraLabelDrawPositionUnit";
			// 
			// ultraLabelEjectSpeedUnit
			// 
			resources.ApplyResources(this.ultraLabelEjectSpeedUnit, "ultraLabelEjectSpeedUnit");
			this.ultraLabelEjectSpeedUnit.Name = "ultraLabelEjectSpeedUnit";
			// 
			// ultraLabelDrawSpeedUnit
			// 
			resources.ApplyResources(this.ultraLabelDrawSpeedUnit, "ultraLabelDrawSpeedUnit");
			this.ultraLabelDrawSpeedUnit.Name = "ultraLabelDrawSpeedUnit";
			// 
			// ultraNumericEditorDrawPos
			// 
			resources.ApplyResources(this.ultraNumericEditorDrawPos, "ultraNumericEditorDrawPos");
			this.ultraNumericEditorDrawPos.ButtonsRight.Add(spinEditorButton2);
			this.ultraNumericEditorDrawPos.Increment = 0;
			this.ultraNumericEditorDrawPos.MaskInput = "{double:-3.1}";
			this.ultraNumericEditorDrawPos.Name = "ultraNumericEditorDrawPos";
			this.ultraNumericEditorDrawPos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorDrawPos.PromptChar = ' ';
			// 
			// ultraNumericEditorEjectSpeed
			// 
			resources.ApplyResources(this.ultraNumericEditorEjectSpeed, "ultraNumericEditorEjectSpeed");
			this.ultraNumericEditorEjectSpeed.ButtonsRight.Add(spinEditorButton3);
			this.ultraNumericEditorEjectSpeed.Increment = 0;
			this.ultraNumericEditorEjectSpeed.MaskInput = "{double:3.1}";
			this.ultraNumericEditorEjectSpeed.Name = "ultraNumericEditorEjectSpeed";
			this.ultraNumericEditorEjectSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorEjectSpeed.PromptChar = ' ';
			// 
			// ultraLabelDrawSpeed
			// 
			resources.ApplyResources(this.ultraLabelDrawSpeed, "ultraLabelDrawSpeed");
			resources.ApplyResources(appearance2, "appearance2");
			this.ultraLabelDrawSpeed.Appearance = appearance2;
			this.ultraLabelDrawSpeed.Name = "ultraLabelDrawSpeed";
			// 
			// ultraLabelEjectSpeed
			// 
			resources.ApplyResources(this.ultraLabelEjectSpeed, "ultraLabelEjectSpeed");
			resources.ApplyResources(appearance3, "appearance3");
			this.ultraLabelEjectSpeed.Appearance = appearance3;
			this.ultraLabelEjectSpeed.Name = "ultraLabelEjectSpeed";
			// 
			// ultraLabelDrawPosition
			// 
			resources.ApplyResources(this.ultraLabelDrawPosition, "ultraLabelDrawPosition");
			resources.ApplyResources(appearance4, "appearance4");
			this.ultraLabelDrawPosition.Appearance = appearance4;
			this.ultraLabelDrawPosition.Name = "ultraLabelDrawPosition";
			// 
			// ultraNumericEditorDrawSpeed
			// 
			resources.ApplyResources(this.ultraNumericEditorDrawSpeed, "ultraNumericEditorDrawSpeed");
			this.ultraNumericEditorDrawSpeed.ButtonsRight.Add(spinEditorButton4);
			this.ultraNumericEditorDrawSpeed.Increment = 0;
			this.ultraNumericEditorDrawSpeed.MaskInput = "{double:3.1}";
			this.ultraNumericEditorDrawSpeed.Name = "ultraNumericEditorDrawSpeed";
			this.ultraNumericEditorDrawSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorDrawSpeed.PromptChar = ' ';
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxAuxiliaryDL);
			this.MinimumSize = new System.Drawing.Size(435, 160);
			this.Name = "SamplerAuxiliaryDL";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuxiliaryDL)).EndInit();
			this.ultraGroupBoxAuxiliaryDL.ResumeLayout(false);
			this.ultraGroupBoxAuxiliaryDL.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorBottomSensing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEquilTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region PrivateMembers
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAuxiliaryDL;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBottomSensing;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEquilibrationTimeUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEquilibrationTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDrawPositionUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEjectSpeedUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDrawSpeedUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDrawSpeed;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEjectSpeed;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDrawPosition;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEquilTime;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorDrawPos;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEjectSpeed;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorDrawSpeed;
		#endregion

	}
}
