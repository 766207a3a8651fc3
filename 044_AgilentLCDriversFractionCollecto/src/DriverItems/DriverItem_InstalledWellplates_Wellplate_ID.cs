/*
 * Exposes the ID of the well plate in one numbered slot of the installed well plates as a string
 * automation item. The slot index is derived once in OnInit from the item's own ID. Every read,
 * write and check first tests that index against the slot list and answers Unavailable when it is
 * out of range. Reading needs the plate in that slot to be installed, while validating the write
 * cache only needs some slot to hold a plate.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    public class DriverItem_InstalledWellplates_Wellplate_ID : ComplexAutomationItemString<FractionCollectorConfig, InstalledWellplates>
    {
        private int m_wellplateIndex;

        public override bool ConfigConditionFulfilled()
        {
            return base.ConfigConditionFulfilled();
        }

        protected override void OnInit()
        {
            base.OnInit();
            int num = 0;
            // The number from the ID is 1-based: an ID numbered 3 targets Slots[2]. A number of 0
            // gives -1, which every range check then reports as Unavailable.
            this.m_wellplateIndex = WellplateHelpers.GetNumber(this.ID, out num) - 1;
        }

        protected override string GetDefault()
        {
            return string.Empty;
        }

        protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
        {
            discreteValues = null;
            discreteValueNames = null;
            return false;
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity)
        {
            if ((this.m_wellplateIndex < 0) || (this.m_wellplateIndex >= base.DataRootWriteCache.Slots.Count))
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            // The ID is written whether or not the slot holds a plate; the installed test comes
            // later in CheckWriteCacheValidationResult.
            base.DataRootWriteCache.Slots[this.m_wellplateIndex].Wellplate.WellplateID = value.Value;
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            if ((this.m_wellplateIndex < 0) || (this.m_wellplateIndex >= base.DataRootWriteCache.Slots.Count))
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            bool flag = false;
            // Any installed slot in the write cache is enough here; the target slot itself need
            // not hold a plate.
            foreach (WellplateSlot slot in base.DataRootWriteCache.Slots)
            {
                flag |= slot.WellplateInstalled;
            }
            if (!flag)
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            // The slot's plate validates its own WellplateID through IDataErrorInfo.
            return base.ValidateValueUsingIDataErrorInfo(base.DataRootWriteCache.Slots[this.m_wellplateIndex].Wellplate, "WellplateID");
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            if ((this.m_wellplateIndex < 0) || (this.m_wellplateIndex >= base.CurrentDataRoot.Slots.Count))
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            // CheckCurrent and GetCurrentValue share these two tests, so an item reported
            // available can be read.
            if (!base.CurrentDataRoot.Slots[this.m_wellplateIndex].WellplateInstalled)
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = null;
            if ((this.m_wellplateIndex < 0) || (this.m_wellplateIndex >= base.CurrentDataRoot.Slots.Count))
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            if (!base.CurrentDataRoot.Slots[this.m_wellplateIndex].WellplateInstalled)
            {
                return AutomationItemResult.Unavailable(this.ID);
            }
            value = new AutomationItemValueString(this.ID, base.CurrentDataRoot.Slots[this.m_wellplateIndex].Wellplate.WellplateID);
            return AutomationItemResult.Ok();
        }

        public override string Name
        {
            get
            {
                return ("@@" + this.ID);
            }
        }
    }
}
