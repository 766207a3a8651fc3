/*
 * Converts a Draw pretreatment instruction to and from a table row made of typed entries, each
 * keyed by a descriptor ID. OnInit builds the descriptors for source, volume, speed, location,
 * VialPlus, the four TrayPlus parts and offset, and registers each one with AddElement. GetValue
 * copies the instruction into a row. It adds value entries only where the instruction's matching
 * Specified flag is set. SetValue does the reverse: it takes each key it uses out of paramDict and
 * returns a missing-parameter result at the first absent required key. CreateElementValue builds a
 * default entry for one ID from FullDefault. The other three methods dereference the descriptor
 * fields, so OnInit must have run first.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// Class to define pretreatment instruction Draw in the sampler midlet
	/// </summary>
	public sealed class PretreatmentDriverItemDraw : ComplexPretreatmentTableEntry<BusinessObjects.SamplerConfig, 
		BusinessObjects.SamplerPretreatment, 
		BusinessObjects.InstructionDraw>
	{
		#region Private fields
		/// <summary>
		/// Enum descriptor for the draw source. Its choice list holds five entries, or six when the
		/// device reports IsHipAls.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_sourceDescriptor;

		/// <summary>
		/// Mode/value pair for the volume. The value entry appears in a row only when the
		/// instruction has VolumeValueSpecified set.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor;
		private ValueDescriptor m_volumeValueDescriptor;

		/// <summary>
		/// Mode/value pair for the speed. It is handled the same way as the volume pair, but keyed
		/// by SpeedValueSpecified.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_speedModeDescriptor;
		private ValueDescriptor m_speedValueDescriptor;

		/// <summary>
		/// String descriptor for SamplerPosition.UILocationString. It has no unit and no limits,
		/// unlike the numeric descriptors.
		/// </summary>
		private ValueDescriptorString m_locationValueDescriptor;

		/// <summary>
		/// UInt descriptor for VialPlus.VialNumber. It is created with an empty unit string.
		/// </summary>
		private ValueDescriptorUInt m_vialPlusDescriptor;
		/// <summary>
		/// The four TrayPlus descriptors are created together only when IsHipAls is true, so they
		/// are either all set or all null. Every later use tests them for null first.
		/// </summary>
		private ValueDescriptorUInt m_locationPlus_TrayDescriptor;
		private ValueDescriptorUInt m_locationPlus_UnitDescriptor;
		private ValueDescriptorUInt m_locationPlus_RowDescriptor;
		private ValueDescriptorUInt m_locationPlus_ColumnDescriptor;

		/// <summary>
		/// Offset mode descriptor. It is the only enum descriptor here built with true as its sixth
		/// constructor argument.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
		private ValueDescriptor m_offsetValueDescriptor;
		#endregion


		#region Basic Properties
		/// <summary>
		/// Gets the ID of the pretreatment table row.
		/// </summary>
		/// <value></value>
		public override string ID
		{
			// Fixed identifier of the row. Unlike Name, it does not come from a resource, so it
			// does not change with localization.
			get{ return "Draw";	}
		}

		/// <summary>
		/// Gets the display name of the row.
		/// </summary>
		/// <value></value>
		public override string Name
		{
			// Display text comes from the localized resource, so it may differ by UI language
			// while ID stays "Draw".
			get{ return SamplerPretreatmentResources.PT_InstructionDraw; }
		}
		#endregion


		#region Protected/Internal Methods
		/// <summary>
		/// Use this method to create properties for this part of the Value.
		/// </summary>
		protected override void OnInit()
		{
			// Base setup runs before any descriptor of this class is created or registered.
			base.OnInit ();

			#region Draw Source
			// Each entry pairs an automation-facing key, the business enum value it stands for and
			// a localized label. MapValue later converts between these enum values and entry
			// values.
			List<EnumEntry> entries = new List<EnumEntry>();
			entries.Add(new EnumEntry("ActualPosition", BusinessObjects.DrawSourceEnum.Source_ActPos, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPos));
			entries.Add(new EnumEntry("ActualPositionPlusVial", BusinessObjects.DrawSourceEnum.Source_ActPosPlusVial, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPosPlusVial));
			entries.Add(new EnumEntry("Location", BusinessObjects.DrawSourceEnum.Source_Location, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Location));
			entries.Add(new EnumEntry("Seat", BusinessObjects.DrawSourceEnum.Source_Seat, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Seat));
            entries.Add(new EnumEntry("Air", BusinessObjects.DrawSourceEnum.Source_Air, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Air));
            // ActualPositionPlusLocation is offered only on IsHipAls devices. On other devices
            // this descriptor has no entry for Source_ActPosPlusLocationOffset.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                entries.Add(new EnumEntry("ActualPositionPlusLocation", BusinessObjects.DrawSourceEnum.Source_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPosPlusLocationOffset));
            }
			// The default choice is FullDefault.Source. The descriptor receives the list built
			// above as its set of choices.
			m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
				"Source",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, 
				FullDefault.Source, 
				entries, 
				false, 
				true);
			// Registration makes the descriptor one of this row's elements; each block below
			// registers its descriptors the same way.
			AddElement(m_sourceDescriptor);
			#endregion


			#region Volume
			// A new list is created rather than the old one cleared, so the list already handed to
			// the source descriptor is left as it was.
			entries = new List<EnumEntry>();
			entries.Add(new EnumEntry("Default", BusinessObjects.VolumeModeEnum.Vol_Default, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Default));
			entries.Add(new EnumEntry("Maximum", BusinessObjects.VolumeModeEnum.Vol_Max, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Max));
			entries.Add(new EnumEntry("Set", BusinessObjects.VolumeModeEnum.Vol_Specified, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Specified));
			m_volumeModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
				"Volume_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeMode,
				FullDefault.Volume.VolumeMode,
				entries, 
				false,
				true);
			AddElement(m_volumeModeDescriptor);
			// The unit, range and default are all taken from the Volume part of FullDefault,
			// LowerLimit and UpperLimit, so the allowed range follows those objects.
			m_volumeValueDescriptor = new ValueDescriptor(this, 
				"Volume_Value", 
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeValue,
				FullDefault.Volume.VolumeValue_Unit,
				LowerLimit.Volume.VolumeValue, 
				UpperLimit.Volume.VolumeValue, 
				FullDefault.Volume.VolumeValue,
				true,
				true);
			AddElement(m_volumeValueDescriptor);
			#endregion


			#region Speed
			// The speed choices mirror the volume choices (Default, Maximum, Set), mapped onto
			// SpeedModeEnum instead.
			entries = new List<EnumEntry>();
			entries.Add(new EnumEntry("Default", BusinessObjects.SpeedModeEnum.Speed_Default, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Default));
			entries.Add(new EnumEntry("Maximum", BusinessObjects.SpeedModeEnum.Speed_Max, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Max));
			entries.Add(new EnumEntry("Set", BusinessObjects.SpeedModeEnum.Speed_Specified, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Specified));
			m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
				"Speed_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedMode,
				FullDefault.Speed.SpeedMode,
				entries, 
				false,
				true);
			AddElement(m_speedModeDescriptor);
			// The speed value range comes from LowerLimit.Speed and UpperLimit.Speed, and its
			// default comes from FullDefault.Speed.
			m_speedValueDescriptor = new ValueDescriptor(this, 
				"Speed_Value", 
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedValue,
				FullDefault.Speed.SpeedValue_Unit,
				LowerLimit.Speed.SpeedValue, 
				UpperLimit.Speed.SpeedValue, 
				FullDefault.Speed.SpeedValue,
				true,
				true);
			AddElement(m_speedValueDescriptor);
			#endregion


			#region SamplerPosition
			// The location default is the UI location string of FullDefault.SamplerPosition. No
			// range applies, because the value is free text.
			m_locationValueDescriptor = new ValueDescriptorString(this, 
				"Location", 
				SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString,
				FullDefault.SamplerPosition.UILocationString,
				true,
				true);
			AddElement(m_locationValueDescriptor);
			#endregion


			#region VialPlus
			// The vial number has no unit, hence string.Empty. Its range is LowerLimit.VialPlus to
			// UpperLimit.VialPlus.
			m_vialPlusDescriptor = new ValueDescriptorUInt(this, 
				"VialPlus", 
				SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber,
				string.Empty,
				LowerLimit.VialPlus.VialNumber, 
				UpperLimit.VialPlus.VialNumber, 
				FullDefault.VialPlus.VialNumber,
				true,
				true);
			AddElement(m_vialPlusDescriptor);
			#endregion

			// Same capability test as for the extra source choice. On devices without it, the four
			// TrayPlus fields remain null for the lifetime of this object.
			if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				#region TrayPlus
				// Each TrayPlus part (Tray, Unit, Row, Column) gets its own UInt descriptor with
				// bounds from the TrayPlus limits and no unit.
				m_locationPlus_TrayDescriptor = new ValueDescriptorUInt(this,
					"LocationPlus_Tray",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray,
					string.Empty,
					LowerLimit.TrayPlus.Tray,
					UpperLimit.TrayPlus.Tray,
					FullDefault.TrayPlus.Tray,
					true,
					true);
				AddElement(m_locationPlus_TrayDescriptor);

				m_locationPlus_UnitDescriptor = new ValueDescriptorUInt(this,
					"LocationPlus_Unit",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit,
					string.Empty,
					LowerLimit.TrayPlus.Unit,
					UpperLimit.TrayPlus.Unit,
					FullDefault.TrayPlus.Unit,
					true,
					true);
				AddElement(m_locationPlus_UnitDescriptor);

				m_locationPlus_RowDescriptor = new ValueDescriptorUInt(this,
					"LocationPlus_Row",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row,
					string.Empty,
					LowerLimit.TrayPlus.Row,
					UpperLimit.TrayPlus.Row,
					FullDefault.TrayPlus.Row,
					true,
					true);
				AddElement(m_locationPlus_RowDescriptor);

				m_locationPlus_ColumnDescriptor = new ValueDescriptorUInt(this,
					"LocationPlus_Column",
					SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column,
					string.Empty,
					LowerLimit.TrayPlus.Column,
					UpperLimit.TrayPlus.Column,
					FullDefault.TrayPlus.Column,
					true,
					true);
				AddElement(m_locationPlus_ColumnDescriptor);
				#endregion
			}

			#region Offset
			// The offset modes are Default, Method and Set. Whether an offset exists at all is not
			// one of these choices; it is carried by the instruction's OffsetSpecified flag.
			entries = new List<EnumEntry>();
			entries.Add(new EnumEntry("Default", BusinessObjects.OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
			entries.Add(new EnumEntry("Method", BusinessObjects.OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
			entries.Add(new EnumEntry("Set", BusinessObjects.OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));
			m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
				"Offset_Mode",
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode,
				FullDefault.Offset.OffsetMode,
				entries, 
				true,
				true);
			AddElement(m_offsetModeDescriptor);
			// The offset value uses the Offset part of the default and limit objects, like the
			// volume and speed values.
			m_offsetValueDescriptor = new ValueDescriptor(this, 
				"Offset_Value", 
				SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue,
				FullDefault.Offset.OffsetValue_Unit,
				LowerLimit.Offset.OffsetValue, 
				UpperLimit.Offset.OffsetValue, 
				FullDefault.Offset.OffsetValue,
				true,
				true);
			AddElement(m_offsetValueDescriptor);
			#endregion
		}

		/// <summary>
		/// Get the current setting to the value
		/// </summary>
		/// <param name="entryValue">Table row value object used to return the pretreatment instruction' value.</param>
		/// <param name="pretreatmentInstruction">The pretreatment instruction to be accessed.</param>
		protected internal override ParameterSetResult GetValue(ComplexPretreatmentTableEntryValue entryValue, 
			BusinessObjects.InstructionDraw pretreatmentInstruction)
		{
			//Call base class impelmentation to get the Name part and comments part
			ParameterSetResult result = base.GetValue(entryValue, pretreatmentInstruction);

			// MapValue turns the business enum into the entry value for its descriptor. Source,
			// volume mode and speed mode are always written.
			entryValue.AddEntry(m_sourceDescriptor.MapValue(pretreatmentInstruction.Source));

			// The mode entry is always added, but the value entry only when the flag is set. For
			// example, with VolumeValueSpecified false the row holds Volume_Mode and no
			// Volume_Value.
			entryValue.AddEntry(m_volumeModeDescriptor.MapValue(pretreatmentInstruction.Volume.VolumeMode));
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
			{
				entryValue.AddEntry(new DoublePretreatmentTableEntry(this.m_volumeValueDescriptor.ID,
					pretreatmentInstruction.Volume.VolumeValue));
			}

			// The speed pair follows the volume pattern, keyed by Speed.SpeedValueSpecified.
			entryValue.AddEntry(m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
			{
				entryValue.AddEntry(new DoublePretreatmentTableEntry(this.m_speedValueDescriptor.ID,
					pretreatmentInstruction.Speed.SpeedValue));
			}

			// The location is optional. Without SamplerPositionSpecified the row carries no
			// Location entry at all.
			if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                entryValue.AddEntry(new StringPretreatmentTableEntry(m_locationValueDescriptor.ID,
                    pretreatmentInstruction.SamplerPosition.UILocationString));
            }

			// The VialPlus entry is added only when VialPlusSpecified is set on the instruction.
			if (pretreatmentInstruction.VialPlusSpecified)
			{
				entryValue.AddEntry(new UIntPretreatmentTableEntry(this.m_vialPlusDescriptor.ID,
					pretreatmentInstruction.VialPlus.VialNumber));
			}

			// If TrayPlus is specified on a device without IsHipAls, the descriptors are null. The
			// tray data is then left out of the row rather than causing an exception.
			if (pretreatmentInstruction.TrayPlusSpecified)
			{
				if (m_locationPlus_TrayDescriptor != null)
				{
					entryValue.AddEntry(new UIntPretreatmentTableEntry(this.m_locationPlus_TrayDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Tray));
				}

				if (m_locationPlus_UnitDescriptor != null)
				{
					entryValue.AddEntry(new UIntPretreatmentTableEntry(this.m_locationPlus_UnitDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Unit));
				}

				if (m_locationPlus_RowDescriptor != null)
				{
					entryValue.AddEntry(new UIntPretreatmentTableEntry(this.m_locationPlus_RowDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Row));
				}

				if (m_locationPlus_ColumnDescriptor != null)
				{
					entryValue.AddEntry(new UIntPretreatmentTableEntry(this.m_locationPlus_ColumnDescriptor.ID,
						pretreatmentInstruction.TrayPlus.Column));
				}
			}

			//Note: Offset is optional in BussinessObjects, in DriverItem, a separate preset "None"
			if (pretreatmentInstruction.OffsetSpecified)
			{
				// Mode and value both sit inside the OffsetSpecified test. An instruction without
				// an offset yields neither Offset_Mode nor Offset_Value.
				entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
				if (pretreatmentInstruction.Offset.OffsetValueSpecified)
				{
					entryValue.AddEntry(new DoublePretreatmentTableEntry(this.m_offsetValueDescriptor.ID,
						pretreatmentInstruction.Offset.OffsetValue));
				}
			}

			// The base result is returned as it came. The entries added here never change it.
			return result;
		}

		/// <summary>
		/// Setup the value to the instruction
		/// </summary>
		/// <param name="pretreatmentInstruction">The pretreatment instruction to be accessed.</param>
		/// <param name="paramDict">Parameters to be accessed.</param>
		protected internal override ParameterSetResult SetValue(BusinessObjects.InstructionDraw pretreatmentInstruction, 
			Dictionary<string, AutomationEntryValueBase> paramDict, 
			RollbackSeverity rollbackSeverity)
		{
			//Call base class impelmentation to get the Name part and comments part
			ParameterSetResult result = base.SetValue (pretreatmentInstruction, paramDict, rollbackSeverity);

			// Source, volume mode and speed mode are read through the indexer without ContainsKey.
			// A missing key throws KeyNotFoundException, and an entry of another type throws
			// InvalidCastException, instead of producing MissingParameterResult.
			pretreatmentInstruction.Source = (BusinessObjects.DrawSourceEnum)
				m_sourceDescriptor.MapValue((AutomationEntryValueEnum)paramDict[m_sourceDescriptor.ID]);
			// Each key is removed once used, so when the method returns, paramDict holds only keys
			// this class did not consume.
			paramDict.Remove(m_sourceDescriptor.ID);

			pretreatmentInstruction.Volume.VolumeMode = (BusinessObjects.VolumeModeEnum)
				m_volumeModeDescriptor.MapValue((AutomationEntryValueEnum)paramDict[m_volumeModeDescriptor.ID]);
			paramDict.Remove(m_volumeModeDescriptor.ID);
			// The requirement is driven by the flag already on the instruction, not by what
			// paramDict contains. If the flag is false, a supplied Volume_Value is ignored and
			// stays in paramDict.
			if (pretreatmentInstruction.Volume.VolumeValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_volumeValueDescriptor.ID))
				{
					// Returning here skips all later steps. Source and VolumeMode have already
					// been written to the instruction, and those changes stay.
					return MissingParameterResult(m_volumeValueDescriptor.ID);
				}
				pretreatmentInstruction.Volume.VolumeValue = 
					((AutomationEntryValueDouble)paramDict[m_volumeValueDescriptor.ID]).Value;
				paramDict.Remove(m_volumeValueDescriptor.ID);
			}


			// Speed mode is assigned before its value is checked. A missing Speed_Value therefore
			// leaves the new SpeedMode in place on the instruction.
			pretreatmentInstruction.Speed.SpeedMode = (BusinessObjects.SpeedModeEnum)
				m_speedModeDescriptor.MapValue((AutomationEntryValueEnum)paramDict[m_speedModeDescriptor.ID]);
			paramDict.Remove(m_speedModeDescriptor.ID);
			if (pretreatmentInstruction.Speed.SpeedValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_speedValueDescriptor.ID))
				{
					return MissingParameterResult(m_speedValueDescriptor.ID);
				}
				pretreatmentInstruction.Speed.SpeedValue = 
					((AutomationEntryValueDouble)paramDict[m_speedValueDescriptor.ID]).Value;
				paramDict.Remove(m_speedValueDescriptor.ID);
			}

			// The location is required only when the instruction already marks SamplerPosition as
			// specified.
			if (pretreatmentInstruction.SamplerPositionSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationValueDescriptor.ID))
				{
					return MissingParameterResult(m_locationValueDescriptor.ID);
				}
				// The location arrives as a string entry and its Value is used as the
				// location string; changing the entry type for "Location" would make this cast
				// fail.
				pretreatmentInstruction.SamplerPosition.UILocationString =
					((AutomationEntryValueString)paramDict[m_locationValueDescriptor.ID]).Value;
				paramDict.Remove(m_locationValueDescriptor.ID);
			}

			// The VialPlus number is read as a UInt entry. An entry of another type under this key
			// would fail the cast.
			if (pretreatmentInstruction.VialPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_vialPlusDescriptor.ID))
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }
                pretreatmentInstruction.VialPlus.VialNumber =
                    ((AutomationEntryValueUInt)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
			}

			// Both a non-null descriptor and TrayPlusSpecified are needed. On devices without
			// IsHipAls, any TrayPlus keys in paramDict are left unread and unremoved.
			if (m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_TrayDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Tray =
					((AutomationEntryValueUInt)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
			}

			// The four TrayPlus checks are independent and run in order. A missing Row key returns
			// after Tray and Unit have already been written.
			if (m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_UnitDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Unit =
					((AutomationEntryValueUInt)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
			}

			// The Row part is handled the same way as Tray and Unit.
			if (m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_RowDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Row =
					((AutomationEntryValueUInt)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_RowDescriptor.ID);
			}

			// Column is the last TrayPlus part. Once it is read, all four parts come from
			// paramDict.
			if (m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
			{
				if (!paramDict.ContainsKey(this.m_locationPlus_ColumnDescriptor.ID))
				{
					return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
				}
				pretreatmentInstruction.TrayPlus.Column =
					((AutomationEntryValueUInt)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
				paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
			}

			// Unlike the source, volume and speed modes, the offset mode is checked with
			// ContainsKey first, because it is needed only when an offset is present.
			if (pretreatmentInstruction.OffsetSpecified)
			{
				if (!paramDict.ContainsKey(this.m_offsetModeDescriptor.ID))
				{
					return MissingParameterResult(m_offsetModeDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetMode = (BusinessObjects.OffsetEnum)
					m_offsetModeDescriptor.MapValue((AutomationEntryValueEnum)paramDict[m_offsetModeDescriptor.ID]);
				paramDict.Remove(m_offsetModeDescriptor.ID);
			}
			// Thanks to the short-circuit &&, Offset.OffsetValueSpecified is consulted only when
			// OffsetSpecified is true.
			if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
			{
				if (!paramDict.ContainsKey(this.m_offsetValueDescriptor.ID))
				{
					return MissingParameterResult(m_offsetValueDescriptor.ID);
				}
				pretreatmentInstruction.Offset.OffsetValue = 
					((AutomationEntryValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
				paramDict.Remove(m_offsetValueDescriptor.ID);
			}

			// When no required key was missing, the base result is returned unchanged.
			return result;
		}

		/// <summary>
		/// Create a value object and initialize it with default value
		/// </summary>
		public override AutomationEntryValueBase CreateElementValue(string entryID)
		{
			// The ID is compared against each descriptor in turn. Enum IDs get MapValue of the
			// FullDefault choice, and numeric or string IDs get a new table entry holding the
			// FullDefault value.
			if(entryID == m_sourceDescriptor.ID)
			{
				return m_sourceDescriptor.MapValue(FullDefault.Source);
			}
			else if(entryID == m_volumeModeDescriptor.ID)
			{
				return m_volumeModeDescriptor.MapValue(FullDefault.Volume.VolumeMode);
			}
			else if (entryID == m_volumeValueDescriptor.ID)
			{
				// The default volume value is returned even though GetValue would add this entry
				// only when VolumeValueSpecified is set.
				return new DoublePretreatmentTableEntry(m_volumeValueDescriptor.ID, 
					FullDefault.Volume.VolumeValue);
			}
			else if(entryID == m_speedModeDescriptor.ID)
			{
				return m_speedModeDescriptor.MapValue(FullDefault.Speed.SpeedMode);
			}
			else if (entryID == m_speedValueDescriptor.ID)
			{
				return new DoublePretreatmentTableEntry(m_speedValueDescriptor.ID, 
					FullDefault.Speed.SpeedValue);
			}
			else if (entryID == m_locationValueDescriptor.ID)
			{
				// Default location entry, built from FullDefault.SamplerPosition.UILocationString.
				return new StringPretreatmentTableEntry(m_locationValueDescriptor.ID, 
					FullDefault.SamplerPosition.UILocationString);
			}
			else if (entryID == m_vialPlusDescriptor.ID)
			{
				return new UIntPretreatmentTableEntry(this.m_vialPlusDescriptor.ID, 
					FullDefault.VialPlus.VialNumber);
			}
			else if (m_locationPlus_TrayDescriptor != null && entryID == m_locationPlus_TrayDescriptor.ID)
			{
				// The null check in each TrayPlus condition stops a NullReferenceException on
				// devices without IsHipAls. Those IDs then fall through to the base class.
				return new UIntPretreatmentTableEntry(this.m_locationPlus_TrayDescriptor.ID, 
					FullDefault.TrayPlus.Tray);
			}
			else if (m_locationPlus_UnitDescriptor != null && entryID == m_locationPlus_UnitDescriptor.ID)
			{
				return new UIntPretreatmentTableEntry(this.m_locationPlus_UnitDescriptor.ID, 
					FullDefault.TrayPlus.Unit);
			}
			else if (m_locationPlus_RowDescriptor != null && entryID == m_locationPlus_RowDescriptor.ID)
			{
				return new UIntPretreatmentTableEntry(this.m_locationPlus_RowDescriptor.ID, 
					FullDefault.TrayPlus.Row);
			}
			else if (m_locationPlus_ColumnDescriptor != null && entryID == m_locationPlus_ColumnDescriptor.ID)
			{
				return new UIntPretreatmentTableEntry(this.m_locationPlus_ColumnDescriptor.ID, 
					FullDefault.TrayPlus.Column);
			}

			else if(entryID == m_offsetModeDescriptor.ID)
			{
				// Default offset mode comes from FullDefault.Offset.OffsetMode, regardless of
				// whether an offset is present.
				return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
			}
			else if (entryID == m_offsetValueDescriptor.ID)
			{
				return new DoublePretreatmentTableEntry(m_offsetValueDescriptor.ID, 
					FullDefault.Offset.OffsetValue);
			}
			else
			{
				// Any ID not matched above, such as an element the base class defines, is handed
				// to the base implementation.
				return base.CreateElementValue (entryID);
			}
		}
		#endregion
	}
}
