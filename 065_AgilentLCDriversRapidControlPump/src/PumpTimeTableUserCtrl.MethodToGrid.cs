/*
 * Merges the method business object's time table into the grid's list of PumpTimeTableRow objects,
 * either updating the rows already shown or rebuilding them behind a fixed header row. Method
 * entries and grid rows are paired through dictionaries that share a string key, with one row
 * dictionary per kind of change. An entry whose key and time both match a row updates that row. A
 * row left unmatched has its values and change ID cleared, and an entry left unmatched is written
 * into the row at its time or into a new row. The state is logged before and after the merge, and
 * the table is validated last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Syncs m_bindingSourcePumpTimeTableRows with MethodBO's time table. It works in three
        /// passes: update rows whose entry key and time still match, clear rows whose entry is
        /// gone, then place each remaining entry by time. Rows are edited in place through the
        /// references held in the dictionaries, so changes to a PumpTimeTableRow reach the bound
        /// grid without being re-added.
        /// </summary>
        private void ConvertMethodBOTimeTableToPumpTimeTableBindingSource()
        {
            // Any exception is logged and swallowed in the catch below, so a failure midway leaves
            // the row list as far as the merge had got, possibly cleared or partly updated.
            try
            {
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Begin", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);

                // The flag is one-shot: when set, it is reset here and the existing rows, header
                // included, are kept and merged in place. Otherwise the list is rebuilt from
                // scratch, so the next call without a new flag does a full rebuild.
                if (m_bMethodBOChangeExpected)
                {
                    m_bMethodBOChangeExpected = false;

                    CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Expected MethodBOChange", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);
                }
                else
                {
                    // A full rebuild drops every row, including user-added rows with no method
                    // entry, before the header row is re-created.
                    m_bindingSourcePumpTimeTableRows.Clear();

                    // Build the Fixed Header row
                    PumpTimeTableRow fixedRow = new PumpTimeTableRow(MethodBO, true);
                    // The header row is added first so it sits at index 0, ahead of every time row
                    // appended below.
                    m_bindingSourcePumpTimeTableRows.Add(fixedRow);
                    // Runs after the Add so the header update works on the row that is now in the
                    // list.
                    UpdateFixedHeaderRow();

                    CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Unexpected MethodBOChange", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);
                }

                // Each row dictionary holds, for one kind of change, the rows keyed by the same
                // key used in timeTableEntryMap. Whatever is still in a dictionary after the
                // matching loop is treated as a row whose method entry no longer exists.
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_SolventComposition = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_QuickMixSolventComposition = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_Flow = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_Pressure = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_ContactA = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_ContactB = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_ContactC = new Dictionary<string, PumpTimeTableRow>();
                Dictionary<string, PumpTimeTableRow> pumpTimeTableMap_ContactD = new Dictionary<string, PumpTimeTableRow>();

                // timeTableEntryMap holds MethodBO's entries by key. timeTableEntriesAdded
                // collects the keys matched to a row, because timeTableEntryMap cannot be changed
                // while the loop below enumerates it; a Dictionary throws
                // InvalidOperationException if modified during foreach.
                Dictionary<string, TimeTableEntryBaseType> timeTableEntryMap = new Dictionary<string, TimeTableEntryBaseType>();
                Dictionary<string, TimeTableEntryBaseType> timeTableEntriesAdded = new Dictionary<string, TimeTableEntryBaseType>();
                

                // Fills all nine dictionaries from the current rows and MethodBO through ref
                // parameters. After a full rebuild only the header row is in the list, so the row
                // dictionaries start from that state.
                PumpTimeTableHelper.CreateTimeTableEntryDictionaries(m_bindingSourcePumpTimeTableRows, MethodBO, ref pumpTimeTableMap_SolventComposition, ref pumpTimeTableMap_QuickMixSolventComposition, ref pumpTimeTableMap_Flow, ref pumpTimeTableMap_Pressure, ref pumpTimeTableMap_ContactA, ref pumpTimeTableMap_ContactB, ref pumpTimeTableMap_ContactC, ref pumpTimeTableMap_ContactD, ref timeTableEntryMap);

                // Old state
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Before adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);
                PumpTimeTableHelper.WriteTimeTablesToLog(pumpTimeTableMap_SolventComposition, pumpTimeTableMap_QuickMixSolventComposition, pumpTimeTableMap_Flow, pumpTimeTableMap_Pressure, pumpTimeTableMap_ContactA, pumpTimeTableMap_ContactB, pumpTimeTableMap_ContactC, pumpTimeTableMap_ContactD, timeTableEntryMap);

                // Only the row dictionaries are edited inside this loop, never timeTableEntryMap
                // itself, so enumeration stays valid.
                foreach (KeyValuePair<string, TimeTableEntryBaseType> timeTableEntry in timeTableEntryMap)
                {
                    // The type tests are tried in this order, so an entry is handled by the first
                    // branch whose type it satisfies and by no other.
                    if (timeTableEntry.Value is ChangeSolventCompositionType)
                    {
                        ChangeSolventCompositionType changeSolventCompositionType = timeTableEntry.Value as ChangeSolventCompositionType;

                        if (pumpTimeTableMap_SolventComposition.ContainsKey(timeTableEntry.Key))
                        {
                            PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_SolventComposition[timeTableEntry.Key];
                            // The key alone is not enough: if the entry's time changed, say from
                            // 2.0 to 3.0, the row at 2.0 stays in the dictionary and is cleared
                            // below. The entry stays unmatched and is written into the row for 3.0
                            // in the last pass.
                            if (changeSolventCompositionType.Time == pumpTimeTableRow.Time)
                            {
                                // A percentage is copied only when its solvent channel is
                                // available in MethodBO. For an unavailable channel, the row keeps
                                // whatever value it already had.
                                if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.SolventB))
                                {
                                    // Writing only on a difference avoids setting a property to
                                    // the value it already holds, which would otherwise assign
                                    // even when nothing changed.
                                    if (changeSolventCompositionType.PercentB != pumpTimeTableRow.PercentB)
                                    {
                                        pumpTimeTableRow.PercentB = changeSolventCompositionType.PercentB;
                                    }
                                }

                                if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.SolventC))
                                {
                                    if (changeSolventCompositionType.PercentC != pumpTimeTableRow.PercentC)
                                    {
                                        pumpTimeTableRow.PercentC = changeSolventCompositionType.PercentC;
                                    }
                                }

                                if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.SolventD))
                                {
                                    if (changeSolventCompositionType.PercentD != pumpTimeTableRow.PercentD)
                                    {
                                        pumpTimeTableRow.PercentD = changeSolventCompositionType.PercentD;
                                    }
                                }

                                // Curve type is compared when either side specifies it, so a row
                                // that had a curve type gets the entry's value even when the entry
                                // no longer specifies one.
                                if (changeSolventCompositionType.CurveTypeSpecified || pumpTimeTableRow.CurveTypeSpecified)
                                {
                                    if (changeSolventCompositionType.CurveType != pumpTimeTableRow.CurveType)
                                    {
                                        pumpTimeTableRow.CurveType = changeSolventCompositionType.CurveType;
                                    }
                                }

                                // Removing the row marks it as matched so the cleanup pass leaves
                                // it alone. Recording the key lets the entry be skipped in the
                                // insertion pass; the key comes from enumerating a dictionary, so
                                // Add cannot see a duplicate here.
                                pumpTimeTableMap_SolventComposition.Remove(timeTableEntry.Key);
                                timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                            }
                        }
                    }
                    else if (timeTableEntry.Value is ChangeQuickMixSolventCompositionType)
                    {
                        // Same match, copy and mark steps as for solvent composition, with the
                        // second to fourth quick-mix solvents each gated on its own availability
                        // check.
                        ChangeQuickMixSolventCompositionType changeQuickMixSolventCompositionType = timeTableEntry.Value as ChangeQuickMixSolventCompositionType;

                        if (pumpTimeTableMap_QuickMixSolventComposition.ContainsKey(timeTableEntry.Key))
                        {
                            PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_QuickMixSolventComposition[timeTableEntry.Key];
                            if (changeQuickMixSolventCompositionType.Time == pumpTimeTableRow.Time)
                            {
                                if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second))
                                {
                                    if (changeQuickMixSolventCompositionType.PercentSolvent2 != pumpTimeTableRow.PercentSolvent2)
                                    {
                                        pumpTimeTableRow.PercentSolvent2 = changeQuickMixSolventCompositionType.PercentSolvent2;
                                    }
                                }

                                if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third))
                                {
                                    if (changeQuickMixSolventCompositionType.PercentSolvent3 != pumpTimeTableRow.PercentSolvent3)
                                    {
                                        pumpTimeTableRow.PercentSolvent3 = changeQuickMixSolventCompositionType.PercentSolvent3;
                                    }
                                }

                                if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth))
                                {
                                    if (changeQuickMixSolventCompositionType.PercentSolvent4 != pumpTimeTableRow.PercentSolvent4)
                                    {
                                        pumpTimeTableRow.PercentSolvent4 = changeQuickMixSolventCompositionType.PercentSolvent4;
                                    }
                                }

                                pumpTimeTableMap_QuickMixSolventComposition.Remove(timeTableEntry.Key);
                                timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                            }
                        }
                    }
                    else if (timeTableEntry.Value is ChangeFlowType)
                    {
                        // Flow has a single value, so a matched row only has Flow compared and
                        // copied before it is marked.
                        ChangeFlowType changeFlowType = timeTableEntry.Value as ChangeFlowType;

                        if (pumpTimeTableMap_Flow.ContainsKey(timeTableEntry.Key))
                        {
                            PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_Flow[timeTableEntry.Key];

                            if (changeFlowType.Time == pumpTimeTableRow.Time)
                            {
                                if (changeFlowType.Flow != pumpTimeTableRow.Flow)
                                {
                                    pumpTimeTableRow.Flow = changeFlowType.Flow;
                                }

                                pumpTimeTableMap_Flow.Remove(timeTableEntry.Key);
                                timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                            }
                        }
                    }
                    else if (timeTableEntry.Value is ChangePressureType)
                    {
                        // Matched pressure rows take the entry's HighPressureLimit, and nothing
                        // else on the row is touched.
                        ChangePressureType changePressureType = timeTableEntry.Value as ChangePressureType;

                        if (pumpTimeTableMap_Pressure.ContainsKey(timeTableEntry.Key))
                        {
                            PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_Pressure[timeTableEntry.Key];

                            if (changePressureType.Time == pumpTimeTableRow.Time)
                            {
                                if (changePressureType.HighPressureLimit != pumpTimeTableRow.HighPressureLimit)
                                {
                                    pumpTimeTableRow.HighPressureLimit = changePressureType.HighPressureLimit;
                                }

                                pumpTimeTableMap_Pressure.Remove(timeTableEntry.Key);
                                timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                            }
                        }
                    }
                    else if (timeTableEntry.Value is ChangeExternalContacts)
                    {
                        ChangeExternalContacts changeExternalContacts = timeTableEntry.Value as ChangeExternalContacts;

                        // The contact decides which of the four contact dictionaries and row
                        // columns are used. A contact value outside these four cases matches
                        // nothing, so its entry stays unmatched and goes to the insertion pass.
                        switch (changeExternalContacts.Contact)
                        {
                            case ExtContactsEnum.ContactA:
                                if (pumpTimeTableMap_ContactA.ContainsKey(timeTableEntry.Key))
                                {
                                    PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_ContactA[timeTableEntry.Key];
                                    if (changeExternalContacts.Time == pumpTimeTableRow.Time)
                                    {
                                        // MapContactState turns the entry's state into the
                                        // CheckState the row stores, and is called again for the
                                        // assignment so both sides compare and store the same
                                        // mapped value.
                                        if (MapContactState(changeExternalContacts.ContactState) != pumpTimeTableRow.ContactA)
                                        {
                                            pumpTimeTableRow.ContactA = MapContactState(changeExternalContacts.ContactState);
                                        }

                                        pumpTimeTableMap_ContactA.Remove(timeTableEntry.Key);
                                        timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                                    }
                                }
                                break;
                            case ExtContactsEnum.ContactB:
                                if (pumpTimeTableMap_ContactB.ContainsKey(timeTableEntry.Key))
                                {
                                    PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_ContactB[timeTableEntry.Key];
                                    if (changeExternalContacts.Time == pumpTimeTableRow.Time)
                                    {
                                        if (MapContactState(changeExternalContacts.ContactState) != pumpTimeTableRow.ContactB)
                                        {
                                            pumpTimeTableRow.ContactB = MapContactState(changeExternalContacts.ContactState);
                                        }

                                        pumpTimeTableMap_ContactB.Remove(timeTableEntry.Key);
                                        timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                                    }
                                }
                                break;
                            case ExtContactsEnum.ContactC:
                                if (pumpTimeTableMap_ContactC.ContainsKey(timeTableEntry.Key))
                                {
                                    PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_ContactC[timeTableEntry.Key];
                                    if (changeExternalContacts.Time == pumpTimeTableRow.Time)
                                    {
                                        if (MapContactState(changeExternalContacts.ContactState) != pumpTimeTableRow.ContactC)
                                        {
                                            pumpTimeTableRow.ContactC = MapContactState(changeExternalContacts.ContactState);
                                        }

                                        pumpTimeTableMap_ContactC.Remove(timeTableEntry.Key);
                                        timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                                    }
                                }
                                break;
                            case ExtContactsEnum.ContactD:
                                if (pumpTimeTableMap_ContactD.ContainsKey(timeTableEntry.Key))
                                {
                                    PumpTimeTableRow pumpTimeTableRow = pumpTimeTableMap_ContactD[timeTableEntry.Key];
                                    if (changeExternalContacts.Time == pumpTimeTableRow.Time)
                                    {
                                        if (MapContactState(changeExternalContacts.ContactState) != pumpTimeTableRow.ContactD)
                                        {
                                            pumpTimeTableRow.ContactD = MapContactState(changeExternalContacts.ContactState);
                                        }

                                        pumpTimeTableMap_ContactD.Remove(timeTableEntry.Key);
                                        timeTableEntriesAdded.Add(timeTableEntry.Key, timeTableEntry.Value);
                                    }
                                }
                                break;
                        }
                    }
                }

                // Clean up the remaining PumpTimeTableRows. Changes to the PumpTimeTableRows with ChangeXXXID 
                // that no longer exist in the MethodBO should be reset...
                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_SolventComposition)
                {
                    // These rows matched no entry by key and time, so their solvent values go back
                    // to null. The change ID is set to Guid.Empty, which separates the row from
                    // the deleted or moved entry.
                    timeTableEntry.Value.PercentB = null;
                    timeTableEntry.Value.PercentC = null;
                    timeTableEntry.Value.PercentD = null;
                    timeTableEntry.Value.CurveType = null;
                    timeTableEntry.Value.ChangeSolventObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_QuickMixSolventComposition)
                {
                    // Quick-mix rows without a surviving entry lose the three percentages they
                    // show and their change ID.
                    timeTableEntry.Value.PercentSolvent2 = null;
                    timeTableEntry.Value.PercentSolvent3 = null;
                    timeTableEntry.Value.PercentSolvent4 = null;                    
                    timeTableEntry.Value.ChangeQuickMixSolventObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_Flow)
                {
                    // A flow row left here gets a null Flow and an empty change ID, the same as a
                    // row that never had a flow change.
                    timeTableEntry.Value.Flow = null;
                    timeTableEntry.Value.ChangeFlowObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_Pressure)
                {
                    // Clears the pressure limit and its change ID for pressure rows no longer
                    // backed by an entry.
                    timeTableEntry.Value.HighPressureLimit = null;
                    timeTableEntry.Value.ChangeHighPressureLimitObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_ContactA)
                {
                    // For contact columns, Indeterminate stands for a row with no contact change,
                    // in place of the null used for numeric values.
                    timeTableEntry.Value.ContactA = CheckState.Indeterminate;
                    timeTableEntry.Value.ChangeContactAObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_ContactB)
                {
                    // Same reset for contact B rows left unmatched.
                    timeTableEntry.Value.ContactB = CheckState.Indeterminate;
                    timeTableEntry.Value.ChangeContactBObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_ContactC)
                {
                    // Same reset for contact C rows left unmatched.
                    timeTableEntry.Value.ContactC = CheckState.Indeterminate;
                    timeTableEntry.Value.ChangeContactCObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<string, PumpTimeTableRow> timeTableEntry in pumpTimeTableMap_ContactD)
                {
                    // Same reset for contact D rows left unmatched.
                    timeTableEntry.Value.ContactD = CheckState.Indeterminate;
                    timeTableEntry.Value.ChangeContactDObjectID = Guid.Empty;
                }

                // Remove from the timeTableEntryMap any time table entries that were added to the PumpTimeTableRows...
                foreach (KeyValuePair<string, TimeTableEntryBaseType> timeTableEntryAdded in timeTableEntriesAdded)
                {
                    // Every key in timeTableEntriesAdded came from timeTableEntryMap, so the check
                    // only guards the Remove.
                    if (timeTableEntryMap.ContainsKey(timeTableEntryAdded.Key))
                    {
                        timeTableEntryMap.Remove(timeTableEntryAdded.Key);
                    }
                }


                // Any entries remaining in the timeTableEntryMap need to be inserted into the pump time table data source...
                int rowIndex = -1;
                foreach (KeyValuePair<string, TimeTableEntryBaseType> timeTableEntry in timeTableEntryMap)
                {
                    // Entries are placed by time alone, so an entry joins any existing row at the
                    // same time, even one that holds changes of other kinds.
                    rowIndex = GetPumpTimeTableDataSourceIndexByTime(timeTableEntry.Value.Time);

                    // -1 means no row has this time, so a new row is built for it and appended at
                    // the end of the list.
                    if (rowIndex == -1)
                    {
                        // The Add on the row list returns the new row's position, which is passed
                        // straight on as the index to write the entry into.
                        AddEntryToDataSource(timeTableEntry.Value, m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, timeTableEntry.Value.Time)));
                    }
                    else
                    {
                        AddEntryToDataSource(timeTableEntry.Value, rowIndex);
                    }
                }


                // After the merge process...
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - After adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);

                // Refills the same dictionaries from the merged rows and MethodBO so the log below
                // shows the state after the merge.
                PumpTimeTableHelper.CreateTimeTableEntryDictionaries(m_bindingSourcePumpTimeTableRows, MethodBO, ref pumpTimeTableMap_SolventComposition, ref pumpTimeTableMap_QuickMixSolventComposition, ref pumpTimeTableMap_Flow, ref pumpTimeTableMap_Pressure, ref pumpTimeTableMap_ContactA, ref pumpTimeTableMap_ContactB, ref pumpTimeTableMap_ContactC, ref pumpTimeTableMap_ContactD, ref timeTableEntryMap);
                PumpTimeTableHelper.WriteTimeTablesToLog(pumpTimeTableMap_SolventComposition, pumpTimeTableMap_QuickMixSolventComposition, pumpTimeTableMap_Flow, pumpTimeTableMap_Pressure, pumpTimeTableMap_ContactA, pumpTimeTableMap_ContactB, pumpTimeTableMap_ContactC, pumpTimeTableMap_ContactD, timeTableEntryMap);

                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - End", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.MediumPriority);

                // Validation runs last, after every row has been updated, cleared or inserted, so
                // it checks the final merged table.
                ValidatePumpTimeTable();
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so callers never see the exception, and validation is
                // skipped when the failure came before it.
                CustomLogger.AddExceptionLog(ex);
            }
        }
    }
}
