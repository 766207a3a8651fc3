/*
 * Presents an apply-pressure program instruction as an editable group of four entries: inlet vial,
 * outlet vial, duration and pressure. OnInit builds one descriptor for each entry, taking its
 * limits and default from LowerLimit, UpperLimit and FullDefault. OnInit must run before the other
 * methods, because they key every entry by those descriptors' IDs. GetValue copies the
 * instruction's fields out into entries. SetValue writes entries back into the instruction and
 * removes each key it reads. CreateElementValue returns a default-valued entry for a single ID.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ProgramDriverItemApplyPressure : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionApplyPressureType>
    {
        public override string ID
        {
            get { return "ApplyPressure"; }
        }

        public override string Name
        {
            get { return CEMethodResources.PI_ApplyPressure; }
        }

        /// <summary>
        /// These descriptor fields stay null until OnInit assigns them. GetValue, SetValue and
        /// CreateElementValue all dereference them, so calling any of those first throws
        /// NullReferenceException.
        /// </summary>
        private VialDescriptor m_inletVialDescriptor;
        private VialDescriptor m_outletVialDescriptor;
        private NumericEntryDescriptor m_durationDescriptor;
        private NumericEntryDescriptor m_pressureDescriptor;
        
        protected override void OnInit()
        {
            base.OnInit();

            m_inletVialDescriptor = new VialDescriptor(this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
            AddElement(m_inletVialDescriptor);
            
            m_outletVialDescriptor = new VialDescriptor(this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
            AddElement(m_outletVialDescriptor);

            m_durationDescriptor = new NumericEntryDescriptor(this, "Duration", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration, FullDefault.Duration_Unit, LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
            AddElement(m_durationDescriptor);

            // Pressure takes its unit text from the device capability, not from FullDefault as
            // duration does. When GetUnitParams returns null, the descriptor gets an empty unit
            // string instead of failing.
            Agilent.DriverBase.DriverBaseBO.UnitParameter unitParameter = Config.DeviceCapability.GetUnitParams(FullDefault, "Pressure");

            m_pressureDescriptor = new NumericEntryDescriptor(this, "Pressure", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Pressure, unitParameter == null ? string.Empty : unitParameter.UnitString, LowerLimit.Pressure, UpperLimit.Pressure, FullDefault.Pressure, false, true);
            AddElement(m_pressureDescriptor);
        }

        protected internal override DriverItemsValidationResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionApplyPressureType programInstruction)
        {
            // The base adds its entries first. Its validation result is returned unchanged,
            // because the four entries added below never alter it.
            DriverItemsValidationResult driverItemsValidationResult = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new VialValue(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new VialValue(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            entryValue.AddEntry(new NumericEntryValue(m_durationDescriptor.ID, programInstruction.Duration));
            entryValue.AddEntry(new NumericEntryValue(m_pressureDescriptor.ID, programInstruction.Pressure));

            return driverItemsValidationResult;
        }

        protected internal override DriverItemsValidationResult SetValue(ProgramInstructionApplyPressureType programInstruction, System.Collections.Generic.Dictionary<string, Agilent.DriverBase.DriverItems.EntryValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // Each lookup below uses the dictionary indexer. A missing ID throws
            // KeyNotFoundException, and an entry of the wrong type throws InvalidCastException.
            // Fields assigned before the failing lookup keep their new values.
            DriverItemsValidationResult driverItemsValidationResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((VialValue)paramDict[m_inletVialDescriptor.ID]).Value;
            // Each consumed key is removed. For example, if paramDict holds these four IDs plus
            // one other key, none of the four remain afterwards and only keys this method does not
            // handle are left.
            paramDict.Remove(m_inletVialDescriptor.ID);
            programInstruction.OutletVial.Vialnumber = ((VialValue)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((NumericEntryValue)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);
            programInstruction.Pressure = ((NumericEntryValue)paramDict[m_pressureDescriptor.ID]).Value;
            paramDict.Remove(m_pressureDescriptor.ID);

            return driverItemsValidationResult;
        }

        public override EntryValue CreateElementValue(string entryID)
        {
            // IDs are compared with ordinal string equality, and an ID that matches none of the
            // four descriptors is passed to the base. For example, the duration ID yields a
            // NumericEntryValue holding FullDefault.Duration.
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

            if (entryID == m_pressureDescriptor.ID)
            {
                return new NumericEntryValue(m_pressureDescriptor.ID, FullDefault.Pressure);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
