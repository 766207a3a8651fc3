/*
 * A pretreatment editor panel for a remote instruction, built on SamplerPTBase. An option set
 * picks the line, a numeric editor holds the duration, and a second numeric editor with a unit
 * label shows a duration time. The constructor builds the controls, sets the help topic, then
 * creates one binding source over the instruction and binds each control to one of its properties.
 * Only the line and the duration push edits back to the instruction. The enabled states, the
 * displayed duration time and its unit flow one way, from the instruction to the controls.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// PlusControlType for the remote pretreatment instruction
    /// </summary>
    public class PTRemote : SamplerPTBase
    {
        private HelpProvider helpProviderPTUI;

        #region "Constructor and Disposer"
        /// <summary>
        /// constructor ot the pret type
        /// </summary>
        /// <param name="instruction"></param>
        /// <param name="PretreatmentUltraGrid"></param>
        public PTRemote(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
            : base(instruction, PretreatmentUltraGrid)
        {
            // This must run first, because the bound controls and helpProviderPTUI are all created
            // inside InitializeComponent.
            InitializeComponent();

            // Set up help
            InitializeHelp(this.helpProviderPTUI, "LC_Samplers_Pretreatment_Remote.htm");

            // Initialize Binding Source
            System.Windows.Forms.BindingSource bs = this.CreateBindingSource(instruction);

            #region "ultraOptionSetRemote"
            //
            // set ultraOptionSetRemote
            //
            this.ultraOptionSetRemote.DataSource = SamplerPretreatment.GetSamplerRemoteLineEnumStringList();
            // Each entry from GetSamplerRemoteLineEnumStringList shows its DisplayText, while its
            // Value is what the binding below stores into Line.
            this.ultraOptionSetRemote.DisplayMember = "DisplayText";
            this.ultraOptionSetRemote.ValueMember = "Value";

            // binding
            this.ultraOptionSetRemote.DataBindings.Add("Value", bs, "Line", true,
              System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            #endregion

            #region tallalorNumericEditorDuration

            // OnPropertyChanged writes each edit into Duration as it happens, rather than when the
            // editor validates or loses focus.
            this.tallalorNumericEditorDuration.DataBindings.Add("Value", bs, "Duration", true,
              System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Because the update mode is Never, Enabled only follows DurationSpecified; a change
            // to Enabled is never written back to the instruction.
            this.tallalorNumericEditorDuration.DataBindings.Add("Enabled", bs, "DurationSpecified", true,
              System.Windows.Forms.DataSourceUpdateMode.Never);

            this.ultraLabelDurationMultiplier.DataBindings.Add("Enabled", bs, "DurationSpecified", true,
              System.Windows.Forms.DataSourceUpdateMode.Never);

            #endregion

            #region ultraLabelDurationUnit

            // The display editor only reflects DurationTime, and with Never, typing into it does
            // not reach the instruction.
            this.tallalorNumericEditorDurationDisplayValue.DataBindings.Add("Value", bs, "DurationTime", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);

            this.ultraLabelDurationUnit.DataBindings.Add("Text", bs, "DurationTime_Unit", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);

            // The unit label follows DurationTimeSpecified, while the duration editor and the
            // multiplier label follow DurationSpecified.
            this.ultraLabelDurationUnit.DataBindings.Add("Enabled", bs, "DurationTimeSpecified", true,
              System.Windows.Forms.DataSourceUpdateMode.Never);
            #endregion
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; the base cleanup runs on
            // both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTRemote));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tallalorNumericEditorDurationDisplayValue = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDurationMultiplier = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDuration = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetRemote = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelRemote = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDurationDisplayValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetRemote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorDurationDisplayValue);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelDurationUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelDurationMultiplier);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelDuration);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorDuration);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetRemote);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelRemote);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tallalorNumericEditorDurationDisplayValue
            // 
            this.tallalorNumericEditorDurationDisplayValue.ButtonsRight.Add(spinEditorButton1);
            resources.ApplyResources(this.tallalorNumericEditorDurationDisplayValue, "tallalorNumericEditorDurationDisplayValue");
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorDurationDisplayValue, resources.GetString("tallalorNumericEditorDurationDisplayValue.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorDurationDisplayValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorDurationDisplayValue.HelpNavigator"))));
            this.tallalorNumericEditorDurationDisplayValue.Increment = 0D;
            this.tallalorNumericEditorDurationDisplayValue.MaskInput = "nnnnnn";
            this.tallalorNumericEditorDurationDisplayValue.Name = "tallalorNumericEditorDurationDisplayValue";
            this.tallalorNumericEditorDurationDisplayValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorDurationDisplayValue.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorDurationDisplayValue, ((bool)(resources.GetObject("tallalorNumericEditorDurationDisplayValue.ShowHelp"))));
            // 
            // ultraLabelDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelDurationUnit, "ultraLabelDurationUnit");
            this.ultraLabelDurationUnit.Name = "ultraLabelDurationUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelDurationUnit, ((bool)(resources.GetObject("ultraLabelDurationUnit.ShowHelp"))));
            // 
            // ultraLabelDurationMultiplier
            // 
            resources.ApplyResources(this.ultraLabelDurationMultiplier, "ultraLabelDurationMultiplier");
            this.ultraLabelDurationMultiplier.Name = "ultraLabelDurationMultiplier";
            // 
            // ultraLabelDuration
            // 
            resources.ApplyResources(this.ultraLabelDuration, "ultraLabelDuration");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelDuration, resources.GetString("ultraLabelDuration.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDuration.HelpNavigator"))));
            this.ultraLabelDuration.Name = "ultraLabelDuration";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelDuration, ((bool)(resources.GetObject("ultraLabelDuration.ShowHelp"))));
            // 
            // tallalorNumericEditorDuration
            // 
            this.tallalorNumericEditorDuration.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorDuration, resources.GetString("tallalorNumericEditorDuration.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorDuration.HelpNavigator"))));
            this.tallalorNumericEditorDuration.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorDuration, "tallalorNumericEditorDuration");
            this.tallalorNumericEditorDuration.MaskInput = "nnnnn";
            this.tallalorNumericEditorDuration.Name = "tallalorNumericEditorDuration";
            this.tallalorNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorDuration.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorDuration, ((bool)(resources.GetObject("tallalorNumericEditorDuration.ShowHelp"))));
            // 
            // ultraOptionSetRemote
            // 
            this.ultraOptionSetRemote.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetRemote, resources.GetString("ultraOptionSetRemote.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetRemote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetRemote.HelpNavigator"))));
            this.ultraOptionSetRemote.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.ultraOptionSetRemote.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetRemote.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetRemote, "ultraOptionSetRemote");
            this.ultraOptionSetRemote.Name = "ultraOptionSetRemote";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetRemote, ((bool)(resources.GetObject("ultraOptionSetRemote.ShowHelp"))));
            this.ultraOptionSetRemote.TextIndentation = 10;
            // 
            // ultraLabelRemote
            // 
            resources.ApplyResources(this.ultraLabelRemote, "ultraLabelRemote");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRemote, resources.GetString("ultraLabelRemote.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRemote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRemote.HelpNavigator"))));
            this.ultraLabelRemote.Name = "ultraLabelRemote";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelRemote, ((bool)(resources.GetObject("ultraLabelRemote.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTRemote";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDurationDisplayValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetRemote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetRemote;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRemote;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDuration;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDurationMultiplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDurationUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorDurationDisplayValue;





    }
}
