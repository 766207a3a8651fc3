namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class AutoBalance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoBalance));
            this.ultraGroupBoxAutobalance = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorPostrun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorPrerun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutobalance)).BeginInit();
            this.ultraGroupBoxAutobalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPostrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPrerun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAutobalance
            // 
            this.ultraGroupBoxAutobalance.Controls.Add(this.ultraCheckEditorPostrun);
            this.ultraGroupBoxAutobalance.Controls.Add(this.ultraCheckEditorPrerun);
            resources.ApplyResources(this.ultraGroupBoxAutobalance, "ultraGroupBoxAutobalance");
            this.ultraGroupBoxAutobalance.Name = "ultraGroupBoxAutobalance";
            // 
            // ultraCheckEditorPostrun
            // 
            resources.ApplyResources(this.ultraCheckEditorPostrun, "ultraCheckEditorPostrun");
            this.ultraCheckEditorPostrun.Name = "ultraCheckEditorPostrun";
            // 
            // ultraCheckEditorPrerun
            // 
            resources.ApplyResources(this.ultraCheckEditorPrerun, "ultraCheckEditorPrerun");
            this.ultraCheckEditorPrerun.Name = "ultraCheckEditorPrerun";
            // 
            // AutoBalance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxAutobalance);
            this.MinimumSize = new System.Drawing.Size(200, 85);
            this.Name = "AutoBalance";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutobalance)).EndInit();
            this.ultraGroupBoxAutobalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPostrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPrerun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourceAutoBalance;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutobalance;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPostrun;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPrerun;
    }
}
