using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube.UIControls;
using Agilent.LCDrivers.FlexCube.BusinessObjects;




namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Implements the position cluster dialog box for a FlexCube valve
	/// </summary>
	partial class PositionClusterUI
		{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				ClearDataBindings(this);
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionClusterUI));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
			this.panelScrollPanel = new System.Windows.Forms.Panel();
			this.positionClusterControl1 = new PositionClusterControl();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
			this.ultraGroupBoxWait.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.panelScrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxWait
			// 
			resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
			this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.FlatBottomBorder;
			this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
			this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
			this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
			// 
			// ultraLabelWait
			// 
			resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelWait.Appearance = appearance1;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
			this.ultraLabelWait.Name = "ultraLabelWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
			// 
			// ultraPictureBoxColumnSwitchingValve10_1_2
			// 
			resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
			this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
			this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
			// 
			// ultraButtonHelp
			// 
			resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
			this.ultraButtonHelp.Name = "ultraButtonHelp";
			this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
			// 
			// ultraButtonCancel
			// 
			resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
			// 
			// ultraButtonOK
			// 
			resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
			this.ultraButtonOK.Name = "ultraButtonOK";
			this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// helpProviderControlUI
			// 
			resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
			// 
			// panelScrollPanel
			// 
			resources.ApplyResources(this.panelScrollPanel, "panelScrollPanel");
			this.panelScrollPanel.BackColor = System.Drawing.Color.Transparent;
			this.panelScrollPanel.Controls.Add(this.positionClusterControl1);
			this.helpProviderControlUI.SetHelpKeyword(this.panelScrollPanel, resources.GetString("panelScrollPanel.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.panelScrollPanel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelScrollPanel.HelpNavigator"))));
			this.panelScrollPanel.Name = "panelScrollPanel";
			this.helpProviderControlUI.SetShowHelp(this.panelScrollPanel, ((bool)(resources.GetObject("panelScrollPanel.ShowHelp"))));
			// 
			// positionClusterControl1
			// 
			this.positionClusterControl1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.positionClusterControl1, "positionClusterControl1");
			this.helpProviderControlUI.SetHelpKeyword(this.positionClusterControl1, resources.GetString("positionClusterControl1.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.positionClusterControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("positionClusterControl1.HelpNavigator"))));
			this.positionClusterControl1.Name = "positionClusterControl1";
			this.helpProviderControlUI.SetShowHelp(this.positionClusterControl1, ((bool)(resources.GetObject("positionClusterControl1.ShowHelp"))));
			// 
			// PositionClusterUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelScrollPanel);
			this.Controls.Add(this.ultraGroupBoxWait);
			this.Controls.Add(this.ultraButtonCancel);
			this.Controls.Add(this.ultraButtonHelp);
			this.Controls.Add(this.ultraButtonOK);
			this.helpProviderControlUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "PositionClusterUI";
			this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
			this.ultraGroupBoxWait.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panelScrollPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.positionClusterControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

			}

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.HelpProvider helpProviderControlUI;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
		private System.Windows.Forms.Panel panelScrollPanel;
		private PositionClusterControl positionClusterControl1;
		}
	}
