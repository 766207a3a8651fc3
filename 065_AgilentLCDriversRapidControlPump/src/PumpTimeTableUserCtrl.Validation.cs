/*
 * Keeps the pump timetable grid in step with the method business object. The fixed first row is
 * filled from the method's starting solvent composition, quick mix percentages, flow, pressure
 * limit and external contacts. Every other row's time is checked for missing, out-of-range and
 * repeated values, and per-field errors reported by the matching timetable entries are copied onto
 * the row. The class also toggles the editing buttons and cycles the Time column's sort order.
 * ValidatePumpTimeTable ends by calling UpdateCanSwitchView, which reads the row errors just set,
 * so the switch-view flag is only current after a validation pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// PumpTimeTableUserCtrl class
    /// </summary>
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        #region private methods

        /// <summary>
        /// Get the solvent
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        private MethodSolventElementType GetSolventByChannel(SolventChannelEnum channel)
        {
            // With no method object there is nothing to search, and null is returned. Callers then
            // leave the row's percentage as it was.
            if (MethodBO != null)
            {
                // Linear search of the solvent composition. The first element whose Channel
                // matches is returned, so any later element with the same channel is never
                // reached.
                foreach (MethodSolventElementType solventChannel in MethodBO.Method.SolventComposition)
                {
                    if (solventChannel.Channel == channel)
                    {
                        return solventChannel;
                    }
                }
            }
            // Reached when MethodBO is null or no element carries the requested channel.
            return null;
        }

        /// <summary>
        /// Returns the quick mix solvent element for a given quick mix solvent enumerate.
        /// </summary>
        /// <param name="quickMixSolvent">quick mix solvent enumeration.</param>
        /// <returns>quick mix solvent element or null if it does not exist.</returns>
        private QuickMixSolventChannel GetQuickMixSolvent(QuickMixSolventEnum quickMixSolvent)
        {
            // The conditions are checked left to right and stop at the first false one, so
            // QuickMix is only read once QuickMixSpecified is true. Its composition is only read
            // when quick mix is enabled and a composition is specified.
            if ((MethodBO != null) &&
                (MethodBO.Method.QuickMixSpecified) &&
                (MethodBO.Method.QuickMix.Enabled) &&
                (MethodBO.Method.QuickMix.SolventCompositionSpecified))
            {
                // The helper turns the enum into a position within the QuickMixSolventChannels
                // list.
                int quickMixSolventIndex = PumpTimeTableHelper.MapQuickMixSolventEnumToInt(quickMixSolvent);

                // Bounds guard on the list. For example, with two channels in the list an index of
                // 2 fails the check, and null is returned instead of an out-of-range access.
                if (MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count > quickMixSolventIndex)
                {
                    return MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[quickMixSolventIndex];
                }
            }
            // Null covers every failed condition above: no method, quick mix absent or disabled,
            // no composition, or an index past the list end.
            return null;
        }

        /// <summary>
        /// Updates the first row in the grid.
        /// </summary>
        private void UpdateFixedHeaderRow()
        {
            // Reused for the four channel lookups, and likewise the quick mix variable for the
            // four quick mix lookups.
            MethodSolventElementType solventElement = null;
            QuickMixSolventChannel quickMixSolventElement = null;

            // Every bound row is visited, but only rows with IsFixed set are rewritten. All other
            // rows are left untouched.
            foreach (PumpTimeTableRow timeTableRowDto in m_bindingSourcePumpTimeTableRows.List)
            {
                // The fixed row shows the method's starting conditions. Its time is forced to 0.0
                // and its curve type is cleared, and ValidatePumpTimeTable never checks this row.
                if (timeTableRowDto.IsFixed)
                { 
                    // Time
                    timeTableRowDto.Time = 0.0;
                    // Solvent A
                    solventElement = GetSolventByChannel(SolventChannelEnum.A);
                    // When the method has no element for a channel, the row keeps its earlier
                    // percentage rather than being cleared. The same applies to channels B, C and
                    // D.
                    if (solventElement != null)
                    {
                        timeTableRowDto.PercentA = solventElement.Percentage;
                    }
                    // Solvent B
                    solventElement = GetSolventByChannel(SolventChannelEnum.B);
                    if (solventElement != null)
                    {
                        timeTableRowDto.PercentB = solventElement.Percentage;
                    }
                    // Solvent C
                    solventElement = GetSolventByChannel(SolventChannelEnum.C);
                    if (solventElement != null)
                    {
                        timeTableRowDto.PercentC = solventElement.Percentage;
                    }
                    // Solvent D
                    solventElement = GetSolventByChannel(SolventChannelEnum.D);
                    if (solventElement != null)
                    {
                        timeTableRowDto.PercentD = solventElement.Percentage;
                    }
                    // Curve type
                    timeTableRowDto.CurveType = null;
                    // Quick mix solvent 1
                    quickMixSolventElement = GetQuickMixSolvent(QuickMixSolventEnum.First);
                    // Null when quick mix is off or has fewer channels, in which case
                    // PercentSolvent1 to 4 keep their earlier values.
                    if (quickMixSolventElement != null)
                    {
                        timeTableRowDto.PercentSolvent1 = quickMixSolventElement.Percent;
                    }
                    // Quick mix solvent 2
                    quickMixSolventElement = GetQuickMixSolvent(QuickMixSolventEnum.Second);
                    if (quickMixSolventElement != null)
                    {
                        timeTableRowDto.PercentSolvent2 = quickMixSolventElement.Percent;
                    }
                    // Quick mix solvent 3
                    quickMixSolventElement = GetQuickMixSolvent(QuickMixSolventEnum.Third);
                    if (quickMixSolventElement != null)
                    {
                        timeTableRowDto.PercentSolvent3 = quickMixSolventElement.Percent;
                    }
                    // Quick mix solvent 4
                    quickMixSolventElement = GetQuickMixSolvent(QuickMixSolventEnum.Fourth);
                    if (quickMixSolventElement != null)
                    {
                        timeTableRowDto.PercentSolvent4 = quickMixSolventElement.Percent;
                    }
                    // Flow
                    timeTableRowDto.Flow = MethodBO.Method.Flow;
                    // HighPressureLimit
                    timeTableRowDto.HighPressureLimit = MethodBO.Method.HighPressureLimit;

                    // Flow and HighPressureLimit above are copied without any condition, which
                    // needs MethodBO to be set. Contacts are only copied when the method specifies
                    // them; otherwise ContactA to ContactD keep their earlier values.
                    if (MethodBO.Method.ExtContactsSpecified)
                    {
                        // Method contacts 1 to 4 map in order onto row columns A to D, each
                        // converted by MapContactState.
                        timeTableRowDto.ContactA = MapContactState(MethodBO.Method.ExtContacts.Contact1);
                        timeTableRowDto.ContactB = MapContactState(MethodBO.Method.ExtContacts.Contact2);
                        timeTableRowDto.ContactC = MapContactState(MethodBO.Method.ExtContacts.Contact3);
                        timeTableRowDto.ContactD = MapContactState(MethodBO.Method.ExtContacts.Contact4);
                    }
                }
            }
        }

        /// <summary>
        /// Method enables or disables the editing buttons
        /// </summary>
        private void UpdateButtonState()
        {
            // Editing is blocked when there is no method to edit or the control is read-only. All
            // nine controls, including the shift-time text editor, switch together.
            if (MethodBO == null || this.ReadOnly)
            {
                ultraButtonAdd.Enabled = false;
                ultraButtonClearAll.Enabled = false;
                ultraButtonCopy.Enabled = false;
                ultraButtonCut.Enabled = false;
                ultraButtonPaste.Enabled = false;
                ultraButtonRemove.Enabled = false;
                ultraButtonClearEmpty.Enabled = false;
                ultraButtonShiftTimes.Enabled = false;
                ultraTextEditorShiftTime.Enabled = false;
            }
            else
            {
                // No check of selection or clipboard is made here; every control is enabled
                // whenever a method exists and the control is editable.
                ultraButtonAdd.Enabled = true;
                ultraButtonClearAll.Enabled = true;
                ultraButtonCopy.Enabled = true;
                ultraButtonCut.Enabled = true;
                ultraButtonPaste.Enabled = true;
                ultraButtonRemove.Enabled = true;
                ultraButtonClearEmpty.Enabled = true;
                ultraButtonShiftTimes.Enabled = true;
                ultraTextEditorShiftTime.Enabled = true;
            }
        }


        /// <summary>
        /// method validates the time table
        /// </summary>
        private void ValidatePumpTimeTable()
        {
            // Keyed by time value and holding the first row seen with each time, so duplicate
            // times are found in a single pass over the rows.
            Dictionary<double, PumpTimeTableRow> map = new Dictionary<double, PumpTimeTableRow>();
            // Reused for each per-field lookup of a row's underlying timetable entry.
            IDataErrorInfo pumpTimeTableEntry = null;

            // Drops the error marks currently shown before the rows are re-evaluated.
            errorProviderPumpTimeTable.Clear();

            // The fixed row is skipped entirely. Its time is always 0.0, set by
            // UpdateFixedHeaderRow.
            foreach (PumpTimeTableRow timeTableRowDto in m_bindingSourcePumpTimeTableRows.List)
            {
                if (!timeTableRowDto.IsFixed)
                {
                    // All three kinds of time error are cleared first, so each pass reflects only
                    // current values. A row whose time was corrected since the last pass loses its
                    // stale error.
                    timeTableRowDto.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeMissing);
                    timeTableRowDto.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeRange);
                    timeTableRowDto.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice);

                    if (timeTableRowDto.ContainsTimeValue)
                    {
                        // Times above 99999.0 get a range error and are not added to the map, so
                        // they take no part in the duplicate check.
                        if ((timeTableRowDto.Time > 99999.0) && !(timeTableRowDto.Time == null))
                        {
                            timeTableRowDto.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeRange, DriverResources.Validation_ErrorTimeLimit);
                        }
                        else if (map.ContainsKey((double)timeTableRowDto.Time))
                        {
                            // The row that first used this time is flagged as well, so both rows
                            // of a pair show the error. For example, times 1.0, 2.0, 1.0 flag the
                            // first and third rows, while the 2.0 row stays clean.
                            PumpTimeTableRow timeTableRow = null; 
                            if (map.TryGetValue((double)timeTableRowDto.Time, out timeTableRow))
                            {
                                // With three rows at the same time, the first row is flagged again
                                // by each later row, and every later row is flagged too. Equality
                                // is exact on the double, so 1.0 and 1.00 match but values that
                                // differ only in a tiny fraction do not.
                                timeTableRow.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice, DriverResources.Validation_ErrorTimeUsedTwice);
                            }

                            timeTableRowDto.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice, DriverResources.Validation_ErrorTimeUsedTwice);
                        }
                        else
                        {
                            // First occurrence of this time; later rows with the same value will
                            // find it here.
                            map.Add((double)timeTableRowDto.Time, timeTableRowDto);
                        }
                    }
                    else
                    {
                        // The time must be set in the timetable
                        timeTableRowDto.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeMissing, DriverResources.Validation_ErrorTimeMissing);
                    }

                    // PercentB, PercentC and PercentD
                    if (timeTableRowDto.ContainsSolventValues)
                    {
                        // Solvent errors come from the timetable entry whose object ID matches
                        // ChangeSolventObjectID. The per-property indexer of IDataErrorInfo
                        // supplies a message per column. If no entry is found, the row's existing
                        // solvent errors are left unchanged.
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeSolventObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            // A non-empty message sets the error on the row and an empty one
                            // clears it. PercentA is not checked here, only B, C and D.
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry["PercentB"]))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError, pumpTimeTableEntry["PercentB"]);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError);
                            }

                            if (!String.IsNullOrEmpty(pumpTimeTableEntry["PercentC"]))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError, pumpTimeTableEntry["PercentC"]);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError);
                            }

                            if (!String.IsNullOrEmpty(pumpTimeTableEntry["PercentD"]))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError, pumpTimeTableEntry["PercentD"]);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        // A row without solvent values cannot carry solvent errors, so B, C and D
                        // are all cleared.
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError);
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError);
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError);
                    }

                    // CurveType
                    if (timeTableRowDto.ContainsCurveType)
                    {
                        // Curve type is looked up through the same solvent object ID, so its error
                        // comes from the same entry as the solvent percentages, via the CurveType
                        // property.
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeSolventObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry["CurveType"]))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError, pumpTimeTableEntry["CurveType"]);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError);
                    }

                    // QuickMixSolventValues
                    if (timeTableRowDto.ContainsQuickMixSolventValues)
                    {
                        // From here on, each field uses the entry's whole-object Error rather than
                        // a per-property message. Any error on that entry is therefore shown on
                        // this single column.
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeQuickMixSolventObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError);
                    }

                    // Flow follows the same pattern: the entry is found by ChangeFlowObjectID, a
                    // non-empty Error sets the flag, and an empty Error clears it. If no value is
                    // present, the flag is cleared.
                    if (timeTableRowDto.ContainsFlowValue)
                    {
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeFlowObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError);
                    }

                    // The high pressure limit is checked against its own entry, found through
                    // ChangeHighPressureLimitObjectID.
                    if (timeTableRowDto.ContainsHighPressureLimitValue)
                    {
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeHighPressureLimitObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError);
                    }

                    // Contacts (Ext1, Ext2, Ext3 and Ext4)
                    if (timeTableRowDto.ContainsContactAValue)
                    {
                        // Each external contact (A to D) has its own entry ID, so an error on one
                        // contact's entry only marks that contact's column.
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeContactAObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError);
                    }

                    // Same handling as ContactA, using ChangeContactBObjectID.
                    if (timeTableRowDto.ContainsContactBValue)
                    {
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeContactBObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError);
                    }

                    // Same handling as ContactA, using ChangeContactCObjectID.
                    if (timeTableRowDto.ContainsContactCValue)
                    {
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeContactCObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError);
                    }

                    // Same handling as ContactA, using ChangeContactDObjectID.
                    if (timeTableRowDto.ContainsContactDValue)
                    {
                        pumpTimeTableEntry = GetTimeTableEntryByObjectID(timeTableRowDto.ChangeContactDObjectID.ToString());

                        if (pumpTimeTableEntry != null)
                        {
                            if (!String.IsNullOrEmpty(pumpTimeTableEntry.Error))
                            {
                                timeTableRowDto.SetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError, pumpTimeTableEntry.Error);
                            }
                            else
                            {
                                timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError);
                            }
                        }
                    }
                    else
                    {
                        timeTableRowDto.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError);
                    }
                }
            }

            // Forces the grid to repaint so the error marks just set or cleared become visible.
            timeTable.Invalidate();
            // Must come after every row has been processed, because it reads each row's Error
            // string.
            UpdateCanSwitchView();
        }

        private double GetDoubleValue(double dValue)
        {
            // Rounds to two decimals using Math.Round's default midpoint rule, which rounds to the
            // even digit. For example, 0.125 becomes 0.12 and 0.375 becomes 0.38.
            return Math.Round(dValue, 2);
        }

        private void SortTimeColumn()
        {
            // Cycles the Time column's sort order: none or disabled goes to ascending, ascending
            // goes to descending, and descending goes back to ascending.
            if (timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.None ||
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.Disabled)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Ascending; 
            }
            else if (timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.Ascending)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Descending;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Ascending;
            }

            // Setting the indicator alone does not reorder the rows. The band's sort is re-applied
            // and the grid refreshed so the new order is shown.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Band.SortedColumns.RefreshSort(true);
            timeTable.Refresh();
        }

        private void RemoveSortIndicatoOfTimeColumn()
        {
            // Only clears the indicator and leaves the rows in their current order. The next
            // SortTimeColumn call then starts again at ascending.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.None;
        }

        /// <summary>
        /// Updates if the user can switch the view
        /// </summary>
        private void UpdateCanSwitchView()
        {
            // if the timetable contains too much entries switch view must
            // be disabled.
            if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
            {
                // Too many timetable entries rules out switching the view, whatever the state of
                // the rows.
                CanSwitchView = false;
                return;
            }

            // because the view of the expert usercontrol displays a row
            // which is not a valid timetable entry it is necessary to check
            // for an empty row with is not the first row because this row
            // cannot be removed.
            foreach (PumpTimeTableRow timeTableRow in m_bindingSourcePumpTimeTableRows.List)
            {
                // An empty row other than the fixed one blocks switching, as does any row with a
                // non-empty Error. The fixed row is exempt from the emptiness check, but its Error
                // is still read. The first offending row ends the loop.
                if (!timeTableRow.IsFixed && timeTableRow.IsEmpty)
                {
                    CanSwitchView = false;
                    return;
                }
                else if (!String.IsNullOrEmpty(timeTableRow.Error))
                {
                    CanSwitchView = false;
                    return;
                }
            }

            // User can switch the view
            CanSwitchView = true;
        }

        #endregion

        /// <summary>Clean up any resources being used.</summary>     
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose call, not when
            // the finalizer runs. The base class always gets its call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
