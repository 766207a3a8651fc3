namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class AtPowerOn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AtPowerOn));
            this.ultraGroupBoxAutobalance = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorTurnOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutobalance)).BeginInit();
            this.ultraGroupBoxAutobalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAutobalance
            // 
            this.ultraGroupBoxAutobalance.Controls.Add(this.ultraCheckEditorTurnOn);
            resources.ApplyResources(this.ultraGroupBoxAutobalance, "ultraGroupBoxAutobalance");
            this.ultraGroupBoxAutobalance.Name = "ultraGroupBoxAutobalance";
            // 
            // ultraCheckEditorTurnOn
            // 
            resources.ApplyResources(this.ultraCheckEditorTurnOn, "ultraCheckEditorTurnOn");
            this.ultraCheckEditorTurnOn.Name = "ultraCheckEditorTurnOn";
            // 
            // AtPowerOn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxAutobalance);
            this.MinimumSize = new System.Drawing.Size(200, 62);
            this.Name = "AtPowerOn";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutobalance)).EndInit();
            this.ultraGroupBoxAutobalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourceAtPowerOn;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutobalance;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTurnOn;
    }
}
