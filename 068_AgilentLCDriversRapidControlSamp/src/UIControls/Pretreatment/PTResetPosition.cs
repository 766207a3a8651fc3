/*
 * Edits a ResetPosition pretreatment instruction through four check boxes, one each for tray,
 * unit, row and column. Each box is bound to the like-named property of the instruction. The
 * constructor builds the controls, attaches the help topic and then adds the bindings. The
 * designer code lays out the labels and check boxes in a table inside a group box.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls.Pretreatment
{
  /// <summary>
  /// The ResetPosition user interface
  /// </summary>
  public partial class PTResetPosition : SamplerPTBase
  {
    #region constructor and dispose

    /// <summary>
    /// Constructor for the PTResetPosition UI
    /// </summary>
    /// <param name="instruction">The Instruction underlying the UI</param>
    /// <param name="PretreatmentUltraGrid">the PretreatmentUltraGrid</param>
    public PTResetPosition(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
      : base(instruction, PretreatmentUltraGrid)
    {
      InitializeComponent();
      InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_IncrementPosition.htm");

      // All four bindings share this one source, so they read and write the same instruction
      // object.
      BindingSource source = CreateBindingSource(instruction);

      // OnPropertyChanged pushes each tick or untick into the instruction immediately instead of
      // waiting for validation.
      ultraCheckEditorTray.DataBindings.Add("Checked", source, "Tray", true,
                                DataSourceUpdateMode.OnPropertyChanged);
      ultraCheckEditorUnit.DataBindings.Add("Checked", source, "Unit", true,
                                DataSourceUpdateMode.OnPropertyChanged);
      ultraCheckEditorRow.DataBindings.Add("Checked", source, "Row", true,
                                DataSourceUpdateMode.OnPropertyChanged);
      ultraCheckEditorColumn.DataBindings.Add("Checked", source, "Column", true,
                                DataSourceUpdateMode.OnPropertyChanged);
    }
    #endregion

    #region Cleaning up the window
    /// <summary>
    /// Releases the unmanaged resources used by the PTResetPosition and 
    /// optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed
    /// and unmanaged resources;
    /// false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent here never assigns components, so it stays null and this check keeps
      // disposal from throwing. The base class still runs its own cleanup.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Designer stuff
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTResetPosition));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
      this.tableLayoutPanelResetPosition = new System.Windows.Forms.TableLayoutPanel();
      this.ultraLabelTray = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelUnit = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelRow = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelColumn = new Infragistics.Win.Misc.UltraLabel();
      this.ultraCheckEditorUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorTray = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorColumn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraGroupBoxResetPosition = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanelResetPosition.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTray)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorColumn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxResetPosition)).BeginInit();
      this.ultraGroupBoxResetPosition.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanelResetPosition
      // 
      this.tableLayoutPanelResetPosition.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.tableLayoutPanelResetPosition, "tableLayoutPanelResetPosition");
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraLabelTray, 1, 1);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraLabelUnit, 1, 2);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraLabelRow, 1, 3);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraLabelColumn, 1, 4);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraCheckEditorUnit, 2, 2);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraCheckEditorTray, 2, 1);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraCheckEditorRow, 2, 3);
      this.tableLayoutPanelResetPosition.Controls.Add(this.ultraCheckEditorColumn, 2, 4);
      this.tableLayoutPanelResetPosition.Name = "tableLayoutPanelResetPosition";
      // 
      // ultraLabelTray
      // 
      resources.ApplyResources(appearance1, "appearance1");
      this.ultraLabelTray.Appearance = appearance1;
      resources.ApplyResources(this.ultraLabelTray, "ultraLabelTray");
      this.ultraLabelTray.Name = "ultraLabelTray";
      // 
      // ultraLabelUnit
      // 
      resources.ApplyResources(appearance2, "appearance2");
      this.ultraLabelUnit.Appearance = appearance2;
      resources.ApplyResources(this.ultraLabelUnit, "ultraLabelUnit");
      this.ultraLabelUnit.Name = "ultraLabelUnit";
      // 
      // ultraLabelRow
      // 
      resources.ApplyResources(appearance3, "appearance3");
      this.ultraLabelRow.Appearance = appearance3;
      resources.ApplyResources(this.ultraLabelRow, "ultraLabelRow");
      this.ultraLabelRow.Name = "ultraLabelRow";
      // 
      // ultraLabelColumn
      // 
      resources.ApplyResources(appearance4, "appearance4");
      this.ultraLabelColumn.Appearance = appearance4;
      resources.ApplyResources(this.ultraLabelColumn, "ultraLabelColumn");
      this.ultraLabelColumn.Name = "ultraLabelColumn";
      // 
      // ultraCheckEditorUnit
      // 
      resources.ApplyResources(this.ultraCheckEditorUnit, "ultraCheckEditorUnit");
      this.ultraCheckEditorUnit.Name = "ultraCheckEditorUnit";
      // 
      // ultraCheckEditorTray
      // 
      resources.ApplyResources(this.ultraCheckEditorTray, "ultraCheckEditorTray");
      this.ultraCheckEditorTray.Name = "ultraCheckEditorTray";
      // 
      // ultraCheckEditorRow
      // 
      resources.ApplyResources(this.ultraCheckEditorRow, "ultraCheckEditorRow");
      this.ultraCheckEditorRow.Name = "ultraCheckEditorRow";
      // 
      // ultraCheckEditorColumn
      // 
      resources.ApplyResources(this.ultraCheckEditorColumn, "ultraCheckEditorColumn");
      this.ultraCheckEditorColumn.Name = "ultraCheckEditorColumn";
      // 
      // ultraGroupBoxResetPosition
      // 
      this.ultraGroupBoxResetPosition.Controls.Add(this.tableLayoutPanelResetPosition);
      resources.ApplyResources(this.ultraGroupBoxResetPosition, "ultraGroupBoxResetPosition");
      this.ultraGroupBoxResetPosition.Name = "ultraGroupBoxResetPosition";
      // 
      // PTResetPosition
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.ultraGroupBoxResetPosition);
      this.Name = "PTResetPosition";
      this.tableLayoutPanelResetPosition.ResumeLayout(false);
      this.tableLayoutPanelResetPosition.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTray)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorColumn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxResetPosition)).EndInit();
      this.ultraGroupBoxResetPosition.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion

    #region fields
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.HelpProvider helpProviderPTUI;
    /// <summary>
    /// Grid holding labels in column 1 and check boxes in column 2, with rows 1 to 4 pairing Tray,
    /// Unit, Row and Column with their editors.
    /// </summary>
    private TableLayoutPanel tableLayoutPanelResetPosition;
    private UltraLabel ultraLabelTray;
    private UltraLabel ultraLabelUnit;
    private UltraLabel ultraLabelRow;
    private UltraLabel ultraLabelColumn;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUnit;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTray;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorRow;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorColumn;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxResetPosition;
    #endregion

  }
}
