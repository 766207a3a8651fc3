/*
 * Maps a method's timetable onto automation item values, using entry descriptors that a subclass
 * supplies through GetPossibleTableEntries. GetPossibleEntries initializes each descriptor with
 * the matching lower limit, upper limit, full default and default entries, found by runtime type
 * name. It also indexes the descriptors by ID and by Function. Reads turn each current timetable
 * entry into a value through the Function index. Writes rebuild the write cache's timetable from
 * values through the ID index. Validation combines the checks of every write cache entry.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    ///   Driver item for time table entry classes.
    /// </summary>
    public abstract class TimeTableDriverItem<TConfig, TData> :
      ComplexAutomationItemCollection<TConfig, TData>
      where TConfig : Agilent.DriverBase.DriverBaseBO.ConfigBaseType
      where TData : Agilent.DriverBase.DriverBaseBO.MethodBaseType
    {
        /// <summary>
        ///   Returns all entries that are allowed in the time table
        /// </summary>
        protected virtual List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // An empty list gives a timetable that allows no entry types, so every ID or function
            // lookup below would fail.
            return new List<ComplexTimeTableEntry>();
        }

        /// <summary>
        ///   Finds the entry in the instrument with the given type.
        /// </summary>
        private static TimeTableEntryBaseType FindEntry(
          MethodBaseTypeTimetable timeTable,
          string function)
        {
            // Matching is by the entry's runtime type full name, and the first match wins.
            foreach (TimeTableEntryBaseType entry in timeTable.TimetableEntry)
            {
                if (entry.GetType().FullName == function)
                {
                    return entry;
                }
            }

            // Returned when the table holds no entry of that type; Init then receives null for
            // that limit or default.
            return null;
        }


        /// <summary>
        ///   Gets the possible driver items based on the cache or creates the
        ///   cache based on the current data root.
        /// </summary>
        protected sealed override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            List<ComplexTimeTableEntry> possibleEntries = GetPossibleTableEntries();
            List<IAutomationItemDescriptor> result = new List<IAutomationItemDescriptor>();
            foreach (ComplexTimeTableEntry possibleEntry in possibleEntries)
            {
                // Each of the four tables is searched separately, so a descriptor can get entries
                // for some of them and null for others.
                possibleEntry.Init(
                  this,
                  FindEntry(CurrentDataRoot.Timetable.LowerLimit, possibleEntry.Function),
                  FindEntry(CurrentDataRoot.Timetable.UpperLimit, possibleEntry.Function),
                  FindEntry(CurrentDataRoot.Timetable.FullDefault, possibleEntry.Function),
                  FindEntry(CurrentDataRoot.Timetable.Default, possibleEntry.Function));

                result.Add(possibleEntry);
                // Indexer assignment overwrites, so a later descriptor with the same ID or
                // Function replaces the earlier one in these maps.
                m_entriesByID[possibleEntry.ID] = possibleEntry;
                m_entriesByFunction[possibleEntry.Function] = possibleEntry;
            }
            return result;
        }

        /// <summary>
        /// Creates the default values for this driver item
        /// </summary>
        protected sealed override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        /// <summary>
        ///   Gets the driver item name.
        /// </summary>
        public sealed override string Name
        {
            get { return "@@Timetable"; }
        }


        /// <summary>
        ///   Creates the default automation item value for a header or sub item.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // The two dictionaries are filled only in GetPossibleEntries; this read of
            // PossibleElements comes before every lookup into them.
            IAutomationItemDescriptorCollection dummy = PossibleElements;
            // An unknown ID throws KeyNotFoundException from the dictionary rather than returning
            // null.
            return m_entriesByID[entryID].CreateDefaultValue();
        }


        /// <summary>
        ///   Checks the current data for problems.
        /// </summary>
        protected sealed override IPmfReturnCode CheckCurrent()
        {
            return PmfReturnCode.Ok();
        }


        /// <summary>
        ///   Reads the value from the current data object.
        /// </summary>
        protected sealed override IPmfReturnCode GetCurrentValue(
          out IAutomationItemValue value)
        {
            IAutomationItemDescriptorCollection dummy = PossibleElements;
            value = new AutomationItemValueCollection(this);
            foreach (ITimetableEntry entry in CurrentDataRoot.Timetable.TimetableEntry)
            {
                // The lookup key here is the entry's Function property, while validation uses the
                // runtime type name; both must equal the descriptor's Function.
                ComplexTimeTableEntry pit = m_entriesByFunction[entry.Function];
                ComplexTimeTableEntryValue savedEntry = new ComplexTimeTableEntryValue(pit);

                IPmfReturnCode returnCode = pit.GetValue(savedEntry, entry);
                if (returnCode.Enum != PmfEnumReturnCodes.Ok)
                {
                    // Stops at the first failing entry; value already holds the entries converted
                    // before it.
                    return returnCode;
                }
                ((AutomationItemValueCollection)value).AddEntry(savedEntry);
            }
            return PmfReturnCode.Ok();
        }

        /// <summary>
        ///   Writes the value from the write cache data object to the given object.
        /// </summary>
        protected sealed override IPmfReturnCode SetWriteCacheValue(
          IAutomationItemValueCollection value,
          PmfEnumReturnCodes rollbackSeverity)
        {
            IAutomationItemDescriptorCollection dummy = PossibleElements;
            IPmfReturnCode returnValue = PmfReturnCode.Ok();
            // Clearing first means an early return leaves only the entries added before the
            // failing one.
            DataRootWriteCache.Timetable.TimetableEntry.Clear();
            foreach (IAutomationItemValueCollection paramsEntry in value.Entries)
            {
                ComplexTimeTableEntry pit = m_entriesByID[paramsEntry.ID];
                TimeTableEntryBaseType logicalInitialEntry = FindEntry(
                  DataRootWriteCache.Timetable.FullDefault,
                  pit.Function);
                // The full default entry of the same function supplies the concrete type to
                // instantiate; with no such entry, GetType on null throws.
                TimeTableEntryBaseType entry = DataRootWriteCache.Timetable.CreateInstruction(
                  logicalInitialEntry.GetType());

                Dictionary<string, IAutomationItemValue> paramDict = new Dictionary<string, IAutomationItemValue>();
                foreach (IAutomationItemValue param in paramsEntry.Entries)
                {
                    // A repeated parameter ID keeps only the last value.
                    paramDict[param.ID] = param;
                }

                // The typed SetValue runs first, then the base one, which reads the time value by
                // its descriptor ID and removes it from the dictionary.
                IPmfReturnCode entryReturnValue = pit.SetValue(entry, paramDict, rollbackSeverity);

                // Any code whose enum value is at or above rollbackSeverity aborts the whole
                // write; lower non-Ok codes are kept and the write continues.
                if (entryReturnValue.Enum >= rollbackSeverity)
                {
                    return entryReturnValue;
                }

                // Keeps the most severe tolerated code, so two warnings of different levels return
                // the higher one.
                if (entryReturnValue.Enum > returnValue.Enum)
                {
                    returnValue = entryReturnValue;
                }


                DataRootWriteCache.Timetable.TimetableEntry.Add(entry);
            }
            return returnValue;
        }

        /// <summary>
        ///   Checks the current data for problems.
        /// </summary>
        protected override IPmfReturnCode CheckWriteCacheValidationResult()
        {
            IAutomationItemDescriptorCollection dummy = PossibleElements;
            IPmfReturnCode returnValue = PmfReturnCode.Ok();
            // Unlike the write, this pass never stops early; every entry is checked and all
            // results are combined.
            foreach (TimeTableEntryBaseType entry in DataRootWriteCache.Timetable.TimetableEntry)
            {
                ComplexTimeTableEntry pit = m_entriesByFunction[entry.GetType().FullName];
                IPmfReturnCode entryCode = pit.CheckValidationResult(entry);
                returnValue = PmfReturnCode.Combine(returnValue, entryCode);
            }

            return returnValue;
        }



        /// <summary>
        /// Keyed by descriptor ID, used when writing values back.
        /// </summary>
        private Dictionary<string, ComplexTimeTableEntry> m_entriesByID = new Dictionary<string, ComplexTimeTableEntry>();
        /// <summary>
        /// Keyed by fully qualified entry type name, used when reading and validating existing
        /// entries.
        /// </summary>
        private Dictionary<string, ComplexTimeTableEntry> m_entriesByFunction = new Dictionary<string, ComplexTimeTableEntry>();
    }
}
