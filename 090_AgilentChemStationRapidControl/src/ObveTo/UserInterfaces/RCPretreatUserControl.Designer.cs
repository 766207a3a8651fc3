namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces {
    using System.Windows.Forms;
    
    
    internal partial class RCPretreatUserControl {
        
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
/// <summary>
        /// Die vom Windows Form-Designer benötigte Methode - Initialisierungsmethode
        /// Der Inhalt der Methode kann mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCPretreatUserControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.richTextBoxInconsistencies = new System.Windows.Forms.RichTextBox();
            this.labelInconsistencyReport = new System.Windows.Forms.Label();
            this.panelSpecialSettings = new System.Windows.Forms.Panel();
            this.checkBoxAvoidPretreatment = new System.Windows.Forms.CheckBox();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.checkBoxPretreatment = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panelSpecialSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.splitContainerMain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelSpecialSettings, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.richTextBoxInconsistencies);
            this.splitContainerMain.Panel1.Controls.Add(this.labelInconsistencyReport);
            // 
            // richTextBoxInconsistencies
            // 
            this.richTextBoxInconsistencies.AcceptsTab = true;
            this.richTextBoxInconsistencies.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.richTextBoxInconsistencies, "richTextBoxInconsistencies");
            this.richTextBoxInconsistencies.Name = "richTextBoxInconsistencies";
            this.richTextBoxInconsistencies.ReadOnly = true;
            this.richTextBoxInconsistencies.Text = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_FULLSEQUENCE_NOT_SUPPORTED;
            // 
            // labelInconsistencyReport
            // 
            resources.ApplyResources(this.labelInconsistencyReport, "labelInconsistencyReport");
            this.labelInconsistencyReport.Name = "labelInconsistencyReport";
            // 
            // panelSpecialSettings
            // 
            resources.ApplyResources(this.panelSpecialSettings, "panelSpecialSettings");
            this.panelSpecialSettings.Controls.Add(this.checkBoxAvoidPretreatment);
            this.panelSpecialSettings.Controls.Add(this.buttonExport);
            this.panelSpecialSettings.Controls.Add(this.buttonImport);
            this.panelSpecialSettings.Controls.Add(this.checkBoxPretreatment);
            this.panelSpecialSettings.Name = "panelSpecialSettings";
            // 
            // checkBoxAvoidPretreatment
            // 
            resources.ApplyResources(this.checkBoxAvoidPretreatment, "checkBoxAvoidPretreatment");
            this.checkBoxAvoidPretreatment.Name = "checkBoxAvoidPretreatment";
            this.checkBoxAvoidPretreatment.Tag = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_FULLSEQUENCE_NOT_SUPPORTED;
            this.checkBoxAvoidPretreatment.UseVisualStyleBackColor = true;
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // checkBoxPretreatment
            // 
            resources.ApplyResources(this.checkBoxPretreatment, "checkBoxPretreatment");
            this.checkBoxPretreatment.Name = "checkBoxPretreatment";
            this.checkBoxPretreatment.UseVisualStyleBackColor = true;
            this.checkBoxPretreatment.CheckedChanged += new System.EventHandler(this.checkBoxPretreatment_CheckedChanged);
            // 
            // RCPretreatUserControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RCPretreatUserControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.panelSpecialSettings.ResumeLayout(false);
            this.panelSpecialSettings.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
