/*
 * Presents a load-inlet program instruction as one vial entry bound to the instruction's inlet
 * vial. OnInit creates the descriptor, which GetValue, SetValue and CreateElementValue then use as
 * the entry's key.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemLoadInlet : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionLoadInletType>
    {
        public override string ID
        {
            get { return "LoadInlet"; }
        }

        public override string Name
        {
            get { return CEMethodResources.PI_LoadInlet; }
        }

        private VialDescriptor m_vialDescriptor;


        protected override void OnInit()
        {
            base.OnInit();

            // The entry is registered under the element name Vial, but its label, limits and
            // default all come from the InletVial members.
            m_vialDescriptor = new VialDescriptor(this, "Vial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);            
        }

        protected internal override DriverItemsValidationResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionLoadInletType programInstruction)
        {
            DriverItemsValidationResult driverItemsValidationResult = base.GetValue(entryValue, programInstruction);
            
            entryValue.AddEntry(new VialValue(m_vialDescriptor.ID, programInstruction.InletVial.Vialnumber));

            return driverItemsValidationResult;
        }

        protected internal override DriverItemsValidationResult SetValue(ProgramInstructionLoadInletType programInstruction, System.Collections.Generic.Dictionary<string, Agilent.DriverBase.DriverItems.EntryValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // The vial ID must be present and hold a VialValue, or the indexer or cast throws. The
            // key is removed once it has been read.
            DriverItemsValidationResult driverItemsValidationResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((VialValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            return driverItemsValidationResult;
        }

        public override EntryValue CreateElementValue(string entryID)
        {
            // Only the vial ID is handled here; any other ID goes to the base. A match yields a
            // VialValue holding FullDefault.InletVial.Vialnumber.
            if (entryID == m_vialDescriptor.ID)
            {
                return new VialValue(m_vialDescriptor.ID, FullDefault.InletVial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
