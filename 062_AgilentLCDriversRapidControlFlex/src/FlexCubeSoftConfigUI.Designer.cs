namespace Agilent.LCDrivers.RapidControl.FlexCube
{
	partial class FlexCubeSoftConfigUI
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexCubeSoftConfigUI));
			this.tableLayoutPanelSoftConfig = new System.Windows.Forms.TableLayoutPanel();
			this.ultraGroupBoxValveRight = new Infragistics.Win.Misc.UltraGroupBox();
			this.positionClusterControlRight = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionClusterControl();
			this.ultraGroupBoxValveLeft = new Infragistics.Win.Misc.UltraGroupBox();
			this.positionClusterControlLeft = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionClusterControl();
			this.helpProviderSoftConfigUI = new System.Windows.Forms.HelpProvider();
			this.tableLayoutPanelSoftConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveRight)).BeginInit();
			this.ultraGroupBoxValveRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControlRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveLeft)).BeginInit();
			this.ultraGroupBoxValveLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControlLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelSoftConfig
			// 
			this.tableLayoutPanelSoftConfig.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanelSoftConfig, "tableLayoutPanelSoftConfig");
			this.tableLayoutPanelSoftConfig.Controls.Add(this.ultraGroupBoxValveRight, 0, 2);
			this.tableLayoutPanelSoftConfig.Controls.Add(this.ultraGroupBoxValveLeft, 0, 1);
			this.tableLayoutPanelSoftConfig.Name = "tableLayoutPanelSoftConfig";
			this.helpProviderSoftConfigUI.SetShowHelp(this.tableLayoutPanelSoftConfig, ((bool)(resources.GetObject("tableLayoutPanelSoftConfig.ShowHelp"))));
			// 
			// ultraGroupBoxValveRight
			// 
			this.ultraGroupBoxValveRight.Controls.Add(this.positionClusterControlRight);
			resources.ApplyResources(this.ultraGroupBoxValveRight, "ultraGroupBoxValveRight");
			this.ultraGroupBoxValveRight.Name = "ultraGroupBoxValveRight";
			this.helpProviderSoftConfigUI.SetShowHelp(this.ultraGroupBoxValveRight, ((bool)(resources.GetObject("ultraGroupBoxValveRight.ShowHelp"))));
			// 
			// positionClusterControlRight
			// 
			this.positionClusterControlRight.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.positionClusterControlRight, "positionClusterControlRight");
			this.positionClusterControlRight.MinimumSize = new System.Drawing.Size(320, 190);
			this.positionClusterControlRight.Name = "positionClusterControlRight";
			this.helpProviderSoftConfigUI.SetShowHelp(this.positionClusterControlRight, ((bool)(resources.GetObject("positionClusterControlRight.ShowHelp"))));
			// 
			// ultraGroupBoxValveLeft
			// 
			this.ultraGroupBoxValveLeft.Controls.Add(this.positionClusterControlLeft);
			resources.ApplyResources(this.ultraGroupBoxValveLeft, "ultraGroupBoxValveLeft");
			this.ultraGroupBoxValveLeft.Name = "ultraGroupBoxValveLeft";
			this.helpProviderSoftConfigUI.SetShowHelp(this.ultraGroupBoxValveLeft, ((bool)(resources.GetObject("ultraGroupBoxValveLeft.ShowHelp"))));
			// 
			// positionClusterControlLeft
			// 
			this.positionClusterControlLeft.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.positionClusterControlLeft, "positionClusterControlLeft");
			this.positionClusterControlLeft.MinimumSize = new System.Drawing.Size(320, 190);
			this.positionClusterControlLeft.Name = "positionClusterControlLeft";
			this.helpProviderSoftConfigUI.SetShowHelp(this.positionClusterControlLeft, ((bool)(resources.GetObject("positionClusterControlLeft.ShowHelp"))));
			// 
			// FlexCubeSoftConfigUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanelSoftConfig);
			this.MinimumSize = new System.Drawing.Size(727, 514);
			this.Name = "FlexCubeSoftConfigUI";
			this.helpProviderSoftConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.tableLayoutPanelSoftConfig.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveRight)).EndInit();
			this.ultraGroupBoxValveRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControlRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveLeft)).EndInit();
			this.ultraGroupBoxValveLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControlLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSoftConfig;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValveLeft;
		private UIControls.PositionClusterControl positionClusterControlLeft;
		private System.Windows.Forms.HelpProvider helpProviderSoftConfigUI;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValveRight;
		private UIControls.PositionClusterControl positionClusterControlRight;

	}
}
