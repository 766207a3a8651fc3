/*
 * Implements the row-editing commands of the pump time table grid: add, remove, clear, cut, copy,
 * paste, drop empty rows, and shift times. Button clicks and keyboard events route into private
 * helpers that work on the rows of m_bindingSourcePumpTimeTableRows through the grid. Each helper
 * that changes rows brackets its work in MethodBO.Method.SuspendObjectChangedEvents and
 * ResumeObjectChangedEvents, and calls ConvertPumpTimeTableBindingSourceToMethodBOTimeTable just
 * before resuming, so the method's time table matches the grid. Rows whose IsFixed cell is true
 * are shown grey and read-only, cannot stay active, and are never deleted, cut, copied or shifted.
 * Cut and copy fill the shared m_clipList, which paste reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpTimeTableUserCtrl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Private Methods

        private void ultraButtonAdd_Click(object sender, EventArgs e)
        {
            AddRow();

        }

        private void ultraButtonRemove_Click(object sender, EventArgs e)
        {
            RemoveRow();
        }

        private void ultraButtonClearAll_Click(object sender, EventArgs e)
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

        private void ultraButtonClearEmpty_Click(object sender, EventArgs e)
        {
            ClearEmptyRows();
        }

        /// <summary>
        /// Text that does not parse as a double is ignored without any error being shown; ShiftTime
        /// itself reports its own range errors next to the shift text box.
        /// </summary>
        private void ultraButtonShiftTimes_Click(object sender, EventArgs e)
        {
            double number;
            if (Double.TryParse(this.ultraTextEditorShiftTime.Text, out number))
            {
                ShiftTime(number);
            }
        }    

        /// <summary>
        /// New rows always go to the end of the list. With zero or one row present, the new row
        /// uses the constructor without a time. Otherwise it gets one more than a base time: the
        /// last row's time, replaced by the active row's time when that row has one. Both are cast
        /// to int first, so a last time of 4.7 with active time 2.3 gives 3. Afterward the new
        /// row's first cell is activated and put into edit mode.
        /// </summary>
        private void AddRow()
        {
            if (this.m_bindingSourcePumpTimeTableRows == null)
            {
                return;
            }

            //Last modification on Event CellChanged execute first,
            // Need to a CellChange manually
            if (timeTable.ActiveCell != null)
            {
                timeTable.PerformAction(UltraGridAction.CommitRow);
            }
             // Suspension starts only after the null check above, so the early return leaves
             // nothing to resume.
             this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.m_bindingSourcePumpTimeTableRows.List.Count <= 1)
            {
                this.m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO));
            }
            else
            {
                int lastTimeValue = 0;

                if (((PumpTimeTableRow)this.m_bindingSourcePumpTimeTableRows.List[this.m_bindingSourcePumpTimeTableRows.List.Count - 1]).Time != null)
                {
                    lastTimeValue = (int)((PumpTimeTableRow)this.m_bindingSourcePumpTimeTableRows.List[this.m_bindingSourcePumpTimeTableRows.List.Count - 1]).Time.Value;
                }
                if (this.timeTable.ActiveRow != null)
                {
                    if (((PumpTimeTableRow)this.m_bindingSourcePumpTimeTableRows.List[this.timeTable.ActiveRow.Index]).Time != null)
                    {
                        lastTimeValue = (int)((PumpTimeTableRow)this.m_bindingSourcePumpTimeTableRows.List[this.timeTable.ActiveRow.Index]).Time.Value;
                    }
                }
                lastTimeValue++;
                this.m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, lastTimeValue));
            }

            // Set new row as ActiveRow
            this.timeTable.Rows[this.timeTable.Rows.Count - 1].Cells[0].Activate();

            //go into row edit mode
            timeTable.PerformAction(UltraGridAction.EnterEditMode);

            // Syncing happens while events are still suspended, so the method sees the finished
            // row set and not each step.
            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// With an active cell, only that cell's row is deleted; otherwise every selected row is.
        /// Fixed rows stay in both cases.
        /// </summary>
        private void RemoveRow()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.timeTable.ActiveCell != null)
            {
                if (!(Boolean)this.timeTable.ActiveCell.Row.Cells["IsFixed"].Value)
                {
                    // Delete(false) removes the row without the grid's confirmation prompt.
                    this.timeTable.Rows[this.timeTable.ActiveCell.Row.Index].Delete(false);
                }
            }
            else
            {
                // The loop always reads index 0 and stops only once the selection is empty. A
                // deleted row drops out of the selection, and a fixed row is unselected, so each
                // pass shrinks the selection by one.
                while (this.timeTable.Selected.Rows.Count > 0)
                {
                    if ((Boolean)this.timeTable.Selected.Rows[0].Cells["IsFixed"].Value)
                    {
                        this.timeTable.Selected.Rows[0].Selected = false;
                    }
                    else
                    {
                        this.timeTable.Selected.Rows[0].Delete(false);
                    }

                }
            }

            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        private void ClearTimeTable()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            // Walking backward keeps the indexes of rows not yet visited valid while rows are
            // deleted.
            for (int i = this.timeTable.Rows.Count - 1; i >= 0; i--)
            {
                if (!(Boolean)this.timeTable.Rows[i].Cells["IsFixed"].Value)
                {
                    this.timeTable.Rows[i].Delete(false);
                }
            }

            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Fills m_clipList with the non-fixed selected rows, then deletes them by clearing the
        /// active cell and calling RemoveRow. RemoveRow does its own suspend, sync and resume, so
        /// the events are resumed before that call and suspended again for the final sync.
        /// </summary>
        private void CutRow()
        {
            PumpTimeTableRow row = null;
            this.MethodBO.Method.SuspendObjectChangedEvents();

            this.m_clipList.Clear();
            foreach (UltraGridRow ultraRow in this.timeTable.Selected.Rows)
            {
                if (!(Boolean)ultraRow.Cells["IsFixed"].Value)
                {
                    // The grid row is mapped back to its bound object through the GUID shown in
                    // the ObjectID cell; a row not found in the binding list is skipped.
                    row = GetPumpTimeTableRowByGuid(new Guid(ultraRow.Cells["ObjectID"].Text));
                    if (row != null)
                    {
                        this.m_clipList.Add(row);
                    }
                }
            }

            this.MethodBO.Method.ResumeObjectChangedEvents();

            // The active cell is cleared so that every row collected above is deleted.
            this.timeTable.ActiveCell = null;
            RemoveRow();

            this.MethodBO.Method.SuspendObjectChangedEvents();

            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Stores references to the selected non-fixed bound rows, not copies. An edit made to such
        /// a row before pasting is therefore carried into the pasted copy.
        /// </summary>
        private void CopyRow()
        {
            PumpTimeTableRow row = null;

            this.m_clipList.Clear();
            foreach (UltraGridRow ultraRow in this.timeTable.Selected.Rows)
            {
                if (!(Boolean)ultraRow.Cells["IsFixed"].Value)
                {
                    row = GetPumpTimeTableRowByGuid(new Guid(ultraRow.Cells["ObjectID"].Text));
                    if (row != null)
                    {
                        this.m_clipList.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Each stored row is cloned as it is added, so pasting the same clip list twice gives
        /// separate objects. Pasted rows are appended to the end of the list, whatever row is
        /// active.
        /// </summary>
        private void PasteRow()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.m_clipList != null)
            {
                foreach (PumpTimeTableRow row in this.m_clipList)
                {
                    this.m_bindingSourcePumpTimeTableRows.Add(row.Clone());
                }
            }

            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Deletes rows that are both non-fixed and marked IsEmpty, walking backward for the same
        /// index reason as ClearTimeTable.
        /// </summary>
        private void ClearEmptyRows()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            for (int i = this.timeTable.Rows.Count - 1; i >= 0; i--)
            {
                if (!(Boolean)this.timeTable.Rows[i].Cells["IsFixed"].Value &&
                    (Boolean)this.timeTable.Rows[i].Cells["IsEmpty"].Value)
                {
                    this.timeTable.Rows[i].Delete(false);
                }
            }

            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Moves the active row and every non-fixed row with an equal or later time by dShiftBy;
        /// earlier rows and fixed rows keep their times. All checks run before any row changes, so
        /// a rejected shift leaves the table as it was.
        /// </summary>
        private void ShiftTime(double dShiftBy)
        {
            this.errorProviderPumpTimeTable.Clear();

            // The shift is normalized through GetDoubleValue first, and a shift that comes out as
            // zero does nothing.
            dShiftBy = GetDoubleValue(dShiftBy);

            if (dShiftBy == 0)
            {
                return;
            }

            if (this.m_bindingSourcePumpTimeTableRows == null)
            {
                return;
            }

            //Last modification on Event CellChanged execute first,
            // Need to a CellChange manually
            if (timeTable.ActiveCell != null)
            {
                timeTable.PerformAction(UltraGridAction.CommitRow);
            }
            #region Validity Checks
            // Any failed check writes a message on the shift text box through the error provider,
            // which was cleared at the start, and returns.
            if (!CanSwitchView)
            {
                this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                    DriverResources.String_ClearErrorsFirst);
                return;
            }

            if (timeTable.ActiveRow == null)
            {
                this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                    DriverResources.String_SelectRow);
                return;
            }
            #endregion

            // Non-fixed rows that have a time, keyed and ordered by time, so timeArray below lists
            // those times in ascending order.
            SortedDictionary<double, PumpTimeTableRow> dict = new SortedDictionary<double, PumpTimeTableRow>();

            foreach (PumpTimeTableRow row in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (!row.IsFixed)
                {
                    if (row.Time != null)
                    {
                        dict.Add(row.Time.Value, row);
                    }

                }
            }

            if (dict.Count == 0)
            {
                return;
            }

            PumpTimeTableRow selectedRow = GetPumpTimeTableRowByGuid(
                new Guid(this.timeTable.ActiveRow.Cells["ObjectID"].Text));
            if (selectedRow.Time != null)
            {
                double selectedRowTime = GetDoubleValue(selectedRow.Time.Value);
                double[] timeArray = new double[dict.Keys.Count];
                dict.Keys.CopyTo(timeArray, 0);

                // A positive shift moves the latest time the furthest, so only that last time is
                // checked against the 99999 limit.
                if (dShiftBy > 0)
                {
                    if (GetDoubleValue(timeArray[timeArray.Length - 1] + dShiftBy) > 99999)
                    {
                        this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                            string.Format(DriverResources.String_TimeLimitExceeded, 99999.0));
                        return;
                    }
                }
                else
                {
                    // A negative shift must keep the selected time at zero or more and strictly
                    // above the time just before it. Example: times 1, 3, 5 with the row at 3
                    // selected: a shift of -1.5 gives 1.5, which is above 1, so times become 1,
                    // 1.5, 3.5; a shift of -2 gives 1, which equals 1 and is rejected.
                    if (GetDoubleValue(selectedRowTime + dShiftBy) < 0)
                    {
                        this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                            string.Format(DriverResources.String_TimeLimitExceeded, 0.0));
                        return;
                    }
                    else
                    {
                        for (int index = 0; index < timeArray.Length; index++)
                        {
                            // index > 0 skips the neighbour check when the selected time is the
                            // earliest one, since no earlier time exists; the lower bound then is
                            // only the zero check above.
                            if ((GetDoubleValue(timeArray[index]) == selectedRowTime) && (index > 0.0))
                            {
                                if (GetDoubleValue(selectedRowTime + dShiftBy) <= GetDoubleValue(timeArray[index - 1]))
                                {
                                    this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                                        string.Format(DriverResources.String_TimeLimitExceeded, 0.0));
                                    return;
                                }
                            }
                            else if (timeArray[index] > selectedRowTime)
                            {
                                // Times are ascending, so once a larger time is reached the
                                // selected time cannot appear later.
                                break;
                            }
                        }
                    }
                }

                this.MethodBO.Method.SuspendObjectChangedEvents();

                foreach (KeyValuePair<double, PumpTimeTableRow> item in dict)
                {
                    // The key is the time from before the shift, so rows are chosen by their old
                    // times even though the values are changed while iterating.
                    if (item.Key >= selectedRowTime)
                    {
                        if (item.Value.Time != null)
                        {
                            item.Value.Time = GetDoubleValue(item.Value.Time.Value + dShiftBy);
                        }
                    }
                }

                ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

                this.MethodBO.Method.ResumeObjectChangedEvents();
            }
        }

        /// <summary>
        /// Linear search over the binding list by ObjectID; returns null when no row matches.
        /// </summary>
        private PumpTimeTableRow GetPumpTimeTableRowByGuid(Guid guid)
        {
            foreach (PumpTimeTableRow row in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (row.ObjectID == guid)
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// True when at least one non-fixed row reports IsEmpty; fixed rows never count.
        /// </summary>
        private Boolean ContainsEmptyRows()
        {
            foreach (PumpTimeTableRow row in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (!row.IsFixed && row.IsEmpty)
                {
                    return true;
                }
            }

            return false;
        }

        private void PumpTimeTable_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    #region Tab
                case Keys.Tab:
                    // Tab with no modifiers in the last visible column of the last row adds a row,
                    // unless the control is read-only. The key is marked handled either way, so
                    // the grid's default Tab handling does not run there.
                    if (e.Shift == false && e.Alt == false && e.Control == false && (this.timeTable.ActiveRow.Index == this.timeTable.Rows.Count - 1) && (this.timeTable.ActiveCell.Column.Index == this.timeTable.ActiveCell.Column.GetRelatedVisibleColumn(VisibleRelation.Last).Index))
                    {
                        if (!ReadOnly)
                        {
                            AddRow();
                        }
                        e.Handled = true;
                    }
                    break;
                    #endregion
                    #region Down
                case Keys.Down:
                    if (e.Shift == false && e.Alt == false && e.Control == false)
                    {
                        // Each arrow key leaves edit mode, moves to the neighbouring cell and
                        // enters edit mode again, so arrows step between cells instead of moving
                        // the caret in the editor. The false arguments perform the action as if
                        // Shift and Ctrl were not pressed.
                        this.timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        this.timeTable.PerformAction(UltraGridAction.BelowCell, false, false);
                        this.timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        e.Handled = true;
                    }
                    break;
                    #endregion
                case Keys.Up:
                    #region Up
                    if (e.Shift == false && e.Alt == false && e.Control == false)
                    {
                        this.timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        this.timeTable.PerformAction(UltraGridAction.AboveCell, false, false);
                        this.timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        e.Handled = true;
                    }
                    break;
                    #endregion
                case Keys.Left:
                    #region Left
                    if (e.Shift == false && e.Alt == false && e.Control == false)
                    {
                        this.timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        this.timeTable.PerformAction(UltraGridAction.PrevCell, false, false);
                        this.timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        e.Handled = true;
                    }
                    break;
                    #endregion
                case Keys.Right:
                    #region Right
                    if (e.Shift == false && e.Alt == false && e.Control == false)
                    {
                        this.timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        this.timeTable.PerformAction(UltraGridAction.NextCell, false, false);
                        this.timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        e.Handled = true;
                    }
                    #endregion
                    break;
            }
        }

        private void timeTable_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Suspension begins here and is resumed in timeTable_AfterCellUpdate, so these two
            // handlers form one pair around a cell edit.
            this.MethodBO.Method.SuspendObjectChangedEvents();

        }

        private void timeTable_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A committed cell edit is copied into the method before change events resume.
            ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();

            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        private void timeTable_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Fixed rows are greyed and set to NoEdit here, as each row is first shown or
            // refreshed, which keeps their cells from being edited in the grid.
            if ((Boolean)e.Row.Cells["IsFixed"].Value)
            {
                e.Row.Appearance.BackColor = Color.LightGray;
                e.Row.Activation = Activation.NoEdit;
                e.Row.RowSelectorAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
                e.Row.RowSelectorAppearance.BackColor = Color.LightGray;
            }
        }

        private void timeTable_Click(object sender, EventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            // get the UI Element that was clicked.
            Infragistics.Win.UIElement elem = grid.DisplayLayout.UIElement.LastElementEntered;

            if (elem != null)
            {
                // Get the ColumnHeader, if any.
                Infragistics.Win.UltraWinGrid.ColumnHeader header = elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (header != null)
                {
                    // Only a click on the Time column header of the PumpTimeTableRow band starts
                    // SortTimeColumn; other headers fall through.
                    if (header.Column == timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"])
                    {
                        SortTimeColumn();
                    }
                }
            }
        }

        private void timeTable_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a fixed row clears the active row at once, so fixed rows never remain the
            // active row used by AddRow or ShiftTime.
            if ((Boolean)this.timeTable.ActiveRow.Cells["IsFixed"].Value)
            {
                this.timeTable.ActiveRow = null;
            }
        }

        #endregion
    }
}
