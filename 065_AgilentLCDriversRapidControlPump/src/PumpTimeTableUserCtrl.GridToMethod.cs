/*
 * Keeps the pump method's timetable in step with the rows of the pump timetable grid. Every
 * current timetable entry starts as a deletion candidate. Each non-fixed grid row then claims the
 * entries it references, and a modified row also creates or rewrites one entry per filled column
 * group and stores the new entry's ID back on itself. Entries that no row claimed are removed
 * afterwards, the entry-limit errors are trimmed to the real overflow, and the method is
 * revalidated. The binding source rows, MethodBO and the m_bMethodBOChangeExpected flag are the
 * state this pass reads and changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.Pump;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win.UltraWinGrid;
using UserCtrl = Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpTimeTableUserCtrl : UserCtrl.CommonBaseControl
    {
        /// <summary>
        /// Writes the grid rows back into MethodBO's timetable. It creates or updates one entry per
        /// filled column group, deletes entries no row still references, and keeps the entry-limit
        /// errors only on the entries over the limit. It then revalidates. Any exception is only
        /// logged, so the timetable can be left partly updated.
        /// </summary>
        private void ConvertPumpTimeTableBindingSourceToMethodBOTimeTable()
        {
            // The steps depend on each other and must run in this order: collect candidates, let
            // rows claim or write entries, delete what is left, trim limit errors, then validate.
            // A throw at any step skips every later step, validation included.
            try
            {
                // The time column's sort indicator is cleared before any row or timetable entry is
                // read.
                RemoveSortIndicatoOfTimeColumn();

                CustomLogger.AddDebugLog("PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - Before adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                // The state is logged before and after adapting, so the two dumps can be compared.
                PumpTimeTableHelper.WriteTimeTablesToLog(m_bindingSourcePumpTimeTableRows, MethodBO);

                // remove TimeTableEntries, which are not in grid (MethodBO is old).
                Dictionary<string, TimeTableEntryBaseType> tempTimeTableEntriesToRemove = new Dictionary<string, TimeTableEntryBaseType>();
                // Every current entry starts out as a deletion candidate, keyed by ObjectID. A
                // duplicate ObjectID makes Add throw; the catch only logs it, and nothing in the
                // timetable has been changed at that point.
                foreach (var timeTableEntry in MethodBO.Method.Timetable.TimetableEntry)
                {
                    // The dictionary holds references to the entry objects themselves, so the
                    // removal loop at the end deletes exactly these instances. Rows hold their IDs
                    // as Guid and match with Guid.ToString(), which yields the lowercase
                    // hyphenated form. The lookup is an ordinal string match, so an entry is
                    // claimed only if its ObjectID string is in exactly that form.
                    tempTimeTableEntriesToRemove.Add(timeTableEntry.ObjectID, timeTableEntry);
                }

                // Rows are read from the binding source's underlying List in its stored order. The
                // foreach casts each item to PumpTimeTableRow, so an item of another type throws
                // and the pass stops in the catch.
                foreach (PumpTimeTableRow pumpTimeTableRow in m_bindingSourcePumpTimeTableRows.List)
                {
                    // Fixed rows never take their entries out of the removal set. Any entry
                    // referenced only by a fixed row is therefore deleted below.
                    if (pumpTimeTableRow.IsFixed == false)
                    {
                        // Unmodified rows only keep their existing entries alive. Their values are
                        // not rewritten.
                        if (pumpTimeTableRow.Modified == false)
                        {
                            // in not modified rows:
                            if (pumpTimeTableRow.ChangeSolventObjectIDSpecified)
                            {
                                // Remove on a key that is not present just returns false. A row ID
                                // whose entry is already gone, or an ID that two rows share,
                                // therefore causes no error.
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeSolventObjectID.ToString());
                            }
                            // Each ID is checked on its own because one grid row can reference up
                            // to eight separate entries: solvent, quick-mix, flow, pressure and
                            // the four contacts.
                            if (pumpTimeTableRow.ChangeQuickMixSolventObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeQuickMixSolventObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeFlowObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeFlowObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeHighPressureLimitObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeHighPressureLimitObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeContactAObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactAObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeContactBObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactBObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeContactCObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactCObjectID.ToString());
                            }
                            if (pumpTimeTableRow.ChangeContactDObjectIDSpecified)
                            {
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactDObjectID.ToString());
                            }
                        }
                        else
                        {
                            // in modified rows:
                            if (pumpTimeTableRow.ContainsSolventValues || pumpTimeTableRow.ContainsCurveType)
                            {
                                // Looks up the entry only when the row already holds an ID. A
                                // missing entry, or one of another type, makes the cast yield
                                // null, so a new entry is created. In that case any old entry
                                // under the previous ID stays in the removal set and is deleted.
                                var timeTableEntry = pumpTimeTableRow.ChangeSolventObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeSolventObjectID.ToString()) : null;
                                var changeSolveventComposition = timeTableEntry as ChangeSolventCompositionType;

                                if (changeSolveventComposition == null)
                                {
                                    // CreateInstruction gives the new entry its ObjectID. From
                                    // here on that ID, copied onto the row, is the only link
                                    // between this entry and its grid row.
                                    changeSolveventComposition = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType)) as ChangeSolventCompositionType;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeSolveventComposition);
                                    // new Guid parses the entry's ObjectID and throws
                                    // FormatException if it is not a GUID string. In that case the
                                    // entry is already in the timetable but the row keeps its old
                                    // ID. Storing the ID on the row is what lets the next pass
                                    // find and update this same entry instead of adding another
                                    // one.
                                    pumpTimeTableRow.ChangeSolventObjectID = new Guid(changeSolveventComposition.ObjectID);

                                    // The limit is checked after the Add, so the entry over the
                                    // limit is still added and only flagged. For example, with a
                                    // limit of 50 the 51st entry is kept and its row cells get the
                                    // error. The cleanup loop below later trims these flags to the
                                    // real overflow.
                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        // All five cells that feed this one solvent entry get the
                                        // limit error: PercentB, PercentC, PercentD,
                                        // QuickMixSolvent and CurveType.
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                // A row without a time leaves Time untouched. An existing entry
                                // keeps its old time, and a new entry keeps whatever
                                // CreateInstruction gave it. When a time is present, every entry
                                // the row writes gets that same time.
                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeSolveventComposition.Time = pumpTimeTableRow.Time.Value;
                                }

                                // When the channel is not available, the entry keeps whatever
                                // percentage it already had.
                                if (pumpTimeTableRow.PercentB.HasValue && PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.B))
                                {
                                    changeSolveventComposition.PercentB = pumpTimeTableRow.PercentB.Value;
                                }
                                
                                // With channel C unavailable, a value typed into PercentC never
                                // reaches the entry. A new entry keeps its initial value, and an
                                // existing entry keeps its old one.
                                if (pumpTimeTableRow.PercentC.HasValue && PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.C))
                                {
                                    changeSolveventComposition.PercentC = pumpTimeTableRow.PercentC.Value;
                                }
                                
                                if (pumpTimeTableRow.PercentD.HasValue && PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.D))
                                {
                                    changeSolveventComposition.PercentD = pumpTimeTableRow.PercentD.Value;
                                }
                                
                                // CurveType is copied whenever the row holds one, with no
                                // availability check, unlike the three percentages above.
                                if (pumpTimeTableRow.CurveType.HasValue)
                                {
                                    changeSolveventComposition.CurveType = pumpTimeTableRow.CurveType.Value;
                                }

                                // For a newly created entry this Remove finds nothing, because the
                                // new ID was never in the removal set.
                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeSolventObjectID.ToString());
                            }

                            // This block runs independently of the solvent block, so a row with
                            // both solvent and quick-mix values yields two entries. A modified row
                            // whose group is now empty skips its block, so its old ID is never
                            // taken out of the candidates and that entry is deleted. For example,
                            // clearing the flow cell of a row makes ContainsFlowValue false, and
                            // the row's flow entry is removed at the end. The same holds for every
                            // group below.
                            if (pumpTimeTableRow.ContainsQuickMixSolventValues)
                            {
                                // Same create-or-update pattern as the solvent composition, but
                                // with a separate entry and ID.
                                var timeTableEntry = pumpTimeTableRow.ChangeQuickMixSolventObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeQuickMixSolventObjectID.ToString()) : null;
                                // If the stored ID points at a solvent composition entry, this
                                // cast fails and a new quick-mix entry is created, so the two
                                // instruction types are never reused for each other.
                                var changeQuickMixSolveventComposition = timeTableEntry as ChangeQuickMixSolventCompositionType;

                                if (changeQuickMixSolveventComposition == null)
                                {
                                    changeQuickMixSolveventComposition = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeQuickMixSolventCompositionType)) as ChangeQuickMixSolventCompositionType;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeQuickMixSolveventComposition);
                                    // The quick-mix ID is stored apart from the solvent ID, so
                                    // replacing one entry never changes the row's link to the
                                    // other.
                                    pumpTimeTableRow.ChangeQuickMixSolventObjectID = new Guid(changeQuickMixSolveventComposition.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        // Only the QuickMixSolvent cell is flagged here, because
                                        // this entry is fed by that column group alone.
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeQuickMixSolveventComposition.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Quick-mix solvents that are not available leave the entry's
                                // previous value unchanged.
                                if (pumpTimeTableRow.PercentSolvent2.HasValue && PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second))
                                {
                                    changeQuickMixSolveventComposition.PercentSolvent2 = pumpTimeTableRow.PercentSolvent2.Value;
                                }

                                if (pumpTimeTableRow.PercentSolvent3.HasValue && PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third))
                                {
                                    changeQuickMixSolveventComposition.PercentSolvent3 = pumpTimeTableRow.PercentSolvent3.Value;
                                }

                                if (pumpTimeTableRow.PercentSolvent4.HasValue && PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth))
                                {
                                    changeQuickMixSolveventComposition.PercentSolvent4 = pumpTimeTableRow.PercentSolvent4.Value;
                                }

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeQuickMixSolventObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsFlowValue)
                            {
                                // Flow follows the same lookup rule. The row's flow ID is resolved
                                // only when it is specified, and anything that is not a
                                // ChangeFlowType leads to a fresh entry.
                                var timeTableEntry = pumpTimeTableRow.ChangeFlowObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeFlowObjectID.ToString()) : null;
                                var changeFlowPrecise = timeTableEntry as ChangeFlowType;

                                if (changeFlowPrecise == null)
                                {
                                    changeFlowPrecise = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType)) as ChangeFlowType;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeFlowPrecise);
                                    pumpTimeTableRow.ChangeFlowObjectID = new Guid(changeFlowPrecise.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        // The flow entry's overflow is flagged on the Flow cell
                                        // only.
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                // The format is set on every write, so existing entries also get
                                // it.
                                changeFlowPrecise.Flow_FormatString = "f3";

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeFlowPrecise.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Flow is copied only when the row holds a number. Otherwise the
                                // entry keeps its previous flow, although the format string above
                                // has still been set.
                                if (pumpTimeTableRow.Flow.HasValue)
                                {
                                    changeFlowPrecise.Flow = pumpTimeTableRow.Flow.Value;
                                }

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeFlowObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsHighPressureLimitValue)
                            {
                                // A missing or mismatched pressure entry is replaced by a new one.
                                var timeTableEntry = pumpTimeTableRow.ChangeHighPressureLimitObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeHighPressureLimitObjectID.ToString()) : null;
                                var changePressure = timeTableEntry as ChangePressureType;

                                if (changePressure == null)
                                {
                                    changePressure = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangePressureType)) as ChangePressureType;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changePressure);
                                    // The new pressure entry's ID replaces the row's old one. Any
                                    // entry under the previous ID therefore stays a deletion
                                    // candidate and is removed at the end.
                                    pumpTimeTableRow.ChangeHighPressureLimitObjectID = new Guid(changePressure.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changePressure.Time = pumpTimeTableRow.Time.Value;
                                }

                                if (pumpTimeTableRow.HighPressureLimit.HasValue)
                                {
                                    changePressure.HighPressureLimit = pumpTimeTableRow.HighPressureLimit.Value;
                                }

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeHighPressureLimitObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsContactAValue)
                            {
                                var timeTableEntry = pumpTimeTableRow.ChangeContactAObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeContactAObjectID.ToString()) : null;
                                // Contact entries are matched by type only. An existing
                                // ChangeExternalContacts entry is therefore reused even if its
                                // Contact number differs, and the assignment below then sets it to
                                // contact 1.
                                var changeExtContact = timeTableEntry as ChangeExternalContacts;

                                if (changeExtContact == null)
                                {
                                    changeExtContact = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts)) as ChangeExternalContacts;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeExtContact);
                                    pumpTimeTableRow.ChangeContactAObjectID = new Guid(changeExtContact.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeExtContact.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Each contact column maps to a fixed contact number: A to 1, B to
                                // 2, C to 3 and D to 4. Every contact column has its own
                                // ChangeExternalContacts entry.
                                changeExtContact.Contact = ExtContactsEnum.External_Contact_1;
                                // ContactState is rewritten on every write of this group, from the
                                // row's ContactA value through MapContactState.
                                changeExtContact.ContactState = MapContactState(pumpTimeTableRow.ContactA);

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactAObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsContactBValue)
                            {
                                // Contact B follows the same rules as contact A, with its own ID
                                // on the row. The same applies to contacts C and D below.
                                var timeTableEntry = pumpTimeTableRow.ChangeContactBObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeContactBObjectID.ToString()) : null;
                                var changeExtContact = timeTableEntry as ChangeExternalContacts;

                                if (changeExtContact == null)
                                {
                                    changeExtContact = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts)) as ChangeExternalContacts;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeExtContact);
                                    pumpTimeTableRow.ChangeContactBObjectID = new Guid(changeExtContact.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeExtContact.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Column B always writes External_Contact_2, even on an existing
                                // entry.
                                changeExtContact.Contact = ExtContactsEnum.External_Contact_2;
                                // The state comes from the ContactB cell, so column B and contact
                                // number 2 always stay paired.
                                changeExtContact.ContactState = MapContactState(pumpTimeTableRow.ContactB);

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactBObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsContactCValue)
                            {
                                var timeTableEntry = pumpTimeTableRow.ChangeContactCObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeContactCObjectID.ToString()) : null;
                                var changeExtContact = timeTableEntry as ChangeExternalContacts;

                                if (changeExtContact == null)
                                {
                                    changeExtContact = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts)) as ChangeExternalContacts;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeExtContact);
                                    pumpTimeTableRow.ChangeContactCObjectID = new Guid(changeExtContact.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeExtContact.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Column C always writes External_Contact_3.
                                changeExtContact.Contact = ExtContactsEnum.External_Contact_3;
                                changeExtContact.ContactState = MapContactState(pumpTimeTableRow.ContactC);

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactCObjectID.ToString());
                            }

                            if (pumpTimeTableRow.ContainsContactDValue)
                            {
                                var timeTableEntry = pumpTimeTableRow.ChangeContactDObjectIDSpecified ? GetTimeTableEntryByObjectID(pumpTimeTableRow.ChangeContactDObjectID.ToString()) : null;
                                var changeExtContact = timeTableEntry as ChangeExternalContacts;

                                if (changeExtContact == null)
                                {
                                    changeExtContact = MethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts)) as ChangeExternalContacts;
                                    MethodBO.Method.Timetable.TimetableEntry.Add(changeExtContact);
                                    pumpTimeTableRow.ChangeContactDObjectID = new Guid(changeExtContact.ObjectID);

                                    if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
                                        pumpTimeTableRow.SetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit, string.Format(DriverResources.Validation_ErrorTimeTableEntryLimit, MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (pumpTimeTableRow.Time.HasValue)
                                {
                                    changeExtContact.Time = pumpTimeTableRow.Time.Value;
                                }

                                // Column D always writes External_Contact_4.
                                changeExtContact.Contact = ExtContactsEnum.External_Contact_4;
                                changeExtContact.ContactState = MapContactState(pumpTimeTableRow.ContactD);

                                tempTimeTableEntriesToRemove.Remove(pumpTimeTableRow.ChangeContactDObjectID.ToString());
                            }

                            // The flag is set and logged only once per pass, however many rows
                            // changed.
                            if (m_bMethodBOChangeExpected == false)
                            {
                                // The method only ever sets this flag and never clears it, so once
                                // it is true it stays true after this pass ends.
                                m_bMethodBOChangeExpected = true;

                                CustomLogger.AddDebugLog("PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - MethodBOChange expected", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                            }

                            // reset modified
                            pumpTimeTableRow.ResetModified();
                        }
                    }
                }

                // remove TimeTableEntries, which are not in grid anymore.
                foreach (KeyValuePair<string, TimeTableEntryBaseType> pair in tempTimeTableEntriesToRemove)
                {
                    // Deletion happens after the row loop, so the timetable is not changed while
                    // rows still look up entries by ID.
                    MethodBO.Method.Timetable.TimetableEntry.Remove(pair.Value);
                }
                
                // Reset TimeError-override for not allowed time table entries
                int numberOfTimeTableErrors = MethodBO.Method.Timetable.TimetableEntry.Count - MethodBO.Method.Configuration.MaxTimeTableEntries;
                // numberOfTimeTableErrors is the overflow that remains after deletion, and this
                // counter counts the flagged entries met so far while walking from the end. With a
                // limit of 50 and 52 entries left, the overflow is 2: the first two flagged
                // entries found keep their error, and every later one is reset. With 50 or fewer
                // entries the overflow is zero or negative, so every flag is reset.
                int timeTableErrorCounter = 0;
                // Walks the rows from last to first, and within a row from ContactD back to the
                // solvent group. So the errors that stay are on the entries nearest the end of the
                // grid. Changing either order changes which cells keep the error.
                for (int i = m_bindingSourcePumpTimeTableRows.List.Count - 1; i >= 0; i--)
                {
                    // Rows are read by index from the same list the write loop used, so this walk
                    // visits them in exactly the reverse of that order.
                    PumpTimeTableRow pumpTimeTableRow = (PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[i];

                    // Within a row, the checks run in the exact reverse of the create order above:
                    // solvent, quick-mix, flow, pressure, then contacts A to D. So in a single
                    // pass the walk meets entries in the reverse of the order in which they were
                    // added.
                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit)))
                    {
                        // A flag stays only while fewer flags than the overflow have been counted.
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit);
                        }
                        
                        // The counter grows whether the flag was kept or reset, so each flagged
                        // entry uses up exactly one slot.
                        timeTableErrorCounter++;
                    }
                    
                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit);
                        }
                        
                        timeTableErrorCounter++;
                    }
                    
                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit);
                        }
                        
                        timeTableErrorCounter++;
                    }

                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit);
                        }

                        timeTableErrorCounter++;
                    }

                    // The pressure and flow cells each stand for a single entry, so each counts as
                    // one flagged entry, like a contact cell.
                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit);
                        }

                        timeTableErrorCounter++;
                    }

                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit);
                        }

                        timeTableErrorCounter++;
                    }

                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit);
                        }

                        timeTableErrorCounter++;
                    }

                    // PercentB, PercentC, PercentD and CurveType all map to one
                    // ChangeSolventComposition entry. They therefore count as a single error and
                    // are kept or reset together.
                    if (!String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit)) || 
                        !String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit)) ||
                        !String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit)) ||
                        !String.IsNullOrEmpty(pumpTimeTableRow.GetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit)))
                    {
                        if (numberOfTimeTableErrors <= timeTableErrorCounter)
                        {
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit);
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit);
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit);
                            pumpTimeTableRow.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit);
                        }

                        // The solvent group adds one to the counter, however many of its four
                        // cells carry the flag.
                        timeTableErrorCounter++;
                    }
                }

                // The second dump shows the timetable after the creates, updates and deletions,
                // and the rows with their new IDs and trimmed errors. Because it sits inside the
                // try, neither this dump nor the validation that follows runs if an earlier step
                // throws.
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - After adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                PumpTimeTableHelper.WriteTimeTablesToLog(m_bindingSourcePumpTimeTableRows, MethodBO);

                // start validation
                ValidatePumpTimeTable();
            }
            catch (Exception ex)
            {
                // Only logged. Entries created, updated or deleted before the failure stay as they
                // are.
                CustomLogger.AddExceptionLog(ex);
            }
        }

    }
}
