namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    partial class VoltageOutPorts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoltageOutPorts));
            this.ultraGroupBoxVoltageOutPortsSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor5VOut = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor24VOut = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxVoltageOutPortsSettings)).BeginInit();
            this.ultraGroupBoxVoltageOutPortsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5VOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24VOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxVoltageOutPortsSettings
            // 
            this.ultraGroupBoxVoltageOutPortsSettings.Controls.Add(this.ultraCheckEditor24VOut);
            this.ultraGroupBoxVoltageOutPortsSettings.Controls.Add(this.ultraCheckEditor5VOut);
            resources.ApplyResources(this.ultraGroupBoxVoltageOutPortsSettings, "ultraGroupBoxVoltageOutPortsSettings");
            this.ultraGroupBoxVoltageOutPortsSettings.Name = "ultraGroupBoxVoltageOutPortsSettings";
            // 
            // ultraCheckEditor5VOut
            // 
            resources.ApplyResources(this.ultraCheckEditor5VOut, "ultraCheckEditor5VOut");
            this.ultraCheckEditor5VOut.Name = "ultraCheckEditor5VOut";
            // 
            // ultraCheckEditor24VOut
            // 
            resources.ApplyResources(this.ultraCheckEditor24VOut, "ultraCheckEditor24VOut");
            this.ultraCheckEditor24VOut.Name = "ultraCheckEditor24VOut";
            // 
            // VoltageOutPorts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxVoltageOutPortsSettings);
            this.Name = "VoltageOutPorts";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxVoltageOutPortsSettings)).EndInit();
            this.ultraGroupBoxVoltageOutPortsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5VOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24VOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxVoltageOutPortsSettings;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5VOut;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor24VOut;
    }
}
