/*
 * Describes the fill-vial program instruction as an editable table entry with two arguments, a
 * vial number and a fill level. OnInit has to run first: it creates both argument descriptors with
 * their limits and defaults, and their IDs then key every later read and write. GetValue copies
 * the instruction's vial number and level into an entry value, SetValue writes them back from a
 * dictionary keyed by those IDs, and CreateElementValue supplies each argument's default.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents a "FillVial" ProgramInstruction. See FxCop messages for missing comments
    /// </summary>
    public sealed class ProgramDriverItemFillVial : ComplexProgramInstruction<BusinessObjects.CEConfig, BusinessObjects.CEMethod, BusinessObjects.ProgramInstructionFillVialType>
    {
        /// <summary>
        /// Both descriptor fields are assigned only in OnInit. GetValue, SetValue and
        /// CreateElementValue dereference their IDs, so those methods depend on OnInit having run.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;
        private AutomationItemArgumentDescriptorDouble m_levelDescriptor;

        #region Overrides

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string ID
        {
            get { return "FillVial"; }
        }

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.PI_FillVial; }
        }

        #endregion

        #region Arguments

        protected override void OnInit()
        {
            base.OnInit();

            // Integer argument keyed "VialNumber", with no unit text, bounded by the vial number
            // lower and upper limits and starting at the full default vial number.
            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this, 
                "VialNumber", 
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber, 
                string.Empty, 
                LowerLimit.Vial.Vialnumber, 
                UpperLimit.Vial.Vialnumber, 
                FullDefault.Vial.Vialnumber, 
                false, 
                true);
            AddElement(m_vialDescriptor);

            // Double argument keyed "Level", carrying the level unit text, the level limits and
            // the full default level.
            m_levelDescriptor = new AutomationItemArgumentDescriptorDouble(this, 
                "Level", 
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Level, 
                FullDefault.Level_Unit, 
                LowerLimit.Level, 
                UpperLimit.Level, 
                FullDefault.Level, 
                false, 
                true);
            AddElement(m_levelDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, BusinessObjects.ProgramInstructionFillVialType programInstruction)
        {
            var result = base.GetValue(entryValue, programInstruction);
            // The base result is returned unchanged; these two entries are only appended after the
            // base has filled its part of the entry value.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueDouble(m_levelDescriptor.ID, programInstruction.Level));
            return result;
        }

        protected override IAutomationItemResult SetValue(BusinessObjects.ProgramInstructionFillVialType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            // Both keys must be in paramDict. A missing key makes the indexer throw
            // KeyNotFoundException, and a value of the wrong kind makes the cast throw
            // InvalidCastException.
            programInstruction.Vial.Vialnumber = ((IAutomationItemValueInt) paramDict[m_vialDescriptor.ID]).Value;
            // Each applied key is removed, so after this override only the entries it did not
            // consume remain in paramDict.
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
            // Any ID other than the two arguments falls through to the base implementation.
            return base.CreateElementValue(entryID);
        }

        #endregion
    }
}
