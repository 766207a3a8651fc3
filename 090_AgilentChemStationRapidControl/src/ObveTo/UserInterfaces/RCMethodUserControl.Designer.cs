namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    partial class RCMethodUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Label labelInconsistenyReport;
        private System.Windows.Forms.RichTextBox richTextBoxInconsistencies;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCMethodUserControl));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.richTextBoxInconsistencies = new System.Windows.Forms.RichTextBox();
            this.labelInconsistenyReport = new System.Windows.Forms.Label();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.richTextBoxInconsistencies);
            this.splitContainerMain.Panel1.Controls.Add(this.labelInconsistenyReport);
            // 
            // richTextBoxInconsistencies
            // 
            this.richTextBoxInconsistencies.AcceptsTab = true;
            this.richTextBoxInconsistencies.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.richTextBoxInconsistencies, "richTextBoxInconsistencies");
            this.richTextBoxInconsistencies.Name = "richTextBoxInconsistencies";
            this.richTextBoxInconsistencies.ReadOnly = true;
            // 
            // labelInconsistenyReport
            // 
            resources.ApplyResources(this.labelInconsistenyReport, "labelInconsistenyReport");
            this.labelInconsistenyReport.Name = "labelInconsistenyReport";
            // 
            // RCMethodUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.Name = "RCMethodUserControl";
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
