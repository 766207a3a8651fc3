/*
 * Maps the RefillVial instruction to a program table entry with two fields of its own: an integer
 * vial number and a double fill level in the unit given by FullDefault.Level_Unit. OnInit
 * registers both descriptors, and GetValue, SetValue and CreateElementValue then find each field
 * by its descriptor ID, VialNumber or Level. GetValue adds the vial entry before the level entry,
 * and SetValue reads and removes them in the same order. Whatever the base class does runs before
 * both. All four overrides share the two descriptor fields, so OnInit must come first.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemRefillVial : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionRefillVialType>
    {
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;
        private AutomationItemArgumentDescriptorDouble m_levelDescriptor;

        public override string ID
        {
            get
            {
                return "RefillVial";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_RefillVial;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber, string.Empty,
                LowerLimit.Vial.Vialnumber, UpperLimit.Vial.Vialnumber, FullDefault.Vial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);

            // The unit argument gives the level a unit, unlike the vial number, whose unit is
            // empty; the limits and default come from LowerLimit, UpperLimit and FullDefault.
            m_levelDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Level",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Level, FullDefault.Level_Unit,
                LowerLimit.Level, UpperLimit.Level, FullDefault.Level, false, true);
            AddElement(m_levelDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionRefillVialType programInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueDouble(m_levelDescriptor.ID, programInstruction.Level));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionRefillVialType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            // Each entry is read, then removed, so the dictionary ends up without the keys this
            // class owns. A missing or mistyped Level entry throws only after the vial number has
            // already been written.
            programInstruction.Vial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);
            programInstruction.Level = ((IAutomationItemValueDouble)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }

            if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_levelDescriptor.ID, FullDefault.Level);
            }

            // Any other entry ID falls through to the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
