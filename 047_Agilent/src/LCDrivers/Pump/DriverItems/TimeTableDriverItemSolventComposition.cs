/*
 * Converts a solvent composition timetable entry, with its PercentB, PercentC and PercentD values,
 * to and from the generic entry values the timetable uses. OnInit adds a percentage element for
 * channels B, C and D only when the pump configuration has at least two, three or four channels.
 * The remaining members act on exactly those elements by testing whether each descriptor was
 * created. The base class calls run first in GetValue and SetValue, and their ParamDictionary
 * result is passed back unchanged.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    public sealed class TimeTableDriverItemSolventComposition : ComplexTimeTableEntry<PumpConfig, PumpMethod, ChangeSolventCompositionType>
    {

        // Storage IDs
        private Description m_percentage1Descriptor = null; // For building the timetable when doing a MethodStart.
        /// <summary>
        /// Stays null on pumps without enough channels, like the other two descriptors; GetValue,
        /// SetValue and CreateElementValue all test that null.
        /// </summary>
        private Description m_percentage2Descriptor = null; // For building the timetable when doing a MethodStart.
        private Description m_percentage3Descriptor = null; // For building the timetable when doing a MethodStart.

        #region DriverItem (overrides)

        public override string ID
        {
            get { return "SolventComposition"; }
        }

        public override string Name
        {
            get 
            { 
                return PumpMethodResources.TT_ChangeSolventCompositionType; 
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // For example, a two-channel pump gets only the PercentB element.
            // m_percentage2Descriptor and m_percentage3Descriptor stay null, so this item never
            // reads or writes PercentC or PercentD.
            if (Config.HasAtLeastNumPumpChannels(2))
            {
                // The element ID names channel 2, while the field counts from 1. The unit, limits
                // and default come from the PercentB constants.
                m_percentage1Descriptor = new Description(this, "PumpChannel2_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentB,
                                                          FullDefault.PercentB_Unit, LowerLimit.PercentB, UpperLimit.PercentB, FullDefault.PercentB, false, true);
                AddElement(m_percentage1Descriptor);
            }
            if (Config.HasAtLeastNumPumpChannels(3))
            {
                m_percentage2Descriptor = new Description(this, "PumpChannel3_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentC,
                                                          FullDefault.PercentC_Unit, LowerLimit.PercentC, UpperLimit.PercentC, FullDefault.PercentC, false, true);
                AddElement(m_percentage2Descriptor);
            }
            if (Config.HasAtLeastNumPumpChannels(4))
            {
                m_percentage3Descriptor = new Description(this, "PumpChannel4_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentD,
                                                          FullDefault.PercentD_Unit, LowerLimit.PercentD, UpperLimit.PercentD, FullDefault.PercentD, false, true);
                AddElement(m_percentage3Descriptor);
            }
        }


        protected internal override ParamDictionary GetValue(ComplexTimeTableEntryValue entryValue, ChangeSolventCompositionType timeTableEntry)
        {
            // Entries are appended after the base's, in the order B, C, D, and only for
            // descriptors that were created.
            ParamDictionary date = base.GetValue(entryValue, timeTableEntry); 

            if (m_percentage1Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage1Descriptor.ID, timeTableEntry.PercentB));
            if (m_percentage2Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage2Descriptor.ID, timeTableEntry.PercentC));
            if (m_percentage3Descriptor != null) entryValue.AddEntry(new EntryDescriptionValue(m_percentage3Descriptor.ID, timeTableEntry.PercentD));

            return date;
        }

        protected internal override ParamDictionary SetValue(ChangeSolventCompositionType timeTableEntry, 
                                                             Dictionary<string, EntryDescriptionValue> paramDict, 
                                                             RollbackSeverity rollbackSeverity)
        {
            // The base consumes its part of paramDict first; the percentages are read only
            // afterwards.
            ParamDictionary date = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            if (m_percentage1Descriptor != null)
            {
                // Reads the integer value. It fails with KeyNotFoundException if the key is
                // absent, or with InvalidCastException if the value is not an
                // EntryDescriptionValueInt.
                timeTableEntry.PercentB = ((EntryDescriptionValueInt)paramDict[m_percentage1Descriptor.ID]).Value;
                // Removing the key marks it as consumed, so afterwards paramDict holds only the
                // entries this override did not handle.
                paramDict.Remove(m_percentage1Descriptor.ID);
            }
            if (m_percentage2Descriptor != null)
            {
                timeTableEntry.PercentC = ((EntryDescriptionValueInt)paramDict[m_percentage2Descriptor.ID]).Value;
                paramDict.Remove(m_percentage2Descriptor.ID);
            }
            if (m_percentage3Descriptor != null)
            {
                timeTableEntry.PercentD = ((EntryDescriptionValueInt)paramDict[m_percentage3Descriptor.ID]).Value;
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
            // Returns the FullDefault value for a matching element. When the descriptor is null,
            // the check fails before the ID is compared.
            if (m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID)
                return new EntryDescriptionValue(m_percentage1Descriptor.ID, FullDefault.PercentB);

            if (m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID)
                return new EntryDescriptionValue(m_percentage2Descriptor.ID, FullDefault.PercentC);

            if (m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID)
                return new EntryDescriptionValue(m_percentage3Descriptor.ID, FullDefault.PercentD);

            // IDs not matched above go to the base implementation.
            return base.CreateElementValue(entryID);
        }

        #endregion // ComplexTimeTableEntry<T> (overrides)
    }
}
