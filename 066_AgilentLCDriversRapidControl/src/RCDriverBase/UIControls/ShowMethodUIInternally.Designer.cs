namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    partial class ShowMethodUIInternally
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowMethodUIInternally));
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.methodUIContainerPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.buttonUltraGroupBox)).BeginInit();
            this.buttonUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.methodUIContainerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // buttonUltraGroupBox
            // 
            this.buttonUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.buttonUltraGroupBox.Controls.Add(this.ultraButtonApply);
            this.buttonUltraGroupBox.Controls.Add(this.ultraButtonCancel);
            this.buttonUltraGroupBox.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.buttonUltraGroupBox, "buttonUltraGroupBox");
            this.buttonUltraGroupBox.Name = "buttonUltraGroupBox";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // methodUIContainerPanel
            // 
            this.methodUIContainerPanel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.methodUIContainerPanel, "methodUIContainerPanel");
            this.methodUIContainerPanel.Name = "methodUIContainerPanel";
            // 
            // ultraButtonApply
            // 
            resources.ApplyResources(this.ultraButtonApply, "ultraButtonApply");
            this.ultraButtonApply.Name = "ultraButtonApply";
            this.ultraButtonApply.Click += new System.EventHandler(this.ultraButtonApply_Click);
            // 
            // ShowMethodUIInternally
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.methodUIContainerPanel);
            this.Controls.Add(this.buttonUltraGroupBox);
            this.MinimumSize = new System.Drawing.Size(440, 281);
            this.Name = "ShowMethodUIInternally";
            this.VisibleChanged += new System.EventHandler(this.ShowMethodUIInternally_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.buttonUltraGroupBox)).EndInit();
            this.buttonUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.methodUIContainerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraGroupBox buttonUltraGroupBox;
        private Infragistics.Win.Misc.UltraGroupBox methodUIContainerPanel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonApply;
    }
}
