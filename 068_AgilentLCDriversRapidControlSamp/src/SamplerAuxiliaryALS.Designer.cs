namespace Agilent.LCDrivers.RapidControl.Sampler
{
    partial class SamplerAuxiliaryALS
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerAuxiliaryALS));
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraNumericEditorDrawSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorEjectSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorDrawPos = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
			this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorDrawSpeed);
			this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorEjectSpeed);
			this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorDrawPos);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel16);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel14);

			resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			// 
			// ultraLabel13
			// 

			resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
			this.ultraLabel13.Name = "ultraLabel13";
			// 
			// ultraLabel12
			// 

			resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
			this.ultraLabel12.Name = "ultraLabel12";
			// 
			// ultraLabel11
			// 

			resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
			this.ultraLabel11.Name = "ultraLabel11";
			// 
			// ultraNumericEditorDrawSpeed
			// 

			resources.ApplyResources(this.ultraNumericEditorDrawSpeed, "ultraNumericEditorDrawSpeed");
			this.ultraNumericEditorDrawSpeed.MaskInput = "{double:5.0}";
			this.ultraNumericEditorDrawSpeed.Name = "ultraNumericEditorDrawSpeed";
			this.ultraNumericEditorDrawSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorDrawSpeed.PromptChar = ' ';
			this.ultraNumericEditorDrawSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraNumericEditorEjectSpeed
			// 

			resources.ApplyResources(this.ultraNumericEditorEjectSpeed, "ultraNumericEditorEjectSpeed");
			this.ultraNumericEditorEjectSpeed.MaskInput = "{double:5.0}";
			this.ultraNumericEditorEjectSpeed.Name = "ultraNumericEditorEjectSpeed";
			this.ultraNumericEditorEjectSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorEjectSpeed.PromptChar = ' ';
			this.ultraNumericEditorEjectSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraNumericEditorDrawPos
			// 

			resources.ApplyResources(this.ultraNumericEditorDrawPos, "ultraNumericEditorDrawPos");
			this.ultraNumericEditorDrawPos.MaskInput = "{double:-5.1}";
			this.ultraNumericEditorDrawPos.Name = "ultraNumericEditorDrawPos";
			this.ultraNumericEditorDrawPos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorDrawPos.PromptChar = ' ';
			this.ultraNumericEditorDrawPos.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraLabel16
			// 

			resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabel16.Appearance = appearance1;
			this.ultraLabel16.Name = "ultraLabel16";
			// 
			// ultraLabel15
			// 

			resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			resources.ApplyResources(appearance2, "appearance2");
			this.ultraLabel15.Appearance = appearance2;
			this.ultraLabel15.Name = "ultraLabel15";
			// 
			// ultraLabel14
			// 

			resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			resources.ApplyResources(appearance3, "appearance3");
			this.ultraLabel14.Appearance = appearance3;
			this.ultraLabel14.Name = "ultraLabel14";
			// 
			// $this
			// 

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox2);
			this.MinimumSize = new System.Drawing.Size(400, 115);
			this.Name = "SamplerAuxiliaryALS";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDrawPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorDrawSpeed;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEjectSpeed;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorDrawPos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    }
}
