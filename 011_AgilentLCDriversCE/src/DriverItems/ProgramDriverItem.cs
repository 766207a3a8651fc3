/*
 * Defines three program-instruction driver items for a CE method program: apply voltage, apply
 * pressure and flush. Each one exposes the fields of its instruction type as typed argument
 * descriptors. Every class follows the same cycle. OnInit builds the descriptors from the
 * LowerLimit, UpperLimit and FullDefault objects and registers them with AddElement. GetValue
 * copies the instruction's fields into an entry value, keyed by descriptor ID. SetValue copies
 * them back from a dictionary and removes each key it consumes. CreateElementValue produces a
 * default value for one ID. The descriptor fields are assigned only in OnInit, so the other three
 * methods dereference null descriptors unless OnInit has run first.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// Driver item for the apply-voltage instruction, with six parameters: inlet and outlet vial
    /// numbers as ints, and duration, voltage, current and power as doubles.
    /// </summary>
    public sealed class ProgramDriverItemApplyVoltage : ComplexProgramInstruction<CEConfig,
           CEMethod,
           ProgramInstructionApplyVoltageType>
    {
        #region VAR

        /// <summary>
        /// Each descriptor's ID is the shared key that links the entries written by GetValue, the
        /// dictionary lookups in SetValue and the matches in CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_inletVialDescriptor;
        private AutomationItemArgumentDescriptorInt m_outletVialDescriptor;
        private AutomationItemArgumentDescriptorDouble m_durationDescriptor;
        private AutomationItemArgumentDescriptorDouble m_voltageDescriptor;
        private AutomationItemArgumentDescriptorDouble m_currentDescriptor;
        private AutomationItemArgumentDescriptorDouble m_powerDescriptor;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets the ID of this program instruction.
        /// </summary>
        /// <value>Overrides <see cref="ObjectDescriptorBase.ID">ObjectDescriptorBase.ID</see></value> 
        public override string ID
        {
            get
            {
                // Fixed identifier for this instruction kind, distinct from the resource-based
                // display name below.
                return "ApplyVoltage";
            }
        }

        public override string Name
        {
            get
            {
                // Display name read from the CEMethodResources class, so it can differ from ID.
                return CEMethodResources.PI_ApplyVoltage;
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Performs class var initializations and
        /// adds the argument descriptors to this collection.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialization runs before this class creates and adds its own descriptors, so
            // any elements the base adds are registered first.
            base.OnInit();

            // create and add collection elements

            #region ADD Voltage Parameters
            // add InletVial
            m_inletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "InletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty,
                LowerLimit.InletVial.Vialnumber,
                UpperLimit.InletVial.Vialnumber,
                FullDefault.InletVial.Vialnumber, false, true);
            // The vial descriptor takes its range and default from the InletVial.Vialnumber
            // members of the limit and default objects, and is given an empty unit string.
            AddElement(m_inletVialDescriptor); 
                        
            // add OutletVial
            m_outletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "OutletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty,
                LowerLimit.OutletVial.Vialnumber,
                UpperLimit.OutletVial.Vialnumber,
                FullDefault.OutletVial.Vialnumber, false, true);
            // Mirrors the inlet vial descriptor, but draws its range and default from
            // OutletVial.Vialnumber.
            AddElement(m_outletVialDescriptor); 

            // add Duration
            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Duration",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration,
                FullDefault.Duration_Unit,
                LowerLimit.Duration,
                UpperLimit.Duration,
                FullDefault.Duration, false, true);
            // Unlike the vial numbers, the duration descriptor carries a unit string, taken from
            // FullDefault.Duration_Unit.
            AddElement(m_durationDescriptor);

            // add Voltage
            m_voltageDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Voltage",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Voltage,
                FullDefault.Voltage_Unit,
                LowerLimit.Voltage,
                UpperLimit.Voltage,
                FullDefault.Voltage, false, true);
            // Voltage range is LowerLimit.Voltage to UpperLimit.Voltage, with FullDefault.Voltage
            // as the default and FullDefault.Voltage_Unit as the unit.
            AddElement(m_voltageDescriptor);

            // add Current
            m_currentDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Current",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Current,
                FullDefault.Current_Unit,
                LowerLimit.Current,
                UpperLimit.Current,
                FullDefault.Current, false, true);
            // Current follows the same pattern, with its unit from FullDefault.Current_Unit.
            AddElement(m_currentDescriptor);

            // add Power
            m_powerDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Power",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Power,
                FullDefault.Power_Unit,
                LowerLimit.Power,
                UpperLimit.Power,
                FullDefault.Power, false, true);
            // Power is the last of the six descriptors added here.
            AddElement(m_powerDescriptor);

            #endregion
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionApplyVoltageType programInstruction)
        {
            // Base entries are added first, and the base result is returned unchanged, so the six
            // entries appended below never alter the reported outcome.
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            // InletVial and OutletVial are dereferenced directly, so the instruction must hold
            // non-null vial objects or this call throws.
            entryValue.AddEntry(new AutomationItemValueInt(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueInt(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueDouble(m_durationDescriptor.ID, programInstruction.Duration));
            entryValue.AddEntry(new AutomationItemValueDouble(m_voltageDescriptor.ID, programInstruction.Voltage));
            entryValue.AddEntry(new AutomationItemValueDouble(m_currentDescriptor.ID, programInstruction.Current));
            // For example, an instruction with vials 1 and 2 and Power 5.0 yields entries keyed by
            // the descriptor IDs, with the values 1, 2, the duration, voltage and current, and
            // then 5.0.
            entryValue.AddEntry(new AutomationItemValueDouble(m_powerDescriptor.ID, programInstruction.Power));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionApplyVoltageType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base processes the dictionary first. Each key below is then read with the
            // Dictionary indexer, so a missing key throws KeyNotFoundException. A value of the
            // wrong kind fails the cast with InvalidCastException.
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            // Values are assigned as given, with no range check against the descriptor limits in
            // this method.
            programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_inletVialDescriptor.ID]).Value;
            // Removing each key after use edits the caller's dictionary in place. After all six
            // removals, only the keys this class did not consume are left in it.
            paramDict.Remove(m_inletVialDescriptor.ID);

            programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((IAutomationItemValueDouble)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);

            programInstruction.Voltage = ((IAutomationItemValueDouble)paramDict[m_voltageDescriptor.ID]).Value;
            paramDict.Remove(m_voltageDescriptor.ID);

            programInstruction.Current = ((IAutomationItemValueDouble)paramDict[m_currentDescriptor.ID]).Value;
            paramDict.Remove(m_currentDescriptor.ID);

            programInstruction.Power = ((IAutomationItemValueDouble)paramDict[m_powerDescriptor.ID]).Value;
            // If an earlier read throws, the fields and removals already done stay in effect,
            // because nothing here restores them.
            paramDict.Remove(m_powerDescriptor.ID);

            // The base result is returned, so the assignments made above are not reflected in it.
            return result;
        }

        /// <summary>
        /// Method to create a value for a collection element
        /// </summary>
        /// <param name="entryID">the entry id</param>
        /// <returns>the created value</returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Matching uses C# string equality, which is ordinal and case-sensitive. Each known ID
            // gets a new value holding its FullDefault setting, not the instruction's current
            // value.
            if (entryID == m_inletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_inletVialDescriptor.ID,                                                  
                                                  FullDefault.InletVial.Vialnumber);
            }
            else if (entryID == m_outletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_outletVialDescriptor.ID,                                                  
                                                  FullDefault.OutletVial.Vialnumber);
            }
            else if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_durationDescriptor.ID,
                                                     FullDefault.Duration);
            }
            else if (entryID == m_voltageDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_voltageDescriptor.ID,
                                                     FullDefault.Voltage);
            }
            else if (entryID == m_currentDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_currentDescriptor.ID,
                                                     FullDefault.Current);
            }
            else if (entryID == m_powerDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_powerDescriptor.ID,
                                                     FullDefault.Power);
            }
            else // pass thru to base
            {
                // Any ID that is not one of the six here is handed to the base implementation.
                return base.CreateElementValue(entryID);
            }
        }
        #endregion
    }

    /// <summary>
    /// Driver item for the apply-pressure instruction, with four parameters: inlet and outlet vial
    /// numbers, duration and pressure.
    /// </summary>
    public sealed class ProgramDriverItemApplyPressure : ComplexProgramInstruction<CEConfig,
           CEMethod,
           ProgramInstructionApplyPressureType>
    {
        #region VAR

        /// <summary>
        /// As in the voltage item, these descriptor IDs key the entries, the dictionary lookups and
        /// the default values.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_inletVialDescriptor;
        private AutomationItemArgumentDescriptorInt m_outletVialDescriptor;
        private AutomationItemArgumentDescriptorDouble m_durationDescriptor;
        private AutomationItemArgumentDescriptorDouble m_pressureDescriptor;

        #endregion

        #region PROPERTIES

        public override string ID
        {
            get
            {
                // Fixed identifier for this instruction kind.
                return "ApplyPressure";
            }
        }

        public override string Name
        {
            get
            {
                // Display name read from the CEMethodResources class.
                return CEMethodResources.PI_ApplyPressure;
            }
        }

        #endregion

        #region METHODS

        protected override void OnInit()
        {
            // Base initialization comes before this class's descriptors are built.
            base.OnInit();

            // create and add collection elements

            #region ADD Pressure Parameters
            // add InletVial
            m_inletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "InletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty,
                LowerLimit.InletVial.Vialnumber,
                UpperLimit.InletVial.Vialnumber,
                FullDefault.InletVial.Vialnumber, false, true);
            // Range and default come from the InletVial.Vialnumber limits, with an empty unit
            // string.
            AddElement(m_inletVialDescriptor);

            // add OutletVial
            m_outletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "OutletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty,
                LowerLimit.OutletVial.Vialnumber,
                UpperLimit.OutletVial.Vialnumber,
                FullDefault.OutletVial.Vialnumber, false, true);
            // Range and default come from the OutletVial.Vialnumber limits.
            AddElement(m_outletVialDescriptor);
            
            // add Duration
            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Duration",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration,
                FullDefault.Duration_Unit,
                LowerLimit.Duration,
                UpperLimit.Duration,
                FullDefault.Duration, false, true);
            // Duration takes its unit from FullDefault.Duration_Unit, as in the voltage item.
            AddElement(m_durationDescriptor);

            // The pressure unit is looked up from the device capability of the current Config, not
            // from FullDefault. Config and its DeviceCapability must therefore be reachable when
            // OnInit runs.
            DriverBase.DriverBaseBO.UnitParameter pressureUnitParam = Config.DeviceCapability.GetUnitParams(FullDefault, "Pressure");

            // add Pressure
            m_pressureDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Pressure",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Pressure,
                pressureUnitParam == null ? string.Empty : pressureUnitParam.UnitString,
                LowerLimit.Pressure,
                UpperLimit.Pressure,
                FullDefault.Pressure, false, true);
            // If the lookup returned null, the descriptor is built with an empty unit string
            // instead of failing. The range and default still come from the Pressure members.
            AddElement(m_pressureDescriptor);

            #endregion
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionApplyPressureType programInstruction)
        {
            // Base entries come first, and the base result is returned as is.
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new AutomationItemValueInt(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueInt(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueDouble(m_durationDescriptor.ID, programInstruction.Duration));
            // Pressure is stored as the raw double held by the instruction, with no unit
            // conversion here.
            entryValue.AddEntry(new AutomationItemValueDouble(m_pressureDescriptor.ID, programInstruction.Pressure));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionApplyPressureType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // Each of the four keys must be present and of the matching value kind, or the lookup
            // or cast throws.
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_inletVialDescriptor.ID]).Value;
            // Consumed keys are removed from the caller's dictionary, so only unrecognized keys
            // stay behind.
            paramDict.Remove(m_inletVialDescriptor.ID);

            programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((IAutomationItemValueDouble)paramDict[m_durationDescriptor.ID]).Value;
            paramDict.Remove(m_durationDescriptor.ID);

            programInstruction.Pressure = ((IAutomationItemValueDouble)paramDict[m_pressureDescriptor.ID]).Value;
            // Pressure is assigned without checking it against LowerLimit.Pressure or
            // UpperLimit.Pressure.
            paramDict.Remove(m_pressureDescriptor.ID);

            // The base result is returned, so these four assignments are not reflected in it.
            return result;
        }

        /// <summary>
        /// Method to create a value for a collection element
        /// </summary>
        /// <param name="entryID">the entry id</param>
        /// <returns>the created value</returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Known IDs get their FullDefault value. For example, the pressure ID yields
            // FullDefault.Pressure.
            if (entryID == m_inletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_inletVialDescriptor.ID,
                                                  FullDefault.InletVial.Vialnumber);
            }
            else if (entryID == m_outletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_outletVialDescriptor.ID,
                                                  FullDefault.OutletVial.Vialnumber);
            }
            else if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_durationDescriptor.ID,
                                                     FullDefault.Duration);
            }
            else if (entryID == m_pressureDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_pressureDescriptor.ID,
                                                     FullDefault.Pressure);
            }
            else // pass thru to base
            {
                // Unrecognized IDs fall through to the base implementation.
                return base.CreateElementValue(entryID);
            }
        }
        #endregion
    }

    /// <summary>
    /// Driver item for the flush instruction, with three parameters: inlet and outlet vial numbers
    /// and duration. It has no electrical or pressure parameters.
    /// </summary>
    public sealed class ProgramDriverItemFlush : ComplexProgramInstruction<CEConfig,
           CEMethod,
           ProgramInstructionFlushType>
    {
        #region VAR

        /// <summary>
        /// These descriptor IDs are the keys used by GetValue, SetValue and CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_inletVialDescriptor;
        private AutomationItemArgumentDescriptorInt m_outletVialDescriptor;
        private AutomationItemArgumentDescriptorDouble m_durationDescriptor;

        #endregion

        #region PROPERTIES

        public override string ID
        {
            get
            {
                // Fixed identifier for this instruction kind.
                return "Flush";
            }
        }

        public override string Name
        {
            get
            {
                // Display name read from the CEMethodResources class.
                return CEMethodResources.PI_Flush;
            }
        }

        #endregion

        #region METHODS

        protected override void OnInit()
        {
            // Base initialization comes before the three descriptors are added.
            base.OnInit();

            // create and add collection elements

            #region ADD Flush Parameters
            // add InletVial
            m_inletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "InletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty,
                LowerLimit.InletVial.Vialnumber,
                UpperLimit.InletVial.Vialnumber,
                FullDefault.InletVial.Vialnumber, false, true);
            // Range and default come from the InletVial.Vialnumber limits.
            AddElement(m_inletVialDescriptor); 
                        
            // add OutletVial
            m_outletVialDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "OutletVial",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty,
                LowerLimit.OutletVial.Vialnumber,
                UpperLimit.OutletVial.Vialnumber,
                FullDefault.OutletVial.Vialnumber, false, true);
            // Range and default come from the OutletVial.Vialnumber limits.
            AddElement(m_outletVialDescriptor); 

            // add Duration
            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Duration",
                CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration,
                FullDefault.Duration_Unit,
                LowerLimit.Duration,
                UpperLimit.Duration,
                FullDefault.Duration, false, true);
            // Duration uses the same limits, default and unit as in the other two items.
            AddElement(m_durationDescriptor);
    
            #endregion
        }

        protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionFlushType programInstruction)
        {
            // Base entries come first, followed by the three entries for this item.
            IAutomationItemResult result = base.GetValue(entryValue, programInstruction);

            entryValue.AddEntry(new AutomationItemValueInt(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueInt(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
            entryValue.AddEntry(new AutomationItemValueDouble(m_durationDescriptor.ID, programInstruction.Duration));

            return result;
        }

        protected override IAutomationItemResult SetValue(ProgramInstructionFlushType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The three keys are read with the Dictionary indexer after the base has run, so each
            // must be present with the expected value kind.
            IAutomationItemResult result = base.SetValue(programInstruction, paramDict, rollbackSeverity);

            programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_inletVialDescriptor.ID]).Value;
            paramDict.Remove(m_inletVialDescriptor.ID);

            programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_outletVialDescriptor.ID]).Value;
            paramDict.Remove(m_outletVialDescriptor.ID);

            programInstruction.Duration = ((IAutomationItemValueDouble)paramDict[m_durationDescriptor.ID]).Value;
            // With all three keys removed, the caller's dictionary is left holding only keys this
            // class does not consume.
            paramDict.Remove(m_durationDescriptor.ID);

            return result;
        }

        /// <summary>
        /// Method to create a value for a collection element
        /// </summary>
        /// <param name="entryID">the entry id</param>
        /// <returns>the created value</returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Returns a new default value for each of the three known IDs.
            if (entryID == m_inletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_inletVialDescriptor.ID,
                                                  FullDefault.InletVial.Vialnumber);
            }
            else if (entryID == m_outletVialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_outletVialDescriptor.ID,
                                                  FullDefault.OutletVial.Vialnumber);
            }
            else if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_durationDescriptor.ID,
                                                     FullDefault.Duration);
            }
            else // pass thru to base
            {
                // Any other ID is delegated to the base implementation.
                return base.CreateElementValue(entryID);
            }
        }
        #endregion
    }
}
