using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	partial class ISETConfigurationForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderISETConfigUI;
        private UltraGroupBox ultraGroupBoxISETConfig;
        private UltraLabel ultraLabelSyringeUnit;
        private UltraLabel ultraLabelSeatUnit;
        private UltraLabel ultraLabelSeat;
        private UltraLabel ultraLabelSamplerType;
        private UltraLabel ultraLabelSyringe;
        private UltraTextEditor ultraTextEditorSamplerType;
        private TallalorNumericEditor tallalorNumericEditorSeat;
        private TallalorNumericEditor tallalorNumericEditorSyringe;
        private UltraCheckEditor ultraCheckEditorSamplerInstalled;
        private UltraButton ultraButton1;
        private UltraButton ultraButtonHelp;
        private UltraButton ultraButtonOK;
        private UltraButton ultraButtonCancel;

        #region Windows Form Designer generated code

		/// <summary>
		/// コンポーネント デザイナーのサポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ISETConfigurationForm));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProviderISETConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraLabelSyringeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSamplerType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSyringe = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSamplerType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tallalorNumericEditorSeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorSyringe = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorSamplerInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxISETConfig = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSamplerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSyringe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxISETConfig)).BeginInit();
            this.ultraGroupBoxISETConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProviderISETConfigUI
            // 
            resources.ApplyResources(this.helpProviderISETConfigUI, "helpProviderISETConfigUI");
            // 
            // ultraLabelSyringeUnit
            // 
            resources.ApplyResources(this.ultraLabelSyringeUnit, "ultraLabelSyringeUnit");
            this.ultraLabelSyringeUnit.Name = "ultraLabelSyringeUnit";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSyringeUnit, ((bool)(resources.GetObject("ultraLabelSyringeUnit.ShowHelp"))));
            // 
            // ultraLabelSeatUnit
            // 
            resources.ApplyResources(this.ultraLabelSeatUnit, "ultraLabelSeatUnit");
            this.ultraLabelSeatUnit.Name = "ultraLabelSeatUnit";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSeatUnit, ((bool)(resources.GetObject("ultraLabelSeatUnit.ShowHelp"))));
            // 
            // ultraLabelSeat
            // 
            resources.ApplyResources(this.ultraLabelSeat, "ultraLabelSeat");
            this.ultraLabelSeat.Name = "ultraLabelSeat";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSeat, ((bool)(resources.GetObject("ultraLabelSeat.ShowHelp"))));
            // 
            // ultraLabelSamplerType
            // 
            resources.ApplyResources(this.ultraLabelSamplerType, "ultraLabelSamplerType");
            this.ultraLabelSamplerType.Name = "ultraLabelSamplerType";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSamplerType, ((bool)(resources.GetObject("ultraLabelSamplerType.ShowHelp"))));
            // 
            // ultraLabelSyringe
            // 
            resources.ApplyResources(this.ultraLabelSyringe, "ultraLabelSyringe");
            this.ultraLabelSyringe.Name = "ultraLabelSyringe";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSyringe, ((bool)(resources.GetObject("ultraLabelSyringe.ShowHelp"))));
            // 
            // ultraTextEditorSamplerType
            // 
            resources.ApplyResources(this.ultraTextEditorSamplerType, "ultraTextEditorSamplerType");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraTextEditorSamplerType, resources.GetString("ultraTextEditorSamplerType.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraTextEditorSamplerType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSamplerType.HelpNavigator"))));
            this.ultraTextEditorSamplerType.Name = "ultraTextEditorSamplerType";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraTextEditorSamplerType, ((bool)(resources.GetObject("ultraTextEditorSamplerType.ShowHelp"))));
            // 
            // tallalorNumericEditorSeat
            // 
            resources.ApplyResources(this.tallalorNumericEditorSeat, "tallalorNumericEditorSeat");
            this.tallalorNumericEditorSeat.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderISETConfigUI.SetHelpKeyword(this.tallalorNumericEditorSeat, resources.GetString("tallalorNumericEditorSeat.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.tallalorNumericEditorSeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorSeat.HelpNavigator"))));
            this.tallalorNumericEditorSeat.Increment = 0D;
            this.tallalorNumericEditorSeat.MaskInput = "{double:4.2}";
            this.tallalorNumericEditorSeat.Name = "tallalorNumericEditorSeat";
            this.tallalorNumericEditorSeat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorSeat.PromptChar = ' ';
            this.helpProviderISETConfigUI.SetShowHelp(this.tallalorNumericEditorSeat, ((bool)(resources.GetObject("tallalorNumericEditorSeat.ShowHelp"))));
            // 
            // tallalorNumericEditorSyringe
            // 
            resources.ApplyResources(this.tallalorNumericEditorSyringe, "tallalorNumericEditorSyringe");
            this.tallalorNumericEditorSyringe.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderISETConfigUI.SetHelpKeyword(this.tallalorNumericEditorSyringe, resources.GetString("tallalorNumericEditorSyringe.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.tallalorNumericEditorSyringe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorSyringe.HelpNavigator"))));
            this.tallalorNumericEditorSyringe.Increment = 0D;
            this.tallalorNumericEditorSyringe.MaskInput = "{double:4.0}";
            this.tallalorNumericEditorSyringe.Name = "tallalorNumericEditorSyringe";
            this.tallalorNumericEditorSyringe.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorSyringe.PromptChar = ' ';
            this.helpProviderISETConfigUI.SetShowHelp(this.tallalorNumericEditorSyringe, ((bool)(resources.GetObject("tallalorNumericEditorSyringe.ShowHelp"))));
            // 
            // ultraCheckEditorSamplerInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorSamplerInstalled, "ultraCheckEditorSamplerInstalled");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraCheckEditorSamplerInstalled, resources.GetString("ultraCheckEditorSamplerInstalled.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraCheckEditorSamplerInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSamplerInstalled.HelpNavigator"))));
            this.ultraCheckEditorSamplerInstalled.Name = "ultraCheckEditorSamplerInstalled";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraCheckEditorSamplerInstalled, ((bool)(resources.GetObject("ultraCheckEditorSamplerInstalled.ShowHelp"))));
            // 
            // ultraButton1
            // 
            resources.ApplyResources(this.ultraButton1, "ultraButton1");
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Toolbox;
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButton1, resources.GetString("ultraButton1.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButton1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButton1.HelpNavigator"))));
            this.ultraButton1.Name = "ultraButton1";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButton1, ((bool)(resources.GetObject("ultraButton1.ShowHelp"))));
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonOK, resources.GetString("ultraButtonOK.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOK.HelpNavigator"))));
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // ultraGroupBoxISETConfig
            // 
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButton1);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSyringeUnit);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSeatUnit);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSeat);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSamplerType);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSyringe);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraTextEditorSamplerType);
            this.ultraGroupBoxISETConfig.Controls.Add(this.tallalorNumericEditorSeat);
            this.ultraGroupBoxISETConfig.Controls.Add(this.tallalorNumericEditorSyringe);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraCheckEditorSamplerInstalled);
            resources.ApplyResources(this.ultraGroupBoxISETConfig, "ultraGroupBoxISETConfig");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraGroupBoxISETConfig, resources.GetString("ultraGroupBoxISETConfig.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraGroupBoxISETConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxISETConfig.HelpNavigator"))));
            this.ultraGroupBoxISETConfig.Name = "ultraGroupBoxISETConfig";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraGroupBoxISETConfig, ((bool)(resources.GetObject("ultraGroupBoxISETConfig.ShowHelp"))));
            // 
            // ISETConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxISETConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProviderISETConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ISETConfigurationForm";
            this.helpProviderISETConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSamplerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSyringe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxISETConfig)).EndInit();
            this.ultraGroupBoxISETConfig.ResumeLayout(false);
            this.ultraGroupBoxISETConfig.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
