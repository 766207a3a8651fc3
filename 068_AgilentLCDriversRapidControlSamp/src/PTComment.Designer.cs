namespace Agilent.LCDrivers.RapidControl.Sampler
{
	partial class PTComment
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTComment));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.UltraTextEditorComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelComment = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.ultraGroupBox1.Controls.Add(this.UltraTextEditorComment);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelComment);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// UltraTextEditorComment
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.UltraTextEditorComment, resources.GetString("UltraTextEditorComment.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.UltraTextEditorComment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraTextEditorComment.HelpNavigator"))));
			resources.ApplyResources(this.UltraTextEditorComment, "UltraTextEditorComment");
			this.UltraTextEditorComment.Name = "UltraTextEditorComment";
			this.helpProviderPTUI.SetShowHelp(this.UltraTextEditorComment, ((bool)(resources.GetObject("UltraTextEditorComment.ShowHelp"))));
			// 
			// ultraLabelComment
			// 
			resources.ApplyResources(this.ultraLabelComment, "ultraLabelComment");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelComment, resources.GetString("ultraLabelComment.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelComment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelComment.HelpNavigator"))));
			this.ultraLabelComment.Name = "ultraLabelComment";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelComment, ((bool)(resources.GetObject("ultraLabelComment.ShowHelp"))));
			// 
			// helpProviderPTUI
			// 
			resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
			// 
			// PTComment
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "PTComment";
			this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelComment;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorComment;
		private System.Windows.Forms.HelpProvider helpProviderPTUI;
	}
}
