/*
 * Shows a panel where the user enters a temperature and sends a set-temperature command straight
 * to the instrument. The constructor binds the numeric editor, which allows 4 to 75, to a binding
 * source. Initialize creates the command from the CE configuration, sets it to 25.0 and makes it
 * the binding source's data, so the editor opens on that value. Edits pass through the binding
 * into the command, and OK hands it to the command service before closing.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal class SetTemperatureUI : ActionUIBase
    {
        #region

        /// <summary>
        /// Shared by the editor binding and the error provider; it holds the command only after
        /// Initialize has run.
        /// </summary>
        private readonly BindingSource m_bs = new BindingSource();
        private CECommand_SetTemperature m_Temperature;
        private CECommandBO m_commandBO;

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private HelpProvider helpProviderActionUI;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel1;
        private ErrorProvider errorProvider;
        private UltraLabel ultraLabelTemperatureUnit;
        private TallalorNumericEditor tallalorNumericEditorTemperature;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonOk;

        #endregion

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
            IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            m_Temperature = new CECommand_SetTemperature((CEConfig) ConfigBO.Config);


            m_commandBO = (CECommandBO) ((ICommandBOService) Services.Service).Create((IConfiguration) configBO.Config);
            // Starting value the editor shows. It lies inside the editor's range of 4 to 75.
            m_Temperature.Temperature = 25.0;
            m_bs.DataSource = m_Temperature;
        }


        public SetTemperatureUI()
        {
            InitializeComponent();

            errorProvider.DataSource = m_bs;
            tallalorNumericEditorTemperature.DataBindings.Clear();
            // With OnPropertyChanged, each change of the editor's Value is pushed into Temperature
            // at once, so OK sends the latest entry.
            this.tallalorNumericEditorTemperature.DataBindings.Add("Value", m_bs, "Temperature", true,
                DataSourceUpdateMode.OnPropertyChanged);

            InitHelp(helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_SetTemperature.htm");
        }

        #region Event Handlers

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // Sends the Temperature last written by the binding. The field is null until
            // Initialize has run.
            CommandService.DoDirectControl(m_Temperature);
            DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending a command.
            DoClose();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetTemperatureUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTemperatureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorTemperature);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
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
            // ultraLabelTemperatureUnit
            // 
            this.ultraLabelTemperatureUnit.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelTemperatureUnit, resources.GetString("ultraLabelTemperatureUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelTemperatureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTemperatureUnit.HelpNavigator"))));
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelTemperatureUnit, ((bool)(resources.GetObject("ultraLabelTemperatureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTemperature
            // 
            this.tallalorNumericEditorTemperature.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorTemperature, resources.GetString("tallalorNumericEditorTemperature.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTemperature.HelpNavigator"))));
            this.tallalorNumericEditorTemperature.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTemperature, "tallalorNumericEditorTemperature");
            this.tallalorNumericEditorTemperature.MaskInput = "{double:9.0}";
            this.tallalorNumericEditorTemperature.MaxValue = 75;
            this.tallalorNumericEditorTemperature.MinValue = 4;
            this.tallalorNumericEditorTemperature.Name = "tallalorNumericEditorTemperature";
            this.tallalorNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorTemperature, ((bool)(resources.GetObject("tallalorNumericEditorTemperature.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel5.Appearance = appearance1;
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
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // SetTemperatureUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "SetTemperatureUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
