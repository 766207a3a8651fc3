/*
 * Maps a ChangeContactControlAdjustment timetable entry to and from one double argument,
 * ContactControlAdjustment. OnInit builds its descriptor from the base's lower limit, upper limit
 * and full default, so it must run before GetValue, SetValue or CreateElementValue use the
 * descriptor. Reading and writing both let the base handle its own part of the entry first.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Resources = Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources.FractionCollectorMethodResources;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    public sealed class TimeTableDriverItemContactControlAdjustment : ComplexTimeTableEntry<FractionCollectorConfig, FractionCollectorMethod, ChangeContactControlAdjustment>
    {
        private AutomationItemArgumentDescriptorDouble m_contactControlAdjustmentDescriptor;

        public override string ID
        {
            get
            {
                return "ContactControlAdjustment";
            }
        }

        public override string Name
        {
            get
            {
                return Resources.TT_ChangeContactControlAdjustment;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            this.m_contactControlAdjustmentDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ContactControlAdjustment", Resources.Property_Timetable_TimetableEntry_ContactControlAdjustment, string.Empty, base.LowerLimit.ContactControlAdjustment, base.UpperLimit.ContactControlAdjustment, base.FullDefault.ContactControlAdjustment, false, true);
            base.AddElement(this.m_contactControlAdjustmentDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeContactControlAdjustment timeTableEntry)
        {
            IAutomationItemResult value = base.GetValue(entryValue, timeTableEntry);
            // Added after the base's entries, so the adjustment follows them in the entry value.
            entryValue.AddEntry(new AutomationItemValueDouble(this.m_contactControlAdjustmentDescriptor.ID, timeTableEntry.ContactControlAdjustment));
            return value;
        }

        protected override IAutomationItemResult SetValue(ChangeContactControlAdjustment timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // A base result at or above the rollback severity returns before the adjustment is
            // touched.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // There is no presence check here: paramDict must hold the key with a double value, or
            // the lookup or cast throws.
            timeTableEntry.ContactControlAdjustment = ((IAutomationItemValueDouble) paramDict[this.m_contactControlAdjustmentDescriptor.ID]).Value;
            // The consumed key is removed, as the trigger mode entry does for each parameter it
            // takes.
            paramDict.Remove(this.m_contactControlAdjustmentDescriptor.ID);
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == this.m_contactControlAdjustmentDescriptor.ID)
            {
                // A fresh element gets the full default; other IDs fall through to the base.
                return new AutomationItemValueDouble(this.m_contactControlAdjustmentDescriptor.ID, base.FullDefault.ContactControlAdjustment);
            }
            return base.CreateElementValue(entryID);
        }
    }
}
