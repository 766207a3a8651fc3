/*
 * Converts a sampler eject pretreatment instruction to and from a flat set of named automation
 * parameters. OnInit builds one argument descriptor per parameter and keeps it in a field.
 * GetValue, SetValue and CreateElementValue all read those fields, so OnInit must have run before
 * any of them is called. GetValue reads an InstructionEject and appends entries to a table entry
 * value, and SetValue consumes keys from a parameter dictionary and writes them back into the
 * instruction. Whether the device reports IsHipAls when OnInit runs decides both the extra
 * destination choices and whether the four location-plus descriptors exist at all.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using R = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// A table entry that represents an instruction that will tell the auto sampler to eject the vial in the pickup seat back to a location.
    /// </summary>
    public sealed class PretreatmentDriverItemEject : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionEject>
    {
        #region Fields
        /// <summary>
        /// Descriptors created in OnInit. Each pairs an instruction field with the parameter keyed
        /// by its ID, and each stays null until OnInit has run.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_destinationDescriptor;
        private AutomationItemArgumentDescriptorEnum m_volumeModeDescriptor;
        private DoubleDescriptor m_volumeValueDescriptor;
        private AutomationItemArgumentDescriptorEnum m_speedModeDescriptor;
        private DoubleDescriptor m_speedValueDescriptor;
        private SamplerPositionDescriptor m_locationValueDescriptor;
        private IntegerDescriptor m_vialPlusDescriptor;
        /// <summary>
        /// These four tray, unit, row and column descriptors are created only when the device
        /// reported IsHipAls at init and otherwise stay null. Every later use of them in this class
        /// checks for null first.
        /// </summary>
        private IntegerDescriptor m_locationPlus_TrayDescriptor;
        private IntegerDescriptor m_locationPlus_UnitDescriptor;
        private IntegerDescriptor m_locationPlus_RowDescriptor;
        private IntegerDescriptor m_locationPlus_ColumnDescriptor;
        private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        private DoubleDescriptor m_offsetValueDescriptor;
        #endregion
        #region Properties
        /// <summary>
        /// Gets the unique identifier of the device table entry, which is used to locate a device table entry. 
        /// </summary>
        /// <value>The element identifier.</value>
        public override string ID
        {
            // This is a fixed literal, while Name below comes from the resource class R, so the
            // two can differ in wording.
            get
            {
                // A plain constant that the same instance returns every time; changing it changes
                // the key this entry is found by.
                return "Eject";
            }
        }
        /// <summary>
        /// Gets the name of the pretreatment instruction.
        /// </summary>
        /// <value>The pretreatment instruction's name.</value>
        public override string Name
        {
            // The display name is read from R on every get and is not cached here.
            get
            {
                return R.PT_InstructionEject;
            }
        }
        #endregion
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialization runs before any descriptor is built. The rest of this method
            // reads this.Config and the FullDefault, LowerLimit and UpperLimit objects, so these
            // must be usable at this point.
            base.OnInit();
            // Create the various argument enumerations and descriptors
            #region Destination
            List<EnumEntry> destEntries = new List<EnumEntry>();
            // Each EnumEntry pairs a key string, the enum value and its display text; the list
            // passed to the descriptor is the set of choices it offers.
            destEntries.Add(new EnumEntry("ActualPosition", EjectDestinationEnum.Dest_ActPos, R.Enum_EjectDestinationEnum_Dest_ActPos));
            destEntries.Add(new EnumEntry("ActualPositionPlusVial", EjectDestinationEnum.Dest_ActPosPlusVial, R.Enum_EjectDestinationEnum_Dest_ActPosPlusVial));
            destEntries.Add(new EnumEntry("Location", EjectDestinationEnum.Dest_Location, R.Enum_EjectDestinationEnum_Dest_Location));
            destEntries.Add(new EnumEntry("Seat", EjectDestinationEnum.Dest_Seat, R.Enum_EjectDestinationEnum_Dest_Seat));

            // On an IsHipAls device the destination list grows from four choices to six. On other
            // devices Dest_ActPosPlusLocationOffset and Dest_Waste have no entry in this
            // descriptor's list.
            if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                destEntries.Add(new EnumEntry("ActualPositionPlusLocation", EjectDestinationEnum.Dest_ActPosPlusLocationOffset, R.Enum_EjectDestinationEnum_Dest_ActPosPlusLocationOffset));
                destEntries.Add(new EnumEntry("Waste", EjectDestinationEnum.Dest_Waste, R.Enum_EjectDestinationEnum_Dest_Waste));
            }
            // The default choice is FullDefault.Source, the same value CreateElementValue returns
            // for this ID.
            m_destinationDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Destination", R.String_Destination,
                FullDefault.Source, destEntries, false, true);
            // Elements are added in a fixed order: destination, volume, speed, location, vial,
            // tray parts and offset. GetValue appends entries in the same order.
            AddElement(m_destinationDescriptor);
            #endregion
            #region Volume_Mode
            // The three volume modes are Default, Maximum and Set. Volume_Value below carries the
            // number, which is read and written only when the instruction sets
            // VolumeValueSpecified.
            List<EnumEntry> volModeEntries = new List<EnumEntry>();
            volModeEntries.Add(new EnumEntry("Default", VolumeModeEnum.Vol_Default, R.Enum_VolumeModeEnum_Vol_Default));
            volModeEntries.Add(new EnumEntry("Maximum", VolumeModeEnum.Vol_Max, R.Enum_VolumeModeEnum_Vol_Max));
            volModeEntries.Add(new EnumEntry("Set", VolumeModeEnum.Vol_Specified, R.Enum_VolumeModeEnum_Vol_Specified));
            m_volumeModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Volume_Mode", R.Property_PretreatmentInstruction_Volume_VolumeMode,
                FullDefault.Volume.VolumeMode, volModeEntries, false, true);
            AddElement(m_volumeModeDescriptor);
            #endregion
            #region Volume_Value
            // The unit, lower limit, upper limit and default all come from FullDefault, LowerLimit
            // and UpperLimit, so a change to the range belongs in those objects, not here.
            m_volumeValueDescriptor = new DoubleDescriptor(this, "Volume_Value", R.Property_PretreatmentInstruction_Volume_VolumeValue,
                FullDefault.Volume.VolumeValue_Unit, LowerLimit.Volume.VolumeValue, UpperLimit.Volume.VolumeValue,
                FullDefault.Volume.VolumeValue, true, true);
            AddElement(m_volumeValueDescriptor);
            #endregion
            #region Speed_Mode
            // Speed mode has the same three-way shape as volume mode, and Speed_Value is its
            // numeric companion.
            List<EnumEntry> speedModeEntries = new List<EnumEntry>();
            speedModeEntries.Add(new EnumEntry("Default", SpeedModeEnum.Speed_Default, R.Enum_SpeedModeEnum_Speed_Default));
            speedModeEntries.Add(new EnumEntry("Maximum", SpeedModeEnum.Speed_Max, R.Enum_SpeedModeEnum_Speed_Max));
            speedModeEntries.Add(new EnumEntry("Set", SpeedModeEnum.Speed_Specified, R.Enum_SpeedModeEnum_Speed_Specified));
            m_speedModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Speed_Mode", R.Property_PretreatmentInstruction_Speed_SpeedMode,
                FullDefault.Speed.SpeedMode, speedModeEntries, false, true);
            AddElement(m_speedModeDescriptor);
            #endregion
            #region Speed_Value
            // Bounds and default come from the Speed sections of the shared limit and default
            // objects.
            m_speedValueDescriptor = new DoubleDescriptor(this, "Speed_Value", R.Property_PretreatmentInstruction_Speed_SpeedValue,
                FullDefault.Speed.SpeedValue_Unit, LowerLimit.Speed.SpeedValue, UpperLimit.Speed.SpeedValue,
                FullDefault.Speed.SpeedValue, true, true);
            AddElement(m_speedValueDescriptor);
            #endregion
            #region Location
            // The location is held as the sampler position's UI location string, not as separate
            // numeric coordinates.
            m_locationValueDescriptor = new SamplerPositionDescriptor(this, "Location", R.Property_PretreatmentInstruction_SamplerPosition_LocationString,
                FullDefault.SamplerPosition.UILocationString, true, true);
            AddElement(m_locationValueDescriptor);
            #endregion
            #region VialPlus
            // VialPlus has no unit, so String.Empty fills the unit argument. Its range runs from
            // LowerLimit.VialPlus.VialNumber to UpperLimit.VialPlus.VialNumber.
            m_vialPlusDescriptor = new IntegerDescriptor(this, "VialPlus", R.Property_PretreatmentInstruction_VialPlus_VialNumber,
                String.Empty, LowerLimit.VialPlus.VialNumber, UpperLimit.VialPlus.VialNumber,
                FullDefault.VialPlus.VialNumber, true, true);
            AddElement(m_vialPlusDescriptor);
            #endregion
            #region LocationPlus
            // This is the same capability test used for the destination list. On other devices
            // none of the four descriptors is created, and each one's field stays null.
            if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_locationPlus_TrayDescriptor = new IntegerDescriptor(this, "LocationPlus_Tray", R.Property_PretreatmentInstruction_TrayPlus_Tray,
                    String.Empty, LowerLimit.TrayPlus.Tray, UpperLimit.TrayPlus.Tray,
                    FullDefault.TrayPlus.Tray, true, true);
                AddElement(m_locationPlus_TrayDescriptor);
                m_locationPlus_UnitDescriptor = new IntegerDescriptor(this, "LocationPlus_Unit", R.Property_PretreatmentInstruction_TrayPlus_Unit,
                    String.Empty, LowerLimit.TrayPlus.Unit, UpperLimit.TrayPlus.Unit,
                    FullDefault.TrayPlus.Unit, true, true);
                AddElement(m_locationPlus_UnitDescriptor);
                m_locationPlus_RowDescriptor = new IntegerDescriptor(this, "LocationPlus_Row", R.Property_PretreatmentInstruction_TrayPlus_Row,
                    String.Empty, LowerLimit.TrayPlus.Row, UpperLimit.TrayPlus.Row,
                    FullDefault.TrayPlus.Row, true, true);
                AddElement(m_locationPlus_RowDescriptor);
                m_locationPlus_ColumnDescriptor = new IntegerDescriptor(this, "LocationPlus_Column", R.Property_PretreatmentInstruction_TrayPlus_Column,
                    String.Empty, LowerLimit.TrayPlus.Column, UpperLimit.TrayPlus.Column,
                    FullDefault.TrayPlus.Column, true, true);
                AddElement(m_locationPlus_ColumnDescriptor);
            }
            #endregion
            #region Offset_Mode
            // The offset modes are Default, Method and Set; Offset_Value below holds the number
            // used with them.
            List<EnumEntry> offsetModeEntries = new List<EnumEntry>();
            offsetModeEntries.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, R.Enum_OffsetEnum_Offset_Default));
            offsetModeEntries.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, R.Enum_OffsetEnum_Offset_Method));
            offsetModeEntries.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, R.Enum_OffsetEnum_Offset_Defined));
            // Unlike the other enum descriptors here, this one passes true as its first flag.
            m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", R.Property_PretreatmentInstruction_Offset_OffsetMode,
                FullDefault.Offset.OffsetMode, offsetModeEntries, true, true);
            AddElement(m_offsetModeDescriptor);
            #endregion
            #region Offset_Value
            // Unit, bounds and default come from the Offset sections of the shared objects.
            m_offsetValueDescriptor = new DoubleDescriptor(this, "Offset_Value", R.Property_PretreatmentInstruction_Offset_OffsetValue,
                FullDefault.Offset.OffsetValue_Unit, LowerLimit.Offset.OffsetValue, UpperLimit.Offset.OffsetValue,
                FullDefault.Offset.OffsetValue, true, true);
            AddElement(m_offsetValueDescriptor);
            #endregion
        }
        /// <summary>
        /// Gets the value of an instruction.
        /// </summary>
        /// <param name="entryValue">The prepopulated clause instruction entry value to add to.</param>
        /// <param name="pretreatmentInstruction">The pretreatment instruction to read from.</param>
        /// <returns>The sub-validation result.</returns>
        protected internal override ProcessingResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionEject pretreatmentInstruction)
        {
            // The base fills in its entries first. Its result is handed back unchanged at the end,
            // because this override only appends entries and never alters it.
            ProcessingResult result = base.GetValue(entryValue, pretreatmentInstruction);
            // Destination has no specified flag, so it is always written, even when it equals the
            // default.
            entryValue.AddEntry(m_destinationDescriptor.MapValue(pretreatmentInstruction.Source));
            // Get the volume mode/value
            entryValue.AddEntry(m_volumeModeDescriptor.MapValue(pretreatmentInstruction.Volume.VolumeMode));
            // The volume mode is always written, but the value is written only when the flag is
            // set. An instruction with VolumeValueSpecified false yields a Volume_Mode entry and
            // no Volume_Value entry.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified)
            {
                // The entry is keyed by the descriptor's ID, which is the same key SetValue later
                // looks up in paramDict.
                entryValue.AddEntry(new ComplexItemAutomationParameterValueDouble(m_volumeValueDescriptor.ID,
                    pretreatmentInstruction.Volume.VolumeValue));
            }
            // Get the speed mode/value
            entryValue.AddEntry(m_speedModeDescriptor.MapValue(pretreatmentInstruction.Speed.SpeedMode));
            // Speed follows the same rule: the mode is always written, and the value only when
            // SpeedValueSpecified is true.
            if (pretreatmentInstruction.Speed.SpeedValueSpecified)
            {
                entryValue.AddEntry(new ComplexItemAutomationParameterValueDouble(m_speedValueDescriptor.ID,
                    pretreatmentInstruction.Speed.SpeedValue));
            }
            // The location string is written only when the instruction flags a sampler position.
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                entryValue.AddEntry(new ComplexItemAutomationParameterValueString(m_locationValueDescriptor.ID,
                    pretreatmentInstruction.SamplerPosition.UILocationString));
            }

            // The vial number is written only when VialPlusSpecified is true, on any device.
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                entryValue.AddEntry(new ComplexItemAutomationParameterValueInteger(m_vialPlusDescriptor.ID,
                    pretreatmentInstruction.VialPlus.VialNumber));
            }
            // Tray parts need both TrayPlusSpecified and an existing descriptor. On a device
            // without IsHipAls they are not written, even when the instruction holds them.
            if (pretreatmentInstruction.TrayPlusSpecified)
            {
                if (m_locationPlus_TrayDescriptor != null)
                {
                    entryValue.AddEntry(new ComplexItemAutomationParameterValueInteger(m_locationPlus_TrayDescriptor.ID,
                        pretreatmentInstruction.TrayPlus.Tray));
                }
                if (m_locationPlus_UnitDescriptor != null)
                {
                    entryValue.AddEntry(new ComplexItemAutomationParameterValueInteger(m_locationPlus_UnitDescriptor.ID,
                        pretreatmentInstruction.TrayPlus.Unit));
                }
                if (m_locationPlus_RowDescriptor != null)
                {
                    entryValue.AddEntry(new ComplexItemAutomationParameterValueInteger(m_locationPlus_RowDescriptor.ID,
                        pretreatmentInstruction.TrayPlus.Row));
                }
                if (m_locationPlus_ColumnDescriptor != null)
                {
                    entryValue.AddEntry(new ComplexItemAutomationParameterValueInteger(m_locationPlus_ColumnDescriptor.ID,
                        pretreatmentInstruction.TrayPlus.Column));
                }
            }
            // Get the offset mode/value
            if (pretreatmentInstruction.OffsetSpecified)
            {
                // Unlike volume and speed, the offset mode is written only when OffsetSpecified is
                // true. The offset value also needs OffsetValueSpecified.
                entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
                if (pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    entryValue.AddEntry(new ComplexItemAutomationParameterValueDouble(m_offsetValueDescriptor.ID,
                        pretreatmentInstruction.Offset.OffsetValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Sets the value of an instruction.
        /// </summary>
        /// <param name="pretreatmentInstruction">The pretreatment instruction to be updated.</param>
        /// <param name="paramDict">The parameter dictionary.</param>
        /// <param name="rollbackSeverity">The rollback severity.</param>
        /// <returns>The processing result.</returns>
        protected internal override ProcessingResult SetValue(InstructionEject pretreatmentInstruction, Dictionary<string, OperableValueBase> paramDict, OperationHandlerResultCode rollbackSeverity)
        {
            // The base runs first, and its result is returned at the end unless a required key is
            // missing. In that case MissingParameterResult's result is returned at once instead.
            ProcessingResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);
            // Destination, volume mode and speed mode are read with the indexer and no ContainsKey
            // check. paramDict must hold these keys, or Dictionary throws KeyNotFoundException,
            // and each value must be a ClassedItemAutomationParameterValueString for the cast to
            // succeed.
            pretreatmentInstruction.Source = (EjectDestinationEnum)m_destinationDescriptor.MapValue((ClassedItemAutomationParameterValueString)paramDict[m_destinationDescriptor.ID]);
            // Each key is removed once it is consumed, so after a full run paramDict holds only
            // keys that neither the base nor this method read.
            paramDict.Remove(m_destinationDescriptor.ID);
            #region Volume
            // Get the Volume Mode and Value.
            pretreatmentInstruction.Volume.VolumeMode = (VolumeModeEnum)m_volumeModeDescriptor.MapValue((ClassedItemAutomationParameterValueString)paramDict[m_volumeModeDescriptor.ID]);
            paramDict.Remove(m_volumeModeDescriptor.ID);
            // The instruction's own VolumeValueSpecified flag decides whether a value is required,
            // not the presence of the key. The flag is read after the mode is assigned. When the
            // flag is false, a Volume_Value key stays in paramDict unread.
            if (pretreatmentInstruction.Volume.VolumeValueSpecified)
            {
                if (!paramDict.ContainsKey(m_volumeValueDescriptor.ID))
                {
                    // Returning here leaves destination and volume mode already written into the
                    // instruction and their keys already removed. Nothing later in the method is
                    // touched.
                    return MissingParameterResult(m_volumeValueDescriptor.ID);
                }
                // The cast requires a ClassedItemAutomationParameterValueDouble under this key.
                pretreatmentInstruction.Volume.VolumeValue = ((ClassedItemAutomationParameterValueDouble)paramDict[m_volumeValueDescriptor.ID]).Value;
                paramDict.Remove(m_volumeValueDescriptor.ID);
            }
            #endregion
            #region Speed
            // Get the Speed Mode and Value.
            pretreatmentInstruction.Speed.SpeedMode = (SpeedModeEnum)m_speedModeDescriptor.MapValue((ClassedItemAutomationParameterValueString)paramDict[m_speedModeDescriptor.ID]);
            paramDict.Remove(m_speedModeDescriptor.ID);
            // Speed mirrors volume: the mode is read unchecked, and the value is required only
            // when SpeedValueSpecified is true.
            if (pretreatmentInstruction.Speed.SpeedValueSpecified)
            {
                if (!paramDict.ContainsKey(m_speedValueDescriptor.ID))
                {
                    return MissingParameterResult(m_speedValueDescriptor.ID);
                }
                pretreatmentInstruction.Speed.SpeedValue = ((ClassedItemAutomationParameterValueDouble)paramDict[m_speedValueDescriptor.ID]).Value;
                paramDict.Remove(m_speedValueDescriptor.ID);
            }
            #endregion
            #region Location Check
            // get the Location
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                // A flagged sampler position with no Location key returns early, after
                // destination, volume and speed have been written.
                if (!paramDict.ContainsKey(m_locationValueDescriptor.ID))
                {
                    return MissingParameterResult(m_locationValueDescriptor.ID);
                }
                // Only the UI location string of the existing SamplerPosition is replaced, not the
                // SamplerPosition object itself.
                pretreatmentInstruction.SamplerPosition.UILocationString = ((ClassedItemAutomationParameterValueString)paramDict[m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(m_locationValueDescriptor.ID);
            }
            #endregion
            #region LocationPlus
            // VialPlus sits in the LocationPlus region but depends only on VialPlusSpecified, not
            // on the device capability.
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                // Get VialPlus value
                if (!paramDict.ContainsKey(m_vialPlusDescriptor.ID))
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }
                // The cast requires a ClassedItemAutomationParameterValueInteger under this key.
                pretreatmentInstruction.VialPlus.VialNumber = ((ClassedItemAutomationParameterValueInteger)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
            }
            // Each tray part is required only when its descriptor exists and TrayPlusSpecified is
            // true. For example, on an IsHipAls device with TrayPlusSpecified, a dictionary with
            // no LocationPlus_Row key returns here after Tray and Unit have been written.
            if (m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                // Get TrayPlus Tray value
                if (!paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Tray = ((ClassedItemAutomationParameterValueInteger)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
            }
            // Unit uses the same null-and-flag test as Tray, so on a device without IsHipAls all
            // four blocks are skipped.
            if (m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                // Get TrayPlus Unit value
                if (!paramDict.ContainsKey(m_locationPlus_UnitDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Unit = ((ClassedItemAutomationParameterValueInteger)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
            }
            if (m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                // Get TrayPlus Row value
                if (!paramDict.ContainsKey(m_locationPlus_RowDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Row = ((ClassedItemAutomationParameterValueInteger)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_RowDescriptor.ID);
            }
            if (m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                // Get TrayPlus Column value
                if (!paramDict.ContainsKey(m_locationPlus_ColumnDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Column = ((ClassedItemAutomationParameterValueInteger)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
            }
            #endregion

            #region Offset
            // The offset mode is checked with ContainsKey, unlike destination, volume and speed
            // mode, so a missing key becomes a MissingParameterResult rather than an exception.
            if (pretreatmentInstruction.OffsetSpecified)
            {
                // get the offset mode.
                if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetModeDescriptor.ID);
                }
                // MapValue turns the key-based string value back into an OffsetEnum through the
                // offset mode descriptor.
                pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((ClassedItemAutomationParameterValueString)paramDict[m_offsetModeDescriptor.ID]);
                paramDict.Remove(m_offsetModeDescriptor.ID);
            }
            // Get the offset value.
            if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                // OffsetSpecified is tested again in the condition above, so the value is required
                // only when the offset block itself is present and flags a value.
                if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetValueDescriptor.ID); 
                }
                pretreatmentInstruction.Offset.OffsetValue = ((ClassedItemAutomationParameterValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(m_offsetValueDescriptor.ID);
            }
            #endregion
            // Reached only when every required key was present; the base's result is returned as
            // is.
            return result;

        }
        /// <summary>
        /// Creates the element value for the method entry.
        /// </summary>
        /// <param name="entryID">The id of the entry within this item that the value is being created for.</param>
        /// <returns>The element value for the entry, or the base implementation's value for any other entry.</returns>
        public override OperableValueBase CreateElementValue(string entryID)
        {
            // entryID is compared with each descriptor's ID in turn using string ==, which is
            // ordinal and case-sensitive. The four location-plus branches test for null first, so
            // on a device without IsHipAls those IDs fall through to base.CreateElementValue. Enum
            // entries go through MapValue, while number and string entries are built directly from
            // FullDefault.
            if (entryID == m_destinationDescriptor.ID)
                return m_destinationDescriptor.MapValue(FullDefault.Source);
            else if (entryID == m_volumeModeDescriptor.ID)
                return m_volumeModeDescriptor.MapValue(FullDefault.Volume.VolumeMode);
            else if (entryID == m_volumeValueDescriptor.ID)
                return new ComplexItemAutomationParameterValueDouble(m_volumeValueDescriptor.ID, FullDefault.Volume.VolumeValue);
            else if (entryID == m_speedModeDescriptor.ID)
                return m_speedModeDescriptor.MapValue(FullDefault.Speed.SpeedMode);
            else if (entryID == m_speedValueDescriptor.ID)
                return new ComplexItemAutomationParameterValueDouble(m_speedValueDescriptor.ID, FullDefault.Speed.SpeedValue);
            else if (entryID == m_locationValueDescriptor.ID)
                return new ComplexItemAutomationParameterValueString(m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            else if (entryID == m_vialPlusDescriptor.ID)
                return new ComplexItemAutomationParameterValueInteger(m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
            else if (m_locationPlus_TrayDescriptor != null && entryID == m_locationPlus_TrayDescriptor.ID)
                return new ComplexItemAutomationParameterValueInteger(m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
            else if (m_locationPlus_UnitDescriptor != null && entryID == m_locationPlus_UnitDescriptor.ID)
                return new ComplexItemAutomationParameterValueInteger(m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
            else if (m_locationPlus_RowDescriptor != null && entryID == m_locationPlus_RowDescriptor.ID)
                return new ComplexItemAutomationParameterValueInteger(m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
            else if (m_locationPlus_ColumnDescriptor != null && entryID == m_locationPlus_ColumnDescriptor.ID)
                return new ComplexItemAutomationParameterValueInteger(m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);
            else if (entryID == m_offsetModeDescriptor.ID)
                return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            else if (entryID == m_offsetValueDescriptor.ID)
                return new ComplexItemAutomationParameterValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
            else
                return base.CreateElementValue(entryID);
        }

    }
}
