/*
 * Static helpers for a pump method's timetable. One set of queries reports whether a solvent
 * channel or a quick-mix solvent slot exists in a PumpMethodBO, or is marked used there. A logging
 * path writes the whole timetable to the debug log in two steps. First,
 * CreateTimeTableEntryDictionaries sorts the non-fixed rows of a BindingSource into one dictionary
 * per kind of change, keyed by that change's object ID, and collects the method's own timetable
 * entries. Then the dictionary overload of WriteTimeTablesToLog formats each entry as one
 * low-priority debug line. The binding-source overload runs both steps, and no state is kept
 * between calls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    //---------------------------------------------------------------------
    // PumpTimeTableHelper 
    //---------------------------------------------------------------------   
    static class PumpTimeTableHelper
    {
        //-------------------------------------------------------------
        // Public interface
        //-------------------------------------------------------------

        //-------------------------------------------------------------
        public static bool IsSolventUsed(PumpMethodBO MethodBO, SolventChannelEnum channel)
        {
            // light comparing whether timetable changes one of the 4 solvent channels
            if (MethodBO != null)
            {
                // Returns on the first element whose Channel matches, so if the same channel were
                // listed twice, only the first one's Used flag would count. A null MethodBO or a
                // channel absent from the list falls through to false. Unlike IsSolventAvailable,
                // the quick-mix setting is not consulted here.
                foreach (MethodSolventElementType tmpSolventElementType in MethodBO.Method.SolventComposition)
                {
                    if (tmpSolventElementType.Channel == channel)
                    {
                        return tmpSolventElementType.Used;
                    }
                }
            }
            return false;
        }

        //-------------------------------------------------------------
        public static bool IsSolventAvailable(PumpMethodBO MethodBO, SolventChannelEnum channel)
        {
            // lighter comparing with and without consideration of Used=true for solvent
            if (MethodBO != null)
            {
                // don't need channel of solvent compositions if quick mix is enabled
                if (MethodBO.Method.QuickMixSpecified && MethodBO.Method.QuickMix.Enabled)
                {
                    // With quick mix specified and enabled, every channel reports unavailable
                    // whatever the composition list holds; the quick-mix slots are answered by
                    // IsQuickMixSolventAvailable.
                    return false;
                }

                // Availability only needs the channel to be listed; its Used flag is ignored, so a
                // listed but unused channel returns true here while IsSolventUsed returns false
                // for it.
                foreach (MethodSolventElementType tmpSolventElementType in MethodBO.Method.SolventComposition)
                {
                    if (tmpSolventElementType.Channel == channel)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //-------------------------------------------------------------
        public static bool IsQuickMixSolventUsed(PumpMethodBO MethodBO, QuickMixSolventEnum quickMixSolvent)
        {
            // QuickMix.Enabled is read only after QuickMixSpecified is true, because the && stops
            // early; if any of the three guards fails, the answer is false without touching the
            // slot list.
            if (MethodBO != null && MethodBO.Method.QuickMixSpecified && MethodBO.Method.QuickMix.Enabled)
            {
                // check if quickMix solvents are available
                if (MethodBO.Method.QuickMix.SolventCompositionSpecified)
                {
                    // The index is positional: Third maps to 2 and so reads the third entry of
                    // QuickMixSolventChannels.
                    int intEnumIndex = MapQuickMixSolventEnumToInt(quickMixSolvent);        // intEnumIndex = 0...3
                    // Bounds check against the list length: with only two channels listed, Third
                    // gives index 2, and Count 2 > 2 is false, so the method returns false instead
                    // of indexing past the end.
                    if (MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count > intEnumIndex)
                    {
                        // The slot's own Used flag decides the result once the slot exists.
                        return MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[intEnumIndex].Used;
                    }
                }
            }
            return false;
        }

        //-------------------------------------------------------------
        public static bool IsQuickMixSolventAvailable(PumpMethodBO MethodBO, QuickMixSolventEnum quickMixSolvent)
        {
            // Same guards and index check as IsQuickMixSolventUsed; the two differ only in the
            // final step, where this one does not read Used.
            if (MethodBO != null && MethodBO.Method.QuickMixSpecified && MethodBO.Method.QuickMix.Enabled)
            {
                // check if quickMix solvents are available
                if( MethodBO.Method.QuickMix.SolventCompositionSpecified )
                {
                    int intEnumIndex = MapQuickMixSolventEnumToInt(quickMixSolvent);        // intEnumIndex = 0...3
                    if (MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count > intEnumIndex)
                    {
                        // Availability here means only that the slot index lies inside the list.
                        return true;
                    }
                }
            }
            return false;
        }

        //-------------------------------------------------------------
        public static int MapQuickMixSolventEnumToInt(QuickMixSolventEnum quickMixSolventChannel)
        {
            // this function maps enum (QuickMixSolvent) items to integer values
            switch (quickMixSolventChannel)
            {
                // Each result is the position in QuickMixSolventChannels that the two quick-mix
                // queries read.
                case QuickMixSolventEnum.First: return 0;
                case QuickMixSolventEnum.Second: return 1;
                case QuickMixSolventEnum.Third: return 2;
                case QuickMixSolventEnum.Fourth: return 3;
            }
            // Any value outside the four named cases falls back to 0, so it reads the same slot as
            // First.
            return 0;
        }

        //-------------------------------------------------------------
        public static PumpTimeTableRowProperty GetPropertyByString(string strProperty)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a PumpTimeTableRowProperty member, or ArgumentNullException for null. A numeric
            // string is also accepted and cast, even when no member has that value.
            return (PumpTimeTableRowProperty)System.Enum.Parse(typeof(PumpTimeTableRowProperty), strProperty);
        }

        //-------------------------------------------------------------
        public static void WriteTimeTablesToLog(
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQiuckMixSolventEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries,
            Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries)
        {
            // Holds one formatted row at a time and is overwritten before each log call.
            string strRow = string.Empty;

            // Each template is filled with strings only; a field the current row does not carry
            // stays empty, so its label is printed with nothing after it.
            string strSolvent = "Solvent - Time: {0} A: {1} B: {2} C: {3} D: {4}";
            string strSolventCurve = "Solvent - Time: {0} A: {1} B: {2} C: {3} D: {4} Curve: {5}";
            string strQuickMix = "QuickMixSolvent - Time: {0} 1: {1} 2: {2} 3: {3} 4: {4}";
            string strFlow = "Flow - Time: {0} Flow: {1}";
            string strHighPressureLimit = "HighPressureLimit - Time: {0} Flow: {1}";
            string strContacts = "Contact - Time: {0} Contact: {1} Value: {2}";
            string strBO = "BOEntry - Time: {0} Function: {1} Value: {2}";

            string strTime = string.Empty;
            string strA = string.Empty;
            string strB = string.Empty;
            string strC = string.Empty;
            string strD = string.Empty;
            string strFlowValue = string.Empty;
            string strHighPressure = string.Empty;
            string strCurveType = string.Empty;
            string strContact = string.Empty;
            string strContactValue = string.Empty;
            string strQuickMixSolvent1 = string.Empty;
            string strQuickMixSolvent2 = string.Empty;
            string strQuickMixSolvent3 = string.Empty;
            string strQuickMixSolvent4 = string.Empty;
            string strFunction = string.Empty;
            string strValue = string.Empty;

            // Lines come out category by category, solvent first and the method's own entries
            // last; within a category they follow the dictionary's enumeration order, not a sort
            // by time.
            foreach (KeyValuePair<string, PumpTimeTableRow> entrySolvent in dictPumpTimeTableSolventEntries)
            {
                // The fields of this category are cleared at the top of every row so a previous
                // row's values never carry over; strCurveType is not cleared but is only read when
                // the current row has a curve.
                strTime = string.Empty;
                strA = string.Empty;
                strB = string.Empty;
                strC = string.Empty;
                strD = string.Empty;

                if( entrySolvent.Value.ContainsTimeValue )
                {
                    strTime = entrySolvent.Value.Time.ToString();
                }
                if( entrySolvent.Value.ContainsSolventValues )
                {
                    // Values are turned to text with ToString, so decimal separators follow the
                    // current culture.
                    strA = entrySolvent.Value.PercentA.ToString();
                    strB = entrySolvent.Value.PercentB.ToString();
                    strC = entrySolvent.Value.PercentC.ToString();
                    strD = entrySolvent.Value.PercentD.ToString();
                }

                if (entrySolvent.Value.ContainsCurveType)
                {
                    strCurveType = entrySolvent.Value.CurveType.ToString();
                    // A row with a curve uses the six-placeholder template. Without a curve, time
                    // 1.5 and A 60, B 40, C 0, D 0 give: Solvent - Time: 1.5 A: 60 B: 40 C: 0 D: 0
                    // (with a dot as decimal separator).
                    strRow = string.Format(strSolventCurve, strTime, strA, strB, strC, strD, strCurveType);
                }
                else
                {
                    strRow = string.Format(strSolvent, strTime, strA, strB, strC, strD);
                }
                // Every line goes out at Low priority tagged PumpTimeTable and Info; the prefix
                // and the row text are joined with no space between Row and the row text.
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            // Quick-mix rows list the four slot percentages by number rather than channel letter;
            // a row without quick-mix values prints only its time.
            foreach (KeyValuePair<string, PumpTimeTableRow> entryQuickMix in dictPumpTimeTableQiuckMixSolventEntries)
            {
                strTime = string.Empty;
                strQuickMixSolvent1 = string.Empty;
                strQuickMixSolvent2 = string.Empty;
                strQuickMixSolvent3 = string.Empty;
                strQuickMixSolvent4 = string.Empty;

                if( entryQuickMix.Value.ContainsTimeValue )
                {
                    strTime = entryQuickMix.Value.Time.ToString();
                }
                if( entryQuickMix.Value.ContainsQuickMixSolventValues )
                {
                    strQuickMixSolvent1 = entryQuickMix.Value.PercentSolvent1.ToString();
                    strQuickMixSolvent2 = entryQuickMix.Value.PercentSolvent2.ToString();
                    strQuickMixSolvent3 = entryQuickMix.Value.PercentSolvent3.ToString();
                    strQuickMixSolvent4 = entryQuickMix.Value.PercentSolvent4.ToString();
                }

                strRow = string.Format(strQuickMix, strTime, strQuickMixSolvent1, strQuickMixSolvent2, strQuickMixSolvent3, strQuickMixSolvent4);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            // Flow rows print a single value next to the time, empty when the row's
            // ContainsFlowValue flag is false.
            foreach (KeyValuePair<string, PumpTimeTableRow> entryFlow in dictPumpTimeTableFlowEntries)
            {
                strTime = string.Empty;
                strFlowValue = string.Empty;

                if (entryFlow.Value.ContainsTimeValue)
                {
                    strTime = entryFlow.Value.Time.ToString();
                }
                if (entryFlow.Value.ContainsFlowValue)
                {
                    strFlowValue = entryFlow.Value.Flow.ToString();
                }

                strRow = string.Format(strFlow, strTime, strFlowValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            // High-pressure rows follow the same two-field pattern as flow rows, gated by
            // ContainsHighPressureLimitValue.
            foreach (KeyValuePair<string, PumpTimeTableRow> entryHighPressure in dictPumpTimeTableHighPressureEntries)
            {
                strTime = string.Empty;
                strHighPressure = string.Empty;

                if (entryHighPressure.Value.ContainsTimeValue)
                {
                    strTime = entryHighPressure.Value.Time.ToString();
                }
                if (entryHighPressure.Value.ContainsHighPressureLimitValue)
                {
                    strHighPressure = entryHighPressure.Value.HighPressureLimit.ToString();
                }

                strRow = string.Format(strHighPressureLimit, strTime, strHighPressure);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }

            // The four contact loops share one template and differ only in the letter passed as
            // the second argument and in which Contains flag and property they read.
            foreach (KeyValuePair<string, PumpTimeTableRow> entryContactA in dictPumpTimeTableContactAEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if( entryContactA.Value.ContainsTimeValue )
                {
                    strTime = entryContactA.Value.Time.ToString();
                }
                if( entryContactA.Value.ContainsContactAValue )
                {
                    strContactValue = entryContactA.Value.ContactA.ToString();
                }

                strRow = string.Format(strContacts, strTime, "A", strContactValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            foreach (KeyValuePair<string, PumpTimeTableRow> entryContactB in dictPumpTimeTableContactBEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if( entryContactB.Value.ContainsTimeValue )
                {
                    strTime = entryContactB.Value.Time.ToString();
                }
                if( entryContactB.Value.ContainsContactBValue )
                {
                    strContactValue = entryContactB.Value.ContactB.ToString();
                }

                strRow = string.Format(strContacts, strTime, "B", strContactValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            foreach (KeyValuePair<string, PumpTimeTableRow> entryContactC in dictPumpTimeTableContactCEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if( entryContactC.Value.ContainsTimeValue )
                {
                    strTime = entryContactC.Value.Time.ToString();
                }
                if( entryContactC.Value.ContainsContactCValue )
                {
                    strContactValue = entryContactC.Value.ContactC.ToString();
                }

                strRow = string.Format(strContacts, strTime, "C", strContactValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
            foreach (KeyValuePair<string, PumpTimeTableRow> entryContactD in dictPumpTimeTableContactDEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if( entryContactD.Value.ContainsTimeValue )
                {
                    strTime = entryContactD.Value.Time.ToString();
                }
                if( entryContactD.Value.ContainsContactDValue )
                {
                    strContactValue = entryContactD.Value.ContactD.ToString();
                }
                strRow = string.Format(strContacts, strTime, "D", strContactValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }

            // The method's own entries are printed without any presence check; a null Function or
            // Parameter prints as empty, because string.Format treats null arguments as empty
            // strings.
            foreach (KeyValuePair<string, TimeTableEntryBaseType> entryTimeTable in dictTimeTableEntries)
            {
                strTime = entryTimeTable.Value.Time.ToString();
                strFunction = entryTimeTable.Value.Function;
                strValue = entryTimeTable.Value.Parameter;

                strRow = string.Format(strBO, strTime, strFunction, strValue);
                CustomLogger.AddDebugLog(String.Format("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row{0}", strRow), new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
            }
        }

        //-------------------------------------------------------------
        public static void WriteTimeTablesToLog(BindingSource bindingSource, PumpMethodBO MethodBO)
        {
            // These empty dictionaries only fill the ref parameters;
            // CreateTimeTableEntryDictionaries replaces every one of them with a new instance
            // before adding anything.
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQuickMixSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries = new Dictionary<string, TimeTableEntryBaseType>();
            // Building must come first, because the dictionary overload only reads the
            // dictionaries it is given.
            CreateTimeTableEntryDictionaries(bindingSource, MethodBO, ref dictPumpTimeTableSolventEntries, ref dictPumpTimeTableQuickMixSolventEntries, ref dictPumpTimeTableFlowEntries, ref dictPumpTimeTableHighPressureEntries, ref dictPumpTimeTableContactAEntries, ref dictPumpTimeTableContactBEntries, ref dictPumpTimeTableContactCEntries, ref dictPumpTimeTableContactDEntries, ref dictTimeTableEntries);
            WriteTimeTablesToLog(dictPumpTimeTableSolventEntries, dictPumpTimeTableQuickMixSolventEntries, dictPumpTimeTableFlowEntries, dictPumpTimeTableHighPressureEntries, dictPumpTimeTableContactAEntries, dictPumpTimeTableContactBEntries, dictPumpTimeTableContactCEntries, dictPumpTimeTableContactDEntries, dictTimeTableEntries);
        }

        //-------------------------------------------------------------
        public static void CreateTimeTableEntryDictionaries(BindingSource bindingSource, PumpMethodBO MethodBO,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQuickMixSolventEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries,
            ref Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries)
        {
            // Every ref argument is reassigned, so anything already in the dictionaries the caller
            // passed is dropped; afterwards the caller's variables point at the new instances.
            dictPumpTimeTableSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableQuickMixSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableFlowEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableHighPressureEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactAEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactBEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactCEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactDEntries = new Dictionary<string, PumpTimeTableRow>();
            dictTimeTableEntries = new Dictionary<string, TimeTableEntryBaseType>();

            // The foreach casts each list item to PumpTimeTableRow, so an item of any other type
            // makes the loop throw InvalidCastException.
            foreach (PumpTimeTableRow row in bindingSource.List)
            {
                // Fixed rows are skipped entirely and so never reach the log.
                if (!row.IsFixed)
                {
                    // Each kind of change is checked independently, so a row carrying both a
                    // solvent and a flow object ID lands in both dictionaries, under a different
                    // key in each.
                    if( row.ChangeSolventObjectIDSpecified )
                    {
                        // Keys are object IDs turned into strings; Dictionary.Add throws
                        // ArgumentException if two rows share an ID within the same category.
                        dictPumpTimeTableSolventEntries.Add(row.ChangeSolventObjectID.ToString(), row);
                    }
                    if( row.ChangeQuickMixSolventObjectIDSpecified )
                    {
                        dictPumpTimeTableQuickMixSolventEntries.Add(row.ChangeQuickMixSolventObjectID.ToString(), row);
                    }
                    if( row.ChangeFlowObjectIDSpecified )
                    {
                        dictPumpTimeTableFlowEntries.Add(row.ChangeFlowObjectID.ToString(), row);
                    }
                    if( row.ChangeHighPressureLimitObjectIDSpecified )
                    {
                        dictPumpTimeTableHighPressureEntries.Add(row.ChangeHighPressureLimitObjectID.ToString(), row);
                    }
                    if( row.ChangeContactAObjectIDSpecified )
                    {
                        dictPumpTimeTableContactAEntries.Add(row.ChangeContactAObjectID.ToString(), row);
                    }
                    if( row.ChangeContactBObjectIDSpecified )
                    {
                        dictPumpTimeTableContactBEntries.Add(row.ChangeContactBObjectID.ToString(), row);
                    }
                    if( row.ChangeContactCObjectIDSpecified )
                    {
                        dictPumpTimeTableContactCEntries.Add(row.ChangeContactCObjectID.ToString(), row);
                    }
                    if( row.ChangeContactDObjectIDSpecified )
                    {
                        dictPumpTimeTableContactDEntries.Add(row.ChangeContactDObjectID.ToString(), row);
                    }
                }
            }

            // Deal with Boundary Objects 
            foreach( TimeTableEntryBaseType entry in MethodBO.Method.Timetable.TimetableEntry )
            {
                // These entries come straight from MethodBO, so MethodBO, its Method and
                // Method.Timetable must be non-null here, unlike in the query methods above, which
                // accept a null MethodBO. Entries are keyed by ObjectID, so a repeated or null ID
                // makes Add throw.
                dictTimeTableEntries.Add(entry.ObjectID, entry);
            }
        }
    }
}
