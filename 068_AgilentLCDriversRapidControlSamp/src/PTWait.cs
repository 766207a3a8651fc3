/*
 * Presents one numeric editor for the wait time of a pretreatment instruction and keeps it bound
 * to that instruction through a binding source from the base class. The constructor builds the
 * designer controls and attaches help. It then binds the editor's Value to the WaitTime property,
 * so each edit updates the instruction at once. Whenever the control's visibility changes, the
 * editor is put into edit mode with its text selected.
 */
using System;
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
    /// User Control for configuring PTWait command
    /// </summary>
    public class PTWait : SamplerPTBase
    {
        #region Member Variables and Constants

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        /// <summary>
        /// Accepts a double under the designer's {double:4.2} mask, which allows at most four
        /// integer and two decimal digits, and always shows spin buttons.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorWait;

        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitUnit;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instruction">PretreatmentInstrBaseType</param>
        /// <param name="PretreatmentUltraGrid">UltraGrid</param>
        public PTWait(PretreatmentInstrBaseType instruction,UltraGrid PretreatmentUltraGrid)
            :base(instruction, PretreatmentUltraGrid)
        {
            // Must run first, because it creates the editor and the help provider that the
            // following lines dereference.
            InitializeComponent();
            InitializeHelp(this.helpProviderPTUI, "LC_Samplers_Pretreatment_Wait.htm");
            BindingSource bindingSource = CreateBindingSource(instruction);
            // With OnPropertyChanged, each change of the editor's Value is written to WaitTime
            // right away instead of when the editor is validated.
            this.ultraNumericEditorWait.DataBindings.Add(new Binding("Value", bindingSource , "WaitTime", true, DataSourceUpdateMode.OnPropertyChanged));
             
        }

        #endregion

        #region Methods

        /// <summary>
        /// occurs after uc visible. Put cursor inside editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PTWait_VisibleChanged(object sender, System.EventArgs e)
        {
            // This handler runs on both show and hide, and it keeps the editor in edit mode so the
            // cursor is already inside it.
            this.ultraNumericEditorWait.AlwaysInEditMode = true;
            this.ultraNumericEditorWait.SelectionStart = 0;
            // A length of 999 is longer than any text the mask allows, so the whole value is
            // selected and typing replaces it.
            this.ultraNumericEditorWait.SelectionLength = 999;
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, and disposing is false on
            // finalizer calls, when managed objects must not be touched.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTWait));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorWait = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelWaitUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWait);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWaitUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWait);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraNumericEditorWait
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWait, resources.GetString("ultraNumericEditorWait.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWait.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorWait, "ultraNumericEditorWait");
            this.ultraNumericEditorWait.MaskInput = "{double:4.2}";
            this.ultraNumericEditorWait.Name = "ultraNumericEditorWait";
            this.ultraNumericEditorWait.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWait.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorWait, ((bool)(resources.GetObject("ultraNumericEditorWait.ShowHelp"))));
            this.ultraNumericEditorWait.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelWaitUnit
            // 
            resources.ApplyResources(this.ultraLabelWaitUnit, "ultraLabelWaitUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWaitUnit, resources.GetString("ultraLabelWaitUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWaitUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaitUnit.HelpNavigator"))));
            this.ultraLabelWaitUnit.Name = "ultraLabelWaitUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWaitUnit, ((bool)(resources.GetObject("ultraLabelWaitUnit.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTWait";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTWait_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion   

    }
}
