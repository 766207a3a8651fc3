namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	partial class TTSelectPumpOptionsControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSelectPumpOptionsControl));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraCheckEditorChannelB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorChannelA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorFlow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabelFlowUnit = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraComboEditorFlow = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraComboEditorSSVB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraComboEditorSSVA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFlow)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFlow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSSVB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSSVA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraCheckEditorChannelB
			// 
			resources.ApplyResources(this.ultraCheckEditorChannelB, "ultraCheckEditorChannelB");
			this.ultraCheckEditorChannelB.Name = "ultraCheckEditorChannelB";
			// 
			// ultraCheckEditorChannelA
			// 
			resources.ApplyResources(this.ultraCheckEditorChannelA, "ultraCheckEditorChannelA");
			this.ultraCheckEditorChannelA.Name = "ultraCheckEditorChannelA";
			// 
			// ultraCheckEditorFlow
			// 
			resources.ApplyResources(this.ultraCheckEditorFlow, "ultraCheckEditorFlow");
			this.ultraCheckEditorFlow.Name = "ultraCheckEditorFlow";
			// 
			// ultraLabelFlowUnit
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelFlowUnit.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabelFlowUnit, "ultraLabelFlowUnit");
			this.ultraLabelFlowUnit.Name = "ultraLabelFlowUnit";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraComboEditorFlow);
			this.panel1.Controls.Add(this.ultraComboEditorSSVB);
			this.panel1.Controls.Add(this.ultraComboEditorSSVA);
			this.panel1.Controls.Add(this.ultraCheckEditorChannelB);
			this.panel1.Controls.Add(this.ultraCheckEditorChannelA);
			this.panel1.Controls.Add(this.ultraCheckEditorFlow);
			this.panel1.Controls.Add(this.ultraLabelFlowUnit);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.MinimumSize = new System.Drawing.Size(262, 82);
			this.panel1.Name = "panel1";
			// 
			// ultraComboEditorFlow
			// 
			resources.ApplyResources(this.ultraComboEditorFlow, "ultraComboEditorFlow");
			this.ultraComboEditorFlow.Name = "ultraComboEditorFlow";
			// 
			// ultraComboEditorSSVB
			// 
			resources.ApplyResources(this.ultraComboEditorSSVB, "ultraComboEditorSSVB");
			this.ultraComboEditorSSVB.Name = "ultraComboEditorSSVB";
			// 
			// ultraComboEditorSSVA
			// 
			resources.ApplyResources(this.ultraComboEditorSSVA, "ultraComboEditorSSVA");
			this.ultraComboEditorSSVA.Name = "ultraComboEditorSSVA";
			// 
			// TTSelectPumpOptionsControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.MinimumSize = new System.Drawing.Size(262, 82);
			this.Name = "TTSelectPumpOptionsControl";
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFlow)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSSVB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSSVA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource bs;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelB;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelA;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFlow;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFlowUnit;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSSVA;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSSVB;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorFlow;

	}
}
