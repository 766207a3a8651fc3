/*
 * Provides the time-table editing panel for a cassette temperature entry. After the designer
 * controls and help file are set up, one binding source over the entry's CassetteTemperature
 * member feeds every binding. An option set filled from CEMethod's temperature-mode list writes
 * the chosen mode back on change. The numeric editor takes its input mask from the source and
 * writes TemperatureValue back on change, while the unit label only displays. The numeric editor
 * and unit label are enabled or disabled together by TemperatureValueSpecified, which they never
 * write back.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class TTTemperature : CETTBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TTTemperature(TimeTableEntryBaseType entry,
            Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Creates ultraOptionSetTemperature, the numeric editor and the unit label, which all
            // the bindings below need to exist.
            InitializeComponent();

            #region prolog
            // Initialize the user control with the input parameters, provided by the time table.
            // --> CETTBase::InitializeTimeTableUserControl

            // Map the Helpfile-keywords to the Helpfile
            //   --> RapidControl::BaseLib::TTUserControlBase::InitializeHelp
            InitializeHelp(helpProviderTTUI, "CE_CE_Method_TTTemperature.htm");
            #endregion prolog

            // Bindings are ALWAYS from the source-point of view!

            System.Windows.Forms.BindingSource bindingSourceTTEntry = base.CreateBindingSource(entry);
            // All six bindings below share this child source, so they read and write the same
            // CassetteTemperature object.
            System.Windows.Forms.BindingSource bindingSourceCassetteTemperature = base.CreateBindingSource(
                bindingSourceTTEntry,
                "CassetteTemperature");

            // Render the possible inlet options in the option set (combo box)
            this.ultraOptionSetTemperature.DataSource = CEMethod.GetCassetteTemperatureModeEnumStringList();
            // Each entry of the mode list is shown by its DisplayText and carries its Value, which
            // the binding below writes into CassetteTemperatureMode on change.
            this.ultraOptionSetTemperature.DisplayMember = "DisplayText";
            this.ultraOptionSetTemperature.ValueMember = "Value";

            // re-create the data binding the the ultraOptionSetTemperature
            this.ultraOptionSetTemperature.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value",                            // propertyName: Name of the property of the control to bind to the data source member.
                bindingSourceCassetteTemperature,   // dataSource: An object that represents a data source.
                "CassetteTemperatureMode",          // dataMember: The member of the data source to bind to.
                true,                               // formattingEnabled: true if the control should provide formatting and parsing capabilities; otherwise false.
                DataSourceUpdateMode.OnPropertyChanged)); // dataSourceUpdateMode: Determines when the property value gets updated from the control.

            // re-create the data binding the the TallalorNumericEditorTemperature
            this.tallalorNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding(
                "MaskInput",
                bindingSourceCassetteTemperature,
                "TemperatureValue_InputMask",
                true,
                DataSourceUpdateMode.Never));
            // OnPropertyChanged pushes every change of the editor's Value into TemperatureValue at
            // once, not only when the control is validated.
            this.tallalorNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value",
                bindingSourceCassetteTemperature,
                "TemperatureValue",
                true,
                DataSourceUpdateMode.OnPropertyChanged));
            // One-way (Never): the source decides whether the editor is usable, and a change of
            // Enabled on the control is never copied back to TemperatureValueSpecified.
            this.tallalorNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding(
                "Enabled",
                bindingSourceCassetteTemperature,
                "TemperatureValueSpecified",
                true,
                DataSourceUpdateMode.Never));
            
            // re-create the data binding the the ultraLabelTemperatureUnit
            this.ultraLabelTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding(
                "Text",
                bindingSourceCassetteTemperature,
                "TemperatureValue_Unit",
                true,
                DataSourceUpdateMode.Never));
            // Same flag as the editor's Enabled, so the unit label greys out together with the
            // value it labels.
            this.ultraLabelTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding(
                "Enabled",
                bindingSourceCassetteTemperature,
                "TemperatureValueSpecified",
                true,
                DataSourceUpdateMode.Never));
        }
        #endregion Constructor 

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose and when it exists;
            // base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Window Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTTemperature));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTemperature = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTemperatureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorTemperature);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetTemperature);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTemperatureUnit, resources.GetString("ultraLabelTemperatureUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTemperatureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTemperatureUnit.HelpNavigator"))));
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTemperatureUnit, ((bool)(resources.GetObject("ultraLabelTemperatureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTemperature
            // 
            this.tallalorNumericEditorTemperature.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorTemperature, resources.GetString("tallalorNumericEditorTemperature.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTemperature.HelpNavigator"))));
            this.tallalorNumericEditorTemperature.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorTemperature, "tallalorNumericEditorTemperature");
            this.tallalorNumericEditorTemperature.MaskInput = "nnn";
            this.tallalorNumericEditorTemperature.Name = "tallalorNumericEditorTemperature";
            this.tallalorNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorTemperature, ((bool)(resources.GetObject("tallalorNumericEditorTemperature.ShowHelp"))));
            // 
            // ultraOptionSetTemperature
            // 
            this.ultraOptionSetTemperature.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetTemperature, resources.GetString("ultraOptionSetTemperature.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTemperature.HelpNavigator"))));
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetTemperature.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetTemperature.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetTemperature, "ultraOptionSetTemperature");
            this.ultraOptionSetTemperature.Name = "ultraOptionSetTemperature";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetTemperature, ((bool)(resources.GetObject("ultraOptionSetTemperature.ShowHelp"))));
            this.ultraOptionSetTemperature.TextIndentation = 10;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTTemperature
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTTemperature";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Window Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperatureUnit;
        /// <summary>
        /// Integer editor with the designer's three-digit mask until the MaskInput binding replaces
        /// it with TemperatureValue_InputMask.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTemperature;
        /// <summary>
        /// Mode selector bound both ways to CassetteTemperatureMode.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTemperature;
    }
}
