/*
 * Exposes a sampler mix instruction as a set of typed automation arguments and maps values between
 * those arguments and an InstructionMix. OnInit builds one descriptor per setting and must run
 * before the other methods, which all use the descriptor fields. The location, vial-offset and
 * tray-offset descriptors exist only when the device reports the IsHipAls capability; otherwise
 * those fields stay null and every later use checks for null first. GetValue copies instruction
 * fields into an entry value, SetValue writes dictionary values back and removes each key it uses,
 * and CreateElementValue returns the default from FullDefault for a given argument ID.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// <c>PretreatmentDriverItemMix</c> implements a driver item for a <see cref="InstructionMix"/>.
	/// </summary>
	public sealed class PretreatmentDriverItemMix : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionMix>
	{
		/// <summary>
		/// Source selector whose allowed entries depend on the device capability checked in OnInit.
		/// </summary>
		AutomationItemArgumentDescriptorEnum m_sourceDescriptor;
		AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor;
		AutomationItemArgumentDescriptorDouble m_volumeValueDescriptor;
		AutomationItemArgumentDescriptorEnum m_speedModeDescriptor;
		AutomationItemArgumentDescriptorDouble m_speedValueDescriptor;
		/// <summary>
		/// This field and the five below are assigned only on IsHipAls devices and remain null
		/// otherwise, which is why GetValue, SetValue and CreateElementValue test them before use.
		/// </summary>
		AutomationItemArgumentDescriptorString m_locationValueDescriptor;
		AutomationItemArgumentDescriptorInt m_vialPlusDescriptor;
		AutomationItemArgumentDescriptorInt m_locationPlus_TrayDescriptor;
		AutomationItemArgumentDescriptorInt m_locationPlus_UnitDescriptor;
		AutomationItemArgumentDescriptorInt m_locationPlus_RowDescriptor;
		AutomationItemArgumentDescriptorInt m_locationPlus_ColumnDescriptor;
		AutomationItemArgumentDescriptorInt m_repetitionsDescriptor;

		public override string ID
		{
			get { return "Mix"; }
		}

		public override string Name
		{
			get { return SamplerPretreatmentResources.PT_InstructionMix; }
		}

		/// <summary>
		/// Creates and registers each argument descriptor, taking defaults from FullDefault and
		/// bounds from LowerLimit and UpperLimit. base.OnInit runs first, before any of these are
		/// read.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit ();

			// Seat and Air are always offered; on an IsHipAls device the four position-based
			// sources go between them, giving six entries instead of two.
			List<EnumEntry> sourceEntries = new List<EnumEntry> ();
			sourceEntries.Add (new EnumEntry ("Seat", MixSourceEnum.Source_Seat, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Seat));
			if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				sourceEntries.Add(new EnumEntry("ActualPosition", MixSourceEnum.Source_ActPos, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPos));
				sourceEntries.Add(new EnumEntry("ActualPositionPlusVial", MixSourceEnum.Source_ActPosPlusVial, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPosPlusVial));
				sourceEntries.Add(new EnumEntry("Location", MixSourceEnum.Source_Location, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Location));
				sourceEntries.Add(new EnumEntry("ActualPositionPlusLocation", MixSourceEnum.Source_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPosPlusLocationOffset));
			}
			sourceEntries.Add (new EnumEntry ("Air", MixSourceEnum.Source_Air, SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Air));

			this.m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum (this, "Source", SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, this.FullDefault.Source, sourceEntries, false, true);
			this.AddElement (this.m_sourceDescriptor);
			
			// The Default, Maximum and Set entries below give a three-choice mode; the numeric
			// value has a separate descriptor.
			List<EnumEntry> volumeModeEntries = new List<EnumEntry> ();
			volumeModeEntries.Add (new EnumEntry ("Default", VolumeModeEnum.Vol_Default, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Default));
			volumeModeEntries.Add (new EnumEntry ("Maximum", VolumeModeEnum.Vol_Max, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Max));
			volumeModeEntries.Add (new EnumEntry ("Set", VolumeModeEnum.Vol_Specified, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Specified));

			this.m_volumeModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Volume_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeMode, this.FullDefault.Volume.VolumeMode, volumeModeEntries, false, true);
			this.AddElement (this.m_volumeModeDescriptor);

			// The numeric volume is bounded by the lower and upper limit objects and reports its
			// unit from FullDefault.
			this.m_volumeValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Volume_Value", SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeValue, this.FullDefault.Volume.VolumeValue_Unit, this.LowerLimit.Volume.VolumeValue, this.UpperLimit.Volume.VolumeValue, this.FullDefault.Volume.VolumeValue, true, true);
			this.AddElement (this.m_volumeValueDescriptor);

			List<EnumEntry> speedModeEntries = new List<EnumEntry> ();
			speedModeEntries.Add (new EnumEntry ("Default", SpeedModeEnum.Speed_Default, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Default));
			speedModeEntries.Add (new EnumEntry ("Maximum", SpeedModeEnum.Speed_Max, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Max));
			speedModeEntries.Add (new EnumEntry ("Set", SpeedModeEnum.Speed_Specified, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Specified));

			this.m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Speed_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedMode, this.FullDefault.Speed.SpeedMode, speedModeEntries, false, true);
			this.AddElement (this.m_speedModeDescriptor);

			// Speed mirrors volume: a mode enum plus a bounded double with its unit from
			// FullDefault.
			this.m_speedValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Speed_Value", SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedValue, this.FullDefault.Speed.SpeedValue_Unit, this.LowerLimit.Speed.SpeedValue, this.UpperLimit.Speed.SpeedValue, this.FullDefault.Speed.SpeedValue, true, true);
			this.AddElement (this.m_speedValueDescriptor);

			// Every descriptor created in this block is skipped on devices without IsHipAls, so
			// those argument IDs are never registered there.
			if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				this.m_locationValueDescriptor = new AutomationItemArgumentDescriptorString (this, "Location", SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString, this.FullDefault.SamplerPosition.UILocationString, true, true);
				this.AddElement (this.m_locationValueDescriptor);

				// Integer descriptors are given string.Empty as their unit, unlike the volume and
				// speed doubles.
				this.m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInt (this, "VialPlus", SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber, string.Empty, this.LowerLimit.VialPlus.VialNumber, this.UpperLimit.VialPlus.VialNumber, this.FullDefault.VialPlus.VialNumber, true, true);
				this.AddElement (this.m_vialPlusDescriptor);

				this.m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInt (this, "LocationPlus_Tray", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray, string.Empty, this.LowerLimit.TrayPlus.Tray, this.UpperLimit.TrayPlus.Tray, this.FullDefault.TrayPlus.Tray, true, true);
				this.AddElement (this.m_locationPlus_TrayDescriptor);

				this.m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInt (this, "LocationPlus_Unit", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit, string.Empty, this.LowerLimit.TrayPlus.Unit, this.UpperLimit.TrayPlus.Unit, this.FullDefault.TrayPlus.Unit, true, true);
				this.AddElement (this.m_locationPlus_UnitDescriptor);

				this.m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInt (this, "LocationPlus_Row", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row, string.Empty, this.LowerLimit.TrayPlus.Row, this.UpperLimit.TrayPlus.Row, this.FullDefault.TrayPlus.Row, true, true);
				this.AddElement (this.m_locationPlus_RowDescriptor);

				this.m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInt (this, "LocationPlus_Column", SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column, string.Empty, this.LowerLimit.TrayPlus.Column, this.UpperLimit.TrayPlus.Column, this.FullDefault.TrayPlus.Column, true, true);
				this.AddElement (this.m_locationPlus_ColumnDescriptor);
			}

			// Repetitions is created on every device, so the code reads and writes it without null
			// checks.
			this.m_repetitionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Repetitions", SamplerPretreatmentResources.Property_PretreatmentInstruction_Repetitions, string.Empty, this.LowerLimit.Repetitions, this.UpperLimit.Repetitions, this.FullDefault.Repetitions, false, true);
			this.AddElement (this.m_repetitionsDescriptor);
		}

		#region get/set methods

		/// <summary>
		/// Calls the base first, then appends one entry per setting to entryValue and returns the
		/// base result unchanged. Mode entries are always added; a numeric value is added only when
		/// its Specified flag is set. For example, a mix with VolumeValueSpecified false
		/// contributes only Volume_Mode, not Volume_Value.
		/// </summary>
		protected override IAutomationItemResult GetValue (ComplexPretreatmentTableEntryValue entryValue, InstructionMix pretreatmentInstruction)
		{
			IAutomationItemResult result = base.GetValue (entryValue, pretreatmentInstruction);
			// MapValue turns the enum held by the instruction into the matching named entry of the
			// descriptor.
			entryValue.AddEntry (this.m_sourceDescriptor.MapValue (pretreatmentInstruction.Source));

			entryValue.AddEntry (this.m_volumeModeDescriptor.MapValue (pretreatmentInstruction.Volume.VolumeMode));
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
				entryValue.AddEntry (new AutomationItemValueDouble (this.m_volumeValueDescriptor.ID, pretreatmentInstruction.Volume.VolumeValue));

			entryValue.AddEntry (this.m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
				entryValue.AddEntry (new AutomationItemValueDouble (this.m_speedValueDescriptor.ID, pretreatmentInstruction.Speed.SpeedValue));

			// Both conditions are needed: on a device without IsHipAls a set
			// SamplerPositionSpecified flag still adds no entry, because no Location argument
			// exists.
			if (pretreatmentInstruction.SamplerPositionSpecified && null != this.m_locationValueDescriptor)
				entryValue.AddEntry (new AutomationItemValueString (this.m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));

			if (pretreatmentInstruction.VialPlusSpecified && null != this.m_vialPlusDescriptor)
				entryValue.AddEntry (new AutomationItemValueInt (this.m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));

			// The four tray-offset descriptors are created together in OnInit, so either all four
			// parts are added or none are.
			if (pretreatmentInstruction.TrayPlusSpecified)
			{
				if (null != this.m_locationPlus_TrayDescriptor)
					entryValue.AddEntry (new AutomationItemValueInt (this.m_locationPlus_TrayDescriptor.ID, pretreatmentInstruction.TrayPlus.Tray));

				if (null != this.m_locationPlus_UnitDescriptor)
					entryValue.AddEntry (new AutomationItemValueInt (this.m_locationPlus_UnitDescriptor.ID, pretreatmentInstruction.TrayPlus.Unit));

				if (null != this.m_locationPlus_RowDescriptor)
					entryValue.AddEntry (new AutomationItemValueInt (this.m_locationPlus_RowDescriptor.ID, pretreatmentInstruction.TrayPlus.Row));

				if (null != this.m_locationPlus_ColumnDescriptor)
					entryValue.AddEntry (new AutomationItemValueInt (this.m_locationPlus_ColumnDescriptor.ID, pretreatmentInstruction.TrayPlus.Column));
			}

			// Repetitions is always reported, whatever the other flags say.
			entryValue.AddEntry (new AutomationItemValueInt (this.m_repetitionsDescriptor.ID, pretreatmentInstruction.Repetitions));

			return result;
		}

		/// <summary>
		/// Calls the base first, then writes each argument from paramDict into the instruction and
		/// removes every key it reads, so only keys not handled here remain afterwards. Source,
		/// both modes and Repetitions are read with the indexer and no ContainsKey test, so a
		/// missing key throws KeyNotFoundException and a value of the wrong type throws
		/// InvalidCastException.
		/// </summary>
		protected override IAutomationItemResult SetValue (InstructionMix pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult result = base.SetValue (pretreatmentInstruction, paramDict, rollbackSeverity);

			// The dictionary value must be a string value; the descriptor maps its name back to
			// the enum, which is then cast to MixSourceEnum.
			pretreatmentInstruction.Source = (MixSourceEnum) this.m_sourceDescriptor.MapValue ((IAutomationItemValueString) paramDict [this.m_sourceDescriptor.ID]);
			paramDict.Remove(this.m_sourceDescriptor.ID);

			pretreatmentInstruction.Volume.VolumeMode = (VolumeModeEnum) this.m_volumeModeDescriptor.MapValue ((IAutomationItemValueString) paramDict [this.m_volumeModeDescriptor.ID]);
			paramDict.Remove(this.m_volumeModeDescriptor.ID);

			// The test uses the instruction's own flag, not whether paramDict holds the key. When
			// the flag is set and the key is absent, the method returns MissingParameterResult,
			// and fields assigned above stay written while all later fields keep their old values.
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
			{
				if (!paramDict.ContainsKey (this.m_volumeValueDescriptor.ID))
					return MissingParameterResult(this.m_volumeValueDescriptor.ID);
				pretreatmentInstruction.Volume.VolumeValue = ((IAutomationItemValueDouble) paramDict [this.m_volumeValueDescriptor.ID]).Value;
				paramDict.Remove (this.m_volumeValueDescriptor.ID);
			}

			pretreatmentInstruction.Speed.SpeedMode = (SpeedModeEnum) this.m_speedModeDescriptor.MapValue ((IAutomationItemValueString) paramDict [this.m_speedModeDescriptor.ID]);
			paramDict.Remove(this.m_speedModeDescriptor.ID);
			
			// Same pattern as volume: the value is required only when the instruction flags it as
			// specified.
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
			{
				if (!paramDict.ContainsKey (this.m_speedValueDescriptor.ID))
					return MissingParameterResult(this.m_speedValueDescriptor.ID);
				pretreatmentInstruction.Speed.SpeedValue = ((IAutomationItemValueDouble) paramDict [this.m_speedValueDescriptor.ID]).Value;
				paramDict.Remove (this.m_speedValueDescriptor.ID);
			}

			// The null check comes first, so on devices without IsHipAls the location value is
			// never required, even when the flag is set.
			if (null != this.m_locationValueDescriptor && pretreatmentInstruction.SamplerPositionSpecified)
			{
				if (!paramDict.ContainsKey (this.m_locationValueDescriptor.ID))
					return MissingParameterResult(this.m_locationValueDescriptor.ID);
				pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString) paramDict [this.m_locationValueDescriptor.ID]).Value;
				paramDict.Remove (this.m_locationValueDescriptor.ID);
			}

			if (null != this.m_vialPlusDescriptor && pretreatmentInstruction.VialPlusSpecified)
			{
				if (!paramDict.ContainsKey (this.m_vialPlusDescriptor.ID))
					return MissingParameterResult(this.m_vialPlusDescriptor.ID);
				pretreatmentInstruction.VialPlus.VialNumber = ((IAutomationItemValueInt) paramDict [this.m_vialPlusDescriptor.ID]).Value;
				paramDict.Remove (this.m_vialPlusDescriptor.ID);
			}

			// The tray parts are checked one by one. If Row is missing, Tray and Unit have already
			// been written and Column is not.
			if (null != this.m_locationPlus_TrayDescriptor && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey (this.m_locationPlus_TrayDescriptor.ID))
					return MissingParameterResult(this.m_locationPlus_TrayDescriptor.ID);
				pretreatmentInstruction.TrayPlus.Tray = ((IAutomationItemValueInt) paramDict [this.m_locationPlus_TrayDescriptor.ID]).Value;
				paramDict.Remove (this.m_locationPlus_TrayDescriptor.ID);
			}

			if (null != this.m_locationPlus_UnitDescriptor && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey (this.m_locationPlus_UnitDescriptor.ID))
					return MissingParameterResult(this.m_locationPlus_UnitDescriptor.ID);
				pretreatmentInstruction.TrayPlus.Unit = ((IAutomationItemValueInt) paramDict [this.m_locationPlus_UnitDescriptor.ID]).Value;
				paramDict.Remove (this.m_locationPlus_UnitDescriptor.ID);
			}

			if (null != this.m_locationPlus_RowDescriptor && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey (this.m_locationPlus_RowDescriptor.ID))
					return MissingParameterResult(this.m_locationPlus_RowDescriptor.ID);
				pretreatmentInstruction.TrayPlus.Row = ((IAutomationItemValueInt) paramDict [this.m_locationPlus_RowDescriptor.ID]).Value;
				paramDict.Remove (this.m_locationPlus_RowDescriptor.ID);
			}

			if (null != this.m_locationPlus_ColumnDescriptor && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey (this.m_locationPlus_ColumnDescriptor.ID))
					return MissingParameterResult(this.m_locationPlus_ColumnDescriptor.ID);
				pretreatmentInstruction.TrayPlus.Column = ((IAutomationItemValueInt) paramDict [this.m_locationPlus_ColumnDescriptor.ID]).Value;
				paramDict.Remove (this.m_locationPlus_ColumnDescriptor.ID);
			}

			// Read without ContainsKey, so paramDict must always carry Repetitions.
			pretreatmentInstruction.Repetitions = ((IAutomationItemValueInt) paramDict[this.m_repetitionsDescriptor.ID]).Value;
			paramDict.Remove(this.m_repetitionsDescriptor.ID);

			// A successful run returns the base result, not a result built here.
			return result;
		}

		/// <summary>
		/// Returns a fresh value holding the FullDefault setting for one argument ID. The IDs are
		/// compared with ordinal string equality, so matching is case-sensitive.
		/// </summary>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			if (entryID == m_sourceDescriptor.ID)
				return this.m_sourceDescriptor.MapValue(this.FullDefault.Source);

			if (entryID == this.m_volumeModeDescriptor.ID)
				return this.m_volumeModeDescriptor.MapValue (this.FullDefault.Volume.VolumeMode);

			if (entryID == this.m_volumeValueDescriptor.ID)
				return new AutomationItemValueDouble (this.m_volumeValueDescriptor.ID, this.FullDefault.Volume.VolumeValue);

			if (entryID == this.m_speedModeDescriptor.ID)
				return this.m_speedModeDescriptor.MapValue (this.FullDefault.Speed.SpeedMode);

			if (entryID == this.m_speedValueDescriptor.ID)
				return new AutomationItemValueDouble (this.m_speedValueDescriptor.ID, this.FullDefault.Speed.SpeedValue);

			// With the descriptor null, the Location ID does not match here and falls through to
			// the base call at the end.
			if (null != this.m_locationValueDescriptor && entryID == this.m_locationValueDescriptor.ID)
				return new AutomationItemValueString (this.m_locationValueDescriptor.ID, this.FullDefault.SamplerPosition.UILocationString);

			if (null != this.m_vialPlusDescriptor && entryID == this.m_vialPlusDescriptor.ID)
				return new AutomationItemValueInt (this.m_vialPlusDescriptor.ID, this.FullDefault.VialPlus.VialNumber);

			if (null != this.m_locationPlus_TrayDescriptor && entryID == this.m_locationPlus_TrayDescriptor.ID)
				return new AutomationItemValueInt (this.m_locationPlus_TrayDescriptor.ID, this.FullDefault.TrayPlus.Tray);

			if (null != this.m_locationPlus_UnitDescriptor && entryID == this.m_locationPlus_UnitDescriptor.ID)
				return new AutomationItemValueInt (this.m_locationPlus_UnitDescriptor.ID, this.FullDefault.TrayPlus.Unit);

			if (null != this.m_locationPlus_RowDescriptor && entryID == this.m_locationPlus_RowDescriptor.ID)
				return new AutomationItemValueInt (this.m_locationPlus_RowDescriptor.ID, this.FullDefault.TrayPlus.Row);

			if (null != this.m_locationPlus_ColumnDescriptor && entryID == this.m_locationPlus_ColumnDescriptor.ID)
				return new AutomationItemValueInt (this.m_locationPlus_ColumnDescriptor.ID, this.FullDefault.TrayPlus.Column);

			// Repetitions is matched after the optional descriptors, but since its descriptor
			// always exists the order does not change the result.
			if (entryID == this.m_repetitionsDescriptor.ID)
				return new AutomationItemValueInt(this.m_repetitionsDescriptor.ID, this.FullDefault.Repetitions);

			// IDs not matched above, including those of descriptors never created on this device,
			// are passed to the base implementation.
			return base.CreateElementValue (entryID);
		}

		#endregion
	}
}
