namespace Agilent.ChemStation.UI.Dialogs
{
    partial class StatusDlg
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.text1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 21);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(398, 13);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.UseWaitCursor = true;
            // 
            // text1
            // 
            this.text1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.text1.Location = new System.Drawing.Point(2, 1);
            this.text1.Name = "text1";
            this.text1.Size = new System.Drawing.Size(401, 17);
            this.text1.TabIndex = 1;
            this.text1.Text = this.myMessage;
            this.text1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.text1.UseWaitCursor = true;
            // 
            // StatusDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(407, 40);
            this.ControlBox = false;
            this.Controls.Add(this.text1);
            this.Controls.Add(this.progressBar1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Location = new System.Drawing.Point(parentLocation.X + 2, parentLocation.Y + 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = this.myTitle;
            this.UseWaitCursor = true;
            this.Shown += new System.EventHandler(this.StatusDlg_Shown);
            this.Closed += new System.EventHandler(this.StatusDlg_Closed);
            this.ResumeLayout(false);

        }

        #endregion        

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label text1;
    }
}
