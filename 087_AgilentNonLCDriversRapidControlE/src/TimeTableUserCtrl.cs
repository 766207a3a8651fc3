/*
 * Edits a timetable of entries in an Infragistics grid with Time, Function and Parameter columns,
 * kept sorted ascending by Time. SetData binds the grid to the timetable's own entry list, and
 * SetFunctionList fills the Function dropdown. Both then drop entries whose exact type has no
 * mapping, so the function list must be set first or every entry is removed. Rows are added,
 * removed, cut, copied and pasted through the timetable list; ResortTable then re-applies the
 * sort, and UpdateUI recomputes which buttons and menu items are enabled. Changing a row's
 * function swaps in a new entry of the mapped type that keeps the old ObjectID and Time. The
 * Parameter cell opens a per-function editor control in a dropdown hosted by ultraTextEditor1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using System.Globalization;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class TimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Sits between the grid and whichever list currently holds the entries; SetData only swaps
        /// its DataSource, so the grid itself is bound once, in the constructor.
        /// </summary>
        readonly BindingSource m_entryListBindingSource;
        /// <summary>
        /// Mappings from entry type to caption and editor type. It is null until SetFunctionList
        /// runs, and while it is null UpdateTimetableEntries treats every entry as unknown.
        /// </summary>
        List<TimetableFunctionMapping> m_FunctionList = null;
        /// <summary>
        /// Timetable being edited; null until SetData, and AddRow and PasteRow do nothing while it
        /// is null.
        /// </summary>
        MethodBaseTypeTimetable m_TimeTable = null;
        /// <summary>
        /// Zero-size placeholder that the Parameter dropdown button holds whenever no per-function
        /// editor is open; set up in OnLoad and excluded from disposal in AfterEditorButtonCloseUp.
        /// </summary>
        UserControl m_DummyControl = new UserControl();

        /// <summary>
        /// Default TimeTableEntry when the add button is pressed.
        /// This type must be in the FunctionList
        /// If the type is not in the FunctionLIst the class will use the first entry in the FunctionList
        /// </summary>
        Type m_defaultEntryType = null;

        /// <summary>
        /// Limit the number table entries
        /// -1 = no limit
        /// </summary>
        int m_LimitLineCount = -1;

        //When a different function is selected the Argument control is recreated.
        //We must keep a reference to the active control to be able to release it
        Control m_ActiveTimeTableEntryEditor = null;

        /// <summary>
        /// Entry last cut or copied. It holds the entry object itself, not a copy, so edits made to
        /// the copied row before pasting show up in later pastes. It is never cleared, so it can be
        /// pasted repeatedly.
        /// </summary>
        TimeTableEntryBaseType TTClipRow = null;

        /// <summary>
        /// Text of the Time cell as it stood at the latest key press, saved by
        /// TimeTableUltraGrid_KeyPress and written back by TimeTableUltraGrid_KeyUp when the new
        /// text is too large or cannot be parsed.
        /// </summary>
        string sLastTime = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeTableUserCtrl()
        {
            InitializeComponent();

            // An empty placeholder list keeps the grid bound until SetData supplies the real entry
            // list.
            m_entryListBindingSource = CreateBindingSource();
            m_entryListBindingSource.DataSource = new BindingList<TimeTableEntryBaseType>();
            TimeTableUltraGrid.DataSource = m_entryListBindingSource;
        }

        /// <summary>
        /// Set the TimeTable instance from the MethodBaseTypeTimetable instance
        /// </summary>
        /// <param name="timetable"></param>
        public void SetData
            (MethodBaseTypeTimetable timetable)
        {
            m_TimeTable = timetable;
            // timetable must not be null. The grid then shows the timetable's own entry list, so
            // row deletions in the grid and list edits in code act on the same collection.
            m_entryListBindingSource.DataSource = m_TimeTable.TimetableEntry;

            // Removes entries with no mapping; if SetFunctionList has not been called yet, this
            // removes every entry.
            UpdateTimetableEntries();

            UpdateUI();
        }

        /// <summary>
        /// Set the list of Functions that can be configured in the TimeTable control.
        /// </summary>
        /// <param name="functionList"></param>
        public void SetFunctionList
            (List<TimetableFunctionMapping> functionList)
        {
            m_FunctionList = functionList;

            // prepare drop down
            TimeTableUltraGrid.DisplayLayout.ValueLists.Clear();
            // Follows the Clear above, so repeated calls leave only one value list in the layout.
            ValueList valueList = TimeTableUltraGrid.DisplayLayout.ValueLists.Add();

            foreach (TimetableFunctionMapping mapping in m_FunctionList)
            {
                // The data value of each item is FunctionType.ToString() and the shown text is the
                // caption. GetMappingForFunctionType matches cell values back against the same
                // type-name strings.
                valueList.ValueListItems.Add(mapping.FunctionType.ToString(),
                    mapping.FunctionCaption);
            }


            // Bands[0] must already have a Function column, which the designer band supplies.
            TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList = valueList;

            //Adding the dll driver to the RC might have added unknow entries.
            //Remove them
            UpdateTimetableEntries();

            UpdateUI();
        }

        /// <summary>
        /// Set a default entry type.
        /// The ned entry is added with this type instead of the first entry in the FunctionList
        /// </summary>
        /// <param name="defaultEntryType"></param>
        public void SetDefaultEntryType
            (Type defaultEntryType)
        {
            // Stored as given. AddRow passes it straight to CreateInstruction without checking it
            // against the function list, and AddRow ignores it when the function list is empty.
            m_defaultEntryType = defaultEntryType;
        }

        /// <summary>
        /// Get or set the Timetable limit.
        /// -1 = no limit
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
                // Re-evaluates the Add and Paste states immediately. The limit takes effect only
                // through these enabled states, because AddRow and PasteRow do not check it
                // themselves.
                UpdateUI();
            }
        }

        /// <summary>
        /// Update the enable state of the user interface
        /// </summary>
        protected void UpdateUI()
        {
            //update paste button state
            if (null == TTClipRow)
            {
                // Paste depends first on whether something was cut or copied. The line-limit check
                // below may switch it off again, so this check has to come first.
                ultraButtonPaste.Enabled = false;
                menuItemPaste.Enabled = false;
            }
            else
            {
                ultraButtonPaste.Enabled = true;
                menuItemPaste.Enabled = true;
            }

            //update Add button state
            if (-1 == m_LimitLineCount)
            {
                // -1 means unlimited, so adding stays possible at any row count.
                ultraButtonAdd.Enabled = true;
                menuItemAdd.Enabled = true;
            }
            else
            {
                // Example: with a limit of 3 and 3 rows, Add and Paste are both disabled even when
                // TTClipRow is set. With 2 rows, Add is enabled and Paste keeps the state set
                // above.
                if (TimeTableUltraGrid.Rows.Count >= m_LimitLineCount)
                {
                    ultraButtonPaste.Enabled = false;
                    menuItemPaste.Enabled = false;
                    ultraButtonAdd.Enabled = false;
                    menuItemAdd.Enabled = false;
                }
                else
                {
                    ultraButtonAdd.Enabled = true;
                    menuItemAdd.Enabled = true;
                }
            }

            //update clear button state
            if (TimeTableUltraGrid.Rows.Count > 0)
            {
                // Clear All needs at least one row.
                ultraButtonClearAll.Enabled = true;
                menuItemClearAll.Enabled = true;
            }
            else
            {
                ultraButtonClearAll.Enabled = false;
                menuItemClearAll.Enabled = false;
            }

            //update buttons tates from selected row
            if (null != TimeTableUltraGrid.ActiveRow)
            {
                // A ListIndex of -1 marks an active row not backed by an item in the bound list;
                // such a row cannot be copied, cut or removed.
                int li = TimeTableUltraGrid.ActiveRow.ListIndex;

                if (-1 == li)
                {
                    ultraButtonCopy.Enabled = false;
                    menuItemCopy.Enabled = false;
                    ultraButtonCut.Enabled = false;
                    menuItemCut.Enabled = false;
                    ultraButtonRemove.Enabled = false;
                    menuItemRemove.Enabled = false;
                }
                else
                {
                    ultraButtonCopy.Enabled = true;
                    menuItemCopy.Enabled = true;
                    ultraButtonCut.Enabled = true;
                    menuItemCut.Enabled = true;
                    ultraButtonRemove.Enabled = true;
                    menuItemRemove.Enabled = true;
                }
            }
            else
            {
                // With no active row, there is nothing for copy, cut or remove to act on.
                ultraButtonCopy.Enabled = false;
                menuItemCopy.Enabled = false;
                ultraButtonCut.Enabled = false;
                menuItemCut.Enabled = false;
                ultraButtonRemove.Enabled = false;
                menuItemRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Filter the unknown TimeTable Entries from the TimeTable instance.
        /// This may occur with a registration/deregistration of a dll driver
        /// </summary>
        private void UpdateTimetableEntries()
        {
            if (null != m_TimeTable)
            {
                // Walks backwards so that RemoveAt never shifts an entry that hasn't been checked
                // yet. For example, with 3 entries, removing index 2 leaves indices 0 and 1 where
                // they were.
                for (int i = m_TimeTable.TimetableEntry.Count - 1; i >= 0; i--)
                {
                    bool bfound = false;

                    TimeTableEntryBaseType entry = m_TimeTable.TimetableEntry[i];

                    //search whether the entry exist in the ui function list
                    if (null != m_FunctionList)
                    {
                        foreach (TimetableFunctionMapping mapping in
                            m_FunctionList)
                        {
                            // Uses exact type equality, so an entry whose type derives from a
                            // mapped type is still treated as unknown.
                            if (mapping.FunctionType == entry.GetType())
                            {
                                bfound = true;
                                break;
                            }
                        }
                    }

                    if (false == bfound)
                    {
                        // The entry is removed from the timetable itself, so the change is in the
                        // data, not only in the grid view.
                        m_TimeTable.TimetableEntry.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Add a new line in the table
        /// </summary>
        private void AddRow()
        {
            // Adding needs a timetable to create the entry and at least one function mapping;
            // otherwise the call does nothing.
            if (null == m_TimeTable)
                return;

            if (null != m_FunctionList && m_FunctionList.Count > 0)
            {
                TimeTableEntryBaseType entry = null;

                //add default entry
                if (null != m_defaultEntryType)
                {
                    // The default type is used as it is, without checking it against the function
                    // list.
                    entry = m_TimeTable.CreateInstruction(m_defaultEntryType);
                }
                else
                {
                    // Without a default type, the first mapped function becomes the new entry's
                    // type.
                    entry = m_TimeTable.CreateInstruction(m_FunctionList[0].FunctionType);
                }

                if (null != TimeTableUltraGrid.ActiveRow)
                {
                    // Copying the active row's Time makes the new entry sort right beside that
                    // row.
                    int li = TimeTableUltraGrid.ActiveRow.ListIndex;
                    if (li >= 0)
                        entry.Time = m_TimeTable.TimetableEntry[li].Time;
                }
                
                // Appended at the end of the list; ResortTable then moves it to its place by Time.
                m_TimeTable.TimetableEntry.Add(entry);
                ResortTable();
                // Focus goes to the grid and the new row's Time cell becomes active. The row is
                // found by ObjectID because its position changed with the resort.
                TimeTableUltraGrid.Select();
                ActivateCell(entry.ObjectID);

                UpdateUI();
            }
        }

        /// <summary>
        /// Redraw TimeTable lines
        /// </summary>
        private void ResortTable()
        {
            UltraGridColumn col;

            // Reassigning each column's SortIndicator to its current value makes the grid apply
            // its sort again. Rows then move to their place by Time after edits or inserts that
            // the grid did not sort itself.
            using (ColumnEnumerator en = TimeTableUltraGrid.DisplayLayout.Bands[0].Columns.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    col = en.Current;
                    SortIndicator si = col.SortIndicator;
                    col.SortIndicator = si;
                }
            }
        }

        /// <summary>
        /// Cut the selected row and copy it to a dedicated TimeTableEntry instance
        /// </summary>
        private void CutRow()
        {
            if (null != TimeTableUltraGrid.ActiveRow)
            {
                int li = TimeTableUltraGrid.ActiveRow.ListIndex;

                // Only a row backed by a list entry can be cut. Its entry is kept in TTClipRow
                // before RemoveRow deletes the grid row, and with it the entry in the bound list.
                if (li >= 0)
                {
                    TTClipRow = m_TimeTable.TimetableEntry[li];

                    RemoveRow();
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Copy the selected row into a dedicated TimeTableEntry instance
        /// </summary>
        private void CopyRow()
        {
            if (null != TimeTableUltraGrid.ActiveRow)
            {
                int li = TimeTableUltraGrid.ActiveRow.ListIndex;

                if (li >= 0)
                {
                    // Stores the reference only; the entry stays in the table.
                    TTClipRow = m_TimeTable.TimetableEntry[li];

                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Paste a cut or copied row into the TimeTable
        /// </summary>
        private void PasteRow()
        {
            // Pastes before the active row, or at the end when no row with a list index is active.
            int new_index = 0;

            // Example: with rows at list indices 0, 1 and 2 and row 1 active, the paste is
            // inserted at index 1. With no usable active row and 3 rows, it goes to index 3, the
            // end. The position is temporary, because ResortTable below orders by Time.
            if (null != TimeTableUltraGrid.ActiveRow && TimeTableUltraGrid.ActiveRow.ListIndex >= 0)
            {
                new_index = TimeTableUltraGrid.ActiveRow.ListIndex;
            }
            else
            {
                new_index = TimeTableUltraGrid.Rows.Count;
            }

            if (null != TTClipRow)
            {
                if (null != m_TimeTable)
                {
                    // What gets inserted is whatever CreateInstruction returns for the clipboard
                    // entry, not the clipboard entry itself.
                    TimeTableEntryBaseType entry = m_TimeTable.CreateInstruction(TTClipRow);

                    m_TimeTable.TimetableEntry.Insert(new_index, entry);

                    // The old row is deselected before the new one is activated by ObjectID, so
                    // the selection moves to the pasted row.
                    if (null != TimeTableUltraGrid.ActiveRow)
                        TimeTableUltraGrid.ActiveRow.Selected = false;
                    ActivateRow(entry.ObjectID);

                    ResortTable();
                    UpdateUI();
                }
            }
        }


        /// <summary>
        /// Remove the selected row
        /// </summary>
        private void RemoveRow()
        {
            if (null != TimeTableUltraGrid.ActiveRow)
            {
                // Index is the row's position among the grid's rows; it is used to pick the
                // neighbour to activate afterwards.
                int i = TimeTableUltraGrid.ActiveRow.Index;

                // Delete(false) deletes without a confirmation prompt, and the bound list loses
                // the entry as well.
                TimeTableUltraGrid.ActiveRow.Delete(false);

                // After row i is deleted, the row above it (i - 1) becomes active. Deleting the
                // first row leaves activation to the grid.
                if (i > 0)
                {
                    TimeTableUltraGrid.Rows[i - 1].Activate();
                }

                UpdateUI();
            }
        }

        /// <summary>
        /// Clear all the rows the TimeTable
        /// </summary>
        private void ClearTimeTable()
        {
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows.All)
            {
                // Each row is deleted through the grid without prompts, which removes its entry
                // from the bound timetable list.
                row.Delete(false);
            }

            UpdateUI();
        }

        /// <summary>
        /// Configure the TimeTable user control
        /// </summary>
        /// <param name="ultraGridLayout"></param>
        private void InitGrid
            (UltraGridLayout ultraGridLayout)
        {
            // Runs from InitializeLayout, after the designer's band settings, so these values take
            // precedence. For example, Function becomes an editable drop-down list although the
            // designer disabled its cells.
            ultraGridLayout.Bands[0].Columns["Time"].Header.VisiblePosition = 0;
            ultraGridLayout.Bands[0].Columns["Function"].Header.VisiblePosition = 1;
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.VisiblePosition = 2;

            ultraGridLayout.Bands[0].Override.SelectTypeCol = SelectType.None;
            ultraGridLayout.Bands[0].Override.SelectTypeRow = SelectType.Single;
            ultraGridLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.True;

            ultraGridLayout.Bands[0].Columns["Time"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Function"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Parameter"].SupportDataErrorInfo = DefaultableBoolean.True;

            // Time rejects negative values and reverts invalid input, and an empty Time shows as
            // 0.
            ultraGridLayout.Bands[0].Columns["Time"].InvalidValueBehavior = InvalidValueBehavior.RevertValue;
            ultraGridLayout.Bands[0].Columns["Time"].MinValue = 0;
            ultraGridLayout.Bands[0].Columns["Time"].NullText = "0";

            ultraGridLayout.Bands[0].Columns["Function"].CellActivation = Activation.AllowEdit;
            // Parameter can be activated but not typed into. Its edit button opens the function's
            // editor through ultraTextEditor1, which OnLoad attaches.
            ultraGridLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.ActivateOnly;

            ultraGridLayout.Bands[0].Columns["Function"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridLayout.Bands[0].Columns["Function"].Style = ColumnStyle.DropDownList;
            ultraGridLayout.Bands[0].Columns["Parameter"].Style = ColumnStyle.EditButton;

            ultraGridLayout.Bands[0].Columns["Function"].Width = 200;
            ultraGridLayout.Bands[0].Columns["Parameter"].Width = 400;

            // Time is the only sort key, and ResortTable relies on this ascending indicator.
            ultraGridLayout.Bands[0].Columns["Time"].SortIndicator = SortIndicator.Ascending;
            ultraGridLayout.Bands[0].Columns["Function"].SortIndicator = SortIndicator.Disabled;
            ultraGridLayout.Bands[0].Columns["Parameter"].SortIndicator = SortIndicator.Disabled;


            ultraGridLayout.Bands[0].Columns["Function"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridLayout.Bands[0].Columns["Parameter"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            UltraGridColumn col;

            using (ColumnEnumerator en = ultraGridLayout.Bands[0].Columns.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    col = en.Current;
                    // Every column other than the three named ones is hidden, ObjectID among them.
                    // The code still reads ObjectID from the cells to map rows to entries.
                    if (col.Key != "Time" && col.Key != "Parameter" && col.Key != "Function")
                    {
                        col.Hidden = true;
                    }
                }
            }

            // Header captions come from the driver's string resources and replace the captions
            // applied by the designer.
            ultraGridLayout.Bands[0].Columns["Time"].Header.Caption = Resources.DriverResources.String_Time;
            ultraGridLayout.Bands[0].Columns["Function"].Header.Caption = Resources.DriverResources.String_Function;
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.Caption = Resources.DriverResources.String_Parameter;
        }

        /// <summary>
        /// Puts newEntry at oldEntry's position so the row keeps its place. If there is no
        /// timetable or oldEntry is not in the list, nothing happens.
        /// </summary>
        private void ReplaceTimeTableEntry
            (TimeTableEntryBaseType oldEntry,
            TimeTableEntryBaseType newEntry)
        {
            if (null != m_TimeTable)
            {
                int i = m_TimeTable.TimetableEntry.IndexOf(oldEntry);
                if (i >= 0)
                {
                    m_TimeTable.TimetableEntry[i] = newEntry;
                }
            }
        }

        /// <summary>
        /// Return the TimeTableEntry instance corresponding to the ObjectID in input
        /// </summary>
        /// <param name="aObjectID"></param>
        /// <returns></returns>
        private TimeTableEntryBaseType GetEntryByObjectID
            (string aObjectID)
        {
            if (null != m_TimeTable)
            {
                foreach (TimeTableEntryBaseType entry in
                    m_TimeTable.TimetableEntry)
                {
                    // Linear search in which the first entry with a matching ObjectID wins. Null
                    // comes back when none matches or no timetable is set.
                    if (entry.ObjectID == aObjectID)
                        return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Return the associated TimetableFunctionMapping instance in the FunctionList using the Value in input
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private TimetableFunctionMapping GetMappingForFunctionType
            (object Value)
        {
            // A non-string value gives null here and so matches no mapping. m_FunctionList must be
            // set before this is called.
            string sValue = Value as string;

            foreach (TimetableFunctionMapping mapping in
                m_FunctionList)
            {
                // Cells and value-list items carry FunctionType.ToString(), as set in
                // SetFunctionList, so the match is by that type name.
                if (mapping.FunctionType.ToString() == sValue)
                {
                    return mapping;
                }
            }

            return null;
        }

        private void TimeTableUltraGrid_InitializeLayout
            (object sender,
            InitializeLayoutEventArgs e)
        {
            // Header clicks select instead of sorting, replacing the designer's SortMulti.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;

            InitGrid(e.Layout);
        }

        #region Private Events
        private void TextEditor_BeforeEditorButtonDropDown
            (object sender,
            BeforeEditorButtonDropDownEventArgs e)
        {
            UltraTextEditor readonlyTextEditor = sender as UltraTextEditor;
            if (null != readonlyTextEditor)
            {
                // Needs an active row whose Function value has a mapping, because mapping is
                // dereferenced directly below.
                TimetableFunctionMapping mapping = GetMappingForFunctionType(TimeTableUltraGrid.ActiveRow.Cells["Function"].Value);

                if (null != mapping.FunctionEditor)
                {
                    TimeTableEntryBaseType entry =
                        GetEntryByObjectID(TimeTableUltraGrid.ActiveRow.Cells["ObjectID"].Value.ToString());

                    // The editor type is created through a constructor that takes the entry and
                    // the grid, so each mapping's FunctionEditor must offer that signature. The
                    // instance is kept so that AfterEditorButtonCloseUp can release it.
                    m_ActiveTimeTableEntryEditor = Activator.CreateInstance(mapping.FunctionEditor, new object[] { entry, TimeTableUltraGrid }) as Control;

                    // The new editor goes into the first right-hand button, the hidden dropdown
                    // added in OnLoad; when the mapping has no FunctionEditor, the button keeps
                    // its current control.
                    if (null != readonlyTextEditor.ButtonsRight && readonlyTextEditor.ButtonsRight.Count > 0)
                    {
                        (readonlyTextEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_ActiveTimeTableEntryEditor;
                    }
                }
            }
        }

        private void AfterEditorButtonCloseUp
            (object sender,
            EditorButtonEventArgs e)
        {
            // Commits pending grid edits and re-sorts when the editor dropdown closes.
            TimeTableUltraGrid.UpdateData();
            ResortTable();

            UltraTextEditor readonlyTextEditor = sender as UltraTextEditor;
            if (null != readonlyTextEditor &&
                null != readonlyTextEditor.ButtonsRight &&
                readonlyTextEditor.ButtonsRight.Count > 0)
            {
                UserControl ctrl =
                    (readonlyTextEditor.ButtonsRight[0] as DropDownEditorButton).Control as UserControl;


                // The closed editor is swapped out for the dummy so the button does not keep a
                // disposed control, then disposed unless it already was the dummy.
                if (ctrl == m_ActiveTimeTableEntryEditor)
                {
                    m_ActiveTimeTableEntryEditor = null;
                }

                (readonlyTextEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_DummyControl;

                if (!ctrl.Equals(m_DummyControl))
                    ctrl.Dispose();
            }
        }

        private void TimeTableUltraGrid_BeforeRowInsert
            (object sender,
            BeforeRowInsertEventArgs e)
        {
            AddRow();
            // Cancelling the grid's own insertion means a row comes from AddRow instead, created
            // by the timetable with a mapped function type.
            e.Cancel = true;
        }


        private void TimeTableUltraGrid_BeforeCellUpdate
            (object sender,
            BeforeCellUpdateEventArgs e)
        {
            //if the editor is of type DropDown check whether the selected item was changed in the combobox
            //This is the only way to know it has been changed
            if (e.Cell.Column.Key.ToString() == "Function")
            {
                // NewValue is the chosen type name; a value with no mapping leaves the entry
                // unchanged.
                TimetableFunctionMapping mapping = GetMappingForFunctionType(e.NewValue);
                if (null != mapping)
                {
                    // The active row's ObjectID identifies the entry whose function is changing.
                    string sObjectID = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
                    TimeTableEntryBaseType oldEntry = GetEntryByObjectID(sObjectID);

                    if (null != oldEntry)
                    {
                        // A new entry of the chosen type replaces the old one at the same list
                        // index. Only ObjectID and Time are copied over here, so the row stays
                        // findable and in order.
                        TimeTableEntryBaseType newEntry = oldEntry.Root.Timetable.CreateInstruction(mapping.FunctionType);
                        newEntry.ObjectID = oldEntry.ObjectID;
                        newEntry.Time = oldEntry.Time;

                        ReplaceTimeTableEntry(oldEntry, newEntry);
                    }
                }
            }
        }

        private void TimeTableUltraGrid_AfterRowUpdate
            (object sender,
            RowEventArgs e)
        {
            // Any committed row edit, such as a new Time, re-sorts the table.
            ResortTable();
        }

        private void btAdd_Click
            (object sender,
            EventArgs e)
        {
            AddRow();
        }

        private void btRemove_Click
            (object sender,
            EventArgs e)
        {
            RemoveRow();
        }

        private void btClear_Click
            (object sender,
            EventArgs e)
        {
            ClearTimeTable();
        }

        private void ultraButtonCut_Click
            (object sender,
            EventArgs e)
        {
            CutRow();
        }

        private void ultraButtonCopy_Click
            (object sender,
            EventArgs e)
        {
            CopyRow();
        }

        private void ultraButtonPaste_Click
            (object sender,
            EventArgs e)
        {
            PasteRow();
        }

        private void TimeTableUltraGrid_CellListSelect
            (object sender,
            CellEventArgs e)
        {
            if (e.Cell.Column.Key.ToString() == "Function")
            {
                // Reads the type name of the item picked in the list at selection time. It then
                // performs the same entry swap as BeforeCellUpdate.
                TimetableFunctionMapping mapping = GetMappingForFunctionType(
                    TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                if (null != mapping)
                {
                    string sObjectID = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();

                    TimeTableEntryBaseType oldEntry = GetEntryByObjectID(sObjectID);

                    if (null != oldEntry)
                    {
                        TimeTableEntryBaseType newEntry = oldEntry.Root.Timetable.CreateInstruction(mapping.FunctionType);
                        newEntry.ObjectID = oldEntry.ObjectID;
                        newEntry.Time = oldEntry.Time;

                        ReplaceTimeTableEntry(oldEntry, newEntry);

                        //When a new function is selected the argument control is recreated
                        //So make sure we get the argument control selected
                        TimeTableUltraGrid.ActiveCell = e.Cell.Band.Layout.ActiveRow.Cells["Parameter"];

                        //Move focus to the argument button and activate the editor
                        UltraTextEditor editor = ultraTextEditor1;
                        // AlwaysInEditMode is set only around DropDown and cleared right after, so
                        // the Parameter editor opens for the newly created entry.
                        editor.AlwaysInEditMode = true;

                        DropDownEditorButton dropDownButton = (DropDownEditorButton)editor.ButtonsRight[0];
                        dropDownButton.DropDown();
                        editor.AlwaysInEditMode = false;
                    }
                }
            }
        }

        private void TimeTableUltraGrid_KeyPress
            (object sender,
            KeyPressEventArgs e)
        {
            //check input of time collumn 
            if (TimeTableUltraGrid.ActiveCell != null &&
                TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Time" &&
                TimeTableUltraGrid.ActiveCell.IsInEditMode)
            {
                // Saved before this key is applied, so KeyUp can return to it.
                sLastTime = TimeTableUltraGrid.ActiveCell.Text;
                
                string comp;
                //For paste/delete operations we have to look at the content of the cell as it would look after the committing the result
                //1. find substring to be replaced
                if (TimeTableUltraGrid.ActiveCell.SelLength > 0)
                {
                    // comp is the text without the selection, which is what remains before the
                    // typed character replaces it. Example: Text "123.45" with SelStart 1 and
                    // SelLength 2 gives "1" + ".45" = "1.45".
                    comp = TimeTableUltraGrid.ActiveCell.Text.Substring(0, TimeTableUltraGrid.ActiveCell.SelStart) +
                        TimeTableUltraGrid.ActiveCell.Text.Substring(
                        TimeTableUltraGrid.ActiveCell.SelStart + TimeTableUltraGrid.ActiveCell.SelLength);
                }
                else
                {
                    comp = TimeTableUltraGrid.ActiveCell.Text;
                }

                // A separator is refused when one is already present outside the selection.
                if (comp.Contains(e.KeyChar.ToString()))
                {
                    //handle double scale sign
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                    {
                        e.Handled = true;
                    }
                }

                // Example: comp "12345" with the caret at 2 would leave 3 characters after a new
                // separator, so "." is refused. At caret 3 it leaves 2 and is accepted.
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) &&
                    comp.Length - TimeTableUltraGrid.ActiveCell.SelStart > 2)
                {
                    //no more than two post scale
                    e.Handled = true;
                }

                // Position of the culture's decimal separator in comp, or -1 when there is none;
                // the checks below use it to cap the digits on each side.
                int iScaleIndex = 
                    comp.IndexOfAny(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());

                // Example: comp "12.34" has the separator at 2 and length 5, so 5 - 2 = 3 > 2 and
                // a digit typed after the separator is refused. For "12.3" the result is 2, so one
                // more digit is allowed.
                if (iScaleIndex >= 0 && TimeTableUltraGrid.ActiveCell.SelStart > iScaleIndex && comp.Length - iScaleIndex > 2 &&
                    e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    //no more than two post scale
                    e.Handled = true;
                }

                // Example: comp "12345.6" has the separator at 5, so a digit typed before it would
                // make six integer digits and is refused.
                if (iScaleIndex >= 0 && TimeTableUltraGrid.ActiveCell.SelStart < iScaleIndex && iScaleIndex >= 5 &&
                    e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    //no more than 99999 (inclusive pre scale) allowed
                    e.Handled = true;
                }

                // Example: "12345" has no separator and length 5, so a sixth digit is refused; a
                // separator typed at the end is still accepted.
                if (-1 == iScaleIndex && comp.Length >= 5 && 
                    e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    //not more than 5 digits w/o scale sign
                    e.Handled = true;
                }

                //handle non-digit characters 
                //checking for Decimal or both produces a cross platform error because of  .NET Bug 
                //http://support.microsoft.com/?scid=kb%3Ben-us%3B312891&x=12&y=17
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    // Backspace and the culture's decimal separator pass, while other non-digits,
                    // a minus sign included, are swallowed.
                    if (e.KeyChar != (char)Keys.Back)
                    {
                        if (!CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                            e.Handled = true;
                    }
                }
            }
        }

        private void TimeTableUltraGrid_KeyUp
            (object sender,
            KeyEventArgs e)
        {
            if (null != TimeTableUltraGrid.ActiveCell)
            {
                //if cell is time col and no valid number is in the cell restore the last value
                if (TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Time")
                {
                    // An emptied Time cell becomes "0" with its text selected, so the next digit
                    // replaces it.
                    if (TimeTableUltraGrid.ActiveCell.Text == "")
                    {
                        TimeTableUltraGrid.ActiveCell.Value = "0";
                        TimeTableUltraGrid.ActiveCell.SelectAll();
                    }

                    try
                    {
                        //check maximum value for Doubles. Can not parse String format exception, could be .
                        if (Convert.ToDouble(TimeTableUltraGrid.ActiveCell.Text) > 99999.99)
                        {
                            TimeTableUltraGrid.ActiveCell.Value = sLastTime;
                        }
                    }
                    catch (InvalidCastException)
                    { }
                    catch (FormatException)
                    {
                        TimeTableUltraGrid.ActiveCell.Value = sLastTime;
                    }
                }

                //make the tables parameter column operate like a drop down list
                if (TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter" && e.Modifiers == 0)
                {
                    //open dropdown after focus has been moved to the column
                    
                    //enter and tab can also open the dropdown
                    if (e.KeyValue == (int)Keys.Tab || e.KeyValue == (int)Keys.Enter)
                    {
                        // Tab or Enter on a Parameter cell, without modifier keys, opens the
                        // function editor just as a click on the cell does.
                        UltraTextEditor editor = ultraTextEditor1;
                        editor.AlwaysInEditMode = true;

                        // ButtonsRight[0] is the hidden dropdown button added in OnLoad, so this
                        // cast needs OnLoad to have run.
                        DropDownEditorButton dropDownButton = (DropDownEditorButton)editor.ButtonsRight[0];
                        dropDownButton.DropDown();
                        editor.AlwaysInEditMode = false;

                        //consume enter
                        if (e.KeyValue == (int)Keys.Enter)
                            e.Handled = true;
                    }
                }
            }
        }

        private void TimeTableUltraGrid_AfterCellActivate
            (object sender,
            EventArgs e)
        {
            // Button states follow the active cell; the same refresh runs on row activation and on
            // selection changes.
            UpdateUI();
        }

        private void ActivateCell
            (string ObjectID)
        {
            // There is no early return, so if several rows share the ObjectID, the Time cell of
            // the last one ends up active.
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows)
            {
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Cells["Time"].Activate();
                }
            }
        }

        private void ActivateRow
            (string ObjectID)
        {
            // Activates the first row whose ObjectID matches; if none matches, the active row
            // stays as it was.
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows)
            {
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Activate();
                    return;
                }
            }
        }

        private void TimeTableUltraGrid_AfterCellListCloseUp
            (object sender,
            CellEventArgs e)
        {
            // Re-sorts after the Function dropdown closes, since picking a function may have
            // replaced the row's entry.
            ResortTable();
        }

        private void TimeTableUltraGrid_AfterRowActivate
            (object sender,
            EventArgs e)
        {
            UpdateUI();
        }

        private void TimeTableUltraGrid_AfterSelectChange
            (object sender,
            AfterSelectChangeEventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Override the Load code to post process the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad
            (EventArgs e)
        {
            base.OnLoad(e);

            // The context menu items call the same handlers as the buttons, as wired in the
            // designer.
            this.ContextMenu = contextMenu;

            // The dummy is zero-sized and its button invisible, so the editor shows no button of
            // its own. The dropdown is opened from code through ButtonsRight[0], and the handlers
            // below swap the real editor in before it opens.
            m_DummyControl.Width = 0;
            m_DummyControl.Height = 0;
            DropDownEditorButton btn = new DropDownEditorButton();
            btn.Control = m_DummyControl;
            btn.Visible = false;
            ultraTextEditor1.ButtonsRight.Add(btn);
            ultraTextEditor1.BeforeEditorButtonDropDown +=
                new BeforeEditorButtonDropDownEventHandler(TextEditor_BeforeEditorButtonDropDown);
            ultraTextEditor1.AfterEditorButtonCloseUp
                += new EditorButtonEventHandler(AfterEditorButtonCloseUp);

            // Parameter cells use ultraTextEditor1 as their editor, so the two editor handlers
            // serve every row.
            TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].EditorComponent =
                ultraTextEditor1;
        }
        #endregion

        
        /// <summary>
        /// Activate the Active Cell Editor if the user changes focus of the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeTableUltraGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            //if no value -> Parameter column -> dropdown
            if (null != TimeTableUltraGrid.ActiveCell &&
                TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter")
            {
                // The grid's own edit mode on Parameter is left at once, so the cell text is never
                // typed into; the function editor dropdown opens in its place.
                TimeTableUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);

                UltraTextEditor editor = ultraTextEditor1;
                editor.AlwaysInEditMode = true;

                DropDownEditorButton dropDownButton = (DropDownEditorButton)editor.ButtonsRight[0];
                dropDownButton.DropDown();
                editor.AlwaysInEditMode = false;
            }
        }
    }
}
