/*
 * Provides the editor for the lower current-limit alarm of one time-table entry. The constructor
 * first builds the controls, then registers the help topic. It then makes a binding source over
 * the entry and a second one from it, keyed by the CurrentLowerLimitAlarm property name. The
 * option set picks the alarm mode. The numeric editor and unit label take their mask, value, unit
 * text and enabled state from that second source. Only the mode and the limit value are written
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class TTAlarmLimit : CETTBase
    {
        #region Constructor
        public TTAlarmLimit(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base (entry, TimeTableUltraGrid)
        {
            // This must run first, because every binding below uses controls that are created
            // here.
            InitializeComponent();
            InitializeHelp(this.helpProviderTTUI, "CE_CE_Method_TTAlarmLimit.htm");
            BindingSource binding = CreateBindingSource(entry);
            // All bindings below use this second source, so they read and write the alarm object
            // reached through the CurrentLowerLimitAlarm name rather than the entry itself.
            BindingSource lowerLimitAlarmLimitBinding = CreateBindingSource(binding, CEMethodPropertiesEnum.CurrentLowerLimitAlarm.ToString());
            // current lower limit alarm mode
            this.ultraOptionSetAlarmLimit.DataSource = CEMethod.GetCurrentLowerLimitAlarmModeEnumStringList();
            this.ultraOptionSetAlarmLimit.DisplayMember = "DisplayText";
            this.ultraOptionSetAlarmLimit.ValueMember = "Value";
            // The list shows DisplayText and stores Value. OnPropertyChanged writes the mode back
            // as soon as the selection changes.
            this.ultraOptionSetAlarmLimit.DataBindings.Add("Value", lowerLimitAlarmLimitBinding,
               CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitAlarmMode.ToString() , true, DataSourceUpdateMode.OnPropertyChanged);

            // The mask flows only from the data to the editor (Never), so the designer's "nnn"
            // mask is replaced once the binding applies.
            this.tallalorNumericEditorAlarmLimit.DataBindings.Add("MaskInput", lowerLimitAlarmLimitBinding,
               CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitValue_InputMask.ToString() , true, DataSourceUpdateMode.Never);
             this.tallalorNumericEditorAlarmLimit.DataBindings.Add("Value", lowerLimitAlarmLimitBinding,
                CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitValue.ToString() , true, DataSourceUpdateMode.OnPropertyChanged);
            // The editor and the unit label below both bind Enabled to the same Specified
            // property, so they are enabled or disabled together.
            this.tallalorNumericEditorAlarmLimit.DataBindings.Add("Enabled", lowerLimitAlarmLimitBinding,
               CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitValueSpecified.ToString() , true, DataSourceUpdateMode.Never);
            this.ultraLabelAlarmLimitUnit.DataBindings.Add("Text", lowerLimitAlarmLimitBinding,
                CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitValue_Unit.ToString() , true, DataSourceUpdateMode.Never);
            this.ultraLabelAlarmLimitUnit.DataBindings.Add("Enabled", lowerLimitAlarmLimitBinding,
                CurrentLowerLimitAlarmPropertiesEnum.CurrentLowerLimitValueSpecified.ToString() , true, DataSourceUpdateMode.Never);
        }

        #endregion

        /// <summary>
        /// Frees the designer's component container before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAlarmLimitUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorAlarmLimit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAlarmLimit;

        /// <summary>
        /// Layout, texts and help keywords come from the resource file, including the texts of the
        /// two option items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTAlarmLimit));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelAlarmLimitUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorAlarmLimit = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetAlarmLimit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelAlarmLimitUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorAlarmLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetAlarmLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelAlarmLimitUnit
            // 
            resources.ApplyResources(this.ultraLabelAlarmLimitUnit, "ultraLabelAlarmLimitUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelAlarmLimitUnit, resources.GetString("ultraLabelAlarmLimitUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelAlarmLimitUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAlarmLimitUnit.HelpNavigator"))));
            this.ultraLabelAlarmLimitUnit.Name = "ultraLabelAlarmLimitUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelAlarmLimitUnit, ((bool)(resources.GetObject("ultraLabelAlarmLimitUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorAlarmLimit
            // 
            this.tallalorNumericEditorAlarmLimit.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorAlarmLimit, resources.GetString("tallalorNumericEditorAlarmLimit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorAlarmLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorAlarmLimit.HelpNavigator"))));
            this.tallalorNumericEditorAlarmLimit.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorAlarmLimit, "tallalorNumericEditorAlarmLimit");
            this.tallalorNumericEditorAlarmLimit.MaskInput = "nnn";
            this.tallalorNumericEditorAlarmLimit.Name = "tallalorNumericEditorAlarmLimit";
            this.tallalorNumericEditorAlarmLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorAlarmLimit.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorAlarmLimit, ((bool)(resources.GetObject("tallalorNumericEditorAlarmLimit.ShowHelp"))));
            // 
            // ultraOptionSetAlarmLimit
            // 
            this.ultraOptionSetAlarmLimit.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetAlarmLimit, resources.GetString("ultraOptionSetAlarmLimit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetAlarmLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetAlarmLimit.HelpNavigator"))));
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetAlarmLimit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetAlarmLimit.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetAlarmLimit, "ultraOptionSetAlarmLimit");
            this.ultraOptionSetAlarmLimit.Name = "ultraOptionSetAlarmLimit";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetAlarmLimit, ((bool)(resources.GetObject("ultraOptionSetAlarmLimit.ShowHelp"))));
            this.ultraOptionSetAlarmLimit.TextIndentation = 10;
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
            // TTAlarmLimit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTAlarmLimit";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
