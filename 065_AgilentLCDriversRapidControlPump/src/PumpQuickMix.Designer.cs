namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpQuickMix
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpQuickMix));
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraCheckEditorUseQuickMix = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pumpSolvents4QuickMix1 = new PumpSolvents4QuickMix();
            this.pumpSolvents4Extended1 = new PumpSolvents4Extended();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUseQuickMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolvents4QuickMix1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolvents4Extended1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.MinimumSize = new System.Drawing.Size(400, 210);
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pumpSolvents4QuickMix1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pumpSolvents4Extended1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraCheckEditorUseQuickMix);
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            this.ultraPanel1.Name = "ultraPanel1";
            // 
            // ultraCheckEditorUseQuickMix
            // 
            resources.ApplyResources(this.ultraCheckEditorUseQuickMix, "ultraCheckEditorUseQuickMix");
            this.ultraCheckEditorUseQuickMix.Name = "ultraCheckEditorUseQuickMix";
            // 
            // pumpSolvents4QuickMix1
            // 
            resources.ApplyResources(this.pumpSolvents4QuickMix1, "pumpSolvents4QuickMix1");
            this.pumpSolvents4QuickMix1.BackColor = System.Drawing.Color.Transparent;
            this.pumpSolvents4QuickMix1.MinimumSize = new System.Drawing.Size(400, 150);
            this.pumpSolvents4QuickMix1.Name = "pumpSolvents4QuickMix1";
            // 
            // pumpSolvents4Extended1
            // 
            resources.ApplyResources(this.pumpSolvents4Extended1, "pumpSolvents4Extended1");
            this.pumpSolvents4Extended1.BackColor = System.Drawing.Color.Transparent;
            this.pumpSolvents4Extended1.MinimumSize = new System.Drawing.Size(400, 150);
            this.pumpSolvents4Extended1.Name = "pumpSolvents4Extended1";
            // 
            // PumpQuickMix
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(424, 210);
            this.Name = "PumpQuickMix";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUseQuickMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolvents4QuickMix1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolvents4Extended1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUseQuickMix;
        private PumpSolvents4QuickMix pumpSolvents4QuickMix1;
        private PumpSolvents4Extended pumpSolvents4Extended1;
    }
}
