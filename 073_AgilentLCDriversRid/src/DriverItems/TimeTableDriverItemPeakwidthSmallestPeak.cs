/*
 * Exposes the timetable entry that changes peak width as an automation item: OnInit registers one
 * integer argument, Peakwidth, bounded by its lower and upper limits, and the get, set and default
 * overrides move that value between the entry and a parameter dictionary, leaving shared fields to
 * the base.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;


namespace Agilent.LCDrivers.Rid.DriverItems
{
    /// <summary>
    /// Class for AutomationItemDescriptor
    /// </summary>
    public sealed class TimeTableDriverItemPeakwidthSmallestPeak : ComplexTimeTableEntry<RidConfig, RidMethod, ChangePeakwidthSmallestPeak>
    {
        /// <summary>
        /// Created in OnInit; its ID keys the Peakwidth value in every get, set and default call,
        /// so those need OnInit first.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_peakwidthDescriptor;

        /// <summary>
        /// ID for this Descriptor
        /// </summary>
        public override string ID
        {
            get { return "PeakwidthSmallestPeak"; }
        }

        /// <summary>
        /// Name for this Descriptor
        /// </summary>
        public override string Name
        {
            get { return RidMethodResources.TT_ChangePeakwidthSmallestPeak; }
        }

        /// <summary>
        /// Called when initializing
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            m_peakwidthDescriptor = new AutomationItemArgumentDescriptorInt(this, "Peakwidth",
                RidMethodResources.Property_Timetable_TimetableEntry_Peakwidth, string.Empty,
                LowerLimit.Peakwidth, UpperLimit.Peakwidth, FullDefault.Peakwidth, false, true);
            AddElement(m_peakwidthDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakwidthSmallestPeak timeTableEntry)
        {
            // The base fills the common fields; Peakwidth is appended to the same entryValue and
            // the base result returned unchanged.
            IAutomationItemResult value = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(new AutomationItemValueInt(m_peakwidthDescriptor.ID, timeTableEntry.Peakwidth));
            return value;
        }

        protected override IAutomationItemResult SetValue(ChangePeakwidthSmallestPeak timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult value = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // At or above the rollback severity, the entry is left untouched and Peakwidth is not
            // read.
            if (value.Enum >= rollbackSeverity)
            {
                return value;
            }
            // Throws if the key is absent or not an integer value; the key is removed once
            // consumed.
            timeTableEntry.Peakwidth = ((IAutomationItemValueInt)paramDict[m_peakwidthDescriptor.ID]).Value;
            paramDict.Remove(m_peakwidthDescriptor.ID);

            return value;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Other IDs go to the base.
            if (entryID == m_peakwidthDescriptor.ID)
            {
                return new AutomationItemValueInt(m_peakwidthDescriptor.ID, FullDefault.Peakwidth);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }
    }
}
