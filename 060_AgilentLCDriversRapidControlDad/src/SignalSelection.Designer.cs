using System.Drawing;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	partial class SignalSelection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalSelection));
			SpinEditorButton spinEditorButton1 = new SpinEditorButton();
			SpinEditorButton spinEditorButton2 = new SpinEditorButton();
			SpinEditorButton spinEditorButton3 = new SpinEditorButton();
			SpinEditorButton spinEditorButton4 = new SpinEditorButton();
			this.ultraCheckEditorReference = new UltraCheckEditor();
			this.ultraCheckEditorSignal = new UltraCheckEditor();
			this.ultraNumericEditorReference = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorBandwidth = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorWavelength = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorRefBandwidth = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBandwidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRefBandwidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraCheckEditorReference
			// 
			this.ultraCheckEditorReference.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.ultraCheckEditorReference, "ultraCheckEditorReference");
			this.ultraCheckEditorReference.Name = "ultraCheckEditorReference";
			// 
			// ultraCheckEditorSignal
			// 
			this.ultraCheckEditorSignal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.ultraCheckEditorSignal, "ultraCheckEditorSignal");
			this.ultraCheckEditorSignal.Name = "ultraCheckEditorSignal";
			// 
			// ultraNumericEditorReference
			// 
			this.ultraNumericEditorReference.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.SpinEditorButton[] {
            spinEditorButton1});
			resources.ApplyResources(this.ultraNumericEditorReference, "ultraNumericEditorReference");
			this.ultraNumericEditorReference.Increment = 0D;
			this.ultraNumericEditorReference.MaskInput = "nnn";
			this.ultraNumericEditorReference.Name = "ultraNumericEditorReference";
			this.ultraNumericEditorReference.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorReference.PromptChar = ' ';
			// 
			// ultraNumericEditorBandwidth
			// 
			this.ultraNumericEditorBandwidth.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.SpinEditorButton[] {
            spinEditorButton2});
			resources.ApplyResources(this.ultraNumericEditorBandwidth, "ultraNumericEditorBandwidth");
			this.ultraNumericEditorBandwidth.Increment = 0D;
			this.ultraNumericEditorBandwidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.ultraNumericEditorBandwidth.MaskInput = "nnn";
			this.ultraNumericEditorBandwidth.Name = "ultraNumericEditorBandwidth";
			this.ultraNumericEditorBandwidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorBandwidth.PromptChar = ' ';
			// 
			// ultraNumericEditorWavelength
			// 
			this.ultraNumericEditorWavelength.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.SpinEditorButton[] {
            spinEditorButton3});
			resources.ApplyResources(this.ultraNumericEditorWavelength, "ultraNumericEditorWavelength");
			this.ultraNumericEditorWavelength.Increment = 0D;
			this.ultraNumericEditorWavelength.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.ultraNumericEditorWavelength.MaskInput = "nnn";
			this.ultraNumericEditorWavelength.Name = "ultraNumericEditorWavelength";
			this.ultraNumericEditorWavelength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorWavelength.PromptChar = ' ';
			// 
			// ultraNumericEditorRefBandwidth
			// 
			this.ultraNumericEditorRefBandwidth.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.SpinEditorButton[] {
            spinEditorButton4});
			resources.ApplyResources(this.ultraNumericEditorRefBandwidth, "ultraNumericEditorRefBandwidth");
			this.ultraNumericEditorRefBandwidth.Increment = 0D;
			this.ultraNumericEditorRefBandwidth.MaskInput = "nnn";
			this.ultraNumericEditorRefBandwidth.Name = "ultraNumericEditorRefBandwidth";
			this.ultraNumericEditorRefBandwidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorRefBandwidth.PromptChar = ' ';
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// SignalSelection
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraCheckEditorReference);
			this.Controls.Add(this.ultraCheckEditorSignal);
			this.Controls.Add(this.ultraNumericEditorReference);
			this.Controls.Add(this.ultraNumericEditorBandwidth);
			this.Controls.Add(this.ultraNumericEditorWavelength);
			this.Controls.Add(this.ultraNumericEditorRefBandwidth);
			this.Name = "SignalSelection";
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBandwidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRefBandwidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private UltraCheckEditor ultraCheckEditorReference;
		private UltraCheckEditor ultraCheckEditorSignal;
		private UIControls.TallalorNumericEditor ultraNumericEditorReference;
		private UIControls.TallalorNumericEditor ultraNumericEditorBandwidth;
		private UIControls.TallalorNumericEditor ultraNumericEditorWavelength;
		private UIControls.TallalorNumericEditor ultraNumericEditorRefBandwidth;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
