/*
 * Maps a move instruction's source and destination vial numbers to and from two integer arguments
 * of a pretreatment table entry. OnInit creates the two descriptors, and their IDs then key every
 * later exchange. GetValue appends the instruction's values after the base class's entries.
 * SetValue reads them back from the parameter dictionary and consumes them. CreateElementValue
 * supplies the default for either ID.
 */
namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.DriverItems;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using System.Collections.Generic;
    using Resources = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

    public sealed class PretreatmentDriverItemMove : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionMove>
    {
        /// <summary>
        /// Created in OnInit; each field's ID is the key used in GetValue, SetValue and
        /// CreateElementValue, so those must not run before initialization.
        /// </summary>
        private IntegerArgumentDescriptor m_fromVialDescriptor;
        private IntegerArgumentDescriptor m_toVialDescriptor;

        public override string ID
        {
            get { return "Move"; }
        }

        public override string Name
        {
            get { return Resources.PT_InstructionMove; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            this.m_fromVialDescriptor = new IntegerArgumentDescriptor(this, "FromVial", Resources.Property_PretreatmentInstruction_FromVial, string.Empty, LowerLimit.FromVial.VialNumber, UpperLimit.FromVial.VialNumber, FullDefault.FromVial.VialNumber, false, true);
            this.AddElement(this.m_fromVialDescriptor);

            this.m_toVialDescriptor = new IntegerArgumentDescriptor(this, "ToVial", Resources.Property_PretreatmentInstruction_ToVial, string.Empty, LowerLimit.ToVial.VialNumber, UpperLimit.ToVial.VialNumber, FullDefault.ToVial.VialNumber, false, true);
            this.AddElement(this.m_toVialDescriptor);
        }

        protected internal override CommandResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionMove pretreatmentInstruction)
        {
            CommandResult result = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(new IntegerArgumentValue(this.m_fromVialDescriptor.ID, pretreatmentInstruction.FromVial.VialNumber));
            entryValue.AddEntry(new IntegerArgumentValue(this.m_toVialDescriptor.ID, pretreatmentInstruction.ToVial.VialNumber));

            return result;
        }

        protected internal override CommandResult SetValue(InstructionMove pretreatmentInstruction, Dictionary<string, ArgumentValue> paramDict, AutomationException.AeResolution rollbackSeverity)
        {
            CommandResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // Both keys are read with the dictionary indexer and no presence check, so a missing
            // FromVial or ToVial entry throws KeyNotFoundException rather than returning a
            // missing-parameter result.
            pretreatmentInstruction.FromVial.VialNumber = ((IntegerArgumentValue)paramDict[this.m_fromVialDescriptor.ID]).Value;
            // Removing each consumed key leaves in paramDict only the entries this item has not
            // handled.
            paramDict.Remove(this.m_fromVialDescriptor.ID);

            pretreatmentInstruction.ToVial.VialNumber = ((IntegerArgumentValue)paramDict[this.m_toVialDescriptor.ID]).Value;
            paramDict.Remove(this.m_toVialDescriptor.ID);

            return result;
        }

        public override ArgumentValue CreateElementValue(string entryID)
        {
            if (entryID == this.m_fromVialDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_fromVialDescriptor.ID, FullDefault.FromVial.VialNumber);
            }
            else if (entryID == this.m_toVialDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_toVialDescriptor.ID, FullDefault.ToVial.VialNumber);
            }

            // Any other ID, including those of base-class elements, falls through to the base
            // implementation.
            return base.CreateElementValue(entryID);
        }
    }
}
