namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    public partial class ApplyButtonMessageBox
    {

        public enum EApplyDialogResult
        {
            ApplyMethod,
            UploadMethod,
            EditChanges,
        };
        private static EApplyDialogResult m_dialogResult = EApplyDialogResult.ApplyMethod;

        #region Instance
        private static ApplyButtonMessageBox m_applyButtonMessageBox;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        private ApplyButtonMessageBox()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Operations
        public static EApplyDialogResult ShowBox()
        {
            m_applyButtonMessageBox = new ApplyButtonMessageBox();
            m_applyButtonMessageBox.ShowDialog();
            return m_dialogResult;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyButtonMessageBox));
            this.applyMethodButton = new System.Windows.Forms.Button();
            this.UploadDeviceMethodButton = new System.Windows.Forms.Button();
            this.editMethodButton = new System.Windows.Forms.Button();
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // applyMethodButton
            // 
            resources.ApplyResources(this.applyMethodButton, "applyMethodButton");
            this.applyMethodButton.Name = "applyMethodButton";
            this.applyMethodButton.UseVisualStyleBackColor = true;
            this.applyMethodButton.Click += new System.EventHandler(this.applyMethodButton_Click);
            // 
            // UploadDeviceMethodButton
            // 
            resources.ApplyResources(this.UploadDeviceMethodButton, "UploadDeviceMethodButton");
            this.UploadDeviceMethodButton.Name = "UploadDeviceMethodButton";
            this.UploadDeviceMethodButton.UseVisualStyleBackColor = true;
            this.UploadDeviceMethodButton.Click += new System.EventHandler(this.UploadDeviceMethodButton_Click);
            // 
            // editMethodButton
            // 
            this.editMethodButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.editMethodButton, "editMethodButton");
            this.editMethodButton.Name = "editMethodButton";
            this.editMethodButton.UseVisualStyleBackColor = true;
            this.editMethodButton.Click += new System.EventHandler(this.editMethodButton_Click);
            // 
            // messageLabel
            // 
            resources.ApplyResources(this.messageLabel, "messageLabel");
            this.messageLabel.Name = "messageLabel";
            // 
            // ApplyButtonMessageBox
            // 
            this.AcceptButton = this.applyMethodButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.editMethodButton;
            this.ControlBox = false;
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.editMethodButton);
            this.Controls.Add(this.UploadDeviceMethodButton);
            this.Controls.Add(this.applyMethodButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyButtonMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button applyMethodButton;
        private System.Windows.Forms.Button UploadDeviceMethodButton;
        private System.Windows.Forms.Button editMethodButton;
        private System.Windows.Forms.Label messageLabel;
    }
}
