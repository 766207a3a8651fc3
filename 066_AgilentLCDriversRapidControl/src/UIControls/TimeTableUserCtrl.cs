/*
 * A Windows Forms control that edits a timetable of timed entries in an Infragistics grid bound
 * directly to the timetable's entry list. The host first calls SetFunctionList, which builds the
 * Function drop-down from type mappings, and then SetData, which binds the list and listens for
 * configuration changes; both remove entries whose type has no mapping and then call UpdateUI to
 * recompute button and menu states. Add, Remove, Clear, Cut, Copy and Paste change the entry list
 * or grid rows, re-sort by time and refresh those states. Choosing a new function replaces the
 * row's entry with a new instance of the mapped type, and the Parameter cell opens a per-function
 * editor control inside a hidden drop-down button of ultraTextEditor1. Key handlers limit what can
 * be typed into the Time cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Call order matters: if SetData runs while no function list is set, UpdateTimetableEntries
    /// finds no mapping for any entry and removes them all, so SetFunctionList should come first.
    /// </summary>
    public class TimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// The grid reads from this binding source; it holds an empty BindingList until SetData
        /// points it at the timetable's own entry list.
        /// </summary>
        private BindingSource m_entryListBindingSource;
        /// <summary>
        /// Changed only through SetReadOnlyMode and read through the ReadOnly property.
        /// </summary>
        private bool m_bReadOnly;
        /// <summary>
        /// Each mapping pairs an entry type with a caption and an optional editor type; this is
        /// null until SetFunctionList is called.
        /// </summary>
        private List<TimetableFunctionMapping> m_FunctionList;
        private MethodBaseTypeTimetable m_TimeTable;
        /// <summary>
        /// When set, AddRow creates entries of this type; otherwise it uses the first mapping's
        /// type.
        /// </summary>
        private Type m_defaultEntryType;
        /// <summary>
        /// The function editor currently placed in the Parameter drop-down; it is cleared again
        /// when that drop-down closes.
        /// </summary>
        private Control m_ActiveTimeTableEntryEditor;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
        private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonCut;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuItemAdd;
        private System.Windows.Forms.MenuItem menuItemRemove;
        private System.Windows.Forms.MenuItem menuItemClearAll;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        /// <summary>
        /// A zero-size placeholder that the drop-down button holds whenever no function editor is
        /// open; it is reused and never disposed.
        /// </summary>
        private UserControl m_DummyControl = new UserControl();
        /// <summary>
        /// Cut and Copy fill this list with copies of entries; Paste copies them again, so the same
        /// content can be pasted several times.
        /// </summary>
        private List<TimeTableEntryBaseType> clipList = new List<TimeTableEntryBaseType>();
        /// <summary>
        /// The Time cell text from before the last key press, which KeyUp restores when the new
        /// text is too large or cannot be parsed.
        /// </summary>
        private String sLastTime = "";

        public TimeTableUserCtrl()
        {
            InitializeComponent();
            // The grid is bound to an empty list straight away, so its band and columns exist
            // before SetData supplies real data.
            m_entryListBindingSource = CreateBindingSource();
            m_entryListBindingSource.DataSource = new BindingList<TimeTableEntryBaseType>();
            this.TimeTableUltraGrid.DataSource = m_entryListBindingSource;
        }

        /// <summary>
        /// Set the data for this control. This must be set by the dialog.
        /// </summary>
        /// <param name="timetable">Timetable</param>
        public void SetData(MethodBaseTypeTimetable timetable)
        {
            // Unsubscribe from the previous timetable's configuration, so a change to it no longer
            // calls UpdateUI on this control.
            if (m_TimeTable != null)
            {
                m_TimeTable.Root.Configuration.PropertyChanged -= new PropertyChangedEventHandler(Configuration_PropertyChanged);
            }
            m_TimeTable = timetable;
            // From here on, grid edits change the timetable's entry list itself; no copy is made.
            m_entryListBindingSource.DataSource = m_TimeTable.TimetableEntry;
            m_TimeTable.Root.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
            UpdateTimetableEntries();
            UpdateUI();
        }

        /// <summary>
        /// Sets the function list for this control. This must be set by the dialog
        /// </summary>
        /// <param name="functionList">Function list (mapping dataObject type to function string)</param>
        public void SetFunctionList(List<TimetableFunctionMapping> functionList)
        {
            // Clearing the value lists first means a repeated call replaces the drop-down instead
            // of adding a second one.
            this.m_FunctionList = functionList;
            this.TimeTableUltraGrid.DisplayLayout.ValueLists.Clear();

            ValueList functionValueList = this.TimeTableUltraGrid.DisplayLayout.ValueLists.Add();

            foreach (TimetableFunctionMapping mapping in m_FunctionList)
            {
                // The stored data value is the type's full name string and the displayed text is
                // the caption; GetMappingForFunctionType compares cell values against this same
                // string.
                functionValueList.ValueListItems.Add(mapping.FunctionType.ToString(), mapping.FunctionCaption);
            }

            this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList = functionValueList;

            // Entries whose type lost its mapping are removed here.
            UpdateTimetableEntries();
            UpdateUI();
        }

        public void SetDefaultEntryType(Type defaultEntryType)
        {
            m_defaultEntryType = defaultEntryType;
        }

        /// <summary>
        /// Recomputes the enabled state of each button and its matching context-menu item, and sets
        /// cell activation, from ReadOnly, the clip list, the entry limit, the row count and the
        /// current selection.
        /// </summary>
        protected void UpdateUI()
        {
            // Read-only mode disables every action and makes the three visible columns
            // non-editable.
            if (ReadOnly)
            {                
                ultraButtonAdd.Enabled = false;
                ultraButtonRemove.Enabled = false;
                ultraButtonClearAll.Enabled = false;
                ultraButtonCut.Enabled = false;
                ultraButtonCopy.Enabled = false;
                ultraButtonPaste.Enabled = false;
                menuItemAdd.Enabled = false;
                menuItemRemove.Enabled = false;
                menuItemClearAll.Enabled = false;
                menuItemCut.Enabled = false;
                menuItemCopy.Enabled = false;
                menuItemPaste.Enabled = false;

                // Make in cells non-editable
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Time"].CellActivation = Activation.Disabled;
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].CellActivation = Activation.Disabled;
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.Disabled;
            }
            else
            {
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Time"].CellActivation = Activation.AllowEdit;
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].CellActivation = Activation.AllowEdit;
                this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.AllowEdit;

                // Paste needs something in the clip list; the entry-limit check below can still
                // turn it off.
                if (clipList.Count == 0)
                {
                    ultraButtonPaste.Enabled = false;
                    menuItemPaste.Enabled = false;
                }
                else
                {
                    ultraButtonPaste.Enabled = true;
                    menuItemPaste.Enabled = true;
                }
                
                // With no timetable, Add stays enabled, but AddRow then returns without adding
                // anything.
                if (m_TimeTable == null)
                {
                    ultraButtonAdd.Enabled = true;
                    menuItemAdd.Enabled = true;
                }
                else
                {
                    // Example: with MaxTimeTableEntries 10 and 10 rows, Add and Paste are both
                    // disabled, even when the clip list has content.
                    if (TimeTableUltraGrid.Rows.Count >= m_TimeTable.Root.Configuration.MaxTimeTableEntries)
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
                // Clear all needs at least one timetable entry
                if (TimeTableUltraGrid.Rows.Count > 0)
                {
                    ultraButtonClearAll.Enabled = true;
                    menuItemClearAll.Enabled = true;
                }
                else
                {
                    ultraButtonClearAll.Enabled = false;
                    menuItemClearAll.Enabled = false;
                }                

                // Remove needs a selected timetable entry
                if (TimeTableUltraGrid.Selected.Rows.Count > 0)
                {
                    // Cut and Copy follow the same rule as Remove, because all three act on the
                    // selected rows.
                    ultraButtonCopy.Enabled = true;
                    menuItemCopy.Enabled = true;
                    ultraButtonCut.Enabled = true;
                    menuItemCut.Enabled = true;
                    ultraButtonRemove.Enabled = true;
                    menuItemRemove.Enabled = true;
                }
                else
                {
                    ultraButtonCopy.Enabled = false;
                    menuItemCopy.Enabled = false;
                    ultraButtonCut.Enabled = false;
                    menuItemCut.Enabled = false;
                    ultraButtonRemove.Enabled = false;
                    menuItemRemove.Enabled = false; 
                }
            }

            // use this routine to refresh the sorted list, after someone un-shifted a timetable, etc.
            this.TimeTableUltraGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }

        /// <summary>
        /// Removes timetable entries that are not mapped to a function
        /// </summary>
        private void UpdateTimetableEntries()
        {
            if (m_TimeTable != null)
            {
                // The loop walks backwards so that RemoveAt(i) only shifts entries already
                // checked; for example, removing index 3 of 5 leaves indexes 0 to 2 unchanged for
                // the next steps.
                for (int i = m_TimeTable.TimetableEntry.Count - 1; i >= 0; i--)
                {
                    bool bFoundMapping = false;
                    TimeTableEntryBaseType entry = m_TimeTable.TimetableEntry[i];
                    if (m_FunctionList != null)
                    {
                        foreach (TimetableFunctionMapping map in m_FunctionList)
                        {
                            // Types must be equal, so an instance of a subclass of a mapped type
                            // does not count as mapped.
                            if (map.FunctionType == entry.GetType())
                            {
                                bFoundMapping = true;
                                break;
                            }
                        }
                    }

                    if (bFoundMapping == false)
                    {
                        // remove entry
                        m_TimeTable.TimetableEntry.RemoveAt(i);
                    }
                }
            }
        }
        
        private void AddRow()
        {
            if (m_TimeTable == null)
            {
                return;
            }

            // With no mappings there is no type to create, so nothing is added.
            if (m_FunctionList != null && m_FunctionList.Count > 0)
            {
                TimeTableEntryBaseType entry = null;
                if (m_defaultEntryType != null)
                {
                    System.Type entryType = m_defaultEntryType;
                    entry = m_TimeTable.CreateInstruction(entryType);
                }
                else
                {
                    System.Type entryType = m_FunctionList[0].FunctionType;
                    entry = m_TimeTable.CreateInstruction(entryType);
                }



                // The new entry takes the active row's time, so after re-sorting it sits next to
                // that row; a row with ListIndex below 0 has no bound entry and is skipped.
                if (TimeTableUltraGrid.ActiveRow != null)
                {
                    int index = TimeTableUltraGrid.ActiveRow.ListIndex;
                    if (index >= 0)
                    {
                        entry.Time = m_TimeTable.TimetableEntry[index].Time;
                   }
                }

                // Adding to the bound list makes the new row appear in the grid through the
                // binding source.
                m_TimeTable.TimetableEntry.Add(entry);

                ResortTable();
                TimeTableUltraGrid.Select();
                UpdateUI();

            }
        }

        /// <summary>
        /// Assigning each column's current SortIndicator back to itself makes the grid apply its
        /// sort again, which moves rows into ascending Time order as set in InitGrid.
        /// </summary>
        private void ResortTable()
        {
            foreach (UltraGridColumn column in TimeTableUltraGrid.DisplayLayout.Bands[0].Columns)
            {
                SortIndicator oldSortIndicator = column.SortIndicator;
                column.SortIndicator = oldSortIndicator;
            }
        }

        private void CutRow()
        {
            // Entries are copied before the rows are deleted, because deleting a row also removes
            // its entry from the bound list.
            clipList.Clear();
            foreach (UltraGridRow row in TimeTableUltraGrid.Selected.Rows)
            {
                int index = row.ListIndex;
                if (index >= 0)
                {
                    // replacement for clone
                    TimeTableEntryBaseType entry = m_TimeTable.CreateInstruction(m_TimeTable.TimetableEntry[index]);
                    clipList.Add(entry);
                }
            }


            // Rows are deleted from the front of the selection until it is empty, since each
            // deleted row drops out of Selected; passing false to Delete suppresses the delete
            // confirmation prompt.
            while (this.TimeTableUltraGrid.Selected.Rows.Count > 0)
            {
                this.TimeTableUltraGrid.Selected.Rows[0].Delete(false);
            }
            UpdateUI();
        }

        private void CopyRow()
        {
            // Same copying as CutRow but without deleting; UpdateUI then enables Paste.
            clipList.Clear();
            foreach (UltraGridRow row in TimeTableUltraGrid.Selected.Rows)
            {
                int index = row.ListIndex;
                if (index >= 0)
                {
                    // replacement for clone
                    TimeTableEntryBaseType entry = m_TimeTable.CreateInstruction(m_TimeTable.TimetableEntry[index]);
                    clipList.Add(entry);
                }
            }
            UpdateUI();
        }

        private void PasteRow()
        {
            // Inserts at the active row's list index, or at the end with no active row with a list
            // index; ResortTable then moves rows into time order.
            int index = 0;
            if (TimeTableUltraGrid.ActiveRow != null && TimeTableUltraGrid.ActiveRow.ListIndex >= 0)
            {
                index = TimeTableUltraGrid.ActiveRow.ListIndex;
            }
            else
            {
                index = TimeTableUltraGrid.Rows.Count;
            }

            // Each entry is inserted at the same index, so the last one ends up first; for
            // example, pasting A and B at index 2 gives B at 2 and A at 3 before ResortTable
            // orders them by time.
            foreach (TimeTableEntryBaseType entry in clipList)
            {
                // replacement for clone
                TimeTableEntryBaseType tte = m_TimeTable.CreateInstruction(entry);
                m_TimeTable.TimetableEntry.Insert(index, tte);
            }
           
            if (TimeTableUltraGrid.ActiveRow != null)
            {
                // Deselecting the previously active row keeps Cut, Copy and Remove from acting on
                // it by mistake after the paste.
                TimeTableUltraGrid.ActiveRow.Selected = false;
            }
            ResortTable();
            UpdateUI();
        }

        private void RemoveRow()
        {
            while (this.TimeTableUltraGrid.Selected.Rows.Count > 0)
            {
                this.TimeTableUltraGrid.Selected.Rows[0].Delete(false);
            }
            UpdateUI();
        }

        /// <summary>
        /// Every row is deleted, and the binding source carries each deletion into the timetable
        /// list.
        /// </summary>
        private void ClearTimeTable()
        {
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows.All)
            {
                row.Delete(false);
            }
            UpdateUI();
        }

        /// <summary>
        /// Arranges Time, Function and Parameter in that order, sets selection, validation,
        /// editors, sorting and captions, and hides every other bound column.
        /// </summary>
        private void InitGrid(UltraGridLayout ultraGridLayout)
        {
            // time column
            ultraGridLayout.Bands[0].Columns["Time"].Header.VisiblePosition = 0;

            // function column
            ultraGridLayout.Bands[0].Columns["Function"].Header.VisiblePosition = 1;

            // parameter column
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.VisiblePosition = 2;


            // Only whole rows can be selected, and extended selection allows several rows at once
            // for cut, copy and remove.
            ultraGridLayout.Bands[0].Override.SelectTypeCol = SelectType.None;
            ultraGridLayout.Bands[0].Override.SelectTypeRow = SelectType.Extended;
            ultraGridLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Time"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Function"].SupportDataErrorInfo = DefaultableBoolean.True;
            ultraGridLayout.Bands[0].Columns["Parameter"].SupportDataErrorInfo = DefaultableBoolean.True;

            // time column
            ultraGridLayout.Bands[0].Columns["Time"].InvalidValueBehavior = InvalidValueBehavior.RetainValueAndFocus;

            // Time cannot go below 0, and an empty Time is displayed as "0".
            ultraGridLayout.Bands[0].Columns["Time"].MinValue = 0;
            ultraGridLayout.Bands[0].Columns["Time"].NullText = "0";

            // function column
            ultraGridLayout.Bands[0].Columns["Function"].CellActivation = Activation.AllowEdit;

            // parameter column
            ultraGridLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.ActivateOnly;

            // set autocomplete
            ultraGridLayout.Bands[0].Columns["Function"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;

            // set styles
            ultraGridLayout.Bands[0].Columns["Function"].Style = ColumnStyle.DropDownList;
            // The Parameter cell shows an edit button, and the button is always visible.
            ultraGridLayout.Bands[0].Columns["Parameter"].Style = ColumnStyle.EditButton;

            // default sortings
            ultraGridLayout.Bands[0].Columns["Time"].SortIndicator = SortIndicator.Ascending;
            ultraGridLayout.Bands[0].Columns["Function"].SortIndicator = SortIndicator.Disabled;
            ultraGridLayout.Bands[0].Columns["Parameter"].SortIndicator = SortIndicator.Disabled;

            // parameter editing button 
            ultraGridLayout.Bands[0].Columns["Function"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridLayout.Bands[0].Columns["Parameter"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            // hide all other columns
            foreach (UltraGridColumn column in ultraGridLayout.Bands[0].Columns)
            {
                // ObjectID is hidden but stays in each row, because the handlers use it to find
                // the bound entry.
                if (column.Key != "Time" &&
                    column.Key != "Parameter" &&
                    column.Key != "Function")
                {
                    column.Hidden = true;
                }
            }
            // set column caption
            ultraGridLayout.Bands[0].Columns["Time"].Header.Caption = UIControlsResources.String_Time;
            ultraGridLayout.Bands[0].Columns["Function"].Header.Caption = UIControlsResources.String_Function;
            ultraGridLayout.Bands[0].Columns["Parameter"].Header.Caption = UIControlsResources.String_Parameter;
        }

        /// <summary>
        /// Finds the old entry by reference; if it is not found, nothing changes. Writing the list
        /// slot swaps the object bound to that row.
        /// </summary>
        private void ReplaceTimeTableEntry(TimeTableEntryBaseType oldEntry, TimeTableEntryBaseType newEntry)
        {
            if (m_TimeTable != null)
            {
                int index = m_TimeTable.TimetableEntry.IndexOf(oldEntry);
                if (index >= 0)
                {
                    m_TimeTable.TimetableEntry[index] = newEntry;
                }
            }
        }
        /// <summary>
        /// A linear search that returns the first entry with this ObjectID, or null when there is
        /// no timetable or no match.
        /// </summary>
        private TimeTableEntryBaseType GetEntryByObjectID(String aObjectID)
        {
            if (m_TimeTable != null)
            {
                foreach (TimeTableEntryBaseType item in m_TimeTable.TimetableEntry)
                {
                    if (item.ObjectID == aObjectID)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches against FunctionType.ToString(), the same key stored in the Function value list;
        /// a value that is not a string never matches, and the method then returns null. It
        /// requires that SetFunctionList has been called.
        /// </summary>
        private TimetableFunctionMapping GetMappingForFunctionType(Object Value)
        {
            String value = Value as String;
            foreach (TimetableFunctionMapping mapping in m_FunctionList)
            {
                if (mapping.FunctionType.ToString() == value)
                {
                    return mapping;
                }
            }
            return null;
        }

        /// <summary>
        /// Setting Select here replaces the SortMulti set in InitializeComponent, so clicking a
        /// header no longer changes the sort.
        /// </summary>
        private void TimeTableUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // set the action when the user click on the header
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;

            // init the grid
            InitGrid(e.Layout);
        }

        /// <summary>
        /// Runs before the Parameter drop-down opens. It finds the mapping for the active row's
        /// function, and if that mapping names an editor type, it creates that editor for the row's
        /// entry and places it in the drop-down button; without an editor type, the dummy control
        /// stays.
        /// </summary>
        private void TextEditor_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            // prepare the UltraTextEditor
            UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
            if (ultraTextEditor != null)
            {
                // get the mapping object
                TimetableFunctionMapping mapping = GetMappingForFunctionType(this.TimeTableUltraGrid.ActiveRow.Cells["Function"].Value);
                // create the instance of the FE object
                if (mapping.FunctionEditor != null)
                {
                    TimeTableEntryBaseType entry = GetEntryByObjectID(this.TimeTableUltraGrid.ActiveRow.Cells["ObjectID"].Value.ToString());
                    // The editor type needs a constructor that accepts the entry and the grid; if
                    // the created object is not a Control, the result is null.
                    m_ActiveTimeTableEntryEditor = Activator.CreateInstance(mapping.FunctionEditor, new object[] { entry, TimeTableUltraGrid }) as Control;

                    // set function editor control into UltraDropDownEditorButton -> UltraTextEditor
                    if (ultraTextEditor.ButtonsRight != null && ultraTextEditor.ButtonsRight.Count > 0)
                    {
                        (ultraTextEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_ActiveTimeTableEntryEditor;
                    }
                }
            }
        }

        // the drop-down button is reset to the blank dummy control;
        // the function editors are removed and disposed when they are not needed anymore
        private void AfterEditorButtonCloseUp(Object sender, EditorButtonEventArgs e)
        {
            // prepare the UltraTextEditor
            TimeTableUltraGrid.UpdateData();
            // Re-sorts after the grid's pending edits are committed, so changes made while the
            // editor was open end up in time order.
            ResortTable();
            UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
            if (ultraTextEditor != null && ultraTextEditor.ButtonsRight != null && ultraTextEditor.ButtonsRight.Count > 0)
            {
                UserControl editorControl = (ultraTextEditor.ButtonsRight[0] as DropDownEditorButton).Control as UserControl;

                // Forget the active editor once its drop-down closes, so it is not referred to
                // after being disposed.
                if (editorControl == m_ActiveTimeTableEntryEditor)
                {
                    m_ActiveTimeTableEntryEditor = null;
                }

                (ultraTextEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_DummyControl;

                // the dummy control is reused and must not be disposed
                if (!Equals(editorControl, m_DummyControl))
                {
                    editorControl.Dispose();
                }
            }
        }

        /// <summary>
        /// The grid's own add-row is always cancelled; AddRow creates the entry through the
        /// timetable instead, so it gets a mapped type and a time.
        /// </summary>
        private void TimeTableUltraGrid_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // do not allow inserting rows, it is done programmatically
            AddRow();
            e.Cancel = true;
        }

        private void TimeTableUltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key.ToString() == "Function")
            {
                // The new value is the type-name string from the value list; a value that matches
                // no mapping leaves the entry unchanged.
                TimetableFunctionMapping newMapping = GetMappingForFunctionType(e.NewValue);

                if (newMapping != null)
                {
                    // The active row's hidden ObjectID cell is how the grid row is tied back to
                    // its bound entry.
                    String objectId = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
                    TimeTableEntryBaseType oldEntry = GetEntryByObjectID(objectId);
                    if (oldEntry != null)
                    {
                        // replacement for clone
                        TimeTableEntryBaseType newEntry = oldEntry.Root.Timetable.CreateInstruction(newMapping.FunctionType);
                        // Only ObjectID and Time carry over to the new instance; other settings of
                        // the old entry are not copied. Keeping the ObjectID lets later lookups
                        // from the row still find the entry.
                        newEntry.ObjectID = oldEntry.ObjectID;
                        newEntry.Time = oldEntry.Time;

                        ReplaceTimeTableEntry(oldEntry, newEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Re-sort after a row is committed, so an edited time moves the row into place.
        /// </summary>
        private void TimeTableUltraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            ResortTable();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            AddRow();
        }

        private void btRemove_Click(object sender, EventArgs e)
        {
            RemoveRow();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            ClearTimeTable();
        }

        private void ultraButtonCut_Click(object sender, EventArgs e)
        {
            CutRow();
        }

        private void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            CopyRow();
        }

        private void ultraButtonPaste_Click(object sender, EventArgs e)
        {
            PasteRow();
        }

        /// <summary>
        /// Does the same entry replacement as BeforeCellUpdate as soon as an item is picked from
        /// the list, then moves to the Parameter cell and opens the new function's editor.
        /// </summary>
        private void TimeTableUltraGrid_CellListSelect(object sender, CellEventArgs e)
        {
            if (!ReadOnly && e.Cell.Column.Key.ToString() == "Function")
            {
                // Reads the data value, the type-name string, of the picked item rather than its
                // caption.
                TimetableFunctionMapping newMapping = GetMappingForFunctionType(this.TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                if (newMapping != null)
                {
                    String objectId = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
                    TimeTableEntryBaseType oldEntry = GetEntryByObjectID(objectId);
                    if (oldEntry != null)
                    {
                        // replacement for clone
                        TimeTableEntryBaseType newEntry = oldEntry.Root.Timetable.CreateInstruction(newMapping.FunctionType);
                        newEntry.ObjectID = oldEntry.ObjectID;
                        newEntry.Time = oldEntry.Time;

                        ReplaceTimeTableEntry(oldEntry, newEntry);

                        TimeTableUltraGrid.ActiveCell = e.Cell.Band.Layout.ActiveRow.Cells["Parameter"];
                        // This is the same AlwaysInEditMode and DropDown sequence used in
                        // AfterEnterEditMode.
                        ultraTextEditor1.AlwaysInEditMode = true;
                        (ultraTextEditor1.ButtonsRight[0] as DropDownEditorButton).DropDown();
                        ultraTextEditor1.AlwaysInEditMode = false;
                    }
                }

            }
        }

        /// <summary>
        /// Filters characters typed into the Time cell while it is being edited: only digits,
        /// backspace and the current culture's decimal separator are allowed, with at most one
        /// separator, five digits before it and two after it.
        /// </summary>
        private void TimeTableUltraGrid_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (TimeTableUltraGrid.ActiveCell != null)
            {
                if (TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Time")
                {
                    if (TimeTableUltraGrid.ActiveCell.IsInEditMode == true)
                    {
                        // This is the text before the key is applied, kept so KeyUp can restore
                        // it.
                        sLastTime = TimeTableUltraGrid.ActiveCell.Text;
                        // get the text without the selection
                        String sTimeText;
                        // Typing replaces the selection, so the selected part is removed before
                        // the checks; for example, "12.5" with the "2" selected becomes "1.5".
                        if (TimeTableUltraGrid.ActiveCell.SelLength > 0)
                        {
                            sTimeText = TimeTableUltraGrid.ActiveCell.Text.Substring(0, TimeTableUltraGrid.ActiveCell.SelStart) 
                                + TimeTableUltraGrid.ActiveCell.Text.Substring(TimeTableUltraGrid.ActiveCell.SelStart+TimeTableUltraGrid.ActiveCell.SelLength);
                        }
                        else
                        {
                            sTimeText = TimeTableUltraGrid.ActiveCell.Text;
                        }
                        // only one decimal separator
                        if (sTimeText.Contains(e.KeyChar.ToString()) == true)
                        {
                            // A second separator is rejected; for example, typing "." into "1.5"
                            // is ignored.
                            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) == true)
                            {
                                e.Handled = true;
                            }
                        }
                        // maximum length: 2 behind the dot
                        if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) == true
                            && sTimeText.Length - TimeTableUltraGrid.ActiveCell.SelStart > 2)
                        {
                            e.Handled = true;
                        }
                        // 2 behind the dot already present
                        int iSeparatorIndex = sTimeText.IndexOfAny(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                        // A digit after the separator is rejected once two decimals exist; in
                        // "1.25" the separator is at index 1 and the length is 4, and 4 minus 1 is
                        // 3, which is more than 2.
                        if (iSeparatorIndex >= 0 && TimeTableUltraGrid.ActiveCell.SelStart > iSeparatorIndex && sTimeText.Length - iSeparatorIndex > 2 && e.KeyChar>='0' && e.KeyChar<='9')
                        {
                            e.Handled = true;
                        }
                        // if entered digit is before the dot: max 5 characters
                        if (iSeparatorIndex >= 0 && TimeTableUltraGrid.ActiveCell.SelStart < iSeparatorIndex && iSeparatorIndex >= 5 && e.KeyChar >= '0' && e.KeyChar <= '9')
                        {
                            e.Handled = true;
                        }
                        // if there is no dot only 5 digits
                        if (iSeparatorIndex < 0 && sTimeText.Length >= 5 && e.KeyChar >= '0' && e.KeyChar <= '9')
                        {
                            e.Handled = true;
                        }
                        // only digits and control characters
                        if (e.KeyChar < '0' || e.KeyChar > '9')
                        {
                            // Backspace and the separator are the only non-digit keys let through;
                            // the checks above can still reject the separator.
                            if (e.KeyChar != '\b')
                            {
                                if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) == false)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the key has changed the text. It checks the Time value again and, for Tab or
        /// Enter in the Parameter cell, opens the function editor.
        /// </summary>
        private void TimeTableUltraGrid_KeyUp(Object sender, KeyEventArgs e)
        {
            if (!ReadOnly)
            {
                if (TimeTableUltraGrid.ActiveCell != null)
                {
                    if (TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Time")
                    {
                        String s = TimeTableUltraGrid.ActiveCell.Text;

                        // value must not be empty
                        if (TimeTableUltraGrid.ActiveCell.Text == "")
                        {
                            // An empty Time is set to "0" and selected, so the next digit typed
                            // replaces it.
                            TimeTableUltraGrid.ActiveCell.Value = "0";
                            TimeTableUltraGrid.ActiveCell.SelectAll();
                        }
                        int iDecimalPoint = s.IndexOfAny(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                        // A leading separator gets a "0" in front before parsing, so ".5" is read
                        // as "0.5".
                        if (iDecimalPoint == 0)
                        {
                            s = "0" + s;
                        }
                        try
                        {
                            if (Convert.ToDouble(s) >= 99999)
                            {
                                TimeTableUltraGrid.ActiveCell.Value = sLastTime;
                            }
                        }
                        catch (InvalidCastException)
                        {
                        }
                        catch (FormatException)
                        {
                            // Text that cannot be parsed also brings back the text from before the
                            // last key.
                            TimeTableUltraGrid.ActiveCell.Value = sLastTime;
                        }
                    }
                    //If user presses TAB OR ENTER when in parameter cell then invoke textbox button click
                    if ((TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter") && (e.Modifiers == Keys.None))
                    {
                        if ((e.KeyValue == (int)Keys.Tab) || (e.KeyValue == (int)Keys.Enter))
                        {
                            ultraTextEditor1.AlwaysInEditMode = true;
                            (ultraTextEditor1.ButtonsRight[0] as DropDownEditorButton).DropDown();
                            ultraTextEditor1.AlwaysInEditMode = false;

                            if (e.KeyValue == (int)Keys.Enter)
                            {
                                //Cancel the event so that the next cell is not automatically entered into edit mode.
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-evaluating on each activation and selection change keeps Cut, Copy and Remove in step
        /// with the selected rows.
        /// </summary>
        private void TimeTableUltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Activates the Time cell of each row whose ObjectID matches, so the last match ends up
        /// active.
        /// </summary>
        private void ActivateCell(string ObjectID)
        {
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows)
            {
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Cells["Time"].Activate();
                }
            }
        }

        /// <summary>
        /// Stops at the first row with a matching ObjectID.
        /// </summary>
        private void ActivateRow(string ObjectID)
        {
            foreach (UltraGridRow row in TimeTableUltraGrid.Rows)
            {
                if (row.Cells["ObjectID"].Value.ToString() == ObjectID)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Re-sort once the Function list closes.
        /// </summary>
        private void TimeTableUltraGrid_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            ResortTable();
        }

        private void TimeTableUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void TimeTableUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Attaches the context menu and sets up the single hidden drop-down button that every
        /// Parameter cell shares through ultraTextEditor1, so only one function editor can be open
        /// at a time.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.ContextMenu = contextMenu;

            // add an UltraTextEditor to handling the sub-dialogs
            m_DummyControl.Width = 0;
            m_DummyControl.Height = 0;

            DropDownEditorButton ultraTextEditor1_DropDown1 = new DropDownEditorButton();
            ultraTextEditor1_DropDown1.Control = m_DummyControl;
            // The button is hidden; the handlers open it in code with DropDown().
            ultraTextEditor1_DropDown1.Visible = false;
            ultraTextEditor1.ButtonsRight.Add(ultraTextEditor1_DropDown1);

            this.ultraTextEditor1.BeforeEditorButtonDropDown += new BeforeEditorButtonDropDownEventHandler(TextEditor_BeforeEditorButtonDropDown);
            this.ultraTextEditor1.AfterEditorButtonCloseUp += new EditorButtonEventHandler(AfterEditorButtonCloseUp);

            // Parameter cells use ultraTextEditor1 as their editor, which is how its drop-down
            // events reach this control.
            TimeTableUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].EditorComponent = this.ultraTextEditor1;
        }

        /// <summary>
        /// The Parameter cell never stays in text edit mode; entering edit mode opens the function
        /// editor drop-down instead.
        /// </summary>
        private void TimeTableUltraGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            if (TimeTableUltraGrid.ActiveCell != null)
            {
                if (TimeTableUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter")
                {
                    //Uses EditorBase instance (Parameter's editor)
                    //and exits edit mode with some changes to value
                    this.TimeTableUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);

                    // Prepares UltraTextEditor instance, ultraTextEditor1, which enters edit mode
                    // to show the drop-down of the function editor
                    ultraTextEditor1.AlwaysInEditMode = true;
                    (ultraTextEditor1.ButtonsRight[0] as DropDownEditorButton).DropDown();

                    // makes Parameter out of edit mode
                    ultraTextEditor1.AlwaysInEditMode = false;
                }
            }
        }

        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a change to the entry limit matters here, because it decides whether Add
                // and Paste are enabled; other property changes are ignored.
                case "MaxTimeTableEntries":
                    UpdateUI();
                    break;
            }
        }

        public override void Refresh()
        {
            base.Refresh();
            // The grid is refreshed as well as the control itself.
            this.TimeTableUltraGrid.Refresh();
        }

        /// <summary>
        /// Set the read-only mode of this edit control, that's the only way that it's allowed for all passenger user controls
        /// </summary>
        /// <param name="readOnly">true for making control read-only, else false</param>
        public void SetReadOnlyMode(bool readOnly)
        {
            // UpdateUI applies the new mode at once to the buttons, the menu items and cell
            // editing.
            m_bReadOnly = readOnly;
            UpdateUI();
        }

        /// <summary>
        /// Gets the read-only mode, that's the only way that it's allowed for all passenger user controls
        /// </summary>
        public bool ReadOnly
        {
            get { return m_bReadOnly; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, buttons, context menu and ultraTextEditor1, defines the band with
        /// ObjectID, Time, Function and Parameter columns, applies resources and wires the
        /// handlers. Some settings here, such as the Descending Time sort, the Disabled Function
        /// cells and the SortMulti header click, are later overridden by InitGrid, InitializeLayout
        /// and UpdateUI.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TimetableEntry", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeTableUserCtrl));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Function");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");

            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();

            this.TimeTableUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemAdd = new System.Windows.Forms.MenuItem();
            this.menuItemRemove = new System.Windows.Forms.MenuItem();
            this.menuItemClearAll = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
            this.ultraGroupBoxButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeTableUltraGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TimeTableUltraGrid.DisplayLayout.Appearance = appearance1;
            this.TimeTableUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.DefaultCellValue = "0";
            resources.ApplyResources(ultraGridColumn2, "ultraGridColumn2");
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RetainValueAndFocus;
            ultraGridColumn2.MinWidth = 40;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 16);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 40;
            ultraGridColumn2.ForceApplyResources = "";
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.MinWidth = 40;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 16);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(105, 24);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 150;
            ultraGridColumn4.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.MinWidth = 50;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(297, 16);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 24);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.TimeTableUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TimeTableUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TimeTableUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.TimeTableUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.TimeTableUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TimeTableUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TimeTableUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TimeTableUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.TimeTableUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TimeTableUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance10");
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.TimeTableUltraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.TimeTableUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.TimeTableUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.TimeTableUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TimeTableUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.TimeTableUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.TimeTableUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TimeTableUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TimeTableUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.TimeTableUltraGrid, "TimeTableUltraGrid");
            this.TimeTableUltraGrid.Name = "TimeTableUltraGrid";
            this.TimeTableUltraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.TimeTableUltraGrid.AfterCellActivate += new System.EventHandler(this.TimeTableUltraGrid_AfterCellActivate);
            this.TimeTableUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TimeTableUltraGrid_InitializeLayout);
            this.TimeTableUltraGrid.AfterEnterEditMode += new System.EventHandler(this.TimeTableUltraGrid_AfterEnterEditMode);
            this.TimeTableUltraGrid.AfterRowActivate += new System.EventHandler(this.TimeTableUltraGrid_AfterRowActivate);
            this.TimeTableUltraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.TimeTableUltraGrid_AfterRowUpdate);
            this.TimeTableUltraGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeTableUltraGrid_CellListSelect);
            this.TimeTableUltraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeTableUltraGrid_AfterCellListCloseUp);
            this.TimeTableUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.TimeTableUltraGrid_AfterSelectChange);
            this.TimeTableUltraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.TimeTableUltraGrid_BeforeCellUpdate);
            this.TimeTableUltraGrid.KeyPress += new KeyPressEventHandler(TimeTableUltraGrid_KeyPress);
            this.TimeTableUltraGrid.KeyUp += new KeyEventHandler(TimeTableUltraGrid_KeyUp);
            // 
            // ultraButtonClearAll
            // 
            resources.ApplyResources(this.ultraButtonClearAll, "ultraButtonClearAll");
            this.ultraButtonClearAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonClearAll.Name = "ultraButtonClearAll";
            this.ultraButtonClearAll.Click += new System.EventHandler(this.btClear_Click);
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // ultraButtonAdd
            // 
            this.ultraButtonAdd.AcceptsFocus = false;
            resources.ApplyResources(this.ultraButtonAdd, "ultraButtonAdd");
            this.ultraButtonAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // ultraGroupBoxButtons
            // 
            this.ultraGroupBoxButtons.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonPaste);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCopy);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCut);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonAdd);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonRemove);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonClearAll);
            resources.ApplyResources(this.ultraGroupBoxButtons, "ultraGroupBoxButtons");
            this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
            // 
            // ultraButtonPaste
            // 
            resources.ApplyResources(this.ultraButtonPaste, "ultraButtonPaste");
            this.ultraButtonPaste.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonPaste.Name = "ultraButtonPaste";
            this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraButtonCopy
            // 
            resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
            this.ultraButtonCopy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonCut
            // 
            resources.ApplyResources(this.ultraButtonCut, "ultraButtonCut");
            this.ultraButtonCut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ultraButtonCut.Name = "ultraButtonCut";
            this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(
                    new System.Windows.Forms.MenuItem[] {
                    this.menuItemAdd,
                    this.menuItemRemove,
                    this.menuItemClearAll,
                    this.menuItem1,
                    this.menuItemCut,
                    this.menuItemCopy,
                    this.menuItemPaste});
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Index = 0;
            resources.ApplyResources(this.menuItemAdd, "menuItemAdd");
            this.menuItemAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Index = 1;
            resources.ApplyResources(this.menuItemRemove, "menuItemRemove");
            this.menuItemRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // menuItemClearAll
            // 
            this.menuItemClearAll.Index = 2;
            resources.ApplyResources(this.menuItemClearAll, "menuItemClearAll");
            this.menuItemClearAll.Click += new System.EventHandler(this.btClear_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // menuItemCut
            // 
            this.menuItemCut.Index = 4;
            resources.ApplyResources(this.menuItemCut, "menuItemCut");
            this.menuItemCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Index = 5;
            resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
            this.menuItemCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Index = 6;
            resources.ApplyResources(this.menuItemPaste, "menuItemPaste");
            this.menuItemPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraTextEditor1
            // 
            resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            // 
            // TimeTableUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeTableUltraGrid);
            this.Controls.Add(this.ultraGroupBoxButtons);
            this.Name = "TimeTableUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
            this.ultraGroupBoxButtons.ResumeLayout(false);
            this.ultraGroupBoxButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
