/*
 * Describes the load-inlet program instruction as a table entry with a single integer argument,
 * the inlet vial number. OnInit creates the argument descriptor, and its ID keys the value in
 * every later call. GetValue reads the instruction's inlet vial number into an entry value,
 * SetValue writes a dictionary value back to it, and CreateElementValue returns the default inlet
 * vial number for a fresh entry.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents a "LoadInlet" ProgramInstruction. See FxCop messages for missing comments
    /// </summary>
    public sealed class ProgramDriverItemLoadInlet : ComplexProgramInstruction<BusinessObjects.CEConfig, BusinessObjects.CEMethod, BusinessObjects.ProgramInstructionLoadInletType>
    {
        /// <summary>
        /// This descriptor is set only in OnInit. The other overrides dereference it, so they rely
        /// on OnInit having run first.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;

        #region Overrides

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string ID
        {
            get { return "LoadInlet"; }
        }

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.PI_LoadInlet; }
        }

        #endregion

        #region Arguments

        protected override void OnInit()
        {
            base.OnInit();
            // Keyed "Vial", with no unit text, and using the inlet vial lower limit, upper limit
            // and default as its range and starting value.
            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this,  
                "Vial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, 
                string.Empty, 
                LowerLimit.InletVial.Vialnumber, 
                UpperLimit.InletVial.Vialnumber, 
                FullDefault.InletVial.Vialnumber, 
                false, 
                true);
            AddElement(m_vialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, BusinessObjects.ProgramInstructionLoadInletType programInstruction)
        {
            var result = base.GetValue(entryValue, programInstruction);
            // Appended after the base has filled the entry value; the base result itself is passed
            // through untouched.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            return result;
        }

        protected override IAutomationItemResult SetValue(BusinessObjects.ProgramInstructionLoadInletType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            // This throws if paramDict lacks the "Vial" key or holds a non-integer value under it.
            // By that point the base SetValue has already run.
            programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[m_vialDescriptor.ID]).Value;
            // The key is removed once applied, so only entries not handled here stay in paramDict.
            paramDict.Remove(m_vialDescriptor.ID);
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // A request for the vial ID gets the default inlet vial number, and every other ID is
            // left to the base class.
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.InletVial.Vialnumber);
            }
            return base.CreateElementValue(entryID);
        }

        #endregion
    }
}
