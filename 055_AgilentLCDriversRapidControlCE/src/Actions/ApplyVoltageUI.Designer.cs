using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.Windows.Forms;
using Business = Agilent.LCDrivers.CE.BusinessObjects;
namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal class ApplyVoltageUI : ActionUIBase
    {
        private Business.CECommand_ApplyVoltage m_Voltage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltageUnit;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVoltage;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;

        #region IActionUI 成员

        public override void Initialize(LCBaseBO.IGenericLCConfigBO configBO, LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            m_Voltage = new Business.CECommand_ApplyVoltage(ConfigBO.Config as Business.CEConfig);
            m_Voltage.Duration = 5;
            if ((ConfigBO.Config as Business.CEConfig).IsMSInstalled)
            {
                m_Voltage.Current = .05 * 1000; 
            }
            else
            {
                m_Voltage.Current = 0.3 * 1000;
            }
            this.m_bs.DataSource = m_Voltage;
        }

        private readonly BindingSource m_bs = new BindingSource();

        #endregion

        public ApplyVoltageUI()
        {
            InitializeComponent();

            this.errorProvider.DataSource = this.m_bs;
            //voltage

            this.tallalorNumericEditorVoltage.DataBindings.Clear();
            this.tallalorNumericEditorVoltage.DataBindings.Add("Value", m_bs, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            //current
            this.tallalorNumericEditorCurrent.DataBindings.Clear();
            this.tallalorNumericEditorCurrent.DataBindings.Add("Value", m_bs, "Current", true, DataSourceUpdateMode.OnPropertyChanged);

            //power
            this.tallalorNumericEditorPower.DataBindings.Clear();
            this.tallalorNumericEditorPower.DataBindings.Add("Value", m_bs, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            //duration
            this.ultraNumericEditorFor.DataBindings.Clear();
            this.ultraNumericEditorFor.DataBindings.Add("Value", m_bs as BindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);

            this.InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ApplyVoltage.htm");
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            this.CommandService.DoDirectControl(m_Voltage);

            this.DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyVoltageUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel5.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelVoltageUnit, resources.GetString("ultraLabelVoltageUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelVoltageUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltageUnit.HelpNavigator"))));
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "{double:-9.1}";
            this.tallalorNumericEditorVoltage.MaxValue = 30;
            this.tallalorNumericEditorVoltage.MinValue = -30;
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabel2.Appearance = appearance8;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel6.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel6, resources.GetString("ultraLabel6.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "{double:-9.1}";
            this.tallalorNumericEditorPower.MaxValue = 6;
            this.tallalorNumericEditorPower.MinValue = 0;
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabel3.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "{double:-9.0}";
            this.tallalorNumericEditorCurrent.MaxValue = 300;
            this.tallalorNumericEditorCurrent.MinValue = 0;
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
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
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderActionUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "{double:9.0}";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 1;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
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
            // ApplyVoltageUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ApplyVoltageUI";
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
