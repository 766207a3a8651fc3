/*
 * Shows an editing panel for an increment-position pretreatment instruction, with four labelled
 * numeric editors in a table layout inside a group box. The constructor builds the controls, hands
 * the help page to the base class, then binds each editor's Text to the matching instruction
 * property through a binding source from the base class, so edits flow into the instruction.
 * Dispose releases the designer container before the base cleanup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls.Pretreatment
{
    /// <summary>
    /// PTIncrementPosition Class
    /// </summary>
    public class PTIncrementPosition : SamplerPTBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instruction">the pretreatment instruction</param>
        /// <param name="PretreatmentUltraGrid">the ultra grid control</param>
        public PTIncrementPosition(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
            : base(instruction, PretreatmentUltraGrid)
        {
            // This must run first, because the help provider and editors used below stay null
            // until it creates them, and the help setup and bindings would then throw.
            InitializeComponent();

            // Passes the help provider created above and this panel's help page name to the base
            // class.
            InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_IncrementPosition.htm");

            //set up binding between the controls and the data
            BindingSource bsIncrementPosition = CreateBindingSource(instruction);

            // Enabling formatting lets the editor text convert to and from the instruction's Tray
            // value, and OnPropertyChanged writes each change to the instruction as it is typed
            // rather than when the editor is validated.
            tallalorNumericEditorTray.DataBindings.Add(new Binding("Text", bsIncrementPosition, "Tray", true,
                                                               DataSourceUpdateMode.OnPropertyChanged));
            // The instruction's Unit property is edited in the field captioned "Plate:" in the
            // layout.
            tallalorNumericEditorUnit.DataBindings.Add(new Binding("Text", bsIncrementPosition, "Unit", true,
                                                               DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorRow.DataBindings.Add(new Binding("Text", bsIncrementPosition, "Row", true,
                                                              DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorColumn.DataBindings.Add(new Binding("Text", bsIncrementPosition, "Column", true,
                                                                 DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and the null check
            // covers a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class cleanup runs last, after this class's own container is released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBoxIncrementPosition = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelIncrementPosition = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelTray = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelColumn = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorUnit = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxIncrementPosition)).BeginInit();
            this.ultraGroupBoxIncrementPosition.SuspendLayout();
            this.tableLayoutPanelIncrementPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxIncrementPosition
            // 
            this.ultraGroupBoxIncrementPosition.Controls.Add(this.tableLayoutPanelIncrementPosition);
            this.ultraGroupBoxIncrementPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxIncrementPosition.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxIncrementPosition.Name = "ultraGroupBoxIncrementPosition";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBoxIncrementPosition, true);
            this.ultraGroupBoxIncrementPosition.Size = new System.Drawing.Size(186, 143);
            this.ultraGroupBoxIncrementPosition.TabIndex = 2;
            // 
            // tableLayoutPanelIncrementPosition
            // 
            this.tableLayoutPanelIncrementPosition.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelIncrementPosition.ColumnCount = 4;
            this.tableLayoutPanelIncrementPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelIncrementPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelIncrementPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelIncrementPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.ultraLabelTray, 1, 1);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.ultraLabelUnit, 1, 2);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.ultraLabelRow, 1, 3);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.ultraLabelColumn, 1, 4);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.tallalorNumericEditorTray, 2, 1);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.tallalorNumericEditorUnit, 2, 2);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.tallalorNumericEditorRow, 2, 3);
            this.tableLayoutPanelIncrementPosition.Controls.Add(this.tallalorNumericEditorColumn, 2, 4);
            this.tableLayoutPanelIncrementPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIncrementPosition.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanelIncrementPosition.Name = "tableLayoutPanelIncrementPosition";
            this.tableLayoutPanelIncrementPosition.RowCount = 6;
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelIncrementPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanelIncrementPosition, true);
            this.tableLayoutPanelIncrementPosition.Size = new System.Drawing.Size(180, 140);
            this.tableLayoutPanelIncrementPosition.TabIndex = 0;
            // 
            // ultraLabelTray
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelTray.Appearance = appearance1;
            this.ultraLabelTray.AutoSize = true;
            this.ultraLabelTray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelTray.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabelTray.Location = new System.Drawing.Point(18, 18);
            this.ultraLabelTray.Name = "ultraLabelTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelTray, true);
            this.ultraLabelTray.Size = new System.Drawing.Size(46, 21);
            this.ultraLabelTray.TabIndex = 0;
            this.ultraLabelTray.Text = "Tray:";
            // 
            // ultraLabelUnit
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelUnit.Appearance = appearance2;
            this.ultraLabelUnit.AutoSize = true;
            this.ultraLabelUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabelUnit.Location = new System.Drawing.Point(18, 45);
            this.ultraLabelUnit.Name = "ultraLabelUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUnit, true);
            this.ultraLabelUnit.Size = new System.Drawing.Size(46, 21);
            this.ultraLabelUnit.TabIndex = 1;
            this.ultraLabelUnit.Text = "Plate:";
            // 
            // ultraLabelRow
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelRow.Appearance = appearance3;
            this.ultraLabelRow.AutoSize = true;
            this.ultraLabelRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelRow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabelRow.Location = new System.Drawing.Point(18, 72);
            this.ultraLabelRow.Name = "ultraLabelRow";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelRow, true);
            this.ultraLabelRow.Size = new System.Drawing.Size(46, 21);
            this.ultraLabelRow.TabIndex = 2;
            this.ultraLabelRow.Text = "Row:";
            // 
            // ultraLabelColumn
            // 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabelColumn.Appearance = appearance4;
            this.ultraLabelColumn.AutoSize = true;
            this.ultraLabelColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelColumn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabelColumn.Location = new System.Drawing.Point(18, 99);
            this.ultraLabelColumn.Name = "ultraLabelColumn";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelColumn, true);
            this.ultraLabelColumn.Size = new System.Drawing.Size(46, 21);
            this.ultraLabelColumn.TabIndex = 3;
            this.ultraLabelColumn.Text = "Column:";
            // 
            // tallalorNumericEditorTray
            // 
            this.tallalorNumericEditorTray.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorTray, "LC_ALS_Pretreatment_Mix.htm");
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorTray, System.Windows.Forms.HelpNavigator.Topic);
            this.tallalorNumericEditorTray.Increment = 0D;
            this.tallalorNumericEditorTray.Location = new System.Drawing.Point(70, 18);
            this.tallalorNumericEditorTray.MaskInput = "-nn";
            this.tallalorNumericEditorTray.Name = "tallalorNumericEditorTray";
            this.tallalorNumericEditorTray.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorTray, true);
            this.tallalorNumericEditorTray.Size = new System.Drawing.Size(90, 21);
            this.tallalorNumericEditorTray.TabIndex = 4;
            // 
            // tallalorNumericEditorUnit
            // 
            this.tallalorNumericEditorUnit.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorUnit, "LC_ALS_Pretreatment_Mix.htm");
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorUnit, System.Windows.Forms.HelpNavigator.Topic);
            this.tallalorNumericEditorUnit.Increment = 0D;
            this.tallalorNumericEditorUnit.Location = new System.Drawing.Point(70, 45);
            this.tallalorNumericEditorUnit.MaskInput = "-nn";
            this.tallalorNumericEditorUnit.Name = "tallalorNumericEditorUnit";
            this.tallalorNumericEditorUnit.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorUnit, true);
            this.tallalorNumericEditorUnit.Size = new System.Drawing.Size(90, 21);
            this.tallalorNumericEditorUnit.TabIndex = 5;
            // 
            // tallalorNumericEditorRow
            // 
            this.tallalorNumericEditorRow.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorRow, "LC_ALS_Pretreatment_Mix.htm");
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorRow, System.Windows.Forms.HelpNavigator.Topic);
            this.tallalorNumericEditorRow.Increment = 0D;
            this.tallalorNumericEditorRow.Location = new System.Drawing.Point(70, 72);
            this.tallalorNumericEditorRow.MaskInput = "-nn";
            this.tallalorNumericEditorRow.Name = "tallalorNumericEditorRow";
            this.tallalorNumericEditorRow.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorRow, true);
            this.tallalorNumericEditorRow.Size = new System.Drawing.Size(90, 21);
            this.tallalorNumericEditorRow.TabIndex = 6;
            // 
            // tallalorNumericEditorColumn
            // 
            this.tallalorNumericEditorColumn.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderPTUI.SetHelpKeyword(this.tallalorNumericEditorColumn, "LC_ALS_Pretreatment_Mix.htm");
            this.helpProviderPTUI.SetHelpNavigator(this.tallalorNumericEditorColumn, System.Windows.Forms.HelpNavigator.Topic);
            this.tallalorNumericEditorColumn.Increment = 0D;
            this.tallalorNumericEditorColumn.Location = new System.Drawing.Point(70, 99);
            this.tallalorNumericEditorColumn.MaskInput = "-nn";
            this.tallalorNumericEditorColumn.Name = "tallalorNumericEditorColumn";
            this.tallalorNumericEditorColumn.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.tallalorNumericEditorColumn, true);
            this.tallalorNumericEditorColumn.Size = new System.Drawing.Size(90, 21);
            this.tallalorNumericEditorColumn.TabIndex = 7;
            // 
            // PTIncrementPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ultraGroupBoxIncrementPosition);
            this.Name = "PTIncrementPosition";
            this.Size = new System.Drawing.Size(186, 143);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxIncrementPosition)).EndInit();
            this.ultraGroupBoxIncrementPosition.ResumeLayout(false);
            this.tableLayoutPanelIncrementPosition.ResumeLayout(false);
            this.tableLayoutPanelIncrementPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Windows Form Designer generated variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxIncrementPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIncrementPosition;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTray;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumn;
        /// <summary>
        /// The constructor binds these four editors, by Text, to the instruction's Tray, Unit, Row
        /// and Column.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTray;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorRow;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorColumn;

        #endregion
    }
}
