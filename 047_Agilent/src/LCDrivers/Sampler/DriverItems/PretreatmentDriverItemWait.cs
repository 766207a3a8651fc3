/*
 * Exposes a wait instruction's single wait time as a double argument of a pretreatment table
 * entry, with its limits, unit and default taken from the limit and default instruction objects.
 * OnInit creates the descriptor, and its ID keys the other three methods. GetValue appends the
 * time after the base class's entries, SetValue reads and consumes it, and CreateElementValue
 * supplies the default.
 */
namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.DriverItems;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using System.Collections.Generic;
    using Resources = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

    public sealed class PretreatmentDriverItemWait : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionWait>
    {
        private DoubleArgumentDescriptor m_timeDescriptor;

        public override string ID
        {
            get { return "Wait"; }
        }

        public override string Name
        {
            get { return Resources.PT_InstructionWait; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            this.m_timeDescriptor = new DoubleArgumentDescriptor(this, "Time", Resources.Property_PretreatmentInstruction_Time, FullDefault.WaitTime_Unit, LowerLimit.WaitTime, UpperLimit.WaitTime, FullDefault.WaitTime, false, true);
            this.AddElement(this.m_timeDescriptor);
        }

        protected internal override CommandResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionWait pretreatmentInstruction)
        {
            CommandResult result = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(new DoubleArgumentValue(this.m_timeDescriptor.ID, pretreatmentInstruction.WaitTime));

            return result;
        }

        protected internal override CommandResult SetValue(InstructionWait pretreatmentInstruction, Dictionary<string, ArgumentValue> paramDict, AutomationException.AeResolution rollbackSeverity)
        {
            CommandResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The Time entry is read without a presence check, so a missing key throws
            // KeyNotFoundException; once the time is written, the base result is returned
            // unchanged.
            pretreatmentInstruction.WaitTime = ((DoubleArgumentValue)paramDict[this.m_timeDescriptor.ID]).Value;
            // Removing the consumed key keeps paramDict limited to entries this item has not
            // handled.
            paramDict.Remove(this.m_timeDescriptor.ID);

            return result;
        }

        public override ArgumentValue CreateElementValue(string entryID)
        {
            if (entryID == this.m_timeDescriptor.ID)
            {
                return new DoubleArgumentValue(this.m_timeDescriptor.ID, FullDefault.WaitTime);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
