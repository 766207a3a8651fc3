using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.CE.UIControls
{
    public class PressureCtrl : CommonBaseControl
    {
        #region Private Variables
        private BindingSource m_BS;         // BindingSource between the PressureType object and the UI control
        private BindingSource m_BSConfig;   // BindingSource between the Configuration object and the UI control
        private BindingList<EnumerationValue> m_PressureModeBindingList = new BindingList<EnumerationValue>();

        #endregion Private Variables

        #region Constructors
        public PressureCtrl()
        {
            InitializeComponent();
            m_BSConfig = CreateBindingSource();
            m_BSConfig.DataSource = typeof(CEConfig);
            m_BS = CreateBindingSource();
            m_BS.DataSource = typeof(PressureType);

            // set up the bindings for the internal pressure
            tallalorNumericEditorPressureInternal.DataBindings.Add("MaskInput", m_BS, "PressureValue_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPressureInternal.DataBindings.Add("Value", m_BS, "PressureValue_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorPressureInternal.DataBindings.Add("Enabled", m_BS, "PressureValueSpecified", true, DataSourceUpdateMode.Never);

            ultraLabelInternalPressureUnit.DataBindings.Add("Text", m_BS, "PressureValue_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelInternalPressureUnit.DataBindings.Add("Enabled", m_BS, "PressureValueSpecified", true, DataSourceUpdateMode.Never);

            // set up the bindings for the external pressure
            tallalorNumericEditorPressureExternal.DataBindings.Add("MaskInput", m_BS, "PressureValueExternal_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPressureExternal.DataBindings.Add("Value", m_BS, "PressureValueExternal_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorPressureExternal.DataBindings.Add("Enabled", m_BS, "PressureValueExternalSpecified", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPressureExternal.DataBindings.Add("Visible", m_BSConfig, "IsExternalPressureInstalled", true, DataSourceUpdateMode.Never);

            ultraLabelExternalPressureUnit.DataBindings.Add("Text", m_BS, "PressureValueExternal_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelExternalPressureUnit.DataBindings.Add("Enabled", m_BS, "PressureValueExternalSpecified", true, DataSourceUpdateMode.Never);
            ultraLabelExternalPressureUnit.DataBindings.Add("Visible", m_BSConfig, "IsExternalPressureInstalled", true, DataSourceUpdateMode.Never);

            InitHelp(helpProviderPressureControl, "RCCE7100Enu.chm", "LC_CE_Method_Pressure.htm");

        }
        #endregion Constructors

        #region Public Functions
        public void SetData(PressureType data)
        {
            CEConfig config = (CEConfig)data.Root.Configuration;

            ultraOptionSetPressure.DataBindings.Clear();
            m_PressureModeBindingList.Clear();

            foreach (EnumerationValue v in CEMethod.GetPressureModeEnumStringList(config.IsExternalPressureInstalled,false))
            {
                m_PressureModeBindingList.Add(v);
            }

            m_BS.DataSource = data;
            m_BSConfig.DataSource = data.Root.Configuration;
            ultraOptionSetPressure.DataSource = m_PressureModeBindingList;
            ultraOptionSetPressure.DisplayMember = "DisplayText";
            ultraOptionSetPressure.ValueMember = "Value";
            
            ultraOptionSetPressure.DataBindings.Add("Value", m_BS, "PressureMode", true, DataSourceUpdateMode.OnPropertyChanged);
        }        
        #endregion Public Functions

        #region inherited from CommonBaseControl
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion inherited from CommonBaseControl

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PressureCtrl));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraLabelExternalPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressureExternal = new TallalorNumericEditor();
            this.ultraLabelInternalPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressureInternal = new TallalorNumericEditor();
            this.ultraGroupBoxPressure = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPressure = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderPressureControl = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressureExternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressureInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressure)).BeginInit();
            this.ultraGroupBoxPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelExternalPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelExternalPressureUnit, "ultraLabelExternalPressureUnit");
            this.ultraLabelExternalPressureUnit.Name = "ultraLabelExternalPressureUnit";
            // 
            // tallalorNumericEditorPressureExternal
            // 
            this.tallalorNumericEditorPressureExternal.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPressureControl.SetHelpKeyword(this.tallalorNumericEditorPressureExternal, resources.GetString("tallalorNumericEditorPressureExternal.HelpKeyword"));
            this.helpProviderPressureControl.SetHelpNavigator(this.tallalorNumericEditorPressureExternal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressureExternal.HelpNavigator"))));
            this.tallalorNumericEditorPressureExternal.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorPressureExternal, "tallalorNumericEditorPressureExternal");
            this.tallalorNumericEditorPressureExternal.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorPressureExternal.Name = "tallalorNumericEditorPressureExternal";
            this.tallalorNumericEditorPressureExternal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPressureExternal.PromptChar = ' ';
            this.helpProviderPressureControl.SetShowHelp(this.tallalorNumericEditorPressureExternal, ((bool)(resources.GetObject("tallalorNumericEditorPressureExternal.ShowHelp"))));
            // 
            // ultraLabelInternalPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelInternalPressureUnit, "ultraLabelInternalPressureUnit");
            this.ultraLabelInternalPressureUnit.Name = "ultraLabelInternalPressureUnit";
            // 
            // tallalorNumericEditorPressureInternal
            // 
            this.tallalorNumericEditorPressureInternal.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPressureControl.SetHelpKeyword(this.tallalorNumericEditorPressureInternal, resources.GetString("tallalorNumericEditorPressureInternal.HelpKeyword"));
            this.helpProviderPressureControl.SetHelpNavigator(this.tallalorNumericEditorPressureInternal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressureInternal.HelpNavigator"))));
            this.tallalorNumericEditorPressureInternal.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorPressureInternal, "tallalorNumericEditorPressureInternal");
            this.tallalorNumericEditorPressureInternal.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorPressureInternal.Name = "tallalorNumericEditorPressureInternal";
            this.tallalorNumericEditorPressureInternal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPressureInternal.PromptChar = ' ';
            this.helpProviderPressureControl.SetShowHelp(this.tallalorNumericEditorPressureInternal, ((bool)(resources.GetObject("tallalorNumericEditorPressureInternal.ShowHelp"))));
            // 
            // ultraGroupBoxPressure
            // 
            this.ultraGroupBoxPressure.Controls.Add(this.ultraLabelExternalPressureUnit);
            this.ultraGroupBoxPressure.Controls.Add(this.tallalorNumericEditorPressureExternal);
            this.ultraGroupBoxPressure.Controls.Add(this.ultraLabelInternalPressureUnit);
            this.ultraGroupBoxPressure.Controls.Add(this.tallalorNumericEditorPressureInternal);
            this.ultraGroupBoxPressure.Controls.Add(this.ultraOptionSetPressure);
            resources.ApplyResources(this.ultraGroupBoxPressure, "ultraGroupBoxPressure");
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPressure.HeaderAppearance = appearance1;
            this.helpProviderPressureControl.SetHelpKeyword(this.ultraGroupBoxPressure, resources.GetString("ultraGroupBoxPressure.HelpKeyword"));
            this.helpProviderPressureControl.SetHelpNavigator(this.ultraGroupBoxPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPressure.HelpNavigator"))));
            this.ultraGroupBoxPressure.Name = "ultraGroupBoxPressure";
            this.helpProviderPressureControl.SetShowHelp(this.ultraGroupBoxPressure, ((bool)(resources.GetObject("ultraGroupBoxPressure.ShowHelp"))));
            // 
            // ultraOptionSetPressure
            // 
            this.ultraOptionSetPressure.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPressureControl.SetHelpKeyword(this.ultraOptionSetPressure, resources.GetString("ultraOptionSetPressure.HelpKeyword"));
            this.helpProviderPressureControl.SetHelpNavigator(this.ultraOptionSetPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPressure.HelpNavigator"))));
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.ultraOptionSetPressure.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetPressure.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetPressure, "ultraOptionSetPressure");
            this.ultraOptionSetPressure.Name = "ultraOptionSetPressure";
            this.helpProviderPressureControl.SetShowHelp(this.ultraOptionSetPressure, ((bool)(resources.GetObject("ultraOptionSetPressure.ShowHelp"))));
            this.ultraOptionSetPressure.TextIndentation = 10;
            // 
            // helpProviderPressureControl
            // 
            resources.ApplyResources(this.helpProviderPressureControl, "helpProviderPressureControl");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPressure);
            this.Name = "PressureCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressureExternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressureInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressure)).EndInit();
            this.ultraGroupBoxPressure.ResumeLayout(false);
            this.ultraGroupBoxPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private Infragistics.Win.Misc.UltraLabel ultraLabelExternalPressureUnit;
        private TallalorNumericEditor tallalorNumericEditorPressureExternal;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInternalPressureUnit;
        private TallalorNumericEditor tallalorNumericEditorPressureInternal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPressure;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressure;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderPressureControl;
        #endregion
    }
}
