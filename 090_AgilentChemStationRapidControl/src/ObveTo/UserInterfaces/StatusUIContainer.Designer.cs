namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    partial class StatusUIContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.ToolStrip toolStripBottom;
        private CustomFlowLayoutPanel flowLayoutPanelMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripSplitButtonFlowLayout;
        private System.Windows.Forms.ToolStripButton toolStripButtonVerticalLayout;
        private System.Windows.Forms.ToolStripButton toolStripButtonHorizontalLayout;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusUIContainer));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.toolStripBottom = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButtonFlowLayout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonVerticalLayout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHorizontalLayout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.flowLayoutPanelMain = new Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.CustomFlowLayoutPanel();
            this.panelBottom.SuspendLayout();
            this.toolStripBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.toolStripBottom);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // toolStripBottom
            // 
            this.toolStripBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonVerticalLayout,
            this.toolStripButtonHorizontalLayout,
            this.toolStripSplitButtonFlowLayout,
            this.toolStripSeparator1});
            resources.ApplyResources(this.toolStripBottom, "toolStripBottom");
            this.toolStripBottom.Name = "toolStripBottom";
            // 
            // toolStripSplitButtonFlowLayout
            // 
            this.toolStripSplitButtonFlowLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripSplitButtonFlowLayout, "toolStripSplitButtonFlowLayout");
            this.toolStripSplitButtonFlowLayout.Name = "toolStripSplitButtonFlowLayout";
            this.toolStripSplitButtonFlowLayout.Click += new System.EventHandler(this.toolStripSplitButtonFlowLayout_Click);
            // 
            // toolStripButtonVerticalLayout
            // 
            this.toolStripButtonVerticalLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonVerticalLayout, "toolStripButtonVerticalLayout");
            this.toolStripButtonVerticalLayout.Name = "toolStripButtonVerticalLayout";
            this.toolStripButtonVerticalLayout.Click += new System.EventHandler(this.toolStripButtonVerticalLayout_Click);
            // 
            // toolStripButtonHorizontalLayout
            // 
            this.toolStripButtonHorizontalLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonHorizontalLayout, "toolStripButtonHorizontalLayout");
            this.toolStripButtonHorizontalLayout.Name = "toolStripButtonHorizontalLayout";
            this.toolStripButtonHorizontalLayout.Click += new System.EventHandler(this.toolStripButtonHorizontalLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // flowLayoutPanelMain
            // 
            resources.ApplyResources(this.flowLayoutPanelMain, "flowLayoutPanelMain");
            this.flowLayoutPanelMain.LayoutStyle = Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.CustomFlowLayoutPanel.ELayoutStyle.eStandard;
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.SizeMode = Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.CustomFlowLayoutPanel.ESizeMode.ePreferred;
            // 
            // StatusUIContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelMain);
            this.Controls.Add(this.panelBottom);
            this.Name = "StatusUIContainer";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.toolStripBottom.ResumeLayout(false);
            this.toolStripBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
