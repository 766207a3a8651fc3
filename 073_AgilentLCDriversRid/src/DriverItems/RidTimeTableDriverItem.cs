using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;
using Resources = Agilent.LCDrivers.Rid.BusinessObjects.Resources.RidMethodResources;

namespace Agilent.LCDrivers.Rid.DriverItems
{
    /// <summary>
    /// This class represents the RID specific part of the time table.
    /// </summary>
    public sealed class RidTimeTableDriverItem : LCTimeTableDriverItem<RidConfig, RidMethod>
    {
        /// <summary>
        /// Generate a list of possible RID time table entries.
        /// </summary>
        /// <returns>List of possible RID time table entries.</returns>
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // first get generic LC item list
            List<ComplexTimeTableEntry> possibilities = base.GetPossibleTableEntries();

            // add RID specific entries...
            possibilities.Add(new TimeTableDriverItemPolarity());
            // Both RID entries are appended after the generic LC entries, so the base list keeps
            // its order.
            possibilities.Add(new TimeTableDriverItemPeakwidthSmallestPeak());

            return possibilities;
        }
    }

    /// <summary>
    /// This class represents the Polarity time table item for the RID.
    /// </summary>
    public sealed class TimeTableDriverItemPolarity :
        ComplexTimeTableEntry<RidConfig, RidMethod, ChangePolarity>
    {
        /// <summary>
        /// Automation ID descriptor of the polarity property.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_polarityDescriptor;

        /// <summary>
        /// Gets the automation ID of this class.
        /// </summary>
        public override string ID
        {
            // The ID is fixed text rather than a resource, so it stays the same in every culture.
            get { return "Polarity"; }
        }
        /// <summary>
        /// Gets general display text of the instantiated class.
        /// </summary>
        public override string Name
        {
            get { return Resources.TT_ChangePolarity; }
        }

        /// <summary>
        /// Initializes the polarity timetable item.
        /// </summary>
        protected override void OnInit()
        {
            // always call this first
            base.OnInit();

            // The limits and default come from the method's LowerLimit, UpperLimit and
            // FullDefault, so the timetable accepts the same range as the method setting.
            m_polarityDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Polarity",
                Resources.Property_Timetable_TimetableEntry_Polarity, "",
                LowerLimit.Polarity,
                UpperLimit.Polarity,
                FullDefault.Polarity,
                false,
                true);
            // Add fixed items
            AddElement(m_polarityDescriptor);
        }
        /// <summary>
        /// Builds an automation item value collection from the passed
        /// timetable entry.
        /// </summary>
        /// <param name="entryValue">AutomationItemValueCollection to be filled.</param>
        /// <param name="timeTableEntry">Timetable entry to extract from.</param>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePolarity timeTableEntry)
        {
            // add parent automation result collection
            IAutomationItemResult returnValue = base.GetValue(entryValue, timeTableEntry);

            // add entries...
            entryValue.AddEntry(new AutomationItemValueInt(
                m_polarityDescriptor.ID,
                timeTableEntry.Polarity));

            // The polarity value is added to whatever the base already filled, and the base result
            // is passed on unchanged.
            return returnValue;
        }
        /// <summary>
        /// Builds a driver time table entry out of the values in the given dictionary.
        /// </summary>
        /// <param name="timeTableEntry">(Uninitialized) timetable entry to be filled.</param>
        /// <param name="paramDict">Parameters to extract timetable entry from. The extracted
        /// values will be removed from this dictionary.</param>
        /// <param name="rollbackSeverity">Desired rollback severity.</param>
        protected override IAutomationItemResult SetValue(ChangePolarity timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // set the universal parameters
            IAutomationItemResult returnValue = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // If the shared parameters already failed at or above the requested severity, the
            // entry is left without a polarity and the failure is returned.
            if (returnValue.Enum >= rollbackSeverity)
            {
                return returnValue;
            }

            // extract parameters...
            timeTableEntry.Polarity =
                ((IAutomationItemValueInt)paramDict[m_polarityDescriptor.ID]).Value;
            // The polarity value is removed once it is used, so only values no item has taken are
            // left in the dictionary.
            paramDict.Remove(m_polarityDescriptor.ID);

            // The dictionary lookup throws if the polarity key is absent, so callers must always
            // supply it.
            return returnValue;
        }
        /// <summary>
        /// Returns default element value for the given entry ID.
        /// </summary>
        /// <param name="entryID">Entry ID.</param>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the polarity element is built here; time and other shared elements fall through
            // to the base.
            if (entryID == m_polarityDescriptor.ID)
            {
                // A new entry starts at the method's full default polarity.
                return new AutomationItemValueInt(m_polarityDescriptor.ID, FullDefault.Polarity);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }
    }
}
