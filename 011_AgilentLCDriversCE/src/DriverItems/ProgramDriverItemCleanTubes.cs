/*
 * Exposes the CleanTubes step of the replenish program as a table entry with one editable vial
 * number, stored on a ProgramInstructionFlushReplenishmentType. OnInit builds and registers the
 * vial descriptor. GetValue copies the instruction's vial number into the entry value, SetValue
 * copies an edited value back, and CreateElementValue supplies the default for a new entry. Each
 * of these uses m_vialDescriptor, so OnInit must run before any of them.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemCleanTubes : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionFlushReplenishmentType>
    {
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;

        public override string ID
        {
            get
            {
                return "CleanTubes";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_CleanTubes;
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

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionFlushReplenishmentType programInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            // The entry key is the descriptor ID, VialNumber, which SetValue and
            // CreateElementValue also look up.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionFlushReplenishmentType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.Vial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_vialDescriptor.ID]).Value;
            // The consumed entry is removed after the base class has processed the dictionary, so
            // later handling sees only entries no override has taken.
            paramDict.Remove(m_vialDescriptor.ID);

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                // Same default as the descriptor registered in OnInit.
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
