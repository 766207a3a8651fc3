/*
 * Presents a flush program instruction as three editable entries: inlet vial, outlet vial and
 * duration. OnInit builds the descriptors from LowerLimit, UpperLimit and FullDefault, and must
 * run before the other methods because they rely on the descriptor IDs. GetValue fills entries
 * from the instruction, SetValue copies them back and removes their keys, and CreateElementValue
 * supplies a single default-valued entry.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemFlush : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionFlushType>
    {
        public override string ID
        {
            get { return "Flush"; }
        }

        public override string Name
        {
            get { return CEMethodResources.PI_Flush; }
        }

        /// <summary>
        /// These fields stay null until OnInit assigns them, and every other override dereferences
        /// them.
        /// </summary>
        private VialDescriptor m_inletVialDescriptor;
        private VialDescriptor m_outletVialDescriptor;
        private NumericEntryDescriptor m_durationDescriptor;
        
        protected override void OnInit()
        {
            base.OnInit();

            m_inletVialDescriptor = new VialDescriptor(this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
            AddElement(m_inletVialDescriptor);
            
            m_outletVialDescriptor = new VialDescriptor(this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
            AddElement(m_outletVialDescriptor);

            m_durationDescriptor = new NumericEntryDescriptor(this, "Duration", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration, FullDefault.Duration_Unit, LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
            AddElement(m_durationDescriptor);
        }

        protected internal override DriverItemsValidationResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionFlushType programInstruction)
        {
            // The base contributes its entries and validation result first. The three entries
            // added below do not change that result.
            DriverItemsValidationResult driverItemsValidationResult = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new VialValue(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new VialValue(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            entryValue.AddEntry(new NumericEntryValue(m_durationDescriptor.ID, programInstruction.Duration));

            return driverItemsValidationResult;
        }

        protected internal override DriverItemsValidationResult SetValue(ProgramInstructionFlushType programInstruction, System.Collections.Generic.Dictionary<string, Agilent.DriverBase.DriverItems.EntryValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // Each ID must be present with the expected value type, or the indexer or cast throws.
            // Fields written before a failing lookup keep their new values.
            DriverItemsValidationResult driverItemsValidationResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((VialValue)paramDict[m_inletVialDescriptor.ID]).Value;
            // Each consumed key is removed, so once this method returns, none of the three IDs
            // remain in paramDict.
            paramDict.Remove(m_inletVialDescriptor.ID);
            programInstruction.OutletVial.Vialnumber = ((VialValue)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((NumericEntryValue)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);

            return driverItemsValidationResult;
        }

        public override EntryValue CreateElementValue(string entryID)
        {
            // IDs are matched with ordinal string equality. For example, the outlet vial ID yields
            // a VialValue holding FullDefault.OutletVial.Vialnumber, and unmatched IDs go to the
            // base.
            if (entryID == m_inletVialDescriptor.ID)
            {
                return new VialValue(m_inletVialDescriptor.ID, FullDefault.InletVial.Vialnumber);
            }

            if (entryID == m_outletVialDescriptor.ID)
            {
                return new VialValue(m_outletVialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
            }

            if (entryID == m_durationDescriptor.ID)
            {
                return new NumericEntryValue(m_durationDescriptor.ID, FullDefault.Duration);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
