namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class SolventTypeEdit
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolventTypeEdit));
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorModule = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorOperator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelModule = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelComment = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelOperator = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.bindingSourceControl = new System.Windows.Forms.BindingSource(this.components);
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderSolventTypeEditUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).BeginInit();
            this.ultraGroupBoxSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonCancel
            // 
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraGroupBoxSolvent
            // 
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorModule);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorComment);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorTime);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditorOperator);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelSerialNumber);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelModule);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelComment);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelTime);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelOperator);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelName);
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraGroupBoxSolvent, resources.GetString("ultraGroupBoxSolvent.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraGroupBoxSolvent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSolvent.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxSolvent, "ultraGroupBoxSolvent");
            this.ultraGroupBoxSolvent.Name = "ultraGroupBoxSolvent";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraGroupBoxSolvent, ((bool)(resources.GetObject("ultraGroupBoxSolvent.ShowHelp"))));
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraTextEditorModule
            // 
            resources.ApplyResources(this.ultraTextEditorModule, "ultraTextEditorModule");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorModule, resources.GetString("ultraTextEditorModule.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorModule, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorModule.HelpNavigator"))));
            this.ultraTextEditorModule.Name = "ultraTextEditorModule";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorModule, ((bool)(resources.GetObject("ultraTextEditorModule.ShowHelp"))));
            // 
            // ultraTextEditorComment
            // 
            resources.ApplyResources(this.ultraTextEditorComment, "ultraTextEditorComment");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorComment, resources.GetString("ultraTextEditorComment.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorComment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorComment.HelpNavigator"))));
            this.ultraTextEditorComment.Name = "ultraTextEditorComment";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorComment, ((bool)(resources.GetObject("ultraTextEditorComment.ShowHelp"))));
            // 
            // ultraTextEditorTime
            // 
            resources.ApplyResources(this.ultraTextEditorTime, "ultraTextEditorTime");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorTime, resources.GetString("ultraTextEditorTime.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorTime.HelpNavigator"))));
            this.ultraTextEditorTime.Name = "ultraTextEditorTime";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorTime, ((bool)(resources.GetObject("ultraTextEditorTime.ShowHelp"))));
            // 
            // ultraTextEditorOperator
            // 
            resources.ApplyResources(this.ultraTextEditorOperator, "ultraTextEditorOperator");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditorOperator, resources.GetString("ultraTextEditorOperator.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditorOperator, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorOperator.HelpNavigator"))));
            this.ultraTextEditorOperator.Name = "ultraTextEditorOperator";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditorOperator, ((bool)(resources.GetObject("ultraTextEditorOperator.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelFirmwareRevision.Appearance = appearance1;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelSerialNumber.Appearance = appearance2;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // ultraLabelModule
            // 
            resources.ApplyResources(this.ultraLabelModule, "ultraLabelModule");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelModule.Appearance = appearance3;
            this.ultraLabelModule.Name = "ultraLabelModule";
            // 
            // ultraLabelComment
            // 
            resources.ApplyResources(this.ultraLabelComment, "ultraLabelComment");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelComment.Appearance = appearance4;
            this.ultraLabelComment.Name = "ultraLabelComment";
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelTime.Appearance = appearance5;
            this.ultraLabelTime.Name = "ultraLabelTime";
            // 
            // ultraLabelOperator
            // 
            resources.ApplyResources(this.ultraLabelOperator, "ultraLabelOperator");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelOperator.Appearance = appearance6;
            this.ultraLabelOperator.Name = "ultraLabelOperator";
            // 
            // ultraTextEditor1
            // 
            resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraTextEditor1, resources.GetString("ultraTextEditor1.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraTextEditor1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditor1.HelpNavigator"))));
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraTextEditor1, ((bool)(resources.GetObject("ultraTextEditor1.ShowHelp"))));
            // 
            // ultraLabelName
            // 
            resources.ApplyResources(this.ultraLabelName, "ultraLabelName");
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabelName.Appearance = appearance7;
            this.ultraLabelName.Name = "ultraLabelName";
            // 
            // ultraButtonHelp
            // 
            this.helpProviderSolventTypeEditUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderSolventTypeEditUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderSolventTypeEditUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // helpProviderSolventTypeEditUI
            // 
            resources.ApplyResources(this.helpProviderSolventTypeEditUI, "helpProviderSolventTypeEditUI");
            // 
            // SolventTypeEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraGroupBoxSolvent);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolventTypeEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).EndInit();
            this.ultraGroupBoxSolvent.ResumeLayout(false);
            this.ultraGroupBoxSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceControl)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSolvent;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorModule;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorComment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorOperator;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelModule;
        private Infragistics.Win.Misc.UltraLabel ultraLabelComment;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOperator;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
        private System.Windows.Forms.BindingSource bindingSourceControl;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderSolventTypeEditUI;
    }
}
