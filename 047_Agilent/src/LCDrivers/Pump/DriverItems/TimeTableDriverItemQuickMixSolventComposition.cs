/*
 * Maps a quick-mix solvent composition timetable entry to and from the generic entry values used
 * by the timetable code. OnInit registers one percentage element for each extra pump channel the
 * configuration has, from the second up to the fourth. GetValue, SetValue and CreateElementValue
 * then handle only the elements whose descriptor was created, so a field left null in OnInit is
 * skipped by every other member. Each override first lets the base class do its part and then adds
 * or consumes the percentage entries.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    public sealed class TimeTableDriverItemQuickMixSolventComposition : ComplexTimeTableEntry<PumpConfig, PumpMethod, ChangeQuickMixSolventCompositionType>
    {
        // Storage IDs
        private Description m_percentage1Descriptor = null; // For building the timetable when doing a MethodStart.
        /// <summary>
        /// Like the field above, this stays null when the pump has fewer channels than this solvent
        /// needs. That null is the flag the other members test.
        /// </summary>
        private Description m_percentage2Descriptor = null; // For building the timetable when doing a MethodStart.
        private Description m_percentage3Descriptor = null; // For building the timetable when doing a MethodStart.

        #region DriverItem (overrides)

        public override string ID
        {
            // Fixed identifier returned for this entry type; it does not follow the class name.
            get { return "BlendAssistSolventComposition"; }
        }

        public override string Name
        {
            get 
            { 
                return PumpMethodResources.TT_ChangeQuickMixSolventCompositionType; 
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // For example, a three-channel configuration passes the checks for 2 and 3 but not 4.
            // PercentSolvent2 and PercentSolvent3 become elements, and m_percentage3Descriptor
            // stays null.
            if (Config.HasAtLeastNumPumpChannels(2))
            {
                // The first descriptor carries solvent 2, not solvent 1, because the field number
                // counts added elements rather than channels. Its unit, limits and default come
                // from the PercentSolvent2 constants.
                m_percentage1Descriptor = new Description(this, "PumpSolvent2_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent2,
                                                          FullDefault.PercentSolvent2_Unit, LowerLimit.PercentSolvent2, UpperLimit.PercentSolvent2, FullDefault.PercentSolvent2, false, true);
                AddElement(m_percentage1Descriptor);
            }
            if (Config.HasAtLeastNumPumpChannels(3))
            {
                m_percentage2Descriptor = new Description(this, "PumpSolvent3_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent3,
                                                          FullDefault.PercentSolvent3_Unit, LowerLimit.PercentSolvent3, UpperLimit.PercentSolvent3, FullDefault.PercentSolvent3, false, true);
                AddElement(m_percentage2Descriptor);
            }
            if (Config.HasAtLeastNumPumpChannels(4))
            {
                m_percentage3Descriptor = new Description(this, "PumpSolvent4_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent4,
                                                          FullDefault.PercentSolvent4_Unit, LowerLimit.PercentSolvent4, UpperLimit.PercentSolvent4, FullDefault.PercentSolvent4, false, true);
                AddElement(m_percentage3Descriptor);
            }
        }

        protected internal override ParamDictionary GetValue(ComplexTimeTableEntryValue entryValue, ChangeQuickMixSolventCompositionType timeTableEntry)
        {
            // The base result is returned unchanged. This override only appends the percentage
            // entries to entryValue, after whatever the base added.
            ParamDictionary date = base.GetValue(entryValue, timeTableEntry); 

            if (m_percentage1Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage1Descriptor.ID, timeTableEntry.PercentSolvent2));
            if (m_percentage2Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage2Descriptor.ID, timeTableEntry.PercentSolvent3));
            if (m_percentage3Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage3Descriptor.ID, timeTableEntry.PercentSolvent4));

            return date;
        }

        protected internal override ParamDictionary SetValue(ChangeQuickMixSolventCompositionType timeTableEntry, Dictionary<string, EntryDescriptionValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // The base class handles its own entries first, before any percentage is read from
            // paramDict.
            ParamDictionary date = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            if (m_percentage1Descriptor != null)
            {
                // The key must be present and hold an EntryDescriptionValueInt. A missing key
                // throws KeyNotFoundException, and another value type throws InvalidCastException.
                timeTableEntry.PercentSolvent2 = ((EntryDescriptionValueInt)paramDict[m_percentage1Descriptor.ID]).Value;
                // Removing the consumed entry leaves paramDict holding only the entries this
                // override did not handle.
                paramDict.Remove(m_percentage1Descriptor.ID);
            }
            if (m_percentage2Descriptor != null)
            {
                timeTableEntry.PercentSolvent3 = ((EntryDescriptionValueInt)paramDict[m_percentage2Descriptor.ID]).Value;
                paramDict.Remove(m_percentage2Descriptor.ID);
            }
            if (m_percentage3Descriptor != null)
            {
                timeTableEntry.PercentSolvent4 = ((EntryDescriptionValueInt)paramDict[m_percentage3Descriptor.ID]).Value;
                paramDict.Remove(m_percentage3Descriptor.ID);
            }

            return date;
        }

        #endregion // DriverItem (overrides)


        #region ComplexTimeTableEntry<T> (overrides)

        /// <summary>
        /// Create an EntryDescriptionValue for the specified property name initialized to a default value.
        /// </summary>
        /// <param name="entryID">The property name of the entry value.</param>
        /// <returns>A new EntryDescriptionValue</returns>
        public override EntryDescriptionValue CreateElementValue(string entryID)
        {
            // IDs of elements not created in OnInit never match here, because the null check fails
            // first.
            if (m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID)
                return new EntryDescriptionValue(m_percentage1Descriptor.ID, FullDefault.PercentSolvent2);

            if (m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID)
                return new EntryDescriptionValue(m_percentage2Descriptor.ID, FullDefault.PercentSolvent3);

            if (m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID)
                return new EntryDescriptionValue(m_percentage3Descriptor.ID, FullDefault.PercentSolvent4);

            // Any other ID, including ones this class did not register, is left to the base
            // implementation.
            return base.CreateElementValue(entryID);
        }

        #endregion // ComplexTimeTableEntry<T> (overrides)
    }
}
