/*
 * Presents an apply-voltage program instruction as an editable group of six entries: inlet vial,
 * outlet vial, duration, voltage, current and power. OnInit creates one descriptor for each entry,
 * with limits from LowerLimit and UpperLimit and defaults from FullDefault. GetValue, SetValue and
 * CreateElementValue then address entries only through those descriptors' IDs. GetValue reads the
 * instruction into entries, and SetValue writes entries back and removes the keys it used.
 * CreateElementValue builds a single entry holding the FullDefault value.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemApplyVoltage : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionApplyVoltageType>
    {
        public override string ID
        {
            get { return "ApplyVoltage"; }
        }

        public override string Name
        {
            get { return CEMethodResources.PI_ApplyVoltage; }
        }

        /// <summary>
        /// All six descriptors are null until OnInit runs. Any of the other overridden methods
        /// called before that throws NullReferenceException.
        /// </summary>
        private VialDescriptor m_inletVialDescriptor;
        private VialDescriptor m_outletVialDescriptor;
        private NumericEntryDescriptor m_durationDescriptor;
        private NumericEntryDescriptor m_voltageDescriptor;
        private NumericEntryDescriptor m_currentDescriptor;
        private NumericEntryDescriptor m_powerDescriptor;

        protected override void OnInit()
        {
            base.OnInit();

            m_inletVialDescriptor = new VialDescriptor(this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
            AddElement(m_inletVialDescriptor);
            
            m_outletVialDescriptor = new VialDescriptor(this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
            AddElement(m_outletVialDescriptor);

            m_durationDescriptor = new NumericEntryDescriptor(this, "Duration", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration, FullDefault.Duration_Unit, LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
            AddElement(m_durationDescriptor);

            // Voltage, current and power each take their unit text, limits and default from the
            // matching FullDefault, LowerLimit and UpperLimit members, so each value is edited
            // within its own range.
            m_voltageDescriptor = new NumericEntryDescriptor(this, "Voltage", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Voltage, FullDefault.Voltage_Unit, LowerLimit.Voltage, UpperLimit.Voltage, FullDefault.Voltage, false, true);
            AddElement(m_voltageDescriptor);
            
            m_currentDescriptor = new NumericEntryDescriptor(this, "Current", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Current, FullDefault.Current_Unit, LowerLimit.Current, UpperLimit.Current, FullDefault.Current, false, true);
            AddElement(m_currentDescriptor);
            
            m_powerDescriptor = new NumericEntryDescriptor(this, "Power", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Power, FullDefault.Power_Unit, LowerLimit.Power, UpperLimit.Power, FullDefault.Power, false, true);
            AddElement(m_powerDescriptor);
        }

        protected internal override DriverItemsValidationResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionApplyVoltageType programInstruction)
        {
            // The base runs first and contributes its own entries and validation result. The six
            // entries added below leave that result as it is.
            DriverItemsValidationResult driverItemsValidationResult = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new VialValue(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new VialValue(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            
            entryValue.AddEntry(new NumericEntryValue(m_durationDescriptor.ID, programInstruction.Duration));
            entryValue.AddEntry(new NumericEntryValue(m_voltageDescriptor.ID, programInstruction.Voltage));
            entryValue.AddEntry(new NumericEntryValue(m_currentDescriptor.ID, programInstruction.Current));
            entryValue.AddEntry(new NumericEntryValue(m_powerDescriptor.ID, programInstruction.Power));

            return driverItemsValidationResult;
        }

        protected internal override DriverItemsValidationResult SetValue(ProgramInstructionApplyVoltageType programInstruction, System.Collections.Generic.Dictionary<string, Agilent.DriverBase.DriverItems.EntryValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // Every ID read below must be present and hold the expected value type. Otherwise the
            // indexer throws KeyNotFoundException or the cast throws InvalidCastException, and any
            // fields already assigned stay changed.
            DriverItemsValidationResult driverItemsValidationResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((VialValue)paramDict[m_inletVialDescriptor.ID]).Value;
            // Removing each key after it is read means that none of the six IDs remain in
            // paramDict once this method returns. Only entries this method does not consume are
            // left.
            paramDict.Remove(m_inletVialDescriptor.ID);
            programInstruction.OutletVial.Vialnumber = ((VialValue)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((NumericEntryValue)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);
            programInstruction.Voltage = ((NumericEntryValue)paramDict[m_voltageDescriptor.ID]).Value;
            paramDict.Remove(m_voltageDescriptor.ID);
            programInstruction.Current = ((NumericEntryValue)paramDict[m_currentDescriptor.ID]).Value;
            paramDict.Remove(m_currentDescriptor.ID);
            programInstruction.Power = ((NumericEntryValue)paramDict[m_powerDescriptor.ID]).Value;
            paramDict.Remove(m_powerDescriptor.ID);

            return driverItemsValidationResult;
        }

        public override EntryValue CreateElementValue(string entryID)
        {
            // The entry ID is compared against each descriptor in turn, and the first match
            // returns a fresh entry with the FullDefault value. For example, the power ID yields a
            // NumericEntryValue holding FullDefault.Power.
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

            if (entryID == m_voltageDescriptor.ID)
            {
                return new NumericEntryValue(m_voltageDescriptor.ID, FullDefault.Voltage);
            }

            if (entryID == m_currentDescriptor.ID)
            {
                return new NumericEntryValue(m_currentDescriptor.ID, FullDefault.Current);
            }

            if (entryID == m_powerDescriptor.ID)
            {
                return new NumericEntryValue(m_powerDescriptor.ID, FullDefault.Power);
            }

            // An ID owned by none of the six descriptors is handled by the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
