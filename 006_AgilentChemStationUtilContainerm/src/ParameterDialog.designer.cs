namespace Agilent.ChemStation.Util.Containermigration
{
    partial class ParameterDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.TextBox tbSequence;
        private System.Windows.Forms.Button btSequence;
        private System.Windows.Forms.Button btMethod;
        private System.Windows.Forms.Button btSource;
        private System.Windows.Forms.Button btDestination;
        private System.Windows.Forms.TextBox tbMethod;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.TextBox tbDestination;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSource;
        private System.Windows.Forms.OpenFileDialog openFileDialogSequence;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogDestination;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogMethod;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.TextBox tbResult;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Label lbText;
        private System.Windows.Forms.Label lbSequence;
        private System.Windows.Forms.Label lbMethodImage;
        private System.Windows.Forms.Label lbSourceImage;
        private System.Windows.Forms.Label lbDestinationImage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSequenceImage;
        private System.Windows.Forms.ToolTip toolTipButtonMethod;

        /// <summary>
        /// Releases the used resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterDialog));
            this.btStart = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.tbSequence = new System.Windows.Forms.TextBox();
            this.btSequence = new System.Windows.Forms.Button();
            this.btMethod = new System.Windows.Forms.Button();
            this.btSource = new System.Windows.Forms.Button();
            this.btDestination = new System.Windows.Forms.Button();
            this.tbMethod = new System.Windows.Forms.TextBox();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.folderBrowserDialogSource = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogSequence = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogDestination = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialogMethod = new System.Windows.Forms.FolderBrowserDialog();
            this.lbResult = new System.Windows.Forms.Label();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.btHelp = new System.Windows.Forms.Button();
            this.lbText = new System.Windows.Forms.Label();
            this.lbSequence = new System.Windows.Forms.Label();
            this.lbMethodImage = new System.Windows.Forms.Label();
            this.lbSourceImage = new System.Windows.Forms.Label();
            this.lbDestinationImage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSequenceImage = new System.Windows.Forms.Label();
            this.toolTipButtonMethod = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btStart
            // 
            resources.ApplyResources(this.btStart, "btStart");
            this.btStart.Name = "btStart";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // tbSequence
            // 
            resources.ApplyResources(this.tbSequence, "tbSequence");
            this.tbSequence.Name = "tbSequence";
            // 
            // btSequence
            // 
            resources.ApplyResources(this.btSequence, "btSequence");
            this.btSequence.Name = "btSequence";
            this.btSequence.UseVisualStyleBackColor = true;
            this.btSequence.Click += new System.EventHandler(this.btSequence_Click);
            // 
            // btMethod
            // 
            resources.ApplyResources(this.btMethod, "btMethod");
            this.btMethod.Name = "btMethod";
            this.toolTipButtonMethod.SetToolTip(this.btMethod, resources.GetString("btMethod.ToolTip"));
            this.btMethod.UseVisualStyleBackColor = true;
            this.btMethod.Click += new System.EventHandler(this.btMethod_Click);
            // 
            // btSource
            // 
            resources.ApplyResources(this.btSource, "btSource");
            this.btSource.Name = "btSource";
            this.btSource.UseVisualStyleBackColor = true;
            this.btSource.Click += new System.EventHandler(this.btSource_Click);
            // 
            // btDestination
            // 
            resources.ApplyResources(this.btDestination, "btDestination");
            this.btDestination.Name = "btDestination";
            this.btDestination.UseVisualStyleBackColor = true;
            this.btDestination.Click += new System.EventHandler(this.btDestination_Click);
            // 
            // tbMethod
            // 
            resources.ApplyResources(this.tbMethod, "tbMethod");
            this.tbMethod.Name = "tbMethod";
            // 
            // tbSource
            // 
            resources.ApplyResources(this.tbSource, "tbSource");
            this.tbSource.Name = "tbSource";
            // 
            // tbDestination
            // 
            resources.ApplyResources(this.tbDestination, "tbDestination");
            this.tbDestination.Name = "tbDestination";
            // 
            // folderBrowserDialogSource
            // 
            resources.ApplyResources(this.folderBrowserDialogSource, "folderBrowserDialogSource");
            this.folderBrowserDialogSource.ShowNewFolderButton = false;
            // 
            // openFileDialogSequence
            // 
            this.openFileDialogSequence.FileName = "*.s";
            resources.ApplyResources(this.openFileDialogSequence, "openFileDialogSequence");
            this.openFileDialogSequence.RestoreDirectory = true;
            // 
            // folderBrowserDialogDestination
            // 
            resources.ApplyResources(this.folderBrowserDialogDestination, "folderBrowserDialogDestination");
            // 
            // folderBrowserDialogMethod
            // 
            resources.ApplyResources(this.folderBrowserDialogMethod, "folderBrowserDialogMethod");
            this.folderBrowserDialogMethod.ShowNewFolderButton = false;
            // 
            // lbResult
            // 
            resources.ApplyResources(this.lbResult, "lbResult");
            this.lbResult.Name = "lbResult";
            // 
            // tbResult
            // 
            resources.ApplyResources(this.tbResult, "tbResult");
            this.tbResult.Name = "tbResult";
            this.tbResult.ReadOnly = true;
            this.tbResult.DoubleClick += new System.EventHandler(this.tbResult_DoubleClick);
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // lbText
            // 
            resources.ApplyResources(this.lbText, "lbText");
            this.lbText.Name = "lbText";
            // 
            // lbSequence
            // 
            resources.ApplyResources(this.lbSequence, "lbSequence");
            this.lbSequence.Name = "lbSequence";
            // 
            // lbMethodImage
            // 
            resources.ApplyResources(this.lbMethodImage, "lbMethodImage");
            this.lbMethodImage.Name = "lbMethodImage";
            // 
            // lbSourceImage
            // 
            resources.ApplyResources(this.lbSourceImage, "lbSourceImage");
            this.lbSourceImage.Name = "lbSourceImage";
            // 
            // lbDestinationImage
            // 
            resources.ApplyResources(this.lbDestinationImage, "lbDestinationImage");
            this.lbDestinationImage.Name = "lbDestinationImage";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lbSequenceImage
            // 
            resources.ApplyResources(this.lbSequenceImage, "lbSequenceImage");
            this.lbSequenceImage.Name = "lbSequenceImage";
            // 
            // ParameterDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btClose;

            this.Controls.Add(this.lbSequenceImage);
            this.Controls.Add(this.lbSourceImage);
            this.Controls.Add(this.lbDestinationImage);
            this.Controls.Add(this.lbMethodImage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbSequence);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.tbDestination);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.tbMethod);
            this.Controls.Add(this.btDestination);
            this.Controls.Add(this.btSource);
            this.Controls.Add(this.btMethod);
            this.Controls.Add(this.btSequence);
            this.Controls.Add(this.tbSequence);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterDialog";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.Load += new System.EventHandler(this.ParameterDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ParameterDlg_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
