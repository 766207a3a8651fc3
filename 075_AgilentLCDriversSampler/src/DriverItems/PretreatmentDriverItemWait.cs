/*
 * Exposes a wait pretreatment instruction as a table entry with one floating-point argument, the
 * wait time. OnInit builds its descriptor with range and default from the base entry's limit and
 * default instructions. GetValue publishes the instruction's WaitTime, SetValue writes it back
 * from the parameter dictionary, and CreateElementValue returns the default. Each method calls the
 * base class first or falls back to it for IDs it does not own.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemWait : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionWait>
    {
        private AutomationItemArgumentDescriptorDouble m_timeDescriptor;

        public override string ID
        {
            get { return "Wait"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionWait; }
        }

        protected override void  OnInit()
        {
            base.OnInit();

            // FullDefault.WaitTime_Unit goes in the slot where the other entries pass an empty
            // string. The minimum, maximum and default are WaitTime from the limit and default
            // instructions.
            m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(
                this,
                "Time",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Time,
                this.FullDefault.WaitTime_Unit,
                this.LowerLimit.WaitTime,
                this.UpperLimit.WaitTime,
                this.FullDefault.WaitTime,
                false,
                true
                );
            this.AddElement(m_timeDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionWait pretreatmentInstruction)
        {
            // The base result is returned unchanged. The time is appended after the base has
            // filled its entries.
            var returnValue = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(new AutomationItemValueDouble(
                m_timeDescriptor.ID,
                pretreatmentInstruction.WaitTime));

            return returnValue;
        }

        protected override IAutomationItemResult SetValue(InstructionWait pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var returnValue = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // A missing time key throws KeyNotFoundException, and a non-double value throws
            // InvalidCastException. The key is removed only after a successful read.
            pretreatmentInstruction.WaitTime = ((IAutomationItemValueDouble)paramDict[m_timeDescriptor.ID]).Value;
            paramDict.Remove(m_timeDescriptor.ID);
            
            return returnValue;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the time descriptor's ID is handled here, and it gets FullDefault.WaitTime as
            // its default.
            if(entryID == m_timeDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_timeDescriptor.ID, this.FullDefault.WaitTime);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
