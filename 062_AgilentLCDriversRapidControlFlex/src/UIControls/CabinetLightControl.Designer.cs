namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	partial class CabinetLightControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CabinetLightControl));
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			this.ultraGroupBoxAmbientLight = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraOptionSetIllumination = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAmbientLight)).BeginInit();
			this.ultraGroupBoxAmbientLight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIllumination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxAmbientLight
			// 
			this.ultraGroupBoxAmbientLight.Controls.Add(this.ultraOptionSetIllumination);
			resources.ApplyResources(this.ultraGroupBoxAmbientLight, "ultraGroupBoxAmbientLight");
			this.ultraGroupBoxAmbientLight.Name = "ultraGroupBoxAmbientLight";
			// 
			// ultraOptionSetIllumination
			// 
			resources.ApplyResources(this.ultraOptionSetIllumination, "ultraOptionSetIllumination");
			this.ultraOptionSetIllumination.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem4.DataValue = "";
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = "ValueListItem2";
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			this.ultraOptionSetIllumination.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
			this.ultraOptionSetIllumination.ItemSpacingHorizontal = 20;
			this.ultraOptionSetIllumination.ItemSpacingVertical = 15;
			this.ultraOptionSetIllumination.Name = "ultraOptionSetIllumination";
			this.ultraOptionSetIllumination.TextIndentation = 10;
			// 
			// CabinetLightControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraGroupBoxAmbientLight);
			this.Name = "CabinetLightControl";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAmbientLight)).EndInit();
			this.ultraGroupBoxAmbientLight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIllumination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource m_bsDeviceSettings;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAmbientLight;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetIllumination;
	}
}
