/*
 * Maps a ChangeTriggerMode timetable entry to and from four automation arguments: the Mode enum
 * plus the numbers MaximumPeakDuration, NumberOfFractions and Timeslices. OnInit builds all four
 * descriptors from the base's limits and full defaults, so it must run before any other member
 * uses them. GetValue always reports Mode, and reports each number only when the entry marks it as
 * specified. SetValue writes Mode first, then requires exactly the numbers the entry marks as
 * specified. CreateElementValue returns full defaults for the four IDs.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Resources = Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources.FractionCollectorMethodResources;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    public sealed class TimeTableDriverItemTriggerMode : ComplexTimeTableEntry<FractionCollectorConfig, FractionCollectorMethod, ChangeTriggerMode>
    {
        /// <summary>
        /// The descriptors are created in OnInit, and their IDs key both paramDict and the reported
        /// entry values.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_maximumPeakDurationDescriptor;
        private AutomationItemArgumentDescriptorInt m_numberOfFractionsDescriptor;
        private AutomationItemArgumentDescriptorDouble m_timeslicesDescriptor;

        public override string ID
        {
            get
            {
                return "TriggerMode";
            }
        }

        public override string Name
        {
            get
            {
                return Resources.TT_ChangeTriggerMode;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Each entry pairs an argument string with the MethodTriggerModeEnum member of the
            // same name and a display text; the third uses the Number_Of_Fractions text. The
            // MapValue calls below translate through this list, so the string Peak_Based becomes
            // MethodTriggerModeEnum.Peak_Based.
            List<EnumEntry> entries = new List<EnumEntry>
            {
                new EnumEntry("Off", MethodTriggerModeEnum.Off, Resources.Enum_MethodTriggerModeEnum_Off),
                new EnumEntry("Peak_Based", MethodTriggerModeEnum.Peak_Based, Resources.Enum_MethodTriggerModeEnum_Peak_Based),
                new EnumEntry("Time_Based_Number_Of_Fractions", MethodTriggerModeEnum.Time_Based_Number_Of_Fractions, Resources.Enum_MethodTriggerModeEnum_Number_Of_Fractions),
                new EnumEntry("Time_Based_Timeslices", MethodTriggerModeEnum.Time_Based_Timeslices, Resources.Enum_MethodTriggerModeEnum_Timeslices)
            };
            // The mode's default comes from FullDefault.Mode, boxed as Enum for the descriptor.
            this.m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", Resources.Property_Timetable_TimetableEntry_TriggerMode_Mode, (Enum) base.FullDefault.Mode, entries, false, true);
            base.AddElement(this.m_modeDescriptor);
            // The numeric descriptors take their range and default from the base's LowerLimit,
            // UpperLimit and FullDefault.
            this.m_maximumPeakDurationDescriptor = new AutomationItemArgumentDescriptorDouble(this, "MaximumPeakDuration", Resources.Property_Timetable_TimetableEntry_TriggerMode_MaximumPeakDuration, string.Empty, base.LowerLimit.MaximumPeakDuration, base.UpperLimit.MaximumPeakDuration, base.FullDefault.MaximumPeakDuration, true, true);
            base.AddElement(this.m_maximumPeakDurationDescriptor);
            this.m_numberOfFractionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "NumberOfFractions", Resources.Property_Timetable_TimetableEntry_TriggerMode_NumberOfFractions, string.Empty, base.LowerLimit.NumberOfFractions, base.UpperLimit.NumberOfFractions, base.FullDefault.NumberOfFractions, true, true);
            base.AddElement(this.m_numberOfFractionsDescriptor);
            this.m_timeslicesDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Timeslices", Resources.Property_Timetable_TimetableEntry_TriggerMode_Timeslices, string.Empty, base.LowerLimit.Timeslices, base.UpperLimit.Timeslices, base.FullDefault.Timeslices, true, true);
            base.AddElement(this.m_timeslicesDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeTriggerMode timeTableEntry)
        {
            IAutomationItemResult value = base.GetValue(entryValue, timeTableEntry);
            // Mode is always reported, translated back to its argument string.
            entryValue.AddEntry(this.m_modeDescriptor.MapValue(timeTableEntry.Mode));
            // Unspecified numbers are left out, so an entry with only NumberOfFractions specified
            // yields Mode and NumberOfFractions.
            if (timeTableEntry.MaximumPeakDurationSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(this.m_maximumPeakDurationDescriptor.ID, timeTableEntry.MaximumPeakDuration));
            }
            if (timeTableEntry.NumberOfFractionsSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueInt(this.m_numberOfFractionsDescriptor.ID, timeTableEntry.NumberOfFractions));
            }
            if (timeTableEntry.TimeslicesSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(this.m_timeslicesDescriptor.ID, timeTableEntry.Timeslices));
            }
            return value;
        }

        protected override IAutomationItemResult SetValue(ChangeTriggerMode timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // At or above the rollback severity, the base result is returned and the entry keeps
            // its previous values.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // Mode is read without a presence check, so paramDict must contain it as a string
            // value.
            timeTableEntry.Mode = (MethodTriggerModeEnum) this.m_modeDescriptor.MapValue((IAutomationItemValueString) paramDict[this.m_modeDescriptor.ID]);
            paramDict.Remove(this.m_modeDescriptor.ID);
            // Which numbers are required follows the entry's Specified flags as they stand after
            // Mode is assigned, not the keys present in paramDict.
            if (timeTableEntry.MaximumPeakDurationSpecified)
            {
                if (!paramDict.ContainsKey(this.m_maximumPeakDurationDescriptor.ID))
                {
                    // Returning here leaves Mode, and any number handled before this one, already
                    // written to the entry.
                    return base.MissingParameterResult(this.m_maximumPeakDurationDescriptor.ID);
                }
                timeTableEntry.MaximumPeakDuration = ((IAutomationItemValueDouble) paramDict[this.m_maximumPeakDurationDescriptor.ID]).Value;
                paramDict.Remove(this.m_maximumPeakDurationDescriptor.ID);
            }
            if (timeTableEntry.NumberOfFractionsSpecified)
            {
                if (!paramDict.ContainsKey(this.m_numberOfFractionsDescriptor.ID))
                {
                    return base.MissingParameterResult(this.m_numberOfFractionsDescriptor.ID);
                }
                timeTableEntry.NumberOfFractions = ((IAutomationItemValueInt) paramDict[this.m_numberOfFractionsDescriptor.ID]).Value;
                paramDict.Remove(this.m_numberOfFractionsDescriptor.ID);
            }
            if (timeTableEntry.TimeslicesSpecified)
            {
                if (!paramDict.ContainsKey(this.m_timeslicesDescriptor.ID))
                {
                    return base.MissingParameterResult(this.m_timeslicesDescriptor.ID);
                }
                timeTableEntry.Timeslices = ((IAutomationItemValueDouble) paramDict[this.m_timeslicesDescriptor.ID]).Value;
                paramDict.Remove(this.m_timeslicesDescriptor.ID);
            }
            // Keys for numbers the entry does not mark as specified are neither read nor removed.
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == this.m_modeDescriptor.ID)
            {
                return this.m_modeDescriptor.MapValue(base.FullDefault.Mode);
            }
            if (entryID == this.m_maximumPeakDurationDescriptor.ID)
            {
                return new AutomationItemValueDouble(this.m_maximumPeakDurationDescriptor.ID, base.FullDefault.MaximumPeakDuration);
            }
            if (entryID == this.m_numberOfFractionsDescriptor.ID)
            {
                return new AutomationItemValueInt(this.m_numberOfFractionsDescriptor.ID, base.FullDefault.NumberOfFractions);
            }
            // Any ID other than the four descriptors' IDs falls through to the base.
            if (entryID != this.m_timeslicesDescriptor.ID)
            {
                return base.CreateElementValue(entryID);
            }
            // Timeslices takes its default from FullDefault, like the other two numbers.
            return new AutomationItemValueDouble(this.m_timeslicesDescriptor.ID, base.FullDefault.Timeslices);
        }
    }
}
