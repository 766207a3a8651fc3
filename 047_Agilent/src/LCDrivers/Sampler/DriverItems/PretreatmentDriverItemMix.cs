/*
 * Defines the "Mix" pretreatment instruction for the sampler and maps it between an InstructionMix
 * business object and named automation arguments. OnInit runs first and builds one descriptor per
 * argument; source, volume, speed and repetitions descriptors are always created, while the
 * location, vial-plus and tray-plus descriptors exist only when the device reports IsHipAls.
 * GetValue reads an instruction into an entry value, SetValue writes a dictionary of arguments
 * back into an instruction, and CreateElementValue supplies the default value for a single
 * argument ID. All three depend on the descriptor fields that OnInit filled, so they must not be
 * called before it.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// This driver item represents a pre treatment instruction - mix logic.
    /// </summary>
    public sealed class PretreatmentDriverItemMix :
		Agilent.LCDrivers.DriverItems.ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionMix>
    {
        /// <summary>
        /// Enum descriptor for the mix source; OnInit sets it, and GetValue, SetValue and
        /// CreateElementValue use it with no null check.
        /// </summary>
        private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum m_sourceDescriptor = null;

        /// <summary>
        /// Enum descriptor for the volume mode (default, maximum or set); when the instruction's
        /// VolumeValueSpecified flag is true, it is paired with m_volumeValueDescriptor.
        /// </summary>
        private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor = null;
        private Agilent.DriverBase.DriverItems.IntegerDriverItem m_volumeValueDescriptor = null;
        /// <summary>
        /// The speed mode and value descriptors follow the same mode-plus-optional-value pattern as
        /// the volume pair above.
        /// </summary>
        private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum m_speedModeDescriptor = null;
        private Agilent.DriverBase.DriverItems.IntegerDriverItem m_speedValueDescriptor = null;
        /// <summary>
        /// This field and the five ranged-string fields after it are assigned only on IsHipAls
        /// devices and stay null otherwise, so every use of them first checks for null.
        /// </summary>
        private Agilent.DriverBase.DriverItems.StringDriverItem m_locationValueDescriptor = null;
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_vialPlusDescriptor = null;
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_locationPlus_TrayDescriptor = null;
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_locationPlus_UnitDescriptor = null;
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_locationPlus_RowDescriptor = null;
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_locationPlus_ColumnDescriptor = null;
        /// <summary>
        /// Repetitions descriptor, created on every device; GetValue, SetValue and
        /// CreateElementValue use it with no null check.
        /// </summary>
        private Agilent.DriverBase.DriverItems.RangedStringDriverItem m_repetitionsDescriptor = null;

        /// <summary>
        /// Fixed identifier of this instruction type.
        /// </summary>
        public override string ID
        {
            get
            {
                return "Mix";
            }
        }

        /// <summary>
        /// Display name read from the pretreatment resource strings rather than the fixed ID.
        /// </summary>
        public override string Name
        {
            get
            {
                return Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.PT_InstructionMix;
            }
        }

        /// <summary>
        /// Builds and registers every argument descriptor; the later methods rely on the fields it
        /// sets, and their null checks depend on which fields it leaves null.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialization runs first so that Config and the inherited default and limit
            // objects are available to the code below.
            base.OnInit();

            // The source list holds Seat first and Air last, with the four position-based sources
            // between them only on IsHipAls devices: 2 entries on other devices and 6 on IsHipAls
            // devices.
            List<Agilent.DriverBase.DriverItems.EnumEntry> sourceValues = new List<Agilent.DriverBase.DriverItems.EnumEntry>();
            sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Seat", MixSourceEnum.Source_Seat,
							   Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Seat));
            // These sources refer to sample positions, vials and locations, so they are offered
            // only when the device-specific location descriptors below are also created.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("ActualPosition", MixSourceEnum.Source_ActPos,
							       Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPos));
                sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("ActualPositionPlusVial", MixSourceEnum.Source_ActPosPlusVial,
							       Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPosPlusVial));
                sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Location", MixSourceEnum.Source_Location,
							       Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Location));
                sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("ActualPositionPlusLocation", MixSourceEnum.Source_ActPosPlusLocationOffset,
							       Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_ActPosPlusLocationOffset));
            }
            // Air is added after the optional entries, so it is always the last choice whichever
            // branch ran.
            sourceValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Air", MixSourceEnum.Source_Air,
							   Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_MixSourceEnum_Source_Air));
			// The descriptor default comes from FullDefault.Source, which matches the value
			// CreateElementValue returns for this ID.
			m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Source", 
				Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, FullDefault.Source, sourceValues,false,true);
			AddElement(m_sourceDescriptor);

            // Volume mode offers three fixed choices on every device, each mapped to a
            // VolumeModeEnum value.
            List<Agilent.DriverBase.DriverItems.EnumEntry> volumeModeValues = new List<Agilent.DriverBase.DriverItems.EnumEntry>();
            volumeModeValues.Add(
                new Agilent.DriverBase.DriverItems.EnumEntry("Default", VolumeModeEnum.Vol_Default,
				    Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Default));
            volumeModeValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Maximum", VolumeModeEnum.Vol_Max,
							      Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Max));
            volumeModeValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Set", VolumeModeEnum.Vol_Specified,
							      Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_VolumeModeEnum_Vol_Specified));

            m_volumeModeDescriptor = new Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum(this, "Volume_Mode",
				Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeMode, FullDefault.Volume.VolumeMode, volumeModeValues,false,true);
			AddElement(m_volumeModeDescriptor);

			// Integer item bounded by LowerLimit.Volume.VolumeValue and
			// UpperLimit.Volume.VolumeValue, with the unit and default taken from
			// FullDefault.Volume; the speed value item below is built the same way.
			m_volumeValueDescriptor=new Agilent.DriverBase.DriverItems.IntegerDriverItem(this, "Volume_Value",
				  Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Volume_VolumeValue, FullDefault.Volume.VolumeValue_Unit,
				  LowerLimit.Volume.VolumeValue, UpperLimit.Volume.VolumeValue, FullDefault.Volume.VolumeValue, true, true);
			AddElement(m_volumeValueDescriptor);

            // Speed mode offers the same three choices as volume mode, mapped to SpeedModeEnum
            // values.
            List<Agilent.DriverBase.DriverItems.EnumEntry> speedModeValues = new List<Agilent.DriverBase.DriverItems.EnumEntry>();
            speedModeValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Default", SpeedModeEnum.Speed_Default,
							Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Default));
            speedModeValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Maximum", SpeedModeEnum.Speed_Max,
							Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Max));
            speedModeValues.Add(new Agilent.DriverBase.DriverItems.EnumEntry("Set", SpeedModeEnum.Speed_Specified,
							Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Enum_SpeedModeEnum_Speed_Specified));
			m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Speed_Mode",
				Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedMode, FullDefault.Speed.SpeedMode, speedModeValues,false,true);
			AddElement(m_speedModeDescriptor);

			m_speedValueDescriptor = new Agilent.DriverBase.DriverItems.IntegerDriverItem(this, "Speed_Value",
				  Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Speed_SpeedValue, FullDefault.Speed.SpeedValue_Unit,
				  LowerLimit.Speed.SpeedValue, UpperLimit.Speed.SpeedValue, FullDefault.Speed.SpeedValue, true, true);
			AddElement(m_speedValueDescriptor);

            // Gates every position-related descriptor on the same capability flag used for the
            // source list, so the extra source choices and their arguments appear together.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                // Free-form string item for the location, defaulting to
                // FullDefault.SamplerPosition.UILocationString.
                m_locationValueDescriptor = new Agilent.DriverBase.DriverItems.StringDriverItem(this, "Location",
                      Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString,
                      FullDefault.SamplerPosition.UILocationString, true, true);
                AddElement(m_locationValueDescriptor);


                // The vial-plus and tray-plus items are ranged strings, each with its own lower
                // limit, upper limit and default from LowerLimit, UpperLimit and FullDefault.
                m_vialPlusDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "VialPlus",
                      Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber,
                      string.Empty,
                      LowerLimit.VialPlus.VialNumber,UpperLimit.VialPlus.VialNumber, FullDefault.VialPlus.VialNumber, true, true);
                AddElement(m_vialPlusDescriptor);

                // The tray, unit, row and column items together describe the TrayPlus part of the
                // instruction; GetValue and SetValue handle all four under one TrayPlusSpecified
                // flag.
                m_locationPlus_TrayDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "LocationPlus_Tray",
                               Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray,
                             string.Empty,
                             LowerLimit.TrayPlus.Tray, UpperLimit.TrayPlus.Tray, FullDefault.TrayPlus.Tray, true, true);
                AddElement(m_locationPlus_TrayDescriptor);

                m_locationPlus_UnitDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "LocationPlus_Unit",
                    Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit,
                    string.Empty,
                    LowerLimit.TrayPlus.Unit, UpperLimit.TrayPlus.Unit, FullDefault.TrayPlus.Unit, true, true);
                AddElement(m_locationPlus_UnitDescriptor);

                m_locationPlus_RowDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "LocationPlus_Row",
                    Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row,
                    string.Empty,
                    LowerLimit.TrayPlus.Row, UpperLimit.TrayPlus.Row, FullDefault.TrayPlus.Row, true, true);
                  AddElement(m_locationPlus_RowDescriptor);

                m_locationPlus_ColumnDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "LocationPlus_Column",
                    Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column,
                    string.Empty,
                    LowerLimit.TrayPlus.Column, UpperLimit.TrayPlus.Column, FullDefault.TrayPlus.Column, true, true);
                AddElement(m_locationPlus_ColumnDescriptor);
            }
            // Repetitions sits outside the IsHipAls block and is created on every device, so code
            // that uses it does not check for null.
            m_repetitionsDescriptor = new Agilent.DriverBase.DriverItems.RangedStringDriverItem(this, "Repetitions",
				  Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Repetitions,
				  string.Empty,
				  LowerLimit.Repetitions, UpperLimit.Repetitions, FullDefault.Repetitions,false,true);
			AddElement(m_repetitionsDescriptor);
		}

        /// <summary>
        /// Appends this instruction's arguments to entryValue after the base entries and returns
        /// the object the base produced; entryValue is changed in place.
        /// </summary>
        protected internal override Agilent.DriverBase.DriverItems.IAutomationValueObject GetValue(Agilent.LCDrivers.DriverItems.ComplexPretreatmentTableEntryValue entryValue, Agilent.LCDrivers.Sampler.BusinessObjects.InstructionMix pretreatmentInstruction)
        {
            // The base call runs first so that its entries come before the mix-specific ones in
            // entryValue.
            IAutomationValueObject retValue = base.GetValue(entryValue, pretreatmentInstruction);

            // The enum descriptors convert the business enum to their argument value through
            // MapValue; source, both modes and repetitions are always added.
            entryValue.AddEntry(m_sourceDescriptor.MapValue(pretreatmentInstruction.Source));

            entryValue.AddEntry(m_volumeModeDescriptor.MapValue(pretreatmentInstruction.Volume.VolumeMode));

            // The numeric volume is emitted only when the instruction flags it as specified, so a
            // default or maximum mode adds no value entry.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified)
            {
                entryValue.AddEntry(new Agilent.DriverBase.DriverItems.IntegerValue(m_volumeValueDescriptor.ID, pretreatmentInstruction.Volume.VolumeValue));
            }
            entryValue.AddEntry(m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));

            if (pretreatmentInstruction.Speed.SpeedValueSpecified)
            {
                entryValue.AddEntry(new Agilent.DriverBase.DriverItems.IntegerValue(m_speedValueDescriptor.ID, pretreatmentInstruction.Speed.SpeedValue));
            }
            // The Specified flag alone is not enough: on devices that are not IsHipAls the
            // descriptor is null, and the location is left out even if the instruction has one.
            if (pretreatmentInstruction.SamplerPositionSpecified &&
                m_locationValueDescriptor != null)
            {
                entryValue.AddEntry(new Agilent.DriverBase.DriverItems.StringValue(m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }
            // For example, on a device that is not IsHipAls, an instruction with VialPlusSpecified
            // true still adds no vial-plus entry because the descriptor is null.
            if (pretreatmentInstruction.VialPlusSpecified &&
                m_vialPlusDescriptor != null)
            {
                entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
            }
            // One flag controls all four tray-plus parts; each part is still checked separately
            // for a null descriptor.
            if (pretreatmentInstruction.TrayPlusSpecified)
            {
                if (m_locationPlus_TrayDescriptor != null)
                {
                    entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_TrayDescriptor.ID, pretreatmentInstruction.TrayPlus.Tray));
                }
                if (m_locationPlus_UnitDescriptor != null)
                {
                    entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_UnitDescriptor.ID, pretreatmentInstruction.TrayPlus.Unit));
                }
                if (m_locationPlus_RowDescriptor != null)
                {
                    entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_RowDescriptor.ID, pretreatmentInstruction.TrayPlus.Row));
                }
                if (m_locationPlus_ColumnDescriptor != null)
                {
                    entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_ColumnDescriptor.ID, pretreatmentInstruction.TrayPlus.Column));
                }
            }
            // Worked count: with no value flags set, this method adds 4 entries (source, volume
            // mode, speed mode, repetitions); on an IsHipAls device with every flag true it adds
            // 12 (4 + 2 values + location + vial + 4 tray parts).
            entryValue.AddEntry(new Agilent.DriverBase.DriverItems.RangedStringValue(m_repetitionsDescriptor.ID, pretreatmentInstruction.Repetitions));

            return retValue;
        }

        /// <summary>
        /// Writes arguments from paramDict into the instruction after the base has handled its own
        /// part, and removes each key it uses from paramDict. It returns the base result on
        /// success, or a MissingParameterResult for the first optional argument that is absent.
        /// </summary>
        protected internal override Agilent.DriverBase.DriverItems.IAutomationValueObject SetValue(Agilent.LCDrivers.Sampler.BusinessObjects.InstructionMix pretreatmentInstruction,
          Dictionary<string, Agilent.DriverBase.DriverItems.IArgument> paramDict,
          Agilent.DriverBase.DriverItems.RollbackSeverity rollbackSeverity)
        {
            // The base runs first; its result is what this method returns when every argument
            // below is found.
            Agilent.DriverBase.DriverItems.IAutomationValueObject retValue = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The Dictionary indexer throws KeyNotFoundException when the source key is missing,
            // and the cast throws if the argument is not an IStringValue; required arguments get
            // no MissingParameterResult.
            pretreatmentInstruction.Source = (MixSourceEnum)m_sourceDescriptor.MapValue((Agilent.DriverBase.DriverItems.IStringValue)paramDict[m_sourceDescriptor.ID]);
            // Removing each consumed key leaves paramDict holding only the keys this method did
            // not read.
            paramDict.Remove(m_sourceDescriptor.ID);

            // The volume mode is stored before the VolumeValueSpecified check below, so the check
            // sees the instruction after this assignment.
            pretreatmentInstruction.Volume.VolumeMode = (VolumeModeEnum)m_volumeModeDescriptor.MapValue((Agilent.DriverBase.DriverItems.IStringValue)paramDict[m_volumeModeDescriptor.ID]);
            paramDict.Remove(m_volumeModeDescriptor.ID);


            // The value is read only when the instruction reports it as specified; when the flag
            // is false, any Volume_Value argument stays in paramDict and is ignored here.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified)
            {
                if (!paramDict.ContainsKey(m_volumeValueDescriptor.ID))
                {
                    // Returning early leaves the instruction partly updated: the source and volume
                    // mode are already written and their keys removed, while speed and everything
                    // later keep their old values.
                    return MissingParameterResult(m_volumeValueDescriptor.ID);
                }
                pretreatmentInstruction.Volume.VolumeValue = ((Agilent.DriverBase.DriverItems.IIntegerValue)paramDict[m_volumeValueDescriptor.ID]).Value;
                paramDict.Remove(m_volumeValueDescriptor.ID);
            }

            // Like the source and volume mode, the speed mode is required and is read with the
            // throwing indexer.
            pretreatmentInstruction.Speed.SpeedMode = (SpeedModeEnum)m_speedModeDescriptor.MapValue((Agilent.DriverBase.DriverItems.IStringValue)paramDict[m_speedModeDescriptor.ID]);
            paramDict.Remove(m_speedModeDescriptor.ID);

            // Same pattern as volume: the presence check and early return happen only when
            // SpeedValueSpecified is true.
            if (pretreatmentInstruction.Speed.SpeedValueSpecified)
            {
                if (!paramDict.ContainsKey(m_speedValueDescriptor.ID))
                {
                    return MissingParameterResult(m_speedValueDescriptor.ID);
                }
                pretreatmentInstruction.Speed.SpeedValue =
                    ((Agilent.DriverBase.DriverItems.IIntegerValue)paramDict[m_speedValueDescriptor.ID]).Value;
                paramDict.Remove(m_speedValueDescriptor.ID);
            }
            // The descriptor is tested for null before its ID is used, so on devices that are not
            // IsHipAls this block is skipped whatever SamplerPositionSpecified says.
            if (m_locationValueDescriptor != null &&
                pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(m_locationValueDescriptor.ID))
                {
                    return MissingParameterResult(m_locationValueDescriptor.ID);
                }
                pretreatmentInstruction.SamplerPosition.UILocationString =
                    ((Agilent.DriverBase.DriverItems.IStringValue)paramDict[m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(m_locationValueDescriptor.ID);
            }
            // The vial-plus value is read as an IRangedStringValue and stored as the VialNumber
            // string.
            if (m_vialPlusDescriptor != null &&
                pretreatmentInstruction.VialPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_vialPlusDescriptor.ID))
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }
                pretreatmentInstruction.VialPlus.VialNumber =
                    ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
            }
            // The four tray-plus blocks run in order tray, unit, row, column; if unit is missing,
            // the tray is already written and its key removed before the method returns.
            if (m_locationPlus_TrayDescriptor != null &&
                pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Tray =
                    ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
            }
            if (m_locationPlus_UnitDescriptor != null &&
                pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_UnitDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Unit =
                    ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
            }
            if (m_locationPlus_RowDescriptor != null &&
                pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_RowDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Row =
                    ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_RowDescriptor.ID);
            }
            if (m_locationPlus_ColumnDescriptor != null &&
                pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_ColumnDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Column =
                    ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
            }

            // Repetitions is read last with the throwing indexer, so a missing key raises an
            // exception only after all earlier fields are already written.
            pretreatmentInstruction.Repetitions = ((Agilent.DriverBase.DriverItems.IRangedStringValue)paramDict[m_repetitionsDescriptor.ID]).Value;
            paramDict.Remove(m_repetitionsDescriptor.ID);

            return retValue;
        }

        /// <summary>
        /// Returns a fresh argument holding the FullDefault value for the given ID, comparing the
        /// ID against each descriptor in turn and passing unmatched IDs to the base.
        /// </summary>
        public override Agilent.DriverBase.DriverItems.IArgument CreateElementValue(string entryID)
        {
            // String equality here compares values, so any ID string equal to the descriptor's ID
            // matches.
            if (entryID == m_sourceDescriptor.ID)
            {
                return m_sourceDescriptor.MapValue(FullDefault.Source);
            }
            if (entryID == m_volumeModeDescriptor.ID)
            {
                return m_volumeModeDescriptor.MapValue(FullDefault.Volume.VolumeMode);
            }
            // The value defaults are built directly as IntegerValue, while the mode defaults go
            // through the enum descriptor's MapValue.
            if (entryID == m_volumeValueDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.IntegerValue(m_volumeValueDescriptor.ID, FullDefault.Volume.VolumeValue);
            }
            if (entryID == m_speedModeDescriptor.ID)
            {
                return m_speedModeDescriptor.MapValue(FullDefault.Speed.SpeedMode);
            }
            if (entryID == m_speedValueDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.IntegerValue(m_speedValueDescriptor.ID, FullDefault.Speed.SpeedValue);
            }
            // The null test comes first because these descriptors exist only on IsHipAls devices;
            // elsewhere, their IDs fall through to the base.
            if (m_locationValueDescriptor != null &&
                entryID == m_locationValueDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.StringValue(m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }
            if (m_vialPlusDescriptor != null &&
                entryID == m_vialPlusDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
            }
            if (m_locationPlus_TrayDescriptor != null &&
                entryID == m_locationPlus_TrayDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
            }
            if (m_locationPlus_UnitDescriptor != null &&
                entryID == m_locationPlus_UnitDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
            }
            if (m_locationPlus_RowDescriptor != null &&
                entryID == m_locationPlus_RowDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
            }
            if (m_locationPlus_ColumnDescriptor != null &&
                entryID == m_locationPlus_ColumnDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);
            }
            // Repetitions exists on every device, so it needs no null check.
            if (entryID == m_repetitionsDescriptor.ID)
            {
                return new Agilent.DriverBase.DriverItems.RangedStringValue(m_repetitionsDescriptor.ID, FullDefault.Repetitions);
            }
            // IDs that match none of this class's descriptors, including position IDs on devices
            // that are not IsHipAls, are resolved by the base class.
            return base.CreateElementValue(entryID);
        }
	}
}
