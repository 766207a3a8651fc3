/*
 * Edits the repetition count of a Repeat/EndRepeat pretreatment instruction. The constructor
 * builds the designer controls, attaches help and binds a numeric editor to the instruction's
 * Repetitions property, so edits flow straight back into the instruction. Each time the control's
 * visibility changes, the editor is put into edit mode with its text selected.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
  /// <summary>
  /// The Repeat and EndRepeat user interface
  /// </summary>
  public partial class PTRepeat : SamplerPTBase
  {
    #region constructor and dispose

    /// <summary>
    /// Constructor for the PTRepeat UI
    /// </summary>
    /// <param name="instruction">The Instruction underlying the UI</param>
    /// <param name="PretreatmentUltraGrid">the PretreatmentUltraGrid</param>
    public PTRepeat(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
      : base(instruction, PretreatmentUltraGrid)
    {
      InitializeComponent();
      InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_RepeatEndRepeat.htm"); 

      BindingSource source = CreateBindingSource(instruction);

      // Formatting is enabled and the update mode is OnPropertyChanged, so Repetitions is written
      // as soon as the editor's Value changes rather than when focus leaves the control.
      ultraNumericEditorRepeat.DataBindings.Add("Value", source, "Repetitions", true,
                                DataSourceUpdateMode.OnPropertyChanged);
    }
    #endregion

    /// <summary>
    /// Handles the VisibleChanged event.  Puts the repetitions editor into
    /// edit mode and selects its whole text
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PTRepeat_VisibleChanged(object sender, EventArgs e)
    {
      // VisibleChanged fires on both show and hide. Keeping the editor in edit mode and selecting
      // from position 0 lets typing replace the current count.
      ultraNumericEditorRepeat.AlwaysInEditMode = true;
      ultraNumericEditorRepeat.SelectionStart = 0;
      // 999 is larger than any text the three-digit mask "nnn" admits, so the selection reaches
      // the end of the entry.
      ultraNumericEditorRepeat.SelectionLength = 999;
    }
    
    /// <summary>
    /// Releases the unmanaged resources used by the PTRepeat and 
    /// optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed
    /// and unmanaged resources;
    /// false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTRepeat));
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabelRepeatUnit = new Infragistics.Win.Misc.UltraLabel();
      this.ultraNumericEditorRepeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
      this.ultraLabelRepeat = new Infragistics.Win.Misc.UltraLabel();
      this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
      this.ultraGroupBox1.Controls.Add(this.ultraLabelRepeatUnit);
      this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRepeat);
      this.ultraGroupBox1.Controls.Add(this.ultraLabelRepeat);
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
      this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
      resources.ApplyResources(this.ultraLabelRepeatUnit, "ultraLabelRepeatUnit");
      this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRepeatUnit, resources.GetString("ultraLabelRepeatUnit.HelpKeyword"));
      this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRepeatUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRepeatUnit.HelpNavigator"))));
      this.ultraLabelRepeatUnit.Name = "ultraLabelRepeatUnit";
      this.helpProviderPTUI.SetShowHelp(this.ultraLabelRepeatUnit, ((bool)(resources.GetObject("ultraLabelRepeatUnit.ShowHelp"))));
      this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, resources.GetString("ultraNumericEditorRepeat.HelpKeyword"));
      this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRepeat.HelpNavigator"))));
      resources.ApplyResources(this.ultraNumericEditorRepeat, "ultraNumericEditorRepeat");
      this.ultraNumericEditorRepeat.MaskInput = "nnn";
      this.ultraNumericEditorRepeat.Name = "ultraNumericEditorRepeat";
      this.ultraNumericEditorRepeat.PromptChar = ' ';
      this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorRepeat, ((bool)(resources.GetObject("ultraNumericEditorRepeat.ShowHelp"))));
      this.ultraNumericEditorRepeat.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      resources.ApplyResources(this.ultraLabelRepeat, "ultraLabelRepeat");
      this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRepeat, resources.GetString("ultraLabelRepeat.HelpKeyword"));
      this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRepeat.HelpNavigator"))));
      this.ultraLabelRepeat.Name = "ultraLabelRepeat";
      this.helpProviderPTUI.SetShowHelp(this.ultraLabelRepeat, ((bool)(resources.GetObject("ultraLabelRepeat.ShowHelp"))));
      resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.ultraGroupBox1);
      this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.Name = "PTRepeat";
      this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.VisibleChanged += new System.EventHandler(this.PTRepeat_VisibleChanged);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region fields
    private System.ComponentModel.IContainer components;
    private UltraGroupBox ultraGroupBox1;
    private UltraLabel ultraLabelRepeat;
    /// <summary>
    /// Masked to at most three digits with spin buttons always shown, and bound to Repetitions in
    /// the constructor.
    /// </summary>
    private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRepeat;
    private UltraLabel ultraLabelRepeatUnit;
    private System.Windows.Forms.HelpProvider helpProviderPTUI;
    #endregion

  }
}
