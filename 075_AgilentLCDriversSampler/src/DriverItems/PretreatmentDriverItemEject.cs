/*
 * Exposes an eject pretreatment instruction as a set of typed automation arguments that can be
 * read from and written back to an InstructionEject. OnInit builds one descriptor per argument
 * from the device config and the FullDefault, LowerLimit and UpperLimit values. GetValue turns an
 * instruction into entries, SetValue writes a parameter dictionary back into an instruction, and
 * CreateElementValue supplies a default value for a single argument ID. The tray, unit, row and
 * column descriptors exist only when the device reports IsHipAls, so every later use checks them
 * for null. OnInit has to run before the other three methods, because they dereference the
 * descriptor fields it assigns.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// Table entry for the eject instruction. Each descriptor field pairs a fixed argument ID with
	/// a localized label, and with either an enum mapping or a default and limits.
	/// </summary>
	public sealed class PretreatmentDriverItemEject : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionEject>
	{
		#region Descriptors

		/// <summary>
		/// Chooses where the eject goes. Its entries are the four common destinations, plus two
		/// more on HipALS devices.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_destinationDescriptor;

		/// <summary>
		/// Volume, speed and offset each come as a pair: an enum mode and a double value. The value
		/// is only read or written when the instruction marks it as specified.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor;

		private AutomationItemArgumentDescriptorDouble m_volumeValueDescriptor;

		private AutomationItemArgumentDescriptorEnum m_speedModeDescriptor;

		private AutomationItemArgumentDescriptorDouble m_speedValueDescriptor;

		/// <summary>
		/// Location as its UI string. It is only exchanged when SamplerPositionSpecified is set.
		/// </summary>
		private AutomationItemArgumentDescriptorString m_locationValueDescriptor;

		private AutomationItemArgumentDescriptorInt m_vialPlusDescriptor;

		/// <summary>
		/// The four LocationPlus descriptors stay null unless OnInit sees IsHipAls. GetValue,
		/// SetValue and CreateElementValue test each one before use.
		/// </summary>
		private AutomationItemArgumentDescriptorInt m_locationPlus_TrayDescriptor;

		private AutomationItemArgumentDescriptorInt m_locationPlus_UnitDescriptor;

		private AutomationItemArgumentDescriptorInt m_locationPlus_RowDescriptor;

		private AutomationItemArgumentDescriptorInt m_locationPlus_ColumnDescriptor;

		private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;

		private AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;

		#endregion

		/// <summary>
		/// Fixed identifier of this entry type, independent of the localized Name below.
		/// </summary>
		public override string ID
		{
			get
			{
				return "Eject";
			}
		}

		public override string Name
		{
			get
			{
				return SamplerPretreatmentResources.PT_InstructionEject;
			}
		}

		#region Initialization

		/// <summary>
		/// Runs the base initialization first, then creates each descriptor and registers it with
		/// AddElement. The registration order follows destination, volume, speed, location,
		/// vial-plus, the HipALS-only tray fields, and offset.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();

			// Each EnumEntry maps a stable string key to an enum value and a localized label.
			// SetValue later reads these arguments as IAutomationItemValueString and maps them
			// back to the enum through the same descriptor.
			List<EnumEntry> destinationEntries = new List<EnumEntry>();
			destinationEntries.Add(new EnumEntry(
				"ActualPosition",
				EjectDestinationEnum.Dest_ActPos,
				SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_ActPos));
			destinationEntries.Add(new EnumEntry(
				"ActualPositionPlusVial",
				EjectDestinationEnum.Dest_ActPosPlusVial,
				SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_ActPosPlusVial));
			destinationEntries.Add(new EnumEntry(
				"Location",
				EjectDestinationEnum.Dest_Location,
				SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_Location));
			destinationEntries.Add(new EnumEntry(
				"Seat",
				EjectDestinationEnum.Dest_Seat,
				SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_Seat));
			// HipALS devices get two extra destinations. A non-HipALS device offers 4 destination
			// entries, while a HipALS device offers 6.
			if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				destinationEntries.Add(new EnumEntry(
					"ActualPositionPlusLocation",
					EjectDestinationEnum.Dest_ActPosPlusLocationOffset,
					SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_ActPosPlusLocationOffset));
				destinationEntries.Add(new EnumEntry(
					"Waste",
					EjectDestinationEnum.Dest_Waste,
					SamplerPretreatmentResources.Enum_EjectDestinationEnum_Dest_Waste));
			}
			// The default destination comes from FullDefault.Source, the same value
			// CreateElementValue returns for this ID.
			m_destinationDescriptor = new AutomationItemArgumentDescriptorEnum(
				this,
				"Destination",
				SamplerPretreatmentResources.String_Destination,
				this.FullDefault.Source,
				destinationEntries,
				false, true);
			this.AddElement(this.m_destinationDescriptor);

			// The keys "Default", "Maximum" and "Set" correspond to Vol_Default, Vol_Max and
			// Vol_Specified. The speed and offset lists below reuse the same three keys for their
			// own enums.
			List<EnumEntry> sampleVolumeModeEntries = new List<EnumEntry>();
			sampleVolumeModeEntries.Add(new EnumEntry(
				"Default",
				VolumeModeEnum.Vol_Default,
				SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Default));
			sampleVolumeModeEntries.Add(new EnumEntry(
				"Maximum",
				VolumeModeEnum.Vol_Max,
				SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Max));
			sampleVolumeModeEntries.Add(new EnumEntry(
				"Set",
				VolumeModeEnum.Vol_Specified,
				SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Specified));
			this.m_volumeModeDescriptor = new AutomationItemArgumentDescriptorEnum(
				this,
				"Volume_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeMode,
				this.FullDefault.Volume.VolumeMode,
				sampleVolumeModeEntries,
				false, true);
			this.AddElement(this.m_volumeModeDescriptor);
			// Volume value takes its unit and default from FullDefault and its range from
			// LowerLimit and UpperLimit, all read from the Volume sub-object.
			this.m_volumeValueDescriptor = new AutomationItemArgumentDescriptorDouble(
				this,
				"Volume_Value",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeValue,
				this.FullDefault.Volume.VolumeValue_Unit,
				this.LowerLimit.Volume.VolumeValue,
				this.UpperLimit.Volume.VolumeValue,
				this.FullDefault.Volume.VolumeValue,
				true,
				true);
			this.AddElement(this.m_volumeValueDescriptor);

			List<EnumEntry> sampleSpeedModeEntries = new List<EnumEntry>();
			sampleSpeedModeEntries.Add(new EnumEntry(
				"Default",
				SpeedModeEnum.Speed_Default,
				SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Default));
			sampleSpeedModeEntries.Add(new EnumEntry(
				"Maximum",
				SpeedModeEnum.Speed_Max,
				SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Max));
			sampleSpeedModeEntries.Add(new EnumEntry(
				"Set",
				SpeedModeEnum.Speed_Specified,
				SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Specified));
			this.m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(
				this,
				"Speed_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedMode,
				this.FullDefault.Speed.SpeedMode,
				sampleSpeedModeEntries,
				false, true);
			this.AddElement(this.m_speedModeDescriptor);
			// Speed value follows the same pattern as volume: unit and default from
			// FullDefault.Speed, bounds from the limit objects.
			this.m_speedValueDescriptor = new AutomationItemArgumentDescriptorDouble(
				this,
				"Speed_Value",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedValue,
				this.FullDefault.Speed.SpeedValue_Unit,
				this.LowerLimit.Speed.SpeedValue,
				this.UpperLimit.Speed.SpeedValue,
				this.FullDefault.Speed.SpeedValue,
				true, true);
			this.AddElement(this.m_speedValueDescriptor);

			// Location is a free string. Its default is the UI location string of
			// FullDefault.SamplerPosition, and it has no numeric range.
			this.m_locationValueDescriptor = new AutomationItemArgumentDescriptorString(
				this,
				"Location",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString,
				this.FullDefault.SamplerPosition.UILocationString,
				true, true);
			this.AddElement(this.m_locationValueDescriptor);

			// Vial-plus is an integer with no unit (string.Empty). It is bounded by the VialPlus
			// limits.
			this.m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInt(
				this,
				"VialPlus",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber,
				string.Empty,
				this.LowerLimit.VialPlus.VialNumber,
				this.UpperLimit.VialPlus.VialNumber,
				this.FullDefault.VialPlus.VialNumber,
				true, true);
			this.AddElement(this.m_vialPlusDescriptor);

			// The four TrayPlus integer arguments are created only on HipALS devices. Otherwise
			// their fields remain null and those argument IDs are never registered.
			if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				this.m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInt(
					this,
					"LocationPlus_Tray",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray,
					string.Empty,
					this.LowerLimit.TrayPlus.Tray,
					this.UpperLimit.TrayPlus.Tray,
					this.FullDefault.TrayPlus.Tray,
					true, true);
				this.AddElement(this.m_locationPlus_TrayDescriptor);

				this.m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInt(
					this,
					"LocationPlus_Unit",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit,
					string.Empty,
					this.LowerLimit.TrayPlus.Unit,
					this.UpperLimit.TrayPlus.Unit,
					this.FullDefault.TrayPlus.Unit,
					true, true);
				this.AddElement(this.m_locationPlus_UnitDescriptor);

				this.m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInt(
					this,
					"LocationPlus_Row",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row,
					string.Empty,
					this.LowerLimit.TrayPlus.Row,
					this.UpperLimit.TrayPlus.Row,
					this.FullDefault.TrayPlus.Row,
					true, true);
				this.AddElement(this.m_locationPlus_RowDescriptor);

				this.m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInt(
					this,
					"LocationPlus_Column",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column,
					string.Empty,
					this.LowerLimit.TrayPlus.Column,
					this.UpperLimit.TrayPlus.Column,
					this.FullDefault.TrayPlus.Column,
					true, true);
				this.AddElement(this.m_locationPlus_ColumnDescriptor);
			}

			List<EnumEntry> offsetModeEntries = new List<EnumEntry>();
			offsetModeEntries.Add(new EnumEntry(
				"Default",
				OffsetEnum.Offset_Default,
				SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
			offsetModeEntries.Add(new EnumEntry(
				"Method",
				OffsetEnum.Offset_Method,
				SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
			offsetModeEntries.Add(new EnumEntry(
				"Set",
				OffsetEnum.Offset_Defined,
				SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));
			// Offset mode uses the same enum pattern as volume and speed. It differs only in
			// passing true as the first of the two trailing flags.
			this.m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(
				this,
				"Offset_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode,
				this.FullDefault.Offset.OffsetMode,
				offsetModeEntries,
				true, true);
			this.AddElement(this.m_offsetModeDescriptor);

			// Offset value is bounded by the Offset limits. SetValue writes it only when both
			// OffsetSpecified and OffsetValueSpecified are set.
			this.m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(
				this,
				"Offset_Value",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue,
				this.FullDefault.Offset.OffsetValue_Unit,
				this.LowerLimit.Offset.OffsetValue,
				this.UpperLimit.Offset.OffsetValue,
				this.FullDefault.Offset.OffsetValue,
				true, true);
			this.AddElement(this.m_offsetValueDescriptor);
		}

		#endregion

		#region Result/parameter

		/// <summary>
		/// Lets the base fill its part first, then appends this instruction's entries in a fixed
		/// order. Entries are added to entryValue, but the method returns the base result
		/// unchanged.
		/// </summary>
		protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionEject pretreatmentInstruction)
		{
			IAutomationItemResult baseResult = base.GetValue(entryValue, pretreatmentInstruction);

			// The destination, volume mode and speed mode are always emitted, each converted from
			// enum to its string-keyed value by the matching descriptor.
			entryValue.AddEntry(this.m_destinationDescriptor.MapValue(pretreatmentInstruction.Source));

			entryValue.AddEntry(this.m_volumeModeDescriptor.MapValue(pretreatmentInstruction.Volume.VolumeMode));
			// The numeric volume is only emitted when the instruction flags it as specified. For
			// example, a Vol_Max instruction without a specified value produces only the
			// Volume_Mode entry.
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueDouble(
					this.m_volumeValueDescriptor.ID,
					pretreatmentInstruction.Volume.VolumeValue));
			}

			entryValue.AddEntry(this.m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueDouble(
					this.m_speedValueDescriptor.ID,
					pretreatmentInstruction.Speed.SpeedValue));
			}

			// Location and vial-plus are optional. Each is emitted only when its Specified flag on
			// the instruction is set.
			if (pretreatmentInstruction.SamplerPositionSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueString(
					this.m_locationValueDescriptor.ID,
					pretreatmentInstruction.SamplerPosition.UILocationString));
			}
			if (pretreatmentInstruction.VialPlusSpecified)
			{
				entryValue.AddEntry(new AutomationItemValueInt(
					this.m_vialPlusDescriptor.ID,
					pretreatmentInstruction.VialPlus.VialNumber));
			}
			// When TrayPlusSpecified is set, only the fields whose descriptors were created are
			// emitted. On a non-HipALS device, this block adds nothing even if the flag is set.
			if (pretreatmentInstruction.TrayPlusSpecified)
			{
				if (this.m_locationPlus_TrayDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(
						this.m_locationPlus_TrayDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Tray));
				}
				if (this.m_locationPlus_UnitDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(
						this.m_locationPlus_UnitDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Unit));
				}
				if (this.m_locationPlus_RowDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(
						this.m_locationPlus_RowDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Row));
				}
				if (this.m_locationPlus_ColumnDescriptor != null)
				{
					entryValue.AddEntry(new AutomationItemValueInt(
						this.m_locationPlus_ColumnDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Column));
				}
			}

			// The offset mode is emitted only with OffsetSpecified. The offset value additionally
			// requires OffsetValueSpecified, so it never appears without its mode.
			if (pretreatmentInstruction.OffsetSpecified)
			{
				entryValue.AddEntry(this.m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
				if (pretreatmentInstruction.Offset.OffsetValueSpecified)
				{
					entryValue.AddEntry(new AutomationItemValueDouble(
						this.m_offsetValueDescriptor.ID,
						pretreatmentInstruction.Offset.OffsetValue));
				}
			}

			return baseResult;
		}

		/// <summary>
		/// Writes the arguments back into the instruction and removes every key it consumes from
		/// paramDict, leaving only keys this method did not use. Which optional keys are required
		/// is decided by the Specified flags already on the instruction, not by the keys present.
		/// </summary>
		protected override IAutomationItemResult SetValue(
			InstructionEject pretreatmentInstruction,
			Dictionary<string, IAutomationItemValue> paramDict,
			AutomationItemResultEnum rollbackSeverity)
		{
			// The base result is obtained before any field here is written. It is what the method
			// returns when no parameter turns out to be missing.
			IAutomationItemResult baseResult = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

			// The destination argument is cast to a string value and mapped back to
			// EjectDestinationEnum through the same entries built in OnInit.
			pretreatmentInstruction.Source = (EjectDestinationEnum)this.m_destinationDescriptor.MapValue(
				(IAutomationItemValueString)paramDict[this.m_destinationDescriptor.ID]);
			paramDict.Remove(this.m_destinationDescriptor.ID);

			pretreatmentInstruction.Volume.VolumeMode = (VolumeModeEnum)this.m_volumeModeDescriptor.MapValue(
				(IAutomationItemValueString)paramDict[this.m_volumeModeDescriptor.ID]);
			paramDict.Remove(this.m_volumeModeDescriptor.ID);
			// A missing required key stops processing with MissingParameterResult. For example,
			// with VolumeValueSpecified set and no Volume_Value key, Source and VolumeMode have
			// already been assigned, nothing after them is.
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_volumeValueDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_volumeValueDescriptor.ID);
				}
				pretreatmentInstruction.Volume.VolumeValue = ((IAutomationItemValueDouble)paramDict[this.m_volumeValueDescriptor.ID]).Value;
				paramDict.Remove(this.m_volumeValueDescriptor.ID);
			}

			pretreatmentInstruction.Speed.SpeedMode = (SpeedModeEnum)this.m_speedModeDescriptor.MapValue(
				(IAutomationItemValueString)paramDict[this.m_speedModeDescriptor.ID]);
			paramDict.Remove(this.m_speedModeDescriptor.ID);
			// Speed follows the volume pattern: the mode is always read, and the value is only
			// read and required when SpeedValueSpecified is set.
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_speedValueDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_speedValueDescriptor.ID);
				}
				pretreatmentInstruction.Speed.SpeedValue = ((IAutomationItemValueDouble)paramDict[this.m_speedValueDescriptor.ID]).Value;
				paramDict.Remove(this.m_speedValueDescriptor.ID);
			}

			// The location string replaces SamplerPosition.UILocationString directly. This only
			// happens when the instruction already has SamplerPositionSpecified set.
			if (pretreatmentInstruction.SamplerPositionSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationValueDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_locationValueDescriptor.ID);
				}
				pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString)paramDict[this.m_locationValueDescriptor.ID]).Value;
				paramDict.Remove(this.m_locationValueDescriptor.ID);
			}

			// Vial-plus is required only when VialPlusSpecified is set, and its integer goes into
			// VialPlus.VialNumber.
			if (pretreatmentInstruction.VialPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_vialPlusDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_vialPlusDescriptor.ID);
				}
				pretreatmentInstruction.VialPlus.VialNumber = ((IAutomationItemValueInt)paramDict[this.m_vialPlusDescriptor.ID]).Value;
				paramDict.Remove(this.m_vialPlusDescriptor.ID);
			}
			// Each TrayPlus field needs both its descriptor to exist and TrayPlusSpecified to be
			// set. On a non-HipALS device, any tray keys in paramDict are left unconsumed.
			if (this.m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_TrayDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_locationPlus_TrayDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Tray = ((IAutomationItemValueInt)paramDict[this.m_locationPlus_TrayDescriptor.ID]).Value;
				paramDict.Remove(this.m_locationPlus_TrayDescriptor.ID);
			}
			if (this.m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_UnitDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_locationPlus_UnitDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Unit = ((IAutomationItemValueInt)paramDict[this.m_locationPlus_UnitDescriptor.ID]).Value;
				paramDict.Remove(this.m_locationPlus_UnitDescriptor.ID);
			}
			if (this.m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_RowDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_locationPlus_RowDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Row = ((IAutomationItemValueInt)paramDict[this.m_locationPlus_RowDescriptor.ID]).Value;
				paramDict.Remove(this.m_locationPlus_RowDescriptor.ID);
			}
			if (this.m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_ColumnDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_locationPlus_ColumnDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Column = ((IAutomationItemValueInt)paramDict[this.m_locationPlus_ColumnDescriptor.ID]).Value;
				paramDict.Remove(this.m_locationPlus_ColumnDescriptor.ID);
			}

			// Offset mode becomes required only when the instruction has OffsetSpecified set,
			// unlike the volume and speed modes, which are read unconditionally above.
			if (pretreatmentInstruction.OffsetSpecified)
			{
				if (!paramDict.ContainsKey(this.m_offsetModeDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_offsetModeDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)this.m_offsetModeDescriptor.MapValue(
					(IAutomationItemValueString)paramDict[this.m_offsetModeDescriptor.ID]);
				paramDict.Remove(this.m_offsetModeDescriptor.ID);
			}
			// Offset value requires both flags, matching the nesting used in GetValue. It is
			// checked separately after the mode has been stored.
			if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_offsetValueDescriptor.ID))
				{
					return base.MissingParameterResult(this.m_offsetValueDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetValue = ((IAutomationItemValueDouble)paramDict[this.m_offsetValueDescriptor.ID]).Value;
				paramDict.Remove(this.m_offsetValueDescriptor.ID);
			}

			// Reached only when every required key was present. Any earlier missing key returns a
			// MissingParameterResult instead.
			return baseResult;
		}

		#endregion

		/// <summary>
		/// Returns the FullDefault value for one argument ID. Enum arguments go through their
		/// descriptor's MapValue so they come back string-keyed. Unknown IDs fall through to the
		/// base.
		/// </summary>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			if (entryID == this.m_destinationDescriptor.ID)
			{
				return this.m_destinationDescriptor.MapValue(this.FullDefault.Source);
			}
			else if (entryID == this.m_volumeModeDescriptor.ID)
			{
				return this.m_volumeModeDescriptor.MapValue(this.FullDefault.Volume.VolumeMode);
			}
			else if (entryID == this.m_volumeValueDescriptor.ID)
			{
				return new AutomationItemValueDouble(this.m_volumeValueDescriptor.ID, this.FullDefault.Volume.VolumeValue);
			}
			else if (entryID == this.m_speedModeDescriptor.ID)
			{
				return this.m_speedModeDescriptor.MapValue(this.FullDefault.Speed.SpeedMode);
			}
			else if (entryID == this.m_speedValueDescriptor.ID)
			{
				return new AutomationItemValueDouble(this.m_speedValueDescriptor.ID, this.FullDefault.Speed.SpeedValue);
			}
			else if (entryID == this.m_locationValueDescriptor.ID)
			{
				return new AutomationItemValueString(this.m_locationValueDescriptor.ID, this.FullDefault.SamplerPosition.UILocationString);
			}
			else if (entryID == this.m_vialPlusDescriptor.ID)
			{
				return new AutomationItemValueInt(this.m_vialPlusDescriptor.ID, this.FullDefault.VialPlus.VialNumber);
			}
			else if (this.m_locationPlus_TrayDescriptor != null && entryID == this.m_locationPlus_TrayDescriptor.ID)
			{
				return new AutomationItemValueInt(this.m_locationPlus_TrayDescriptor.ID, this.FullDefault.TrayPlus.Tray);
			}
			else if (this.m_locationPlus_UnitDescriptor != null && entryID == this.m_locationPlus_UnitDescriptor.ID)
			{
				return new AutomationItemValueInt(this.m_locationPlus_UnitDescriptor.ID, this.FullDefault.TrayPlus.Unit);
			}
			else if (this.m_locationPlus_RowDescriptor != null && entryID == this.m_locationPlus_RowDescriptor.ID)
			{
				return new AutomationItemValueInt(this.m_locationPlus_RowDescriptor.ID, this.FullDefault.TrayPlus.Row);
			}
			else if (this.m_locationPlus_ColumnDescriptor != null && entryID == this.m_locationPlus_ColumnDescriptor.ID)
			{
				return new AutomationItemValueInt(this.m_locationPlus_ColumnDescriptor.ID, this.FullDefault.TrayPlus.Column);
			}
			else if (entryID == this.m_offsetModeDescriptor.ID)
			{
				return this.m_offsetModeDescriptor.MapValue(this.FullDefault.Offset.OffsetMode);
			}
			else if (entryID == this.m_offsetValueDescriptor.ID)
			{
				return new AutomationItemValueDouble(this.m_offsetValueDescriptor.ID, this.FullDefault.Offset.OffsetValue);
			}

			// IDs not matched above, including the HipALS-only ones when their descriptors are
			// null, are handed to the base implementation.
			return base.CreateElementValue(entryID);
		}
	}
}
