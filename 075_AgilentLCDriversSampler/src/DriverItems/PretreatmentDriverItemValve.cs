/*
 * Maps an InstructionValve pretreatment step to and from a list of named automation arguments.
 * OnInit builds one argument descriptor per instruction field (valve function, source, location,
 * vial offset, tray position, offset mode and value, time), each with its allowed choices or
 * limits and its default, and registers each one. The tray position and offset descriptors are
 * created only when the device reports HIP-ALS capability and stay null otherwise, so later code
 * tests them for null. GetValue copies the instruction's specified fields into an entry value,
 * SetValue reads them back from a parameter dictionary and removes each key it uses, and
 * CreateElementValue returns a default value for a single descriptor ID. Each of these three
 * methods dereferences the function and time descriptors without a null check, so OnInit has to
 * run before any of them.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// Pretreatment table entry for the valve instruction, bound to SamplerConfig,
	/// SamplerPretreatment and InstructionValve through the generic base class.
	/// </summary>
	public sealed class PretreatmentDriverItemValve : ComplexPretreatmentTableEntry<SamplerConfig,SamplerPretreatment,InstructionValve>
	{
		#region Local variable(s)

		/// <summary>
		/// Always created in OnInit; GetValue and SetValue use it without a null check or a
		/// Specified test.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_valveFuncDescriptor;
		/// <summary>
		/// Its choice list has five entries, or six on HIP-ALS devices.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_sourceDescriptor;
		private AutomationItemArgumentDescriptorString m_locationValueDescriptor;
		private AutomationItemArgumentDescriptorInt m_vialPlusDescriptor;
		/// <summary>
		/// This field and the next three hold the tray, unit, row and column descriptors; they are
		/// built only on HIP-ALS devices and are null on all others.
		/// </summary>
		private AutomationItemArgumentDescriptorInt m_locationPlus_TrayDescriptor;
		private AutomationItemArgumentDescriptorInt m_locationPlus_UnitDescriptor;
		private AutomationItemArgumentDescriptorInt m_locationPlus_RowDescriptor;
		private AutomationItemArgumentDescriptorInt m_locationPlus_ColumnDescriptor;
		/// <summary>
		/// The offset mode and offset value descriptors are also built only on HIP-ALS devices.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;
		/// <summary>
		/// Created after the HIP-ALS block, so it exists on every device.
		/// </summary>
		private AutomationItemArgumentDescriptorDouble m_timeDescriptor;

		#endregion
		
		/// <summary>
		/// Fixed identifier of this entry type, independent of the UI language.
		/// </summary>
		public override string ID
		{
			get { return "Valve"; }
		}

		/// <summary>
		/// The display name comes from the resource file, so it follows the localized text.
		/// </summary>
		public override string Name
		{
			get { return SamplerPretreatmentResources.PT_InstructionValve; }
		}

		/// <summary>
		/// Calls the base initialisation first, then builds each descriptor and registers it with
		/// AddElement straight away.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();
			// Each EnumEntry pairs an external name with a ValveFuncEnum value and a resource
			// string for display.
			List<EnumEntry> allowedValueListValveFunc = new List<EnumEntry>();
			allowedValueListValveFunc.Add(new EnumEntry("Mainpass", (System.Enum) ValveFuncEnum.ValveMainpass, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpass));
			allowedValueListValveFunc.Add(new EnumEntry("MainpassStartPulse", (System.Enum) ValveFuncEnum.ValveMainpassStartPulse, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpassStartPulse));
			allowedValueListValveFunc.Add(new EnumEntry("Bypass", (System.Enum) ValveFuncEnum.ValveBypass, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveBypass));
			allowedValueListValveFunc.Add(new EnumEntry("MainpassTime", (System.Enum)ValveFuncEnum.ValveMainpassTime, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpassTime));
			// The function descriptor is the only one here that passes false as its first flag;
			// every other descriptor passes true twice.
			m_valveFuncDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Function", SamplerPretreatmentResources.Property_PretreatmentInstruction_ValveFunc, FullDefault.ValveFunc, allowedValueListValveFunc, false, true);
			this.AddElement(m_valveFuncDescriptor);

			List<EnumEntry> allowedValueListSource = new List<EnumEntry>();
			allowedValueListSource.Add(new EnumEntry("ActualPosition", (System.Enum) ValveSourceEnum.Source_ActPos, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPos));
			allowedValueListSource.Add(new EnumEntry("ActualPositionPlusVial", (System.Enum) ValveSourceEnum.Source_ActPosPlusVial, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPosPlusVial));
			allowedValueListSource.Add(new EnumEntry("Location", (System.Enum) ValveSourceEnum.Source_Location, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Location));
			allowedValueListSource.Add(new EnumEntry("Seat", (System.Enum) ValveSourceEnum.Source_Seat, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Seat));
			allowedValueListSource.Add(new EnumEntry("Air", (System.Enum)ValveSourceEnum.Source_Air, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Air));
			// ActualPositionPlusLocation is offered only on HIP-ALS devices; other devices see
			// only the first five sources.
			if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				allowedValueListSource.Add(new EnumEntry("ActualPositionPlusLocation", (System.Enum)ValveSourceEnum.Source_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPosPlusLocationOffset));
			}
			m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Source", SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, FullDefault.Source, allowedValueListSource, true, true);
			this.AddElement(m_sourceDescriptor);

			m_locationValueDescriptor = new AutomationItemArgumentDescriptorString(this, "Location", SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString, FullDefault.SamplerPosition.UILocationString, true, true);
			this.AddElement(m_locationValueDescriptor);

			
			// The unit argument is string.Empty, and the range and default come from LowerLimit,
			// UpperLimit and FullDefault.
			m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialPlus", SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber, string.Empty, LowerLimit.VialPlus.VialNumber, UpperLimit.VialPlus.VialNumber, FullDefault.VialPlus.VialNumber, true, true );
			this.AddElement(m_vialPlusDescriptor);

			//HIP-ALS WellPlus
		    if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
		    {
		        // Each tray field gets its own int descriptor with range and default taken from
		        // the TrayPlus members of the limit and default objects.
		        m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Tray", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray, string.Empty, LowerLimit.TrayPlus.Tray, UpperLimit.TrayPlus.Tray, FullDefault.TrayPlus.Tray, true, true);
		        this.AddElement(m_locationPlus_TrayDescriptor);
		        m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Unit", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit, string.Empty, LowerLimit.TrayPlus.Unit, UpperLimit.TrayPlus.Unit, FullDefault.TrayPlus.Unit, true, true);
		        this.AddElement(m_locationPlus_UnitDescriptor);
		        m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Row", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row, string.Empty, LowerLimit.TrayPlus.Row, UpperLimit.TrayPlus.Row, FullDefault.TrayPlus.Row, true, true);
		        this.AddElement(m_locationPlus_RowDescriptor);
		        m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Column", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column, string.Empty, LowerLimit.TrayPlus.Column, UpperLimit.TrayPlus.Column, FullDefault.TrayPlus.Column, true, true);
		        this.AddElement(m_locationPlus_ColumnDescriptor);

		        // Offers three offset modes; "Set" maps to OffsetEnum.Offset_Defined.
		        List<EnumEntry> allowedValueListOffsetMode = new List<EnumEntry>();
		        allowedValueListOffsetMode.Add(new EnumEntry("Default", (System.Enum)OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
		        allowedValueListOffsetMode.Add(new EnumEntry("Method", (System.Enum)OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
		        allowedValueListOffsetMode.Add(new EnumEntry("Set", (System.Enum)OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));
		        m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode, FullDefault.Offset.OffsetMode, allowedValueListOffsetMode, true, true);
		        this.AddElement(m_offsetModeDescriptor);

		        // Unlike the int descriptors, the offset value takes its unit string from
		        // FullDefault.Offset.OffsetValue_Unit.
		        m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Offset_Value", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue, FullDefault.Offset.OffsetValue_Unit, LowerLimit.Offset.OffsetValue, UpperLimit.Offset.OffsetValue, FullDefault.Offset.OffsetValue, true, true );
		        this.AddElement(m_offsetValueDescriptor);
		    }

			// The time descriptor also reads its unit from FullDefault, and its range from
			// LowerLimit.Time and UpperLimit.Time.
			m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Time", SamplerPretreatmentResources.Property_PretreatmentInstruction_Time, FullDefault.Time_Unit, LowerLimit.Time, UpperLimit.Time, FullDefault.Time, true, true);
			this.AddElement(m_timeDescriptor);
		}

		/// <summary>
		/// Calls the base first and returns its result unchanged; the lines below only append
		/// entries in a fixed order: function, source, location, vial, tray fields, offset, time.
		/// </summary>
		protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionValve pretreatmentInstruction)
		{
			IAutomationItemResult baseResult = base.GetValue(entryValue, pretreatmentInstruction);

			// The valve function is always added, whatever flags the instruction sets.
			entryValue.AddEntry(m_valveFuncDescriptor.MapValue(pretreatmentInstruction.ValveFunc));

			// Each optional field is added only when its Specified flag is set, so an unset source
			// produces no entry at all.
			if (pretreatmentInstruction.SourceSpecified)
			{
				entryValue.AddEntry(m_sourceDescriptor.MapValue(pretreatmentInstruction.Source));
			}

			if (pretreatmentInstruction.SamplerPositionSpecified)
			{
				// The location is passed as its UI string, not as a structured position.
				entryValue.AddEntry(new AutomationItemValueString(m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
			}
			if (pretreatmentInstruction.VialPlusSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueInt(m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
			}

			// If TrayPlus is specified on a device without HIP-ALS, all four descriptors are null
			// and no tray entry is written.
			if (pretreatmentInstruction.TrayPlusSpecified)
			{
				if (m_locationPlus_TrayDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(m_locationPlus_TrayDescriptor.ID, pretreatmentInstruction.TrayPlus.Tray));
				}
				if (m_locationPlus_UnitDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(m_locationPlus_UnitDescriptor.ID, pretreatmentInstruction.TrayPlus.Unit));
				}
				if (m_locationPlus_RowDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(m_locationPlus_RowDescriptor.ID, pretreatmentInstruction.TrayPlus.Row));
				}
				if (m_locationPlus_ColumnDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(m_locationPlus_ColumnDescriptor.ID, pretreatmentInstruction.TrayPlus.Column));
				}
			}
			// The offset value can only be written inside this block, so a value never appears
			// without its mode; on HIP-ALS with both flags set this adds two entries.
			if (m_offsetModeDescriptor != null && pretreatmentInstruction.OffsetSpecified)
			{
				entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
				if (m_offsetValueDescriptor != null && pretreatmentInstruction.Offset.OffsetValueSpecified)
				{
					entryValue.AddEntry(new AutomationItemValueDouble(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
				}
			}

			if (pretreatmentInstruction.TimeSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueDouble(m_timeDescriptor.ID, pretreatmentInstruction.Time));
			}

			return baseResult;
		}

		/// <summary>
		/// The instruction's Specified flags, not the dictionary contents, decide which keys are
		/// required; this method reads the flags and never changes them. Every key it reads is
		/// removed, so entries it does not handle remain in paramDict.
		/// </summary>
		protected override IAutomationItemResult SetValue(InstructionValve pretreatmentInstruction,Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult baseResult = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

			// The function key is read without a presence check, so when it is absent the
			// Dictionary indexer throws KeyNotFoundException instead of returning a result.
			pretreatmentInstruction.ValveFunc = (ValveFuncEnum)m_valveFuncDescriptor.MapValue((IAutomationItemValueString)paramDict[m_valveFuncDescriptor.ID]);
			paramDict.Remove(m_valveFuncDescriptor.ID);

			if (pretreatmentInstruction.SourceSpecified)
			{
				// Returns on the first missing key. Fields assigned before that point keep their
				// new values, and the base result is not returned.
				if( !paramDict.ContainsKey(m_sourceDescriptor.ID))
				{
					return MissingParameterResult(m_sourceDescriptor.ID);
				}
				pretreatmentInstruction.Source = (ValveSourceEnum)m_sourceDescriptor.MapValue((IAutomationItemValueString)paramDict[m_sourceDescriptor.ID]);
				paramDict.Remove(m_sourceDescriptor.ID);
			}

			if (pretreatmentInstruction.SamplerPositionSpecified)
			{
				if (!paramDict.ContainsKey(m_locationValueDescriptor.ID))
				{
					return MissingParameterResult(m_locationValueDescriptor.ID);
				}
				// Writes into the instruction's existing SamplerPosition object; no new position
				// is created here.
				pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString)paramDict[m_locationValueDescriptor.ID]).Value;
				paramDict.Remove(m_locationValueDescriptor.ID);
			}

			if (pretreatmentInstruction.VialPlusSpecified )
			{
				if (!paramDict.ContainsKey(m_vialPlusDescriptor.ID))
				{
					return MissingParameterResult(m_vialPlusDescriptor.ID);
				}
				// The int is copied without checking it against the descriptor's limits.
				pretreatmentInstruction.VialPlus.VialNumber = ((IAutomationItemValueInt)paramDict[m_vialPlusDescriptor.ID]).Value;
				paramDict.Remove(m_vialPlusDescriptor.ID);
			}

			// Each tray field is checked on its own, so on HIP-ALS with TrayPlus specified a
			// missing Unit key stops the method after Tray has already been set.
			if (m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Tray = ((IAutomationItemValueInt)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
			}
			if (m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified )
			{
				if (!paramDict.ContainsKey(m_locationPlus_UnitDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Unit = ((IAutomationItemValueInt)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
			}
			if (m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(m_locationPlus_RowDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Row = ((IAutomationItemValueInt)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_RowDescriptor.ID);
			}
			if (m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(m_locationPlus_ColumnDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Column = ((IAutomationItemValueInt)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
			}
			// The offset mode is handled first, so a missing mode key returns before the offset
			// value is looked at.
			if (m_offsetModeDescriptor != null && pretreatmentInstruction.OffsetSpecified)
			{
				if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
				{
					return MissingParameterResult(m_offsetModeDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_offsetModeDescriptor.ID]);
				paramDict.Remove(m_offsetModeDescriptor.ID);
			}
			// Requires both OffsetSpecified and OffsetValueSpecified, the same condition GetValue
			// uses to emit the value.
			if (m_offsetValueDescriptor != null && pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified )
			{
				if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
				{
					return MissingParameterResult(m_offsetValueDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetValue = ((IAutomationItemValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
				paramDict.Remove(m_offsetValueDescriptor.ID);
			}

			// Time is the last key handled, so a missing time key is reported only after every
			// earlier field has been written.
			if (pretreatmentInstruction.TimeSpecified)
			{
				if (!paramDict.ContainsKey(m_timeDescriptor.ID))
				{
					return MissingParameterResult(m_timeDescriptor.ID);
				}
				pretreatmentInstruction.Time = ((IAutomationItemValueDouble)paramDict[m_timeDescriptor.ID]).Value;
				paramDict.Remove(m_timeDescriptor.ID);
			}

			return baseResult;
		}

		/// <summary>
		/// Compares entryID with each descriptor's ID in turn and returns a value built from the
		/// matching FullDefault member. For example, an entryID equal to m_timeDescriptor.ID
		/// returns an AutomationItemValueDouble holding FullDefault.Time.
		/// </summary>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			// The function and source descriptors are compared without a null check, so calling
			// this before OnInit throws.
			if (entryID == m_valveFuncDescriptor.ID)
			{
				return m_valveFuncDescriptor.MapValue(FullDefault.ValveFunc);
			}
			if (entryID == m_sourceDescriptor.ID)
			{
				return m_sourceDescriptor.MapValue(FullDefault.Source);
			}
			if (m_locationValueDescriptor != null && entryID == m_locationValueDescriptor.ID)
			{
				return new AutomationItemValueString(m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
			}
			if (m_vialPlusDescriptor != null && entryID == m_vialPlusDescriptor.ID)
			{
				return new AutomationItemValueInt(m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
			}
			// On devices without HIP-ALS these descriptors are null, so tray and offset IDs skip
			// these branches and reach the base call.
			if (m_locationPlus_TrayDescriptor != null && entryID == m_locationPlus_TrayDescriptor.ID)
			{
				return new AutomationItemValueInt(m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
			}
			if (m_locationPlus_UnitDescriptor != null && entryID == m_locationPlus_UnitDescriptor.ID)
			{
				return new AutomationItemValueInt(m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
			}
			if (m_locationPlus_RowDescriptor != null && entryID == m_locationPlus_RowDescriptor.ID)
			{
				return new AutomationItemValueInt(m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
			}
			if (m_locationPlus_ColumnDescriptor != null && entryID == m_locationPlus_ColumnDescriptor.ID)
			{
				return new AutomationItemValueInt(m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);
			}
			// Enum defaults go through MapValue, like the enum values in GetValue, while the
			// numeric and string defaults are wrapped directly.
			if (m_offsetModeDescriptor != null && entryID == m_offsetModeDescriptor.ID)
			{
				return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
			}
			if (m_offsetValueDescriptor != null && entryID == m_offsetValueDescriptor.ID)
			{
				return new AutomationItemValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
			}
			if (entryID == m_timeDescriptor.ID)
			{
				return new AutomationItemValueDouble(m_timeDescriptor.ID, FullDefault.Time);
			}

			// IDs that none of these descriptors own are passed to the base class.
			return base.CreateElementValue(entryID);
		}
	}
}
