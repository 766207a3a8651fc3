/*
 * Builds the editor panel for one high-pressure time table row and wires it to its entry through
 * data binding, with no event handlers. The constructor runs the designer layout, then creates a
 * binding source on the entry, a nested one on its pressure data, and one on the instrument
 * configuration reached through the entry's root. Mode choices, numeric values, input masks, units
 * and enabled states all come from the pressure data. The external-pressure controls are shown or
 * hidden by the configuration's installed flag, and edits flow back to the business object as each
 * property changes.
 */
using Agilent.LCDrivers.RapidControl.CE;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.ModuleAccess;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// A user interface for a high pressure time table entry (on CE LC instrument).
    /// </summary>
    public class TTHighPressure : CETTBase
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Pressure mode radio list; its choice list is set in the constructor and its value is
        /// bound two-way to PressureMode.
        /// </summary>
        private UltraOptionSet ultraOptionSetPressure;
        private UltraLabel ultraLabelPressureUnit;
        /// <summary>
        /// Main pressure value editor; its mask, value and enabled state all come from the pressure
        /// data.
        /// </summary>
        private TallalorNumericEditor tallalorNumericEditorPressure;
        private UltraLabel ultraLabelExternalPressureUnit;
        /// <summary>
        /// External pressure editor, bound like the main editor but also to the configuration so it
        /// is hidden when no external pressure is installed.
        /// </summary>
        private TallalorNumericEditor tallalorNumericEditorExternalPressure;
        private UltraOptionSet ultraOptionSetExternalPressureMode;
            
        #endregion Private Fields

        #region Methods

        /// <summary>
        /// A user interface for a high pressure time table entry.
        /// </summary>
        /// <param name="entry">The Business Object of this time table entry.</param>
        /// <param name="TimeTableUltraGrid">The time table grid that contains this UI.</param>
        public TTHighPressure(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
			: base(entry, TimeTableUltraGrid)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

            // Called after InitializeComponent because helpProviderTTUI only exists once the
            // designer code has run.
            InitializeHelp(helpProviderTTUI, "CE_CE_Method_TTHighPressure.htm");

            // Create the binding sources
            BindingSource mainBS = CreateBindingSource(entry);
            // Child source over the entry's Pressure data; every binding below reads from it,
            // except the Visible ones.
            BindingSource bindingSourceData = CreateBindingSource(mainBS, "Pressure");
            // The entry must be a MethodPart whose root configuration is a CEConfig; any other
            // type throws InvalidCastException here, before any binding exists.
            CEConfig emConfigurationBO = (CEConfig)(((Agilent.DriverBase.DriverBaseBO.MethodPart)entry).Root.Configuration);
            
            // Separate source on the configuration, used only for the Visible bindings of the
            // three external-pressure controls.
            BindingSource bindingSourceControlTTHighPressure = CreateBindingSource(emConfigurationBO);

            // Data source for pressure mode radio button
            ultraOptionSetPressure.DataSource = CEMethod.GetPressureModeEnumStringList(emConfigurationBO.IsExternalPressureInstalled, true);
            // Each item shows its DisplayText and stores its Value, so the binding below exchanges
            // raw mode values with PressureMode. The list itself is computed once, from
            // IsExternalPressureInstalled as it was at construction.
            ultraOptionSetPressure.DisplayMember = "DisplayText";
            ultraOptionSetPressure.ValueMember = "Value";

            // Bindings for pressure mode
            ultraOptionSetPressure.DataBindings.Add("Value", bindingSourceData, "PressureMode", true, DataSourceUpdateMode.OnPropertyChanged);

            // Bindings for pressure value numeric editor
            tallalorNumericEditorPressure.DataBindings.Add("MaskInput", bindingSourceData, "PressureValue_InputMask", true, DataSourceUpdateMode.Never);
            // Value writes back on every property change. The mask binding is one way (Never) and
            // is applied after the designer's "nnn", so PressureValue_InputMask decides the
            // accepted input.
            tallalorNumericEditorPressure.DataBindings.Add("Value", bindingSourceData, "PressureValue_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled follows PressureValueSpecified one way; when that flag is false the editor
            // is disabled and the user cannot change the value.
            tallalorNumericEditorPressure.DataBindings.Add("Enabled", bindingSourceData, "PressureValueSpecified", true, DataSourceUpdateMode.Never);

            // Pressure value unit
            ultraLabelPressureUnit.DataBindings.Add("Text", bindingSourceData, "PressureValue_Unit", true, DataSourceUpdateMode.Never);
            // Uses the same flag as the editor, so the unit label is disabled together with it.
            ultraLabelPressureUnit.DataBindings.Add("Enabled", bindingSourceData, "PressureValueSpecified", true, DataSourceUpdateMode.Never);

            // Bindings for pressure external value numeric editor
            tallalorNumericEditorExternalPressure.DataBindings.Add("MaskInput", bindingSourceData, "PressureValueExternal_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorExternalPressure.DataBindings.Add("Value", bindingSourceData, "PressureValueExternal_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorExternalPressure.DataBindings.Add("Enabled", bindingSourceData, "PressureValueExternalSpecified", true, DataSourceUpdateMode.Never);
            // Visible comes from the configuration, not the pressure data. Installation decides
            // whether the editor appears, and PressureValueExternalSpecified only decides whether
            // it is editable.
            tallalorNumericEditorExternalPressure.DataBindings.Add("Visible", bindingSourceControlTTHighPressure, "IsExternalPressureInstalled", true, DataSourceUpdateMode.Never);

            // External pressure value unit
            ultraLabelExternalPressureUnit.DataBindings.Add("Text", bindingSourceData, "PressureValueExternal_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelExternalPressureUnit.DataBindings.Add("Enabled", bindingSourceData, "PressureValueExternalSpecified", true, DataSourceUpdateMode.Never);
            ultraLabelExternalPressureUnit.DataBindings.Add("Visible", bindingSourceControlTTHighPressure, "IsExternalPressureInstalled", true, DataSourceUpdateMode.Never);

            // Data source for external pressure mode radio button
            ultraOptionSetExternalPressureMode.DataSource = CEMethod.GetExternalPressureModeEnumStringList();
            // Fixed list of external modes; unlike the pressure mode list, it takes no
            // configuration argument.
            ultraOptionSetExternalPressureMode.DisplayMember = "DisplayText";
            ultraOptionSetExternalPressureMode.ValueMember = "Value";

            // Bindings for external pressure mode
            ultraOptionSetExternalPressureMode.DataBindings.Add("Value", bindingSourceData, "ExternalPressureMode", true, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled is driven by ExternalPressureModeSpecified, and Visible by the installed
            // flag, matching the external value editor.
            ultraOptionSetExternalPressureMode.DataBindings.Add("Enabled", bindingSourceData, "ExternalPressureModeSpecified", true, DataSourceUpdateMode.Never);
            ultraOptionSetExternalPressureMode.DataBindings.Add("Visible", bindingSourceControlTTHighPressure, "IsExternalPressureInstalled", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, and only then are managed
            // members released.
            if (disposing)
            {
                // The shown designer code creates no container, so this check keeps Dispose from
                // throwing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths so the inherited control releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTHighPressure));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetExternalPressureMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelExternalPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorExternalPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetPressure = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetExternalPressureMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorExternalPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetExternalPressureMode);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelExternalPressureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorExternalPressure);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPressureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPressure);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetPressure);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraOptionSetExternalPressureMode
            // 
            this.ultraOptionSetExternalPressureMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetExternalPressureMode, resources.GetString("ultraOptionSetExternalPressureMode.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetExternalPressureMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetExternalPressureMode.HelpNavigator"))));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.ultraOptionSetExternalPressureMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetExternalPressureMode.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetExternalPressureMode, "ultraOptionSetExternalPressureMode");
            this.ultraOptionSetExternalPressureMode.Name = "ultraOptionSetExternalPressureMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetExternalPressureMode, ((bool)(resources.GetObject("ultraOptionSetExternalPressureMode.ShowHelp"))));
            this.ultraOptionSetExternalPressureMode.TextIndentation = 10;
            // 
            // ultraLabelExternalPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelExternalPressureUnit, "ultraLabelExternalPressureUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelExternalPressureUnit, resources.GetString("ultraLabelExternalPressureUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelExternalPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelExternalPressureUnit.HelpNavigator"))));
            this.ultraLabelExternalPressureUnit.Name = "ultraLabelExternalPressureUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelExternalPressureUnit, ((bool)(resources.GetObject("ultraLabelExternalPressureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorExternalPressure
            // 
            this.tallalorNumericEditorExternalPressure.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.SpinEditorButton());
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorExternalPressure, resources.GetString("tallalorNumericEditorExternalPressure.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorExternalPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorExternalPressure.HelpNavigator"))));
            this.tallalorNumericEditorExternalPressure.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorExternalPressure, "tallalorNumericEditorExternalPressure");
            this.tallalorNumericEditorExternalPressure.MaskInput = "nnn";
            this.tallalorNumericEditorExternalPressure.Name = "tallalorNumericEditorExternalPressure";
            this.tallalorNumericEditorExternalPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorExternalPressure.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorExternalPressure, ((bool)(resources.GetObject("tallalorNumericEditorExternalPressure.ShowHelp"))));
            // 
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPressure
            // 
            this.tallalorNumericEditorPressure.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.SpinEditorButton());
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
            this.tallalorNumericEditorPressure.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
            this.tallalorNumericEditorPressure.MaskInput = "nnn";
            this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
            this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraOptionSetPressure
            // 
            this.ultraOptionSetPressure.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetPressure, resources.GetString("ultraOptionSetPressure.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPressure.HelpNavigator"))));
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            this.ultraOptionSetPressure.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetPressure.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetPressure, "ultraOptionSetPressure");
            this.ultraOptionSetPressure.Name = "ultraOptionSetPressure";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetPressure, ((bool)(resources.GetObject("ultraOptionSetPressure.ShowHelp"))));
            this.ultraOptionSetPressure.TextIndentation = 10;
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTHighPressure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTHighPressure";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetExternalPressureMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorExternalPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Methods
    }
}
