/*
 * Describes the high-flush program instruction of a CE preconditioning program as a set of
 * editable elements, and converts between those elements and a ProgramInstructionHighFlushType
 * object. OnInit builds one descriptor per setting, with limits and defaults from LowerLimit,
 * UpperLimit and FullDefault, and registers each with AddElement. GetValue reads the instruction
 * into element values. SetValue writes values from a keyed dictionary back into the instruction,
 * and CreateElementValue supplies the default value for one element ID. All three look elements up
 * through the descriptor fields, so OnInit has to run before any of them.
 */
using Agilent.DriverBase.BaseTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.CE.DriverItems
{
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	
	public sealed class ProgramDriverItemHighFlush : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionHighFlushType>
	{
		#region Methods
	
		#region Protected
		
		protected override void OnInit()
		{
			base.OnInit();
	
			// InletVial
			m_inletVialDescriptor = new VialNumberDescriptor(this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, String.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
			// Vial descriptors are built with an empty unit string, with lower, upper and default
			// vial numbers from the matching limit objects; AddElement registers the descriptor
			// with this instruction.
			AddElement(m_inletVialDescriptor);
	
			// OutletVial
			m_outletVialDescriptor = new VialNumberDescriptor(this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, String.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
			AddElement(m_outletVialDescriptor);
	
			// duration
			m_durationDescriptor = new PhysicalQuantityDescriptor(this, "Duration", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration, FullDefault.Duration_Unit, LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
			// Duration, voltage, current and power take their unit strings from FullDefault,
			// unlike pressure below.
			AddElement(m_durationDescriptor);
	
			// voltage
			m_voltageDescriptor = new PhysicalQuantityDescriptor(this, "Voltage", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Voltage, FullDefault.Voltage_Unit, LowerLimit.Voltage, UpperLimit.Voltage, FullDefault.Voltage, false, true);
			AddElement(m_voltageDescriptor);
	
			// current
			m_currentDescriptor = new PhysicalQuantityDescriptor(this, "Current", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Current, FullDefault.Current_Unit, LowerLimit.Current, UpperLimit.Current, FullDefault.Current, false, true);
			AddElement(m_currentDescriptor);
	
			// power
			m_powerDescriptor = new PhysicalQuantityDescriptor(this, "Power", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Power, FullDefault.Power_Unit, LowerLimit.Power, UpperLimit.Power, FullDefault.Power, false, true);
			AddElement(m_powerDescriptor);
	
			// pressure
			UnitParameter unitParameter = Config.DeviceCapability.GetUnitParams(FullDefault, "Pressure");
			// This is the only descriptor in this instruction built with true as its eighth
			// argument.
			m_pressureDescriptor = new PhysicalQuantityDescriptor(this, "Pressure", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Pressure, unitParameter == null ? String.Empty : unitParameter.UnitString, LowerLimit.Pressure, UpperLimit.Pressure, FullDefault.Pressure, true, true);
			AddElement(m_pressureDescriptor);
			
			// ExternalPressureMode
			List<EnumEntry> extPressureModes = new List<EnumEntry>();
			extPressureModes.Add(new EnumEntry("ApplyToInlet", ExternalPressureModeEnum.ApplyToInlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet));
			extPressureModes.Add(new EnumEntry("ApplyToOutlet", ExternalPressureModeEnum.ApplyToOutlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet));
			extPressureModes.Add(new EnumEntry("ApplyToBoth", ExternalPressureModeEnum.ApplyToBoth, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth));
			// The enum descriptor gets the three entries built above, each pairing a key with an
			// ExternalPressureModeEnum value and a display resource, plus
			// FullDefault.ExternalPressureMode as default; MapValue later converts between enum
			// values and element values in both directions.
			m_extPressureModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ExternalPressureMode", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_ExternalPressureMode, FullDefault.ExternalPressureMode, extPressureModes, false, true);
			AddElement(m_extPressureModeDescriptor);
			
			// HighPressureValueMode
			List<EnumEntry> highPressureValueModes = new List<EnumEntry>();
			highPressureValueModes.Add(new EnumEntry("RawPressure", HighPressureValueModeEnum.RawPressure, CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure));
            highPressureValueModes.Add(new EnumEntry("SetValue", HighPressureValueModeEnum.SetValue, CEMethodResources.Enum_HighPressureValueModeEnum_SetValue));
			// Only two high-pressure value modes are offered, RawPressure and SetValue, with the
			// default taken from FullDefault.HighPressureValueMode.
			m_highPressureValueModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "HighPressureValueMode", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_HighPressureValueMode, FullDefault.HighPressureValueMode, highPressureValueModes, false, true);
			AddElement(m_highPressureValueModeDescriptor);
		}
		#endregion
		
		#region Internal
	
		/// <summary>
		/// Fills entryValue with one element per setting read from programInstruction; the base
		/// call runs first and its result is the one returned, so the entries added below never
		/// change the outcome.
		/// </summary>
		internal protected override DriverItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionHighFlushType programInstruction)
		{
			DriverItemResult value = base.GetValue(entryValue, programInstruction);
			
			// InletVial
			entryValue.AddEntry(new NumberElementValue(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
			// OutletVial
			entryValue.AddEntry(new NumberElementValue(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
			// duration
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_durationDescriptor.ID, programInstruction.Duration));
			// voltage
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_voltageDescriptor.ID, programInstruction.Voltage));
			// current
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_currentDescriptor.ID, programInstruction.Current));
			// power
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_powerDescriptor.ID, programInstruction.Power));
			// pressure
			if (programInstruction.PressureSpecified)
			{
				// Pressure is added only when PressureSpecified is set, so a reader of entryValue
				// may find no pressure element; every other element here is added unconditionally.
				entryValue.AddEntry(new PhysicalQuantityElementValue(m_pressureDescriptor.ID, programInstruction.Pressure));
			}
			// ExternalPressureMode
			entryValue.AddEntry(m_extPressureModeDescriptor.MapValue(programInstruction.ExternalPressureMode));
			// HighPressureValueMode
			entryValue.AddEntry(m_highPressureValueModeDescriptor.MapValue(programInstruction.HighPressureValueMode));
			return value;
		}
	
		/// <summary>
		/// Copies values from paramDict into programInstruction after the base call, removing each
		/// key once read so paramDict is left holding only keys not read here. Keys other than
		/// pressure are read with the indexer, so a missing one throws KeyNotFoundException, and an
		/// element of the wrong type fails its cast.
		/// </summary>
		internal protected override DriverItemResult SetValue(ProgramInstructionHighFlushType programInstruction, Dictionary<string, ElementValue> paramDict, RollbackSeverity rollbackSeverity)
		{
			DriverItemResult entryValue = base.SetValue(programInstruction, paramDict, rollbackSeverity);
			
			// InletVial
			programInstruction.InletVial.Vialnumber = ((NumberElementValue)paramDict[m_inletVialDescriptor.ID]).Value;
			paramDict.Remove(m_inletVialDescriptor.ID);
			// OutletVial
			programInstruction.OutletVial.Vialnumber = ((NumberElementValue)paramDict[m_outletVialDescriptor.ID]).Value;
			paramDict.Remove(m_outletVialDescriptor.ID);
			// duration
			programInstruction.Duration = ((PhysicalQuantityElementValue)paramDict[m_durationDescriptor.ID]).Value;
			paramDict.Remove(m_durationDescriptor.ID);
			// voltage
			programInstruction.Voltage = ((PhysicalQuantityElementValue)paramDict[m_voltageDescriptor.ID]).Value;
			paramDict.Remove(m_voltageDescriptor.ID);
			// current
			programInstruction.Current = ((PhysicalQuantityElementValue)paramDict[m_currentDescriptor.ID]).Value;
			paramDict.Remove(m_currentDescriptor.ID);
			// power
			programInstruction.Power = ((PhysicalQuantityElementValue)paramDict[m_powerDescriptor.ID]).Value;
			paramDict.Remove(m_powerDescriptor.ID);
			// HighPressureValueMode
			programInstruction.HighPressureValueMode = (HighPressureValueModeEnum)m_highPressureValueModeDescriptor.MapValue((EnumElementValue)paramDict[m_highPressureValueModeDescriptor.ID]);
			paramDict.Remove(m_highPressureValueModeDescriptor.ID);
			// pressure
			if (programInstruction.PressureSpecified)
			{
				// Whether pressure is expected depends on PressureSpecified of the instruction
				// being written, not on paramDict; if it is set but the key is absent, the method
				// returns the missing-parameter result at once, so ExternalPressureMode keeps its
				// earlier value and its key stays in paramDict.
				if (!paramDict.ContainsKey(m_pressureDescriptor.ID))
					return this.MissingParameterResult(m_pressureDescriptor.ID);
				programInstruction.Pressure = ((PhysicalQuantityElementValue)paramDict[m_pressureDescriptor.ID]).Value;
				paramDict.Remove(m_pressureDescriptor.ID);
			}
			// ExternalPressureMode
			programInstruction.ExternalPressureMode = (ExternalPressureModeEnum)m_extPressureModeDescriptor.MapValue((EnumElementValue)paramDict[m_extPressureModeDescriptor.ID]);
			paramDict.Remove(m_extPressureModeDescriptor.ID);
			// Reached only when no required pressure parameter was missing; the base result is
			// returned unchanged.
			return entryValue;
		}
	
		/// <summary>
		/// Returns a new element value holding the FullDefault setting for the given ID, compared
		/// with ordinal string equality; other IDs fall through to the base. For example,
		/// m_durationDescriptor.ID yields FullDefault.Duration, and the pressure ID yields
		/// FullDefault.Pressure whatever PressureSpecified says.
		/// </summary>
		public override ElementValue CreateElementValue(string entryID)
		{
			// InletVial
			if (entryID == m_inletVialDescriptor.ID)
				return new NumberElementValue(m_inletVialDescriptor.ID, FullDefault.InletVial.Vialnumber);
			// OutletVial
			if (entryID == m_outletVialDescriptor.ID)
				return new NumberElementValue(m_outletVialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
			// HighPressureValueMode
			if (entryID == m_highPressureValueModeDescriptor.ID)
				return m_highPressureValueModeDescriptor.MapValue(FullDefault.HighPressureValueMode);
			// duration
			if (entryID == m_durationDescriptor.ID)
				return new PhysicalQuantityElementValue(m_durationDescriptor.ID, FullDefault.Duration);
			// voltage
			if (entryID == m_voltageDescriptor.ID)
				return new PhysicalQuantityElementValue(m_voltageDescriptor.ID, FullDefault.Voltage);
			// current
			if (entryID == m_currentDescriptor.ID)
				return new PhysicalQuantityElementValue(m_currentDescriptor.ID, FullDefault.Current);
			// power
			if (entryID == m_powerDescriptor.ID)
				return new PhysicalQuantityElementValue(m_powerDescriptor.ID, FullDefault.Power);
			// pressure
			if (entryID == m_pressureDescriptor.ID)
				return new PhysicalQuantityElementValue(m_pressureDescriptor.ID, FullDefault.Pressure);
			// ExternalPressureMode
			if (entryID == m_extPressureModeDescriptor.ID)
				return m_extPressureModeDescriptor.MapValue(FullDefault.ExternalPressureMode);
			return base.CreateElementValue(entryID);
		}
		#endregion
		
		#endregion
	
		#region Properties
	
		#region Public
		
		public override string ID
		{
			// Fixed identifier of this instruction type, whereas Name comes from a localised
			// resource.
			get { return "HighFlush"; }
		}
		
		public override string Name
		{
			get { return CEMethodResources.PI_Highflush; }
		}
		#endregion
		
		#region Private
		
		/// <summary>
		/// Set only in OnInit and null until then; their IDs key the element values in GetValue,
		/// SetValue and CreateElementValue.
		/// </summary>
		private VialNumberDescriptor m_inletVialDescriptor;
		private VialNumberDescriptor m_outletVialDescriptor;
		private PhysicalQuantityDescriptor m_durationDescriptor;
		private PhysicalQuantityDescriptor m_voltageDescriptor;
		private PhysicalQuantityDescriptor m_currentDescriptor;
		private PhysicalQuantityDescriptor m_powerDescriptor;
		private PhysicalQuantityDescriptor m_pressureDescriptor;
		private AutomationItemArgumentDescriptorEnum m_extPressureModeDescriptor;
		private AutomationItemArgumentDescriptorEnum m_highPressureValueModeDescriptor;
		#endregion
		#endregion
	}
}
