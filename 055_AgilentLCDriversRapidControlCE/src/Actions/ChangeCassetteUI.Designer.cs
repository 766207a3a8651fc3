namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    using System;
    
    internal partial class ChangeCassetteUI 
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReloadVials;
        private Infragistics.Win.Misc.UltraLabel ultraLabelClickOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && this.StatusBO != null && this.StatusBO.Status != null)
            {
                this.StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeCassetteUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorReloadVials = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            this.ultraLabelClickOK = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelClickOK);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorReloadVials);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraCheckEditorReloadVials
            // 
            this.ultraCheckEditorReloadVials.Checked = true;
            this.ultraCheckEditorReloadVials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraCheckEditorReloadVials, resources.GetString("ultraCheckEditorReloadVials.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraCheckEditorReloadVials, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorReloadVials.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorReloadVials, "ultraCheckEditorReloadVials");
            this.ultraCheckEditorReloadVials.Name = "ultraCheckEditorReloadVials";
            this.helpProviderActionUI.SetShowHelp(this.ultraCheckEditorReloadVials, ((bool)(resources.GetObject("ultraCheckEditorReloadVials.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraLabel5
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // ultraLabelClickOK
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelClickOK, resources.GetString("ultraLabelClickOK.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelClickOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelClickOK.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelClickOK, "ultraLabelClickOK");
            this.ultraLabelClickOK.Name = "ultraLabelClickOK";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelClickOK, ((bool)(resources.GetObject("ultraLabelClickOK.ShowHelp"))));
            // 
            // ChangeCassetteUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ChangeCassetteUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        
    }
}
