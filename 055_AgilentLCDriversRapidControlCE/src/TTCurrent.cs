/*
 * Provides the editor for the Current value of one time-table entry. The constructor builds the
 * controls and registers the help topic. It then binds a numeric editor and a unit label to a
 * second binding source, made from the entry's source with the name "Current". Only the value is
 * written back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class TTCurrent : CETTBase
    {
        #region Constructor

        public TTCurrent(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base (entry, TimeTableUltraGrid)
        {
            // This must run first, because the bindings below use controls that are created here.
            InitializeComponent();
            InitializeHelp(this.helpProviderTTUI, "CE_CE_Method_TTCurrent.htm");
            BindingSource binding = CreateBindingSource(entry);
            // The bindings below go through this source, so they address the object reached by the
            // name "Current" and not the entry itself.
            BindingSource currentBinding = CreateBindingSource(binding, "Current");
            // The mask and unit text flow one way (Never). Only CurrentValue is written back, on
            // each property change.
            this.tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", currentBinding,
                "CurrentValue_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorCurrent.DataBindings.Add("Value", currentBinding,
                "CurrentValue", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelCurrentUnit.DataBindings.Add("Text", currentBinding,
                "CurrentValue_Unit",true, DataSourceUpdateMode.Never);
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
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTCurrent));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelCurrentUnit, resources.GetString("ultraLabelCurrentUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelCurrentUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurrentUnit.HelpNavigator"))));
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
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
            // TTCurrent
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTCurrent";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
