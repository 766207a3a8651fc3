using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;
using Infragistics.Win.UltraWinEditors;
using Agilent.DriverBase.DriverBaseBO;
using System.Reflection;


namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// User control for editing the instruction list of a program.
    /// </summary>
    public partial class ProgramUserCtrl : CommonBaseControl, ISupportsExtendedControlHierarchy
    {
        private BindingSource m_instructionListBindingSource;
        private List<ProgramFunctionMapping> m_FunctionList;

        private ProgramType m_program = null;
        private Type m_defaultEntryType;
        private int m_LimitLineCount = -1;
        private Control m_ActiveProgramInstructionEditor = null;

        private UserControl m_DummyControl = new UserControl();

        /// <summary>
        /// Holds copies made by CreateInstruction, never the live program entries. A later edit to
        /// a row therefore does not change what Paste inserts, and Paste can be repeated.
        /// </summary>
        private List<ProgramInstructionBaseType> clipList = new List<ProgramInstructionBaseType>();

        #region constructor
        public ProgramUserCtrl()
        {
            try
            {
                // The style library file is expected next to this assembly. If it is missing or
                // cannot be loaded, the error is swallowed and the default styling is used.
                string strPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl";
                Infragistics.Win.AppStyling.StyleManager.Load(strPath);
            }
            catch
            {
            }

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            m_instructionListBindingSource = CreateBindingSource();
            BindingList<ProgramInstructionBaseType> DataList = new BindingList<ProgramInstructionBaseType>();
            // An empty list is bound until SetData, so the grid's band and columns exist before
            // any program is supplied.
            m_instructionListBindingSource.DataSource = DataList;
            ProgramUltraGrid.DataSource = m_instructionListBindingSource;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Sets the program which is to be displayed in the grid..
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="defaultEntryType">Function type used in generating program entries when the arbitrary program
        /// entries are defined by the user. For example, pump pressure limit program entry.</param>
        public void SetData(ProgramType program, Type defaultEntryType)
        {
            m_program = program;
            m_defaultEntryType = defaultEntryType;
            // The program's instruction list becomes the grid's data source, so every change below
            // to m_program.ProgramInstructions shows up in the grid directly.
            m_instructionListBindingSource.DataSource = m_program.ProgramInstructions;
            m_instructionListBindingSource.DataMember = "";
            // Entries whose types are not in the function list are removed from the caller's
            // program itself, not just hidden.
            UpdateProgramEntries();
            UpdateUI();

        }

        /// <summary>
        /// Set a list of allowed ProgramInstructionBaseType that appears in the Function dropdown list.
        /// </summary>
        /// <param name="functionList"></param>
        public void SetFunctionList(List<ProgramFunctionMapping> functionList)
        {
            m_FunctionList = functionList;

            ProgramUltraGrid.DisplayLayout.ValueLists.Clear();

            Infragistics.Win.ValueList vList = ProgramUltraGrid.DisplayLayout.ValueLists.Add();
            foreach(ProgramFunctionMapping mapping in m_FunctionList )
            {
                // The data value is the type's ToString(); GetMappingForFunctionType matches on
                // this same string, so both must keep the same format.
                vList.ValueListItems.Add(mapping.FunctionType.ToString(), mapping.FunctionCaption);
            }
            ProgramUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList = vList;
            UpdateProgramEntries();
            UpdateUI();
        }

        /// <summary>
        /// Limit the number of line shown in the grid
        /// -1 = default, no limit is applied
        /// </summary>
        public int LimitLineCount
        {
            get
            {
                return m_LimitLineCount;
            }
            set
            {
                m_LimitLineCount = value;
                UpdateUI();
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Refresh UI button controls based on the state of the UI.
        /// </summary>
        protected void UpdateUI()
        {
            // -1 means no limit. Any other value is treated as the maximum number of rows.
            if (m_LimitLineCount == -1)
            {
                ultraButtonAppend.Enabled = true;
                menuItemAppend.Enabled = true;
                ultraButtonInsert.Enabled = true;
                menuItemInsert.Enabled = true;
            }
            else
            {
                // When the limit is reached, Append and Insert are disabled; the clip check further
                // down disables Paste as well.
                if (ProgramUltraGrid.Rows.Count >= m_LimitLineCount)
                {
                    ultraButtonAppend.Enabled = false;
                    menuItemAppend.Enabled = false;
                    ultraButtonInsert.Enabled = false;
                    menuItemInsert.Enabled = false;
                }
                else
                {
                    ultraButtonAppend.Enabled = true;
                    menuItemAppend.Enabled = true;
                    ultraButtonInsert.Enabled = true;
                    menuItemInsert.Enabled = true;
                }
            }
            if (ProgramUltraGrid.Rows.Count > 0)
            {
                ultraButtonClearAll.Enabled = true;
                menuItemClearAll.Enabled = true;
            }
            else
            {
                ultraButtonClearAll.Enabled = false;
                menuItemClearAll.Enabled = false;
            }
            if (clipList.Count > 0
                && (m_LimitLineCount == -1 || ProgramUltraGrid.Rows.Count < m_LimitLineCount))
            {
                ultraButtonPaste.Enabled = true;
                menuItemPaste.Enabled = true;
            }
            else
            {
                ultraButtonPaste.Enabled = false;
                menuItemPaste.Enabled = false;
            }
            if (ProgramUltraGrid.Selected.Rows.Count > 0)
            {
                ultraButtonCopy.Enabled = true;
                menuItemCopy.Enabled = true;
                ultraButtonCut.Enabled = true;
                menuItemCut.Enabled = true;
                ultraButtonDelete.Enabled = true;
                menuItemDelete.Enabled = true;
            }
            else
            {
                ultraButtonCopy.Enabled = false;
                menuItemCopy.Enabled = false;
                ultraButtonCut.Enabled = false;
                menuItemCut.Enabled = false;
                ultraButtonDelete.Enabled = false;
                menuItemDelete.Enabled = false;
            }

            // Move Up needs a selection that does not include the first row. Move Down below needs
            // one that does not include the last row.
            if ((ProgramUltraGrid.Rows.Count > 0)
                && (ProgramUltraGrid.Selected.Rows.Count > 0)
                && !ProgramUltraGrid.Rows[0].Selected)
            {
                ultraButtonMoveUp.Enabled = true;
                menuItemMoveUp.Enabled = true;
            }
            else
            {
                ultraButtonMoveUp.Enabled = false;
                menuItemMoveUp.Enabled = false;
            }
            if ((ProgramUltraGrid.Rows.Count > 0)
                && (ProgramUltraGrid.Selected.Rows.Count > 0)
                && !ProgramUltraGrid.Rows[ProgramUltraGrid.Rows.Count - 1].Selected)
            {
                ultraButtonMoveDown.Enabled = true;
                menuItemMoveDown.Enabled = true;
            }
            else
            {
                ultraButtonMoveDown.Enabled = false;
                menuItemMoveDown.Enabled = false;
            }
        }

        // Check the program and removes any program instructions that
        // are no longer supported after function mapping if any.
        private void UpdateProgramEntries()
        {
            if (m_program != null)
            {
                // The loop runs backwards so RemoveAt does not shift entries that have not yet
                // been checked. If there is no function list, every entry fails to match and the
                // program is emptied.
                for (int index = m_program.ProgramInstructions.Count - 1; index >=0; index--)
                {
                    bool findMatch = false;

                    ProgramInstructionBaseType currentItem = m_program.ProgramInstructions[index];

                    if (m_FunctionList != null)
                    {
                        foreach (ProgramFunctionMapping mapping in m_FunctionList)
                        {
                            if (mapping.FunctionType == currentItem.GetType())
                            {
                                findMatch = true;
                                break;
                            }
                        }
                    }
                    if (!findMatch)
                    {
                        m_program.ProgramInstructions.RemoveAt(index);
                    }
                }
            }
        }

        private void ResortTable()
        {
            foreach (UltraGridColumn column in ProgramUltraGrid.DisplayLayout.Bands[0].Columns)
            {
                // Writing the current sort indicator back onto each column forces the grid to
                // re-sort and refresh after the bound list has changed.
                SortIndicator colSort = column.SortIndicator;
                column.SortIndicator = colSort;
            }
        }

        private void AddRow()
        {
            if (m_program == null)
            {
                return;
            }

            // This part should never happen. Only thing is to prevent crash because there would be
            // no way to get a consistent UI. The program might still work since the UI is only used
            // for entering data into the program instruction list.
            //
            if (m_FunctionList != null && m_FunctionList.Count > 0)
            {
                ProgramInstructionBaseType newItem = m_program.CreateInstruction(m_defaultEntryType);
                m_program.ProgramInstructions.Add(newItem);

                ResortTable();
                ProgramUltraGrid.Select();

                UpdateUI();
            }
        }

        private int InsertRow()
        {
            if (m_FunctionList != null && m_FunctionList.Count > 0)
            {
                //This should never happen. Only thing is to prevent crash because there woul d
                // be no way to get a consistent UI. The program might still work since the UI is only used
                // for entering data into the program instruction list.

                if (ProgramUltraGrid.ActiveRow != null)
                {
                    int index = ProgramUltraGrid.ActiveRow.ListIndex;

                    // There is active row and the row index is valid.
                    if (index >= 0)
                    {
                        if (m_program == null)
                        {
                            // With no program loaded, the active index is returned and nothing is
                            // inserted.
                            return index;
                        }

                        ProgramInstructionBaseType newItem = m_program.CreateInstruction(m_defaultEntryType);

                        m_program.ProgramInstructions.Insert(index, newItem);
                        //
                        // m_program.ProgramInstructions has been bound as the data source. m_program.ProgramInstructions.Insert()
                        // will insert a new item in the list. Then ResortTable() will update and regenerate the table.
                        ResortTable();
                        ProgramUltraGrid.Select();

                        UpdateUI();
                        return index;
                    }
                }
                else
                {
                    AddRow();
                }
            }
            // Returns the index of the inserted row. It returns 0 when the row was appended
            // instead, or when nothing was inserted.
            return 0;
        }

        private void ProgramUltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (ProgramUltraGrid.ActiveCell != null)
            {
                ProgramUltraGrid.ActiveCell.Row.Selected = true;
            }
            UpdateUI();
        }

        private void ActivateCell(string ObjectID)
        {
            foreach (UltraGridRow row in ProgramUltraGrid.Rows)
            {
                // The ObjectID cell is read with ToString(), so a row whose ObjectID is null would
                // throw here.
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Cells["Function"].Activate();
                    row.Cells["Function"].EditorResolved.Focus();
                }
            }

        }

        private void ActivateRow(string ObjectID)
        {
            foreach (UltraGridRow row in ProgramUltraGrid.Rows)
            {
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Activate();
                }
            }
        }

        private void CutRow()
        {
            clipList.Clear();
            //Populate the clipboard with selectedrow.
            foreach (UltraGridRow row in ProgramUltraGrid.Selected.Rows)
            {
                //Get the row index.
                int index = row.ListIndex;
                if (index >= 0)
                {
                    // Copies are taken before any row is deleted, while the ListIndex values still
                    // point at the right entries. The clip keeps the order of the selection, not
                    // the order in the list.
                    ProgramInstructionBaseType newItem = m_program.CreateInstruction(m_program.ProgramInstructions[index]);
                    clipList.Add(newItem);
                }
            }

            while (ProgramUltraGrid.Selected.Rows.Count > 0)
            {
                // Rows are always deleted from index 0, because each Delete removes that row from
                // the Selected collection. false suppresses the delete confirmation prompt.
                ProgramUltraGrid.Selected.Rows[0].Delete(false);
            }

            UpdateUI();
        }

        private void CopyRow()
        {
            clipList.Clear();

            List<int> sortedIndexList = new List<int>();
            //Populate the clipboard with selectedrow.
            foreach (UltraGridRow row in ProgramUltraGrid.Selected.Rows)
            {
                //Get the row index.
                int index = row.ListIndex;
                if (index >= 0) sortedIndexList.Add(index);
            }
            // Sorting puts the copies in program order, so a paste reproduces the original
            // sequence. For example, selecting rows 4 then 1 gives a clip in the order 1, 4.
            sortedIndexList.Sort();

            foreach (int index in sortedIndexList)
            {
                if (index >= 0)
                {
                    ProgramInstructionBaseType newItem = m_program.CreateInstruction(m_program.ProgramInstructions[index]);
                    clipList.Add(newItem);
                }
            }
            UpdateUI();
        }

        private void PasteRow()
        {
            int insertIndex = 0;
            if (ProgramUltraGrid.ActiveRow != null && ProgramUltraGrid.ActiveRow.ListIndex >= 0)
            {
                insertIndex = ProgramUltraGrid.ActiveRow.ListIndex;
            }
            else
            {
                // With no active row with a list index the paste is appended at the end. Otherwise the
                // clip goes in before the active row, and insertIndex advances so the items stay in order:
                // pasting 2 items at index 3 fills 3 and 4.
                insertIndex = ProgramUltraGrid.Rows.Count;
            }

            // Each paste makes new copies, so pasting the same clip twice never inserts the same
            // object twice.
            foreach (ProgramInstructionBaseType clippedItem in clipList)
            {
                ProgramInstructionBaseType newItem = m_program.CreateInstruction(clippedItem);
                m_program.ProgramInstructions.Insert(insertIndex++, newItem);
            }
            if (ProgramUltraGrid.ActiveRow != null)
            {
                ProgramUltraGrid.ActiveRow.Selected = false;
            }
   
            UpdateUI();
        }
        private void MoveRowUp()
        {
            // Moving up scans top to bottom so a block of selected rows shifts by one as a unit.
            // It relies on UpdateUI disabling Move Up when row 0 is selected, otherwise index - 1
            // would be -1.
            for (int i = 0; i < ProgramUltraGrid.Rows.Count; i++)
            {
                if (ProgramUltraGrid.Rows[i].Selected)
                {
                    int index = ProgramUltraGrid.Rows[i].ListIndex;
                    ProgramInstructionBaseType temp = m_program.ProgramInstructions[index];

                    // The swap assumes each row's ListIndex equals its position in Rows, which
                    // holds only while the grid shows the list unsorted.
                    m_program.ProgramInstructions[index] = m_program.ProgramInstructions[index - 1];
                    m_program.ProgramInstructions[index - 1] = temp;
                    ProgramUltraGrid.Rows[index].Selected = false;
                    ProgramUltraGrid.Rows[index - 1].Selected = true;
                    if (ProgramUltraGrid.Rows[index].Activated)
                    {
                        ProgramUltraGrid.Rows[index - 1].Activate();
                    }
                }
            }
            UpdateUI();
        }
        private void MoveRowDown()
        {
            // Moving down scans bottom to top for the same reason. The last row must not be
            // selected, which UpdateUI enforces.
            for (int i = ProgramUltraGrid.Rows.Count - 1; i >= 0; i--)
            {
                if (ProgramUltraGrid.Rows[i].Selected)
                {
                    int index = ProgramUltraGrid.Rows[i].ListIndex;
                    ProgramInstructionBaseType temp = m_program.ProgramInstructions[index];

                    m_program.ProgramInstructions[index] = m_program.ProgramInstructions[index + 1];
                    m_program.ProgramInstructions[index + 1] = temp;

                    ProgramUltraGrid.Rows[index].Selected = false;
                    ProgramUltraGrid.Rows[index + 1].Selected = true;
                    if (ProgramUltraGrid.Rows[index].Activated)
                    {
                        ProgramUltraGrid.Rows[index + 1].Activate();
                    }
                }
            }
            UpdateUI();
        }

        private void RemoveRow()
        {
            while (ProgramUltraGrid.Selected.Rows.Count > 0)
            {
                ProgramUltraGrid.Selected.Rows[0].Delete(false);
            }

            UpdateUI();
        }

        private void ClearProgram()
        {
            // The rows are walked through Rows.All. Each is deleted without the confirmation
            // prompt.
            foreach (UltraGridRow row in ProgramUltraGrid.Rows.All)
            {
                row.Delete(false);
            }
            UpdateUI();
        }

        private void InitGrid(UltraGridLayout ultraGridLayout)
        {
            ultraGridLayout.Bands[0].Columns["Function"].Header.VisiblePosition = 1;
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.VisiblePosition = 2;
            ultraGridLayout.Bands[0].Override.SelectTypeRow = SelectType.Extended;
            ultraGridLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Override.SelectTypeCell = SelectType.None;
            ultraGridLayout.Bands[0].Columns["Function"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Parameter"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Function"].CellActivation = Activation.AllowEdit;
            ultraGridLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.ActivateOnly;
            ultraGridLayout.Bands[0].Columns["Function"].AutoCompleteMode = AutoCompleteMode.None;
            ultraGridLayout.Bands[0].Columns["Parameter"].AutoCompleteMode = AutoCompleteMode.None;
            ultraGridLayout.Bands[0].Columns["Function"].Style = ColumnStyle.DropDownList;
            ultraGridLayout.Bands[0].Columns["Parameter"].Style = ColumnStyle.EditButton;
            ultraGridLayout.Bands[0].Columns["Function"].Width = 200;
            ultraGridLayout.Bands[0].Columns["Parameter"].Width = 400;
            ultraGridLayout.Bands[0].Columns["Function"].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            ultraGridLayout.Bands[0].Columns["Parameter"].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            foreach (UltraGridColumn column in ultraGridLayout.Bands[0].Columns)
            {
                // Only the Function and Parameter columns stay visible. ObjectID stays in the
                // layout as a hidden column because the handlers look up entries by it.
                if (column.Key != "Parameter" && column.Key != "Function")
                {
                    column.Hidden = true;
                }
            }
            ultraGridLayout.Bands[0].Columns["Function"].Header.Caption = UIControlsResources.String_Function;
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.Caption = UIControlsResources.String_Parameter;
        }

        private void ReplaceProgramEntry(ProgramInstructionBaseType oldEntry, ProgramInstructionBaseType newEntry)
        {
            if (m_program != null)
            {
                int index = m_program.ProgramInstructions.IndexOf(oldEntry);
                if (index >= 0)
                {
                    m_program.ProgramInstructions[index] = newEntry;
                }
            }
        }

        private ProgramInstructionBaseType GetEntryByObjectID(string aObjectID)
        {
            if (m_program != null)
            {
                foreach (ProgramInstructionBaseType entry in m_program.ProgramInstructions)
                {
                    if (aObjectID == entry.ObjectID)
                    {
                        return entry;
                    }
                }
            }
            return null;
        }

        private ProgramFunctionMapping GetMappingForFunctionType(Object Value)
        {
            // A value that is not a string becomes null here and matches no mapping, so the method
            // returns null.
            string str = Value as string;
            foreach (ProgramFunctionMapping mapping in m_FunctionList)
            {
                if (mapping.FunctionType.ToString() == str)
                {
                    return mapping;
                }
            }
            return null;
        }

        #endregion

        #region Grid/Buttons Event Handling
        // UltraGrid Events -------------------------------------------
        //
        // This event indicates that the grid has been intialized so the layout and
        // properties can be set for the grid.
        private void ProgramUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A header click selects instead of sorting. User sorting would break the
            // ListIndex-based moves.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            InitGrid(e.Layout);
        }

        /// <summary>
        /// Event that gets called when the drop down button gets clicked.
        /// Find out which cell triggers this event and display the corresponding
        /// program instruction editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextEditor_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            UltraTextEditor editor = sender as UltraTextEditor;
            if (editor != null)
            {
                // The caller must ensure there is an active row whose Function matches a mapping,
                // because neither the row nor the mapping is checked for null here.
                ProgramFunctionMapping mapping = this.GetMappingForFunctionType(ProgramUltraGrid.ActiveRow.Cells["Function"].Value);
                if (mapping.FunctionEditor != null)
                {
                    ProgramInstructionBaseType entry = GetEntryByObjectID(ProgramUltraGrid.ActiveRow.Cells["ObjectID"].Value.ToString());
                    // The editor type must have a constructor taking (entry, UltraGrid). A new
                    // editor is built for every drop-down and is disposed again on close-up.
                    m_ActiveProgramInstructionEditor = (Control) Activator.CreateInstance(mapping.FunctionEditor, new object[]{entry, ProgramUltraGrid});
                    
                    if (editor.ButtonsRight != null &&  editor.ButtonsRight.Count > 0)
                    {
                        (editor.ButtonsRight[0] as DropDownEditorButton).Control = m_ActiveProgramInstructionEditor;
                    }
                }
            }
        }

        /// <summary>
        /// Event that gets called after the drop down editor gets closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
        {
            // UpdateData commits the pending grid edits first. ResortTable then repaints the row
            // with the values the editor has just written.
            ProgramUltraGrid.UpdateData();

            this.ResortTable();

            UltraTextEditor editor = sender as UltraTextEditor;
            if (editor != null)
            {
                if (editor.ButtonsRight != null && editor.ButtonsRight.Count > 0)
                {
                    // This control is detached and replaced by the dummy before it is disposed, so
                    // the button never keeps a disposed control. The shared dummy itself is never
                    // disposed.
                    Control outEditor = (editor.ButtonsRight[0] as DropDownEditorButton).Control;

                    // The field is cleared only when it still points at the editor being closed. A
                    // newer editor that is already open stays reachable through
                    // AdditionalControls.
                    if (outEditor == m_ActiveProgramInstructionEditor)
                    {
                        m_ActiveProgramInstructionEditor = null;
                    }

                    (editor.ButtonsRight[0] as DropDownEditorButton).Control = m_DummyControl;

                    if (!Object.Equals(outEditor, m_DummyControl))
                    {
                        outEditor.Dispose();
                    }
                }
            }
        }

        // This event gets called when a new row is inserted. This event gets called when the row gets an update from the
        // new row template row. This event gets called when the grid is empty and user clicks and performs editing
        // operation on the new template.
        private void ProgramUltraGrid_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Rows added through the grid's template row are cancelled and replaced with an entry
            // created by the program, so every row is built by CreateInstruction.
            AddRow();
            e.Cancel = true;
        }

        private void ProgramUltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Only handle the events from 'Function' column
            //
            if (e.Cell.Column.Key.ToString() == "Function")
            {
                // Get the value item for the 'Function' column based on current selected function
                //
                ProgramFunctionMapping mapping = GetMappingForFunctionType(e.NewValue);
                if (mapping != null)
                {
                    // Find the entry the row belongs to based on the ObjectID column (key value).
                    //
                    string progID1 = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
                    ProgramInstructionBaseType entry = GetEntryByObjectID(progID1);

                    // Generate the prog entry corresponding to the selected operator. If there is a program
                    // entry, replace the old program entry with the newly generated one.
                    //
                    if (entry != null)
                    {
                        // Changing the function replaces the whole entry with a fresh instruction
                        // of the new type, so earlier parameter values are lost. The new entry
                        // keeps the old ObjectID, so grid lookups by ObjectID still find the row.
                        ProgramInstructionBaseType replaceEntry = m_program.CreateInstruction(mapping.FunctionType);

                        replaceEntry.ObjectID = entry.ObjectID;
                        ReplaceProgramEntry(entry,replaceEntry);
                    }

                }
            }
        }

        private void ProgramUltraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            ResortTable();
        }

        // Button Events ---------------------------------------------
        // These event handler will process the Add, Remove and Clear 
        // buttons. In each event handler, the program instructions 
        // are modified and therefore this will also automatically update
        // the program based on the fact that the program represents a 
        // binding source for the datagrid.
        private void ultraButtonAdd_Click(object sender, System.EventArgs e)
        {
            AddRow();
        }
        private void ultraButtonInsert_Click(object sender, System.EventArgs e)
        {
            InsertRow();
        }

        private void ultraButtonRemove_Click(object sender, System.EventArgs e)
        {
            RemoveRow();
        }

        private void ultraButtonClear_Click(object sender, System.EventArgs e)
        {
            ClearProgram();
        }
        private void ultraButtonMoveDown_Click(object sender, System.EventArgs e)
        {
            MoveRowDown();
          
        }
        private void ultraButtonMoveUp_Click(object sender, System.EventArgs e)
        {
            MoveRowUp();
        }
        private void ultraButtonCut_Click(object sender, System.EventArgs e)
        {
            CutRow();
        }
        private void ultraButtonCopy_Click(object sender, System.EventArgs e)
        {
            CopyRow();
        }
        private void ultraButtonPaste_Click(object sender, System.EventArgs e)
        {
            PasteRow();
        }

        private void ProgramUltraGrid_CellListSelect(object sender, CellEventArgs e)
        {
            // Only handle the events from 'Function' column
            //
            if (e.Cell.Column.Key.ToString() == "Function")
            {
                // Get the value item for the 'Function' column based on current selected function
                //
                ProgramFunctionMapping mapping = GetMappingForFunctionType(ProgramUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                if (mapping != null)
                {
                    // Find the entry the row belongs to based on the ObjectID column (key value).
                    //
                    string progID1 = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
                    ProgramInstructionBaseType entry = GetEntryByObjectID(progID1);

                    // Generate the prog entry corresponding to the selected operator. If there is a program
                    // entry, replace the old program entry with the newly generated one.
                    //
                    if (entry != null)
                    {
                        // This does the same replacement as BeforeCellUpdate, but when it runs on
                        // list selection it also opens the Parameter editor for the new type
                        // straight away.
                        ProgramInstructionBaseType replaceEntry = m_program.CreateInstruction(mapping.FunctionType);

                        replaceEntry.ObjectID = entry.ObjectID;
                        ReplaceProgramEntry(entry, replaceEntry);
                        //
                        // Automatically activate the drop down editor for the value cell after user finished
                        // making a selection from the list of functions.
                        //
                        ProgramUltraGrid.ActiveCell = e.Cell.Band.Layout.ActiveRow.Cells["Parameter"];
                        UltraTextEditor editor = ultraTextEditor1;
                        // AlwaysInEditMode is switched on only around DropDown, because the
                        // drop-down opens only while the editor is in edit mode. It is switched
                        // off again so the grid goes back to its normal editing.
                        editor.AlwaysInEditMode = true;
                        DropDownEditorButton btn = editor.ButtonsRight[0] as DropDownEditorButton;
                        btn.DropDown();
                        editor.AlwaysInEditMode = false;
                    }
                }
            }
        }

        private void ProgramUltraGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Check for Tab/Enter key
            if (e.Shift == false
            && e.Control == false
            && e.Alt == false
            && ProgramUltraGrid.ActiveCell != null
            && ProgramUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter")
            {
                if (e.KeyValue == (int)Keys.Tab || e.KeyValue == (int)Keys.Enter)
                {
                    UltraTextEditor editor = ultraTextEditor1;
                    editor.AlwaysInEditMode = true;
                    DropDownEditorButton btn = editor.ButtonsRight[0] as DropDownEditorButton;
                    btn.DropDown();
                    editor.AlwaysInEditMode = false;
                    // Enter is marked handled so the grid does not move to the next row while the
                    // editor opens. Tab is left to the grid.
                    if (e.KeyValue == (int)Keys.Enter) e.Handled = true;
                }
            }
        }

        private void ProgramUltraGrid_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            ResortTable();
        }

        private void ProgramUserCtrl_Load(object sender, EventArgs e)
        {
            this.ContextMenu = contextMenu;
            m_DummyControl.Width = 0;
            m_DummyControl.Height = 0;
            // The first right-hand button of ultraTextEditor1 must always be a
            // DropDownEditorButton. Several handlers cast ButtonsRight[0] with "as" and use the
            // result without a null check, so adding another button ahead of this one would break
            // them.
            DropDownEditorButton dummyDropDownEditorButton = new DropDownEditorButton();
            dummyDropDownEditorButton.Control = m_DummyControl;
            // The button is hidden because the drop-down is opened from code, not clicked. The
            // zero-size dummy control keeps it valid whenever no instruction editor is attached.
            dummyDropDownEditorButton.Visible = false;
            ultraTextEditor1.ButtonsRight.Add(dummyDropDownEditorButton);

            ultraTextEditor1.BeforeEditorButtonDropDown += new BeforeEditorButtonDropDownEventHandler(TextEditor_BeforeEditorButtonDropDown);
            ultraTextEditor1.AfterEditorButtonCloseUp += new EditorButtonEventHandler(AfterEditorButtonCloseUp);

            // This is set in Load, after the dummy button exists, so the Parameter column's editor
            // always has a button at index 0.
            ProgramUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].EditorComponent = ultraTextEditor1;
        }

        private void ProgramUltraGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            if (ProgramUltraGrid.ActiveCell != null &&
                ProgramUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter")
            {
                // Leave the cell's edit mode so the drop down is not shown twice
                ProgramUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);

                UltraTextEditor editor = ultraTextEditor1;
                editor.AlwaysInEditMode = true;
                DropDownEditorButton btn = editor.ButtonsRight[0] as DropDownEditorButton;
                btn.DropDown();
                editor.AlwaysInEditMode = false;
            }
        }

        //////////////////////////////////////////////
        // Grid selection handler
        private void ProgramUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateUI();
        }


        #endregion


        IEnumerable<Control> ISupportsExtendedControlHierarchy.AdditionalControls
        {
            get
            {
                // The open instruction editor is shown in a drop-down outside this control's
                // Controls, so it is reported here separately.
                if (m_ActiveProgramInstructionEditor != null)
                {
                    yield return m_ActiveProgramInstructionEditor;
                }
            }
        }
    }
}
