namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	internal partial class MethodDiffViewer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodDiffViewer));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelCaption1 = new System.Windows.Forms.Label();
			this.labelCaption2 = new System.Windows.Forms.Label();
			this.checkBoxHighlightDiffs = new System.Windows.Forms.CheckBox();
			this.panelListing2 = new System.Windows.Forms.Panel();
			this.richTextBoxListing2 = new System.Windows.Forms.RichTextBox();
			this.panelListing1 = new System.Windows.Forms.Panel();
			this.richTextBoxListing1 = new System.Windows.Forms.RichTextBox();
			this.panelFooterInfo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelFooterInfo = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelListing2.SuspendLayout();
			this.panelListing1.SuspendLayout();
			this.panelFooterInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelCaption1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelCaption2, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxHighlightDiffs, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.panelListing2, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.panelListing1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panelFooterInfo, 0, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelCaption1
			// 
			resources.ApplyResources(this.labelCaption1, "labelCaption1");
			this.labelCaption1.Name = "labelCaption1";
			// 
			// labelCaption2
			// 
			resources.ApplyResources(this.labelCaption2, "labelCaption2");
			this.labelCaption2.Name = "labelCaption2";
			// 
			// checkBoxHighlightDiffs
			// 
			resources.ApplyResources(this.checkBoxHighlightDiffs, "checkBoxHighlightDiffs");
			this.checkBoxHighlightDiffs.Checked = true;
			this.checkBoxHighlightDiffs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxHighlightDiffs.Name = "checkBoxHighlightDiffs";
			this.checkBoxHighlightDiffs.UseVisualStyleBackColor = true;
			this.checkBoxHighlightDiffs.CheckedChanged += new System.EventHandler(this.checkBoxHighlightDiffs_CheckedChanged);
			// 
			// panelListing2
			// 
			this.panelListing2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelListing2.Controls.Add(this.richTextBoxListing2);
			resources.ApplyResources(this.panelListing2, "panelListing2");
			this.panelListing2.Name = "panelListing2";
			// 
			// richTextBoxListing2
			// 
			this.richTextBoxListing2.BackColor = System.Drawing.Color.White;
			this.richTextBoxListing2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.richTextBoxListing2, "richTextBoxListing2");
			this.richTextBoxListing2.Name = "richTextBoxListing2";
			this.richTextBoxListing2.ReadOnly = true;
			this.richTextBoxListing2.Text = Properties.Resources.STR_FULLSEQUENCE_NOT_SUPPORTED;
			// 
			// panelListing1
			// 
			this.panelListing1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelListing1.Controls.Add(this.richTextBoxListing1);
			resources.ApplyResources(this.panelListing1, "panelListing1");
			this.panelListing1.Name = "panelListing1";
			// 
			// richTextBoxListing1
			// 
			this.richTextBoxListing1.BackColor = System.Drawing.Color.White;
			this.richTextBoxListing1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.richTextBoxListing1, "richTextBoxListing1");
			this.richTextBoxListing1.Name = "richTextBoxListing1";
			this.richTextBoxListing1.ReadOnly = true;
			this.richTextBoxListing1.Text = Properties.Resources.STR_FULLSEQUENCE_NOT_SUPPORTED;
			// 
			// panelFooterInfo
			// 
			this.panelFooterInfo.Controls.Add(this.labelFooterInfo);
			this.panelFooterInfo.Controls.Add(this.pictureBox1);
			resources.ApplyResources(this.panelFooterInfo, "panelFooterInfo");
			this.panelFooterInfo.Name = "panelFooterInfo";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// labelFooterInfo
			// 
			resources.ApplyResources(this.labelFooterInfo, "labelFooterInfo");
			this.labelFooterInfo.Name = "labelFooterInfo";
			// 
			// MethodDiffViewer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "MethodDiffViewer";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panelListing2.ResumeLayout(false);
			this.panelListing1.ResumeLayout(false);
			this.panelFooterInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelCaption1;
		private System.Windows.Forms.Label labelCaption2;
		private System.Windows.Forms.RichTextBox richTextBoxListing1;
		private System.Windows.Forms.RichTextBox richTextBoxListing2;
		private System.Windows.Forms.CheckBox checkBoxHighlightDiffs;
		private System.Windows.Forms.Panel panelListing2;
		private System.Windows.Forms.Panel panelListing1;
		private System.Windows.Forms.Panel panelFooterInfo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelFooterInfo;
	}
}
