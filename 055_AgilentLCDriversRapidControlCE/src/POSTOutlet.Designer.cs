namespace Agilent.LCDrivers.RapidControl.CE
{
    partial class POSTOutlet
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.CE.POSTOutlet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPOSTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderPOSTUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPOSTUI
            // 
            resources.ApplyResources(this.helpProviderPOSTUI, "helpProviderPOSTUI");
            // 
            // POSTOutlet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPOSTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "POSTOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderPOSTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UIControls.VialEditorControl vialEditorOutlet;


    }
}
