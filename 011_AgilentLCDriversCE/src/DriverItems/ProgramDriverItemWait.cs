/*
 * Maps the Wait instruction, a ProgramInstructionWaitType, to a program table entry with one field
 * of its own: a double duration carrying the unit FullDefault.Duration_Unit. OnInit creates the
 * Duration descriptor within LowerLimit and UpperLimit and registers it. GetValue copies the
 * instruction's duration into the entry value, SetValue copies an edited one back, and
 * CreateElementValue returns FullDefault.Duration for a new entry. All three depend on the
 * descriptor built in OnInit.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemWait : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionWaitType>
    {
        private AutomationItemArgumentDescriptorDouble m_durationDescriptor;

        public override string ID
        {
            get
            {
                return "Wait";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_Wait;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Duration",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Duration, FullDefault.Duration_Unit,
                LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
            AddElement(m_durationDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionWaitType programInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            // The value sits under the descriptor ID Duration, the same key SetValue reads.
            entryValue.AddEntry(new AutomationItemValueDouble(m_durationDescriptor.ID, programInstruction.Duration));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionWaitType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            // Throws if the Duration entry is absent or not a double. Once read, the entry is
            // removed from the dictionary, after the base class has already seen it.
            programInstruction.Duration = ((IAutomationItemValueDouble)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_durationDescriptor.ID, FullDefault.Duration);
            }

            // Any other entry ID is left to the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
