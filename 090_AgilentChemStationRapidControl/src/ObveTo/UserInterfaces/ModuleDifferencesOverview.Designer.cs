namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    partial class ModuleDifferencesOverview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleDifferencesOverview));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelScrollableContent = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.topGradientPanel = new Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.GradientPanel();
            this.labelModule = new System.Windows.Forms.Label();
            this.pictureBoxModule = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelScrollableContent.SuspendLayout();
            this.topGradientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModule)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.topGradientPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelScrollableContent, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelScrollableContent
            // 
            resources.ApplyResources(this.panelScrollableContent, "panelScrollableContent");
            this.panelScrollableContent.Controls.Add(this.tableLayoutPanel2);
            this.panelScrollableContent.Name = "panelScrollableContent";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // topGradientPanel
            // 
            this.topGradientPanel.ColorA = System.Drawing.Color.WhiteSmoke;
            this.topGradientPanel.ColorB = System.Drawing.Color.White;
            this.topGradientPanel.Controls.Add(this.labelModule);
            this.topGradientPanel.Controls.Add(this.pictureBoxModule);
            resources.ApplyResources(this.topGradientPanel, "topGradientPanel");
            this.topGradientPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.topGradientPanel.Name = "topGradientPanel";
            // 
            // labelModule
            // 
            this.labelModule.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelModule, "labelModule");
            this.labelModule.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelModule.Name = "labelModule";
            // 
            // pictureBoxModule
            // 
            this.pictureBoxModule.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxModule, "pictureBoxModule");
            this.pictureBoxModule.Name = "pictureBoxModule";
            this.pictureBoxModule.TabStop = false;
            // 
            // ModuleDifferencesOverview
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ModuleDifferencesOverview";
            this.Resize += new System.EventHandler(this.ModuleDifferencesOverview_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelScrollableContent.ResumeLayout(false);
            this.panelScrollableContent.PerformLayout();
            this.topGradientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModule)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GradientPanel topGradientPanel;
        private System.Windows.Forms.Label labelModule;
        private System.Windows.Forms.PictureBox pictureBoxModule;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panelScrollableContent;
    }
}
