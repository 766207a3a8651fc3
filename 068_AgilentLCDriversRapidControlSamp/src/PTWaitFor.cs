/*
 * Presents a wait-for choice and a timeout for a pretreatment instruction and binds both to it
 * through a binding source from the base class. The constructor builds the designer controls and
 * help and fills the option set from the sampler's wait-for enumeration strings. It then binds the
 * option set's Value to the Line property and the numeric editor's Value to Timeout. Both bindings
 * push each change to the instruction as soon as the control's value changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// User Control for configuring PTWaitFor command
    /// </summary>
    public class PTWaitFor : SamplerPTBase
    {
        #region Member Variables and Constants

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// The designer adds four items with empty data values, while the constructor gives this
        /// control a data source built from the enumeration list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetWaitFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitFor;
        /// <summary>
        /// Accepts a double under a {double:4.2} mask and always shows spin buttons.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTimeout;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeoutUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeout;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instruction">PretreatmentInstrBaseType</param>
        /// <param name="PretreatmentUltraGrid">UltraGrid</param>
        public PTWaitFor(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
            :base(instruction, PretreatmentUltraGrid)
        {
            // Must run before the lines below, which use the controls and the help provider it
            // creates.
            InitializeComponent();
            InitializeHelp(this.helpProviderPTUI, "LC_Samplers_Pretreatment_WaitFor.htm");
            BindingSource bindingSource = CreateBindingSource(instruction);

            // The list, DisplayMember and ValueMember are set before the Value binding is added,
            // so the bound Line value is matched against each entry's Value while the user sees
            // its DisplayText.
            this.ultraOptionSetWaitFor.DataSource = SamplerPretreatment.GetSamplerWaitForEnumStringList(); 
            this.ultraOptionSetWaitFor.DisplayMember = "DisplayText";
            this.ultraOptionSetWaitFor.ValueMember = "Value";

            // The selected entry's Value is written to Line, not its display text.
            this.ultraOptionSetWaitFor.DataBindings.Add(new Binding("Value", bindingSource, "Line", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTimeout.DataBindings.Add(new Binding("Value", bindingSource, "Timeout", true, DataSourceUpdateMode.OnPropertyChanged));
            

        }

        #endregion

        #region Methods


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent has not run, and this check also skips it
            // on finalizer calls, where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTWaitFor));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorTimeout = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTimeoutUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTimeout = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetWaitFor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelWaitFor = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWaitFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTimeout);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTimeoutUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTimeout);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetWaitFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWaitFor);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraNumericEditorTimeout
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorTimeout, resources.GetString("ultraNumericEditorTimeout.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTimeout.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorTimeout, "ultraNumericEditorTimeout");
            this.ultraNumericEditorTimeout.MaskInput = "{double:4.2}";
            this.ultraNumericEditorTimeout.Name = "ultraNumericEditorTimeout";
            this.ultraNumericEditorTimeout.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTimeout.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorTimeout, ((bool)(resources.GetObject("ultraNumericEditorTimeout.ShowHelp"))));
            this.ultraNumericEditorTimeout.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelTimeoutUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeoutUnit, "ultraLabelTimeoutUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelTimeoutUnit, resources.GetString("ultraLabelTimeoutUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelTimeoutUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTimeoutUnit.HelpNavigator"))));
            this.ultraLabelTimeoutUnit.Name = "ultraLabelTimeoutUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelTimeoutUnit, ((bool)(resources.GetObject("ultraLabelTimeoutUnit.ShowHelp"))));
            // 
            // ultraLabelTimeout
            // 
            resources.ApplyResources(this.ultraLabelTimeout, "ultraLabelTimeout");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelTimeout, resources.GetString("ultraLabelTimeout.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTimeout.HelpNavigator"))));
            this.ultraLabelTimeout.Name = "ultraLabelTimeout";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelTimeout, ((bool)(resources.GetObject("ultraLabelTimeout.ShowHelp"))));
            // 
            // ultraOptionSetWaitFor
            // 
            this.ultraOptionSetWaitFor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWaitFor, resources.GetString("ultraOptionSetWaitFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetWaitFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetWaitFor.HelpNavigator"))));
            this.ultraOptionSetWaitFor.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.ultraOptionSetWaitFor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetWaitFor.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetWaitFor, "ultraOptionSetWaitFor");
            this.ultraOptionSetWaitFor.Name = "ultraOptionSetWaitFor";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetWaitFor, ((bool)(resources.GetObject("ultraOptionSetWaitFor.ShowHelp"))));
            this.ultraOptionSetWaitFor.TextIndentation = 10;
            // 
            // ultraLabelWaitFor
            // 
            resources.ApplyResources(this.ultraLabelWaitFor, "ultraLabelWaitFor");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWaitFor, resources.GetString("ultraLabelWaitFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWaitFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaitFor.HelpNavigator"))));
            this.ultraLabelWaitFor.Name = "ultraLabelWaitFor";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWaitFor, ((bool)(resources.GetObject("ultraLabelWaitFor.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTWaitFor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTWaitFor";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWaitFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion   
    }
}
