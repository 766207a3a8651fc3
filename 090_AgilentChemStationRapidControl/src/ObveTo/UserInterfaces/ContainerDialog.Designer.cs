using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	partial class ContainerDialog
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContainerDialog));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.cmdUserAction = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdApply = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.pnlUserControl = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.errorLabel = new ErrorLabel();
			this.pnlButtons.SuspendLayout();
			this.tableLayoutPanelButtons.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Controls.Add(this.tableLayoutPanelButtons);
			this.pnlButtons.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlButtons.Name = "pnlButtons";
			// 
			// tableLayoutPanelButtons
			// 
			resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
			this.tableLayoutPanelButtons.Controls.Add(this.cmdUserAction, 2, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.cmdOK, 0, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.cmdHelp, 4, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.cmdApply, 1, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.cmdCancel, 3, 0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			// 
			// cmdUserAction
			// 
			resources.ApplyResources(this.cmdUserAction, "cmdUserAction");
			this.cmdUserAction.Name = "cmdUserAction";
			this.cmdUserAction.UseVisualStyleBackColor = true;
			this.cmdUserAction.Click += new System.EventHandler(this.cmdUserAction_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdHelp
			// 
			resources.ApplyResources(this.cmdHelp, "cmdHelp");
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.UseVisualStyleBackColor = true;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdApply
			// 
			resources.ApplyResources(this.cmdApply, "cmdApply");
			this.cmdApply.Name = "cmdApply";
			this.cmdApply.UseVisualStyleBackColor = true;
			this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
			// 
			// cmdCancel
			// 
			resources.ApplyResources(this.cmdCancel, "cmdCancel");
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// pnlUserControl
			// 
			resources.ApplyResources(this.pnlUserControl, "pnlUserControl");
			this.pnlUserControl.BackColor = System.Drawing.SystemColors.Control;
			this.pnlUserControl.Name = "pnlUserControl";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.errorLabel);
			this.pnlBottom.Controls.Add(this.pnlButtons);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Name = "pnlBottom";
			// 
			// errorLabel
			// 
			resources.ApplyResources(this.errorLabel, "errorLabel");
			this.errorLabel.BackColor = System.Drawing.SystemColors.Control;
			this.errorLabel.BeepOnError = true;
			this.errorLabel.Blink = true;
			this.errorLabel.ErrorText = "Error";
			this.errorLabel.ForeColor = System.Drawing.Color.Red;
			this.errorLabel.Name = "errorLabel";
			// 
			// ContainerDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlUserControl);
			this.Controls.Add(this.pnlBottom);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContainerDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ContainerDialog_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ContainerDialog_HelpButtonClicked);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ContainerDialog_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContainerDialog_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ContainerDialog_HelpRequested);
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlUserControl;
		private System.Windows.Forms.Panel pnlBottom;
		private ErrorLabel errorLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
		private System.Windows.Forms.Button cmdUserAction;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Button cmdApply;
		private System.Windows.Forms.Button cmdCancel;
	}
}
