using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal partial class GetVialToFrontUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetVialToFrontUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonGetVial = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericVial = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericVial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraButtonClose);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonGetVial);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericVial);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraButtonClose
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonClose, resources.GetString("ultraButtonClose.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonClose, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonClose.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonClose, "ultraButtonClose");
            this.ultraButtonClose.Name = "ultraButtonClose";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonClose, ((bool)(resources.GetObject("ultraButtonClose.ShowHelp"))));
            this.ultraButtonClose.Click += new System.EventHandler(this.ultraButtonClose_Click);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraButtonGetVial
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonGetVial, resources.GetString("ultraButtonGetVial.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonGetVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonGetVial.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonGetVial, "ultraButtonGetVial");
            this.ultraButtonGetVial.Name = "ultraButtonGetVial";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonGetVial, ((bool)(resources.GetObject("ultraButtonGetVial.ShowHelp"))));
            this.ultraButtonGetVial.Click += new System.EventHandler(this.ultraButtonGetVial_Click);
            // 
            // ultraLabel1
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // tallalorNumericVial
            // 
            this.tallalorNumericVial.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericVial, resources.GetString("tallalorNumericVial.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericVial.HelpNavigator"))));
            this.tallalorNumericVial.Increment = 0;
            resources.ApplyResources(this.tallalorNumericVial, "tallalorNumericVial");
            this.tallalorNumericVial.MaskInput = "nn";
            this.tallalorNumericVial.MaxValue = 50;
            this.tallalorNumericVial.MinValue = 1;
            this.tallalorNumericVial.Name = "tallalorNumericVial";
            this.tallalorNumericVial.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericVial, ((bool)(resources.GetObject("tallalorNumericVial.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // GetVialToFrontUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GetVialToFrontUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericVial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericVial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButtonGetVial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton ultraButtonClose;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
    }
}
