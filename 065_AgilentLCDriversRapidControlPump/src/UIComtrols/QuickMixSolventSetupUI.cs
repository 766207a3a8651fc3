/*
 * Shows a QuickMixSolventSetup's virtual channels in an Infragistics grid, one row per channel,
 * and lets the user edit them. Binding the list in SetData raises the grid's InitializeLayout,
 * which hides every column but seven, sets their captions, order, formats and drop-down lists, and
 * then locks or unlocks cells row by row from each row's Specified flags and IsAdditive. The
 * calibration column is edited through a hidden text editor whose drop-down button carries an
 * ExtendedSolventTypeGridEditor. Entering edit mode on that cell closes the grid's own editor and
 * opens the drop-down. Opening loads the active row's extended solvent type and resumes binding,
 * and closing suspends binding again.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.Resources;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// A user control that hosts the QuickMix grid; CommonBaseControl supplies the validation
    /// notification overridden below.
    /// </summary>
    public class QuickMixSolventSetupUI : CommonBaseControl
    {
        /// <summary>
        /// Created hidden in the constructor and not added to Controls; it exists only to carry the
        /// drop-down button that opens the extended solvent editor for the active grid row.
        /// </summary>
        private readonly UltraTextEditor m_extendedSolventTextEditor;
        /// <summary>
        /// The drop-down content; it is built with a reference to the grid and receives a row's
        /// ExtendedSolventType each time the button drops down.
        /// </summary>
        private readonly ExtendedSolventTypeGridEditor m_extendedSolventEditor; 

        /// <summary>
        /// The setup last passed to SetData; Dispose sets it back to null.
        /// </summary>
        private QuickMixSolventSetup m_data;
        private IContainer components;
        private BindingSource quickMixSolventSetupBindingSource;
        private UltraGrid ultraGridQuickMixSetup;

        public QuickMixSolventSetupUI()
        {
            this.InitializeComponent();
            // Attached after InitializeComponent so the grid exists, and before any SetData call,
            // because assigning DataSource raises InitializeLayout, which does all column and cell
            // setup.
            this.ultraGridQuickMixSetup.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridQuickMixSetup_InitializeLayout);
            this.ultraGridQuickMixSetup.AfterEnterEditMode += this.GridAfterEnterEditMode;

            this.m_extendedSolventTextEditor = new UltraTextEditor();
            this.m_extendedSolventTextEditor.Visible = false;
            this.m_extendedSolventEditor = new ExtendedSolventTypeGridEditor(this.ultraGridQuickMixSetup);
            var rightButton = new DropDownEditorButton();
            rightButton.Control = this.m_extendedSolventEditor;
            rightButton.Visible = true;
            this.m_extendedSolventTextEditor.ButtonsRight.Add(rightButton);
            // Removing each handler before adding it keeps it from being attached twice to the
            // same editor.
            this.m_extendedSolventTextEditor.BeforeEditorButtonDropDown -= this.BeforeEditorButtonDropDown;
            this.m_extendedSolventTextEditor.BeforeEditorButtonDropDown += this.BeforeEditorButtonDropDown;
            this.m_extendedSolventTextEditor.AfterEditorButtonCloseUp -= this.m_extendedSolventTextEditor_AfterEditorButtonCloseUp;
            this.m_extendedSolventTextEditor.AfterEditorButtonCloseUp += this.m_extendedSolventTextEditor_AfterEditorButtonCloseUp;
        }

        protected override void Dispose(bool disposing)
        {
            // m_data is only released when components is non-null, which holds once
            // InitializeComponent has run.
            if( disposing && (this.components != null) )
            {
                if (this.m_data != null)
                {
                    this.m_data = null;
                }
                // Disposing the container also disposes the binding source, which was created with
                // this container.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Public functions

        /// <summary>
        /// data must not be null, since its VirtualChannels list is read at once. Clearing
        /// DataMember binds the list itself rather than a member of it. Setting DataSource triggers
        /// the layout and per-row locking, so the Specified and IsAdditive flags are read at that
        /// point.
        /// </summary>
        public void SetData(QuickMixSolventSetup data)
        {
            this.ultraGridQuickMixSetup.DataMember = "";
            this.ultraGridQuickMixSetup.DataSource = data.VirtualChannels;
            this.ultraGridQuickMixSetup.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.m_data = data;
        }
        #endregion // Public functions

        #region Private functions

        /// <summary>
        /// Gives the Channel column a value list: each item stores the enum Value and shows its
        /// DisplayText, so cells hold values but display text.
        /// </summary>
        private void UpdateChannelColumn()
        {
            var valueList = new ValueList();
            foreach( var quickMixSolventChannel in QuickMixSolventSetup.GetChannelEnumStringList() )
            {
                valueList.ValueListItems.Add( quickMixSolventChannel.Value, quickMixSolventChannel.DisplayText );
            }
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Channel"].ValueList = valueList;
        }

        private void UpdateConcentrationUnitColumn()
        {
            var valueList = new ValueList();
            foreach( var concentrationUnit in QuickMixSolventSetup.GetConcUnitEnumStringList() )
            {
                valueList.ValueListItems.Add( concentrationUnit.Value, concentrationUnit.DisplayText );
            }
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].ValueList = valueList;
            // DropDownValidate limits entry to items in the value list, so a unit outside the enum
            // list cannot be typed in.
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
        }

        /// <summary>
        /// The calibration cell can be activated but not typed into. The button is always shown, so
        /// the only way to change the value is the drop-down driven by GridAfterEnterEditMode.
        /// </summary>
        private void UpdateSolventTypeColumn()
        {
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].CellActivation = Activation.ActivateOnly;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
        }

        /// <summary>
        /// Pairs with ResumeBinding in BeforeEditorButtonDropDown: the solvent editor is bound only
        /// while its drop-down is open.
        /// </summary>
        private void m_extendedSolventTextEditor_AfterEditorButtonCloseUp( object sender, EditorButtonEventArgs e )
        {
            this.m_extendedSolventEditor.SuspendBinding();
        }

        /// <summary>
        /// Same pattern as the Channel column, applied to VirtualSolventChannel, with validation
        /// limiting input to list entries.
        /// </summary>
        private void UpdateVirtualChannelColumn()
        {
            var valueList = new ValueList();
            foreach(var concentrationUnit in QuickMixSolventSetup.GetVirtualChannelEnumStringList())
            {
                valueList.ValueListItems.Add(concentrationUnit.Value, concentrationUnit.DisplayText);
            }
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].ValueList = valueList;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
        }

        /// <summary>
        /// Runs just before the drop-down opens. It reads the grid's active row, so a row must be
        /// active. For additive rows the editor is neither loaded nor rebound, so it keeps whatever
        /// data it last held.
        /// </summary>
        private void BeforeEditorButtonDropDown( object sender, BeforeEditorButtonDropDownEventArgs e )
        {
            var textEditor = sender as UltraTextEditor;
            if(textEditor != null)
            {
                var virtualChannel = (VirtualChannel)this.ultraGridQuickMixSetup.ActiveRow.ListObject;
                if(!virtualChannel.IsAdditive)
                {
                    this.m_extendedSolventEditor.SetData(virtualChannel.ExtendedSolventType);
                    this.m_extendedSolventEditor.ResumeBinding();
                }
            }
        }

        /// <summary>
        /// Acts only when the active cell is in the calibration column and its row is not additive;
        /// additive rows already have that cell set to NoEdit by InitCells.
        /// </summary>
        private void GridAfterEnterEditMode(object sender, EventArgs e)
        {
            if(this.ultraGridQuickMixSetup.ActiveCell != null && this.ultraGridQuickMixSetup.ActiveCell.Column.Key == "ExtendedSolventTypeDescription")
            {
                var virtualChannel = (VirtualChannel)this.ultraGridQuickMixSetup.ActiveRow.ListObject;
                if(!virtualChannel.IsAdditive)
                {
                    // Since the Extended Solvent drop-down editor on the grid is simply the text editor from the grid with
                    // the drop-down editor button attached, we need to hide the grid's editor and show the text editor with
                    // the drop-down editor button.
                    this.ultraGridQuickMixSetup.ActiveCell.EditorResolved.ExitEditMode( true, false );
                    // AlwaysInEditMode is switched on only for the DropDown call and switched back
                    // off right after it.
                    this.m_extendedSolventTextEditor.AlwaysInEditMode = true;
                    var editorButton = (DropDownEditorButton)this.m_extendedSolventTextEditor.ButtonsRight[0];
                    editorButton.DropDown();
                    this.m_extendedSolventTextEditor.AlwaysInEditMode = false;
                }
            }
        }

        private void ultraGridQuickMixSetup_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Starts from all columns hidden so any other public property of VirtualChannel stays
            // out of view; only the seven columns below are shown.
            foreach(var column in this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = true;
            }

            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Channel"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Name"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Hidden = false;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].Hidden = false;

            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Channel"].Header.Caption = DriverResources.String_Channel;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].Header.Caption = DriverResources.String_VirtualSolventChannel;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].Header.Caption = DriverResources.String_Calibration;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = DriverResources.String_Name;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Header.Caption = DriverResources.String_Stockconcentration;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Header.Caption = DriverResources.String_Finalconcentration;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].Header.Caption = DriverResources.String_ConcentrationUnit;

            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Channel"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].SortIndicator = SortIndicator.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].SortIndicator = SortIndicator.None;

            // Positions run 0, 1, then 3 to 7; no shown column takes position 2.
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Channel"].Header.VisiblePosition = 0;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["VirtualSolventChannel"].Header.VisiblePosition = 1;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ExtendedSolventTypeDescription"].Header.VisiblePosition = 3;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Name"].Header.VisiblePosition = 4;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Header.VisiblePosition = 5;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Header.VisiblePosition = 6;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].Header.VisiblePosition = 7;

            // Both concentration columns accept only non-negative doubles through an input mask
            // and show two decimals: 5 displays as "5.00" and 0.5 as "0.50".
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].CellAppearance.TextHAlign = HAlign.Right;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithInputMask;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Format = "##0.00";
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].CellAppearance.TextHAlign = HAlign.Right;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithInputMask;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Format = "##0.00";

            // Clearing Name stores an empty string. Clearing a concentration or its unit stores
            // null, which the nullable properties can hold.
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["Name"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["StockConcentrationNullable"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["FinalConcentrationNullable"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns["ConcentrationModeNullable"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            // With OnCellChangeOrLostFocus, edits reach the bound object as each cell changes or
            // when the grid loses focus.
            this.ultraGridQuickMixSetup.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            // Row selectors were already turned off in InitializeComponent; this sets the same
            // value again at layout time.
            this.ultraGridQuickMixSetup.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            // Errors the bound VirtualChannel objects report through IDataErrorInfo are shown on
            // both rows and cells.
            this.ultraGridQuickMixSetup.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;

            // Two header lines give long captions room to wrap.
            this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].ColHeaderLines = 2;

            // The value lists and the solvent column style need the band's columns, so they are
            // applied here in InitializeLayout and not in the constructor.
            this.UpdateChannelColumn();
            this.UpdateConcentrationUnitColumn();
            this.UpdateSolventTypeColumn();
            this.UpdateVirtualChannelColumn();

            // Runs last so per-row locking follows the column setup; it only touches rows that
            // exist when the layout is built.
            this.InitCells();
        }

        /// <summary>
        /// For each row, Channel is always read-only and grey. A concentration, stock or unit cell
        /// is locked when its Specified flag is false: StockConcentrationSpecified false gives
        /// readOnly true, so the cell becomes NoEdit and grey. The calibration cell is locked when
        /// IsAdditive is true. The flags are read from hidden columns and cast to bool, so their
        /// values must be non-null booleans.
        /// </summary>
        private void InitCells()
        {
            foreach(var row in this.ultraGridQuickMixSetup.DisplayLayout.Rows)
            {
                row.Cells["Channel"].Activation = Activation.NoEdit;
                row.Cells["Channel"].Appearance.BackColor = Color.LightGray;
                SetCellMode(row, "StockConcentrationNullable", !(bool) row.Cells["StockConcentrationSpecified"].Value);
                SetCellMode(row, "FinalConcentrationNullable", !(bool) row.Cells["FinalConcentrationSpecified"].Value);
                SetCellMode(row, "ConcentrationModeNullable", !(bool) row.Cells["ConcentrationModeSpecified"].Value);
                SetCellMode(row, "ExtendedSolventTypeDescription", (bool) row.Cells["IsAdditive"].Value);
            }
        }

        /// <summary>
        /// readOnly true sets NoEdit with a light grey background. false sets AllowEdit and resets
        /// the cell's background so it falls back to the grid's row appearance.
        /// </summary>
        private static void SetCellMode(UltraGridRow row, string name, bool readOnly)
        {
            if(readOnly)
            {
                row.Cells[name].Activation = Activation.NoEdit;
                row.Cells[name].Appearance.BackColor = Color.LightGray;
            }
            else
            {
                row.Cells[name].Activation = Activation.AllowEdit;
                row.Cells[name].Appearance.ResetBackColor();
            }
        }

        /// <summary>
        /// After the base class handles new validation results, each column is resized to fit the
        /// rows now visible. DataBind then refreshes the grid from the bound list, so error
        /// indicators and values are redrawn.
        /// </summary>
        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();
            foreach(var column in this.ultraGridQuickMixSetup.DisplayLayout.Bands[0].Columns)
            {
                column.PerformAutoResize(PerformAutoSizeType.VisibleRows);
            }
            this.ultraGridQuickMixSetup.DataBind();
        }

        /// <summary>
        /// Designer-style setup: creates the binding source typed as QuickMixSolventSetup and the
        /// grid, and sets the grid's colours, borders, header style and scrolling. It brackets the
        /// work in BeginInit/EndInit and SuspendLayout/ResumeLayout so settings apply together.
        /// Column-specific settings are left to InitializeLayout, since columns exist only after
        /// SetData binds data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QuickMixSolventSetupUI));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.quickMixSolventSetupBindingSource = new BindingSource(this.components);
            this.ultraGridQuickMixSetup = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.quickMixSolventSetupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridQuickMixSetup)).BeginInit();
            this.SuspendLayout();
            this.quickMixSolventSetupBindingSource.DataSource = typeof(QuickMixSolventSetup);
            resources.ApplyResources(this.ultraGridQuickMixSetup, "ultraGridQuickMixSetup");
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultraGridQuickMixSetup.DisplayLayout.Appearance = appearance;
            this.ultraGridQuickMixSetup.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGridQuickMixSetup.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultraGridQuickMixSetup.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultraGridQuickMixSetup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridQuickMixSetup.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.HorizontalBump;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultraGridQuickMixSetup.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridQuickMixSetup.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridQuickMixSetup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.HorizontalBump;
            appearance9.BorderColor = SystemColors.Window;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraGridQuickMixSetup.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultraGridQuickMixSetup.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridQuickMixSetup.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGridQuickMixSetup.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGridQuickMixSetup.Name = "ultraGridQuickMixSetup";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGridQuickMixSetup);
            this.Name = "QuickMixSolventSetupUI";
            ((System.ComponentModel.ISupportInitialize)(this.quickMixSolventSetupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridQuickMixSetup)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // Private functions
    }
}
