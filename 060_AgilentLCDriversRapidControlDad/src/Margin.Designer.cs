using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	partial class Margin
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
			if( disposing && (components != null) )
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Margin));
			SpinEditorButton spinEditorButton1 = new SpinEditorButton();
			this.ultraGroupBoxMargin = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelMargin = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorMargin = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMargin)).BeginInit();
			this.ultraGroupBoxMargin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMargin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxMargin
			// 
			this.ultraGroupBoxMargin.Controls.Add(this.ultraLabelMargin);
			this.ultraGroupBoxMargin.Controls.Add(this.ultraNumericEditorMargin);
			resources.ApplyResources(this.ultraGroupBoxMargin, "ultraGroupBoxMargin");
			this.ultraGroupBoxMargin.Name = "ultraGroupBoxMargin";
			// 
			// ultraLabelMargin
			// 
			resources.ApplyResources(this.ultraLabelMargin, "ultraLabelMargin");
			this.ultraLabelMargin.Name = "ultraLabelMargin";
			// 
			// ultraNumericEditorMargin
			// 
			this.ultraNumericEditorMargin.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.SpinEditorButton[] {
            spinEditorButton1});
			resources.ApplyResources(this.ultraNumericEditorMargin, "ultraNumericEditorMargin");
			this.ultraNumericEditorMargin.Increment = 0D;
			this.ultraNumericEditorMargin.MaskInput = "{double:5.0}";
			this.ultraNumericEditorMargin.Name = "ultraNumericEditorMargin";
			this.ultraNumericEditorMargin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorMargin.PromptChar = ' ';
			// 
			// Margin
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxMargin);
			this.MinimumSize = new System.Drawing.Size(200, 62);
			this.Name = "Margin";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMargin)).EndInit();
			this.ultraGroupBoxMargin.ResumeLayout(false);
			this.ultraGroupBoxMargin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMargin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMargin;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMargin;
		private UIControls.TallalorNumericEditor ultraNumericEditorMargin;
	}
}
