/*
 * Presents a load-outlet program instruction as one vial entry bound to the instruction's outlet
 * vial. OnInit creates the descriptor, which GetValue, SetValue and CreateElementValue then use as
 * the entry's key.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemLoadOutlet : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionLoadOutletType>
    {
        public override string ID
        {
            get { return "LoadOutlet"; }
        }

        public override string Name
        {
            get { return CEMethodResources.PI_LoadOutlet; }
        }

        private VialDescriptor m_vialDescriptor;


        protected override void OnInit()
        {
            base.OnInit();

            // The entry is registered under the element name Vial, but its label, limits and
            // default all come from the OutletVial members.
            m_vialDescriptor = new VialDescriptor(this, "Vial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);
        }

        protected internal override DriverItemsValidationResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionLoadOutletType programInstruction)
        {
            DriverItemsValidationResult driverItemsValidationResult = base.GetValue(entryValue, programInstruction);
            
            entryValue.AddEntry(new VialValue(m_vialDescriptor.ID, programInstruction.OutletVial.Vialnumber));

            return driverItemsValidationResult;
        }

        protected internal override DriverItemsValidationResult SetValue(ProgramInstructionLoadOutletType programInstruction, System.Collections.Generic.Dictionary<string, Agilent.DriverBase.DriverItems.EntryValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // The vial ID must be present and hold a VialValue, or the indexer or cast throws. The
            // key is removed once it has been read.
            DriverItemsValidationResult driverItemsValidationResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.OutletVial.Vialnumber = ((VialValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            return driverItemsValidationResult;
        }

        public override EntryValue CreateElementValue(string entryID)
        {
            // Only the vial ID is handled here; any other ID goes to the base. A match yields a
            // VialValue holding FullDefault.OutletVial.Vialnumber.
            if (entryID == m_vialDescriptor.ID)
            {
                return new VialValue(m_vialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
