using Agilent.ChemStation.UI.Dialogs.Properties;
namespace Agilent.ChemStation.UI.Dialogs
{
    partial class FrmHyperion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHyperion));
            this.btClose = new System.Windows.Forms.Button();
            this.rtbHyperion = new System.Windows.Forms.RichTextBox();
            this.pbTeam = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeam)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(807, 479);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(132, 29);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "Thanks";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // rtbHyperion
            // 
            this.rtbHyperion.BackColor = System.Drawing.Color.White;
            this.rtbHyperion.Location = new System.Drawing.Point(25, 26);
            this.rtbHyperion.Name = "rtbHyperion";
            this.rtbHyperion.ReadOnly = true;
            this.rtbHyperion.Size = new System.Drawing.Size(253, 427);
            this.rtbHyperion.TabIndex = 1;
            this.rtbHyperion.Text = resources.GetString("rtbHyperion.Text");
            // 
            // pbTeam
            // 
            this.pbTeam.Image = Agilent.ChemStation.UI.Dialogs.Properties.Resources.imHyperion;
            this.pbTeam.Location = new System.Drawing.Point(299, 26);
            this.pbTeam.Name = "pbTeam";
            this.pbTeam.Size = new System.Drawing.Size(640, 427);
            this.pbTeam.TabIndex = 2;
            this.pbTeam.TabStop = false;
            // 
            // FrmHyperion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 526);
            this.Controls.Add(this.pbTeam);
            this.Controls.Add(this.rtbHyperion);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHyperion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Hyperion Team";
            ((System.ComponentModel.ISupportInitialize)(this.pbTeam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.RichTextBox rtbHyperion;
        private System.Windows.Forms.PictureBox pbTeam;
    }
}
