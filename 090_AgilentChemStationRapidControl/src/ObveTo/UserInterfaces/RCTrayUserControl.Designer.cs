namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    partial class RCTrayUserControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCTrayUserControl));
            this.panelTray = new System.Windows.Forms.Panel();
            this.labelTrayNotAvailable = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panelTray
            // 
            resources.ApplyResources(this.panelTray, "panelTray");
            this.panelTray.Name = "panelTray";
            // 
            // labelTrayNotAvailable
            // 
            resources.ApplyResources(this.labelTrayNotAvailable, "labelTrayNotAvailable");
            this.labelTrayNotAvailable.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelTrayNotAvailable.Name = "labelTrayNotAvailable";
            // 
            // RCTrayUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelTrayNotAvailable);
            this.Controls.Add(this.panelTray);
            this.Name = "RCTrayUserControl";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelTray;
        private System.Windows.Forms.Label labelTrayNotAvailable;
    } // RCTrayUserControl
}// Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
