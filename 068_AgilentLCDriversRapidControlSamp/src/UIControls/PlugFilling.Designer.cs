namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
	partial class PlugFilling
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlugFilling));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraGroupBoxPlugSettings = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanelPlugSettings = new System.Windows.Forms.TableLayoutPanel();
			this.ultraCheckEditorPlugFilling = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabelPlugVolume = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPosition = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorPlugVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraOptionSetLocation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTextEditorLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelPlugVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPlugSettings)).BeginInit();
			this.ultraGroupBoxPlugSettings.SuspendLayout();
			this.tableLayoutPanelPlugSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPlugFilling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlugVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxPlugSettings
			// 
			this.ultraGroupBoxPlugSettings.Controls.Add(this.tableLayoutPanelPlugSettings);
			resources.ApplyResources(this.ultraGroupBoxPlugSettings, "ultraGroupBoxPlugSettings");
			this.ultraGroupBoxPlugSettings.Name = "ultraGroupBoxPlugSettings";
			// 
			// tableLayoutPanelPlugSettings
			// 
			this.tableLayoutPanelPlugSettings.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanelPlugSettings, "tableLayoutPanelPlugSettings");
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraCheckEditorPlugFilling, 1, 1);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraLabelPlugVolume, 2, 3);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraLabelPosition, 2, 5);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraNumericEditorPlugVolume, 4, 3);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraOptionSetLocation, 3, 6);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraTextEditorLocation, 4, 6);
			this.tableLayoutPanelPlugSettings.Controls.Add(this.ultraLabelPlugVolumeUnit, 5, 3);
			this.tableLayoutPanelPlugSettings.Name = "tableLayoutPanelPlugSettings";
			// 
			// ultraCheckEditorPlugFilling
			// 
			resources.ApplyResources(this.ultraCheckEditorPlugFilling, "ultraCheckEditorPlugFilling");
			this.tableLayoutPanelPlugSettings.SetColumnSpan(this.ultraCheckEditorPlugFilling, 4);
			this.ultraCheckEditorPlugFilling.Name = "ultraCheckEditorPlugFilling";
			// 
			// ultraLabelPlugVolume
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelPlugVolume.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabelPlugVolume, "ultraLabelPlugVolume");
			this.tableLayoutPanelPlugSettings.SetColumnSpan(this.ultraLabelPlugVolume, 2);
			this.ultraLabelPlugVolume.Name = "ultraLabelPlugVolume";
			// 
			// ultraLabelPosition
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.ultraLabelPosition.Appearance = appearance2;
			resources.ApplyResources(this.ultraLabelPosition, "ultraLabelPosition");
			this.tableLayoutPanelPlugSettings.SetColumnSpan(this.ultraLabelPosition, 2);
			this.ultraLabelPosition.Name = "ultraLabelPosition";
			// 
			// ultraNumericEditorPlugVolume
			// 
			this.ultraNumericEditorPlugVolume.ButtonsRight.Add(spinEditorButton1);
			this.ultraNumericEditorPlugVolume.Increment = 0D;
			resources.ApplyResources(this.ultraNumericEditorPlugVolume, "ultraNumericEditorPlugVolume");
			this.ultraNumericEditorPlugVolume.MaskInput = "{double:4.2}";
			this.ultraNumericEditorPlugVolume.Name = "ultraNumericEditorPlugVolume";
			this.ultraNumericEditorPlugVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorPlugVolume.PromptChar = ' ';
			// 
			// ultraOptionSetLocation
			// 
			this.ultraOptionSetLocation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "1";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = "2";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			this.ultraOptionSetLocation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem1,
			valueListItem2});
			this.ultraOptionSetLocation.ItemSpacingVertical = 9;
			resources.ApplyResources(this.ultraOptionSetLocation, "ultraOptionSetLocation");
			this.ultraOptionSetLocation.Name = "ultraOptionSetLocation";
			this.ultraOptionSetLocation.TextIndentation = 10;
			// 
			// ultraTextEditorLocation
			// 
			resources.ApplyResources(this.ultraTextEditorLocation, "ultraTextEditorLocation");
			this.ultraTextEditorLocation.Name = "ultraTextEditorLocation";
			// 
			// ultraLabelPlugVolumeUnit
			// 
			resources.ApplyResources(appearance3, "appearance3");
			this.ultraLabelPlugVolumeUnit.Appearance = appearance3;
			resources.ApplyResources(this.ultraLabelPlugVolumeUnit, "ultraLabelPlugVolumeUnit");
			this.ultraLabelPlugVolumeUnit.Name = "ultraLabelPlugVolumeUnit";
			// 
			// PlugFilling
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraGroupBoxPlugSettings);
			this.MinimumSize = new System.Drawing.Size(340, 180);
			this.Name = "PlugFilling";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPlugSettings)).EndInit();
			this.ultraGroupBoxPlugSettings.ResumeLayout(false);
			this.tableLayoutPanelPlugSettings.ResumeLayout(false);
			this.tableLayoutPanelPlugSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPlugFilling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlugVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPlugSettings;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPlugSettings;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPlugFilling;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPlugVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPosition;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPlugVolume;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLocation;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorLocation;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPlugVolumeUnit;
	}
}
