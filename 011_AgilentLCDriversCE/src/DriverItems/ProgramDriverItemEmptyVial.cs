/*
 * Maps the EmptyVial instruction, a ProgramInstructionEmptyVialType, to a program table entry
 * whose only field of its own is the vial number. The descriptor created in OnInit is keyed
 * VialNumber and bounded by LowerLimit and UpperLimit. The other overrides share it: GetValue
 * reads the vial from the instruction, SetValue writes it back, and CreateElementValue returns
 * FullDefault's vial number for that key. Calling any of them before OnInit leaves
 * m_vialDescriptor null.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemEmptyVial : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionEmptyVialType>
    {
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;

        public override string ID
        {
            get
            {
                return "EmptyVial";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_EmptyVial;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber, string.Empty,
                LowerLimit.Vial.Vialnumber, UpperLimit.Vial.Vialnumber, FullDefault.Vial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionEmptyVialType programInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionEmptyVialType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base class handles its own entries first. Its result is what the method returns,
            // since the vial assignment below reports nothing.
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            // The cast assumes the VialNumber entry exists and holds an integer; otherwise the
            // lookup or the cast throws. The entry is removed once it has been read.
            programInstruction.Vial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
