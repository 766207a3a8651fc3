/*
 * Describes the load-outlet program instruction as a table entry with one integer argument, the
 * outlet vial number. OnInit builds the argument descriptor, and its ID is the key used by every
 * later call. GetValue copies the instruction's outlet vial number into an entry value, SetValue
 * assigns it from a dictionary, and CreateElementValue returns the default outlet vial number when
 * a new entry is created.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents a "LoadOutlet" ProgramInstruction. See FxCop messages for missing comments
    /// </summary>
    public sealed class ProgramDriverItemLoadOutlet : ComplexProgramInstruction<BusinessObjects.CEConfig, BusinessObjects.CEMethod, BusinessObjects.ProgramInstructionLoadOutletType>
    {
        /// <summary>
        /// This descriptor is created in OnInit and read by GetValue, SetValue and
        /// CreateElementValue, none of which work before OnInit.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_vialDescriptor;

        #region Overrides

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string ID
        {
            get { return "LoadOutlet"; }
        }

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.PI_LoadOutlet; }
        }

        #endregion

        #region Arguments

        protected override void OnInit()
        {
            base.OnInit();
            // Same "Vial" key as the load-inlet item, but the range and default come from the
            // outlet vial limits, and there is no unit text.
            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this,  
                "Vial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, 
                string.Empty, 
                LowerLimit.OutletVial.Vialnumber, 
                UpperLimit.OutletVial.Vialnumber, 
                FullDefault.OutletVial.Vialnumber, 
                false, 
                true);
            AddElement(m_vialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, BusinessObjects.ProgramInstructionLoadOutletType programInstruction)
        {
            var result = base.GetValue(entryValue, programInstruction);
            // The value is added after the base call, and the base result is returned as is.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            return result;
        }

        protected override IAutomationItemResult SetValue(BusinessObjects.ProgramInstructionLoadOutletType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            // The "Vial" entry must be present and integer-valued. A missing key throws
            // KeyNotFoundException and a wrong value type throws InvalidCastException, after the
            // base SetValue has already run.
            programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[m_vialDescriptor.ID]).Value;
            // The consumed key is taken out of paramDict, leaving only entries this override did
            // not apply.
            paramDict.Remove(m_vialDescriptor.ID);
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the vial ID is answered here, with the default outlet vial number. Other IDs go
            // to the base implementation.
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
            }
            return base.CreateElementValue(entryID);
        }

        #endregion
    }
}
