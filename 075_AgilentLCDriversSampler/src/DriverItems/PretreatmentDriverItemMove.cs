/*
 * Exposes a move pretreatment instruction as a table entry with two integer arguments: the source
 * and target vial numbers. OnInit builds both descriptors from the VialNumber of the FromVial and
 * ToVial objects in the base entry's lower-limit, upper-limit and default instructions. GetValue,
 * SetValue and CreateElementValue then use those descriptors' IDs as keys. Each override calls the
 * base class first, or falls back to it for IDs it does not own.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemMove : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionMove>
    {
        /// <summary>
        /// Source-vial descriptor. Its range and default are the VialNumber of FromVial in the
        /// limit and default instructions.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_fromVialDescriptor;
        private AutomationItemArgumentDescriptorInt m_toVialDescriptor;

        public override string ID
        {
            get { return "Move"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionMove; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // The range is a plain vial number taken from the nested FromVial object, so the limit
            // and default instructions must have FromVial set when OnInit runs.
            m_fromVialDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "FromVial",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_FromVial,
                string.Empty,
                this.LowerLimit.FromVial.VialNumber,
                this.UpperLimit.FromVial.VialNumber,
                this.FullDefault.FromVial.VialNumber,
                false,
                true
                );
            this.AddElement(m_fromVialDescriptor);

            m_toVialDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "ToVial",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_ToVial,
                string.Empty,
                this.LowerLimit.ToVial.VialNumber,
                this.UpperLimit.ToVial.VialNumber,
                this.FullDefault.ToVial.VialNumber,
                false,
                true
                );
            this.AddElement(m_toVialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionMove pretreatmentInstruction)
        {
            var returnValue = base.GetValue(entryValue, pretreatmentInstruction);

            // Only the vial numbers are published. Any other data on FromVial and ToVial is not
            // part of the entry value.
            entryValue.AddEntry(new AutomationItemValueInt(m_fromVialDescriptor.ID, pretreatmentInstruction.FromVial.VialNumber));
            entryValue.AddEntry(new AutomationItemValueInt(m_toVialDescriptor.ID, pretreatmentInstruction.ToVial.VialNumber));

            return returnValue;
        }

        protected override IAutomationItemResult SetValue(InstructionMove pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var returnValue = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // This writes into the existing FromVial object rather than replacing it, so
            // pretreatmentInstruction.FromVial must already be non-null. A missing key or a
            // non-integer value throws before ToVial is touched.
            pretreatmentInstruction.FromVial.VialNumber = ((IAutomationItemValueInt)paramDict[m_fromVialDescriptor.ID]).Value;
            // Removing each key after reading it leaves paramDict holding only entries this entry
            // did not read.
            paramDict.Remove(m_fromVialDescriptor.ID);

            pretreatmentInstruction.ToVial.VialNumber = ((IAutomationItemValueInt)paramDict[m_toVialDescriptor.ID]).Value;
            paramDict.Remove(m_toVialDescriptor.ID);

            return returnValue;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // The ID is compared by exact string equality against the two descriptor IDs, and
            // anything else goes to the base.
            if(entryID == m_fromVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_fromVialDescriptor.ID, this.FullDefault.FromVial.VialNumber);
            }
            else if(entryID == m_toVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_toVialDescriptor.ID, this.FullDefault.ToVial.VialNumber);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
