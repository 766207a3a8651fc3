namespace Agilent.LCDrivers.RapidControl.Dad
{
	partial class Slit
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slit));
			this.ultraGroupBoxSlit = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboSlit = new Infragistics.Win.UltraWinGrid.UltraCombo();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSlit)).BeginInit();
			this.ultraGroupBoxSlit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboSlit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxSlit
			// 
			this.ultraGroupBoxSlit.Controls.Add(this.ultraComboSlit);
			resources.ApplyResources(this.ultraGroupBoxSlit, "ultraGroupBoxSlit");
			this.ultraGroupBoxSlit.Name = "ultraGroupBoxSlit";
			// 
			// ultraComboSlit
			// 
			resources.ApplyResources(this.ultraComboSlit, "ultraComboSlit");
			this.ultraComboSlit.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraComboSlit.Name = "ultraComboSlit";
			// 
			// Slit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxSlit);
			this.MinimumSize = new System.Drawing.Size(200, 62);
			this.Name = "Slit";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSlit)).EndInit();
			this.ultraGroupBoxSlit.ResumeLayout(false);
			this.ultraGroupBoxSlit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboSlit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSlit;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSlit;
	}
}
