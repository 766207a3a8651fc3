/*
 * Exposes a sampler's Draw pretreatment instruction as an automation table entry with named
 * arguments. OnInit builds one descriptor per argument and registers each with AddElement, taking
 * enum choices, numeric limits and defaults from LowerLimit, UpperLimit and FullDefault. The
 * HipAls capability adds three draw sources and four tray-plus integer arguments. GetValue copies
 * an InstructionDraw into an entry value, SetValue writes a parameter dictionary back into the
 * instruction, and CreateElementValue supplies the default value for a single argument ID. All
 * three read the descriptor fields, so OnInit must have run before any of them is called.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// The generic arguments bind this entry to SamplerConfig, SamplerPretreatment and
	/// InstructionDraw. Config, FullDefault, LowerLimit, UpperLimit, AddElement and
	/// MissingParameterResult are used below but not declared here, so they come from the base
	/// class.
	/// </summary>
	public sealed class PretreatmentDriverItemDraw : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionDraw>
	{
		/// <summary>
		/// Descriptors are created once in OnInit. Each descriptor's ID is the key under which its
		/// value appears in entry values and in the dictionary passed to SetValue.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_sourceDescriptor;
		private AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_volumeValueDescriptor;
		private AutomationItemArgumentDescriptorEnum m_speedModeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_speedValueDescriptor;
		private AutomationItemArgumentDescriptorString m_locationValueDescriptor;
        private AutomationItemArgumentDescriptorInt m_vialPlusDescriptor;
        
        /// <summary>
        /// These four stay null unless the sampler reports IsHipAls, which is why every method
        /// below checks them for null before use.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_locationPlus_TrayDescriptor;
        private AutomationItemArgumentDescriptorInt m_locationPlus_UnitDescriptor;
        private AutomationItemArgumentDescriptorInt m_locationPlus_RowDescriptor;
        private AutomationItemArgumentDescriptorInt m_locationPlus_ColumnDescriptor;

        /// <summary>
        /// The offset pair is only exported or imported when the instruction reports
        /// OffsetSpecified. The value additionally needs OffsetValueSpecified.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;


		/// <summary>
		/// Fixed identifier of this table entry. Name supplies the display text from the
		/// pretreatment resources.
		/// </summary>
		public override string ID { get { return "Draw"; } }
		public override string Name { get { return Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.PT_InstructionDraw; } }

		protected override void OnInit()
		{
			base.OnInit();
            // Each EnumEntry pairs a string key with a DrawSourceEnum member and its resource
            // text. SetValue maps incoming string values back to the enum through these entries.
            // Without HipAls the list holds these five sources.
            List<EnumEntry> entryDrawSourceEnumEntries = new List<EnumEntry>();
            entryDrawSourceEnumEntries.Add(new EnumEntry("ActualPosition", DrawSourceEnum.Source_ActPos, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPos));
            entryDrawSourceEnumEntries.Add(new EnumEntry("ActualPositionPlusVial", DrawSourceEnum.Source_ActPosPlusVial, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPosPlusVial));
            entryDrawSourceEnumEntries.Add(new EnumEntry("Location", DrawSourceEnum.Source_Location, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Location));
            entryDrawSourceEnumEntries.Add(new EnumEntry("Seat", DrawSourceEnum.Source_Seat, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Seat));
            entryDrawSourceEnumEntries.Add(new EnumEntry("Air", DrawSourceEnum.Source_Air, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_Air));
            // HipAls samplers get three more sources, for eight in total. The inner test repeats
            // the outer one, so FlushSolvent and PlugPos are offered exactly when
            // ActualPositionPlusLocation is.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                entryDrawSourceEnumEntries.Add(new EnumEntry("ActualPositionPlusLocation", DrawSourceEnum.Source_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_ActPosPlusLocationOffset));
                if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    entryDrawSourceEnumEntries.Add(new EnumEntry("FlushSolvent", DrawSourceEnum.Source_FlushSolvent, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_FlushSolvent));
                    entryDrawSourceEnumEntries.Add(new EnumEntry("PlugPos", DrawSourceEnum.Source_PlugPos, SamplerPretreatmentResources.Enum_DrawSourceEnum_Source_PlugPos));
                }
            }

            // The default choice comes from FullDefault.Source. The two trailing flags match those
            // of the volume and speed mode descriptors.
            m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Source", SamplerPretreatmentResources.Property_PretreatmentInstruction_Source,
                FullDefault.Source, entryDrawSourceEnumEntries,
                false, true);
            this.AddElement(m_sourceDescriptor);

            // Volume mode choices: the "Set" key maps to Vol_Specified, and the separate
            // Volume_Value descriptor below carries the actual number.
            List<EnumEntry> entriesVolumeModeEnumEntries = new List<EnumEntry>();
            entriesVolumeModeEnumEntries.Add(new EnumEntry("Default", VolumeModeEnum.Vol_Default, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Default));
            entriesVolumeModeEnumEntries.Add(new EnumEntry("Maximum", VolumeModeEnum.Vol_Max, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Max));
            entriesVolumeModeEnumEntries.Add(new EnumEntry("Set", VolumeModeEnum.Vol_Specified, SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Specified));

            m_volumeModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Volume_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeMode,
                FullDefault.Volume.VolumeMode, entriesVolumeModeEnumEntries,
                false, true);
            this.AddElement(m_volumeModeDescriptor);
            // Double descriptors take ID, resource label, unit, lower limit, upper limit and
            // default, in that order. The limits come from LowerLimit.Volume and
            // UpperLimit.Volume.
            m_volumeValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Volume_Value",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeValue, FullDefault.Volume.VolumeValue_Unit,
                LowerLimit.Volume.VolumeValue, UpperLimit.Volume.VolumeValue, FullDefault.Volume.VolumeValue, true, true);
            this.AddElement(m_volumeValueDescriptor);

            // Speed mode and value follow the same pattern as volume, with their own limits and
            // defaults from the Speed sub-objects.
            List<EnumEntry> entriesSpeedModeEnumEntries = new List<EnumEntry>();
            entriesSpeedModeEnumEntries.Add(new EnumEntry("Default", SpeedModeEnum.Speed_Default, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Default));
            entriesSpeedModeEnumEntries.Add(new EnumEntry("Maximum", SpeedModeEnum.Speed_Max, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Max));
            entriesSpeedModeEnumEntries.Add(new EnumEntry("Set", SpeedModeEnum.Speed_Specified, SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Specified));

            m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Speed_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedMode,
                FullDefault.Speed.SpeedMode, entriesSpeedModeEnumEntries,
                false, true);
            this.AddElement(m_speedModeDescriptor);
            m_speedValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Speed_Value",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedValue, FullDefault.Speed.SpeedValue_Unit,
                LowerLimit.Speed.SpeedValue, UpperLimit.Speed.SpeedValue, FullDefault.Speed.SpeedValue, true, true);
            this.AddElement(m_speedValueDescriptor);

            // The location is a free string argument with no limits. Its default is the UI form of
            // FullDefault's sampler position.
            m_locationValueDescriptor = new AutomationItemArgumentDescriptorString(this, "Location",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString, FullDefault.SamplerPosition.UILocationString, true, true);
            this.AddElement(m_locationValueDescriptor);

            // VialPlus is an integer argument with an empty unit string, bounded by the VialPlus
            // limits.
            m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialPlus", SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber, string.Empty,
                                        LowerLimit.VialPlus.VialNumber, UpperLimit.VialPlus.VialNumber, FullDefault.VialPlus.VialNumber, true, true);
            this.AddElement(m_vialPlusDescriptor);

            // On HipAls samplers only, each of tray, unit, row and column becomes a bounded
            // integer argument. On other samplers these arguments are never registered and their
            // fields remain null.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Tray",
                                            SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray, string.Empty,
                                            LowerLimit.TrayPlus.Tray, UpperLimit.TrayPlus.Tray, FullDefault.TrayPlus.Tray, true, true);
                this.AddElement(m_locationPlus_TrayDescriptor);

                m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Unit",
                                            SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit, string.Empty,
                                            LowerLimit.TrayPlus.Unit, UpperLimit.TrayPlus.Unit, FullDefault.TrayPlus.Unit, true, true);
                this.AddElement(m_locationPlus_UnitDescriptor);

                m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Row",
                                            SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row, string.Empty,
                                            LowerLimit.TrayPlus.Row, UpperLimit.TrayPlus.Row, FullDefault.TrayPlus.Row, true, true);
                this.AddElement(m_locationPlus_RowDescriptor);

                m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInt(this, "LocationPlus_Column",
                                            SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column, string.Empty,
                                            LowerLimit.TrayPlus.Column, UpperLimit.TrayPlus.Column, FullDefault.TrayPlus.Column, true, true);
                this.AddElement(m_locationPlus_ColumnDescriptor);
            }

            // Offset mode choices: Default, Method and "Set", which maps to Offset_Defined and
            // pairs with Offset_Value.
            List<EnumEntry> entriesOffsetModeEnumEntries = new List<EnumEntry>();
            entriesOffsetModeEnumEntries.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
            entriesOffsetModeEnumEntries.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
            entriesOffsetModeEnumEntries.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));

            // Unlike the source, volume and speed mode descriptors, this one passes true as the
            // first of the two trailing flags.
            m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode,
                FullDefault.Offset.OffsetMode, entriesOffsetModeEnumEntries,
                true, true);
            this.AddElement(m_offsetModeDescriptor);
            m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Offset_Value",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue, FullDefault.Offset.OffsetValue_Unit,
                LowerLimit.Offset.OffsetValue, UpperLimit.Offset.OffsetValue, FullDefault.Offset.OffsetValue, true, true);
            this.AddElement(m_offsetValueDescriptor);
        }


		/// <summary>
		/// Fills entryValue from the instruction. Source, volume mode and speed mode are always
		/// written. Every other argument is written only when the instruction's matching Specified
		/// flag is set, so entryValue can hold fewer entries than there are descriptors.
		/// </summary>
		protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionDraw pretreatmentInstruction)
		{
			// The base call runs first, and its result is returned unchanged. The entries below
			// are appended to entryValue after whatever the base added.
			IAutomationItemResult result = base.GetValue(entryValue, pretreatmentInstruction);

            // MapValue turns the enum member into the descriptor's value, using the EnumEntry list
            // built in OnInit.
            entryValue.AddEntry(m_sourceDescriptor.MapValue(pretreatmentInstruction.Source));

            entryValue.AddEntry(m_volumeModeDescriptor.MapValue(pretreatmentInstruction.Volume.VolumeMode));
            // Example: an instruction with Vol_Default and VolumeValueSpecified false exports only
            // Volume_Mode. With Vol_Specified and the flag set, it also exports Volume_Value.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified == true)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_volumeValueDescriptor.ID, pretreatmentInstruction.Volume.VolumeValue));
            }

            entryValue.AddEntry(m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));
            if (pretreatmentInstruction.Speed.SpeedValueSpecified == true)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_speedValueDescriptor.ID, pretreatmentInstruction.Speed.SpeedValue));
            }

            // The location and VialPlus values are each written only when their own Specified flag
            // is set, independent of the chosen Source.
            if (pretreatmentInstruction.SamplerPositionSpecified == true)
            {
                entryValue.AddEntry(new AutomationItemValueString(m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }

            if (pretreatmentInstruction.VialPlusSpecified == true)
            {
                entryValue.AddEntry(new AutomationItemValueInt(m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
            }

            // Tray-plus values need both TrayPlusSpecified and a non-null descriptor. On a
            // non-HipAls sampler, a TrayPlus set on the instruction is not exported at all.
            if (pretreatmentInstruction.TrayPlusSpecified == true)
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

            // The offset mode is itself conditional here, unlike the volume and speed modes. The
            // offset value needs both flags.
            if (pretreatmentInstruction.OffsetSpecified == true)
            {
                entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
                if (pretreatmentInstruction.Offset.OffsetValueSpecified == true)
                {
                    entryValue.AddEntry(new AutomationItemValueDouble(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
                }
            }
			return result;
		}

		/// <summary>
		/// Writes dictionary values into the instruction in a fixed order and removes each consumed
		/// key, so the caller's dictionary is changed. Which optional values are required is
		/// decided by the instruction's current Specified flags, not by which keys the dictionary
		/// holds.
		/// </summary>
		protected override IAutomationItemResult SetValue(InstructionDraw pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			// The base call runs first. Its result is returned at the end only if no required
			// parameter is missing.
			IAutomationItemResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // Source and both mode values use the dictionary indexer without a ContainsKey check.
            // A missing key raises KeyNotFoundException instead of a MissingParameterResult, and a
            // value of another type fails the cast.
            pretreatmentInstruction.Source = (DrawSourceEnum)m_sourceDescriptor.MapValue((IAutomationItemValueString)paramDict[m_sourceDescriptor.ID]);
            paramDict.Remove(m_sourceDescriptor.ID);

            pretreatmentInstruction.Volume.VolumeMode = (VolumeModeEnum)m_volumeModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_volumeModeDescriptor.ID]);
            paramDict.Remove(m_volumeModeDescriptor.ID);
            // The flag is read after VolumeMode has been assigned. On an early return, every
            // assignment made so far stays on the instruction. Example: if the flag is set but
            // Volume_Value is absent, Source and VolumeMode are already updated while speed is
            // untouched.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified == true)
            {
                if (paramDict.ContainsKey(m_volumeValueDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_volumeValueDescriptor.ID);
                }
                pretreatmentInstruction.Volume.VolumeValue = ((IAutomationItemValueDouble)paramDict[m_volumeValueDescriptor.ID]).Value;
                paramDict.Remove(m_volumeValueDescriptor.ID);
            }

            // The speed mode and value follow the same required-key rule and the same early-return
            // behaviour as volume.
            pretreatmentInstruction.Speed.SpeedMode = (SpeedModeEnum)m_speedModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_speedModeDescriptor.ID]);
            paramDict.Remove(m_speedModeDescriptor.ID);
            if (pretreatmentInstruction.Speed.SpeedValueSpecified == true)
            {
                if (paramDict.ContainsKey(m_speedValueDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_speedValueDescriptor.ID);
                }
                pretreatmentInstruction.Speed.SpeedValue = ((IAutomationItemValueDouble)paramDict[m_speedValueDescriptor.ID]).Value;
                paramDict.Remove(m_speedValueDescriptor.ID);
            }

            // Location and VialPlus are each required only when their Specified flag is set. Each
            // returns MissingParameterResult naming its own ID.
            if (pretreatmentInstruction.SamplerPositionSpecified == true)
            {
                if (paramDict.ContainsKey(m_locationValueDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_locationValueDescriptor.ID);
                }
                pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString)paramDict[m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(m_locationValueDescriptor.ID);
            }

            if (pretreatmentInstruction.VialPlusSpecified == true)
            {
                if (paramDict.ContainsKey(m_vialPlusDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }
                pretreatmentInstruction.VialPlus.VialNumber = ((IAutomationItemValueInt)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
            }

            // Each tray-plus part is checked and consumed separately. A missing Unit therefore
            // returns after Tray has already been written.
            if (m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified == true)
            {
                if (paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Tray = ((IAutomationItemValueInt)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
            }

            if (m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified == true)
            {
                if (paramDict.ContainsKey(m_locationPlus_UnitDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Unit = ((IAutomationItemValueInt)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
            }

            if (m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified == true)
            {
                if (paramDict.ContainsKey(m_locationPlus_RowDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Row = ((IAutomationItemValueInt)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_RowDescriptor.ID);
            }

            if (m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified == true)
            {
                if (paramDict.ContainsKey(m_locationPlus_ColumnDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Column = ((IAutomationItemValueInt)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
            }

            // Unlike the three mode keys at the top, the offset mode is checked with ContainsKey
            // and reported as missing rather than throwing.
            if (pretreatmentInstruction.OffsetSpecified == true)
            {
                if (paramDict.ContainsKey(m_offsetModeDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_offsetModeDescriptor.ID);
                }
                pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_offsetModeDescriptor.ID]);
                paramDict.Remove(m_offsetModeDescriptor.ID);
            }

            // Kept as a separate test, so the offset mode is assigned before the offset value is
            // required.
            if (pretreatmentInstruction.OffsetSpecified == true && pretreatmentInstruction.Offset.OffsetValueSpecified == true)
            {
                if (paramDict.ContainsKey(m_offsetValueDescriptor.ID) == false)
                {
                    return MissingParameterResult(m_offsetValueDescriptor.ID);
                }
                pretreatmentInstruction.Offset.OffsetValue = ((IAutomationItemValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(m_offsetValueDescriptor.ID);
            }
			return result;
		}

        /// <summary>
        /// Returns a fresh value holding the FullDefault setting for the argument whose ID matches
        /// entryID. IDs this class does not own are handed to the base class.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Enum defaults go through MapValue so they carry the same representation GetValue
            // produces. Numeric and string defaults are wrapped directly.
            if (entryID == m_sourceDescriptor.ID) return m_sourceDescriptor.MapValue(FullDefault.Source);

            if (entryID == m_volumeModeDescriptor.ID) return m_volumeModeDescriptor.MapValue(FullDefault.Volume.VolumeMode);
            if (entryID == m_volumeValueDescriptor.ID) return new AutomationItemValueDouble(m_volumeValueDescriptor.ID, FullDefault.Volume.VolumeValue);

            if (entryID == m_speedModeDescriptor.ID) return m_speedModeDescriptor.MapValue(FullDefault.Speed.SpeedMode);
            if (entryID == m_speedValueDescriptor.ID) return new AutomationItemValueDouble(m_speedValueDescriptor.ID, FullDefault.Speed.SpeedValue);

            if (entryID == m_locationValueDescriptor.ID) return new AutomationItemValueString(m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);

            if (entryID == m_vialPlusDescriptor.ID) return new AutomationItemValueInt(m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);

            // The null checks come first, so on non-HipAls samplers these IDs cause no
            // NullReferenceException and fall through to the offset checks and then to the base.
            if (m_locationPlus_TrayDescriptor != null && entryID == m_locationPlus_TrayDescriptor.ID) return new AutomationItemValueInt(m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
            if (m_locationPlus_UnitDescriptor != null && entryID == m_locationPlus_UnitDescriptor.ID) return new AutomationItemValueInt(m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
            if (m_locationPlus_RowDescriptor != null && entryID == m_locationPlus_RowDescriptor.ID) return new AutomationItemValueInt(m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
            if (m_locationPlus_ColumnDescriptor != null && entryID == m_locationPlus_ColumnDescriptor.ID) return new AutomationItemValueInt(m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);

            if (entryID == m_offsetModeDescriptor.ID) return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            if (entryID == m_offsetValueDescriptor.ID) return new AutomationItemValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);

            // Reached for any ID not matched above, including tray-plus IDs when those descriptors
            // were never created.
            return base.CreateElementValue(entryID);
        }
    }
}
