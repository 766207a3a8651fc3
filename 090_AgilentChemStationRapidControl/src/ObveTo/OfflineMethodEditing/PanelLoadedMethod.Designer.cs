namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    partial class PanelLoadedMethod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelLoadedMethod));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNotifications = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelMethod = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelInjector = new System.Windows.Forms.ToolStripLabel();
            this.panelHostedControl = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNotifications,
            this.toolStripLabelMethod,
            this.toolStripSeparator1,
            this.toolStripButtonHelp,
            this.toolStripLabelInjector});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonNotifications
            // 
            this.toolStripButtonNotifications.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonNotifications, "toolStripButtonNotifications");
            this.toolStripButtonNotifications.Name = "toolStripButtonNotifications";
            this.toolStripButtonNotifications.Click += new System.EventHandler(this.toolStripButtonNotifications_Click);
            // 
            // toolStripLabelMethod
            // 
            this.toolStripLabelMethod.Name = "toolStripLabelMethod";
            resources.ApplyResources(this.toolStripLabelMethod, "toolStripLabelMethod");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.Help20;
            resources.ApplyResources(this.toolStripButtonHelp, "toolStripButtonHelp");
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripLabelInjector
            // 
            resources.ApplyResources(this.toolStripLabelInjector, "toolStripLabelInjector");
            this.toolStripLabelInjector.Name = "toolStripLabelInjector";
            // 
            // panelHostedControl
            // 
            resources.ApplyResources(this.panelHostedControl, "panelHostedControl");
            this.panelHostedControl.Name = "panelHostedControl";
            // 
            // PanelLoadedMethod
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelHostedControl);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PanelLoadedMethod";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMethod;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.Panel panelHostedControl;
        private System.Windows.Forms.ToolStripButton toolStripButtonNotifications;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInjector;
    }
}
