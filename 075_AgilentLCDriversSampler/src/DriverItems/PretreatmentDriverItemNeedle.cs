/*
 * Exposes a sampler pretreatment "needle" instruction as a table entry whose parameters are typed
 * argument descriptors. OnInit builds those descriptors once, choosing some destination choices
 * and the four tray-plus fields from the device's capability flags. GetValue copies an
 * InstructionNeedle into an entry value, SetValue writes a parameter dictionary back into the
 * instruction, and CreateElementValue supplies default values per parameter ID. All three
 * dereference the descriptor fields that OnInit assigns, so they expect OnInit to have run first.
 * The instruction's own "Specified" flags, not the dictionary contents, decide which parameters
 * are read or written.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// A table entry for InstructionNeedle instructions, with SamplerConfig supplying the
    /// capability flags and SamplerPretreatment as the other type argument of the base class.
    /// </summary>
    public sealed class PretreatmentDriverItemNeedle : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionNeedle>
    {
        /// <summary>
        /// Fixed identifier of this entry type; the display name comes from a localized resource
        /// instead.
        /// </summary>
        public override string ID
        {
            get { return "Needle"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionNeedle; }
        }

        #region Parameters

        /// <summary>
        /// Descriptor fields are assigned in OnInit; their ID strings key the entries written by
        /// GetValue, the dictionary read by SetValue and the lookups in CreateElementValue.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_needleFuncDescriptor;
        AutomationItemArgumentDescriptorEnum m_destinationDescriptor;
        AutomationItemArgumentDescriptorString m_locationValueDescriptor;
        AutomationItemArgumentDescriptorInt m_vialPlusDescriptor;
        /// <summary>
        /// The four tray-plus descriptors are created only on devices whose capabilities report
        /// IsHipAls; otherwise they stay null, and every later use checks for null first.
        /// </summary>
        AutomationItemArgumentDescriptorInt m_locationPlus_TrayDescriptor;
        AutomationItemArgumentDescriptorInt m_locationPlus_UnitDescriptor;
        AutomationItemArgumentDescriptorInt m_locationPlus_RowDescriptor;
        AutomationItemArgumentDescriptorInt m_locationPlus_ColumnDescriptor;
        AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;

        #endregion

        /// <summary>
        /// Calls the base first, then creates each descriptor and registers it with AddElement in a
        /// fixed order: function, destination, location, vial plus, the optional tray-plus fields,
        /// offset mode, offset value.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            #region Needle Function

            // Each EnumEntry pairs a string key with an enum value and a localized label; the
            // descriptor's MapValue converts between enum values and automation values in both
            // directions.
            List<EnumEntry> enumNeedleFunc = new List<EnumEntry>();
            enumNeedleFunc.Add(new EnumEntry("Up", NeedleFuncEnum.Needle_Up, SamplerPretreatmentResources.Enum_NeedleFuncEnum_Needle_Up));
            enumNeedleFunc.Add(new EnumEntry("Seat", NeedleFuncEnum.Needle_Seat, SamplerPretreatmentResources.Enum_NeedleFuncEnum_Needle_Seat));
            enumNeedleFunc.Add(new EnumEntry("Vial", NeedleFuncEnum.Needle_Vial, SamplerPretreatmentResources.Enum_NeedleFuncEnum_Needle_Vial));

            // This is the only descriptor built with false as the first of the two trailing flags,
            // and SetValue reads its value without checking whether the key is present.
            m_needleFuncDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Function", SamplerPretreatmentResources.Property_PretreatmentInstruction_NeedleFunc, FullDefault.NeedleFunc, enumNeedleFunc, false, true);
            AddElement(m_needleFuncDescriptor);
            #endregion

            #region Destination

            // The destination choices depend on capabilities: three always; IsHipAls adds
            // ActualPositionPlusLocation for four; IsHipAls together with IsDualLoop adds Seat and
            // Upmost for six. IsDualLoop without IsHipAls adds nothing, because its check is
            // nested inside the IsHipAls block.
            List<EnumEntry> enumNeedleLocation = new List<EnumEntry>();
            enumNeedleLocation.Add(new EnumEntry("ActualPosition", NeedleDestinationEnum.Dest_ActPos, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_ActPos));
            enumNeedleLocation.Add(new EnumEntry("ActualPositionPlusVial", NeedleDestinationEnum.Dest_ActPosPlusVial, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_ActPosPlusVial));
            enumNeedleLocation.Add(new EnumEntry("Location", NeedleDestinationEnum.Dest_Location, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_Location));
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                enumNeedleLocation.Add(new EnumEntry("ActualPositionPlusLocation", NeedleDestinationEnum.Dest_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_ActPosPlusLocationOffset));
                if (Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                {
                    enumNeedleLocation.Add(new EnumEntry("Seat", NeedleDestinationEnum.Dest_Seat, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_Seat));
                    enumNeedleLocation.Add(new EnumEntry("Upmost", NeedleDestinationEnum.Dest_Upmost, SamplerPretreatmentResources.Enum_NeedleDestinationEnum_Dest_Upmost));
                }
            }
            // Although named Destination, this descriptor takes the Source label and default and
            // maps onto the instruction's Source property.
            m_destinationDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Destination", SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, FullDefault.Source, enumNeedleLocation, true, true);
            AddElement(m_destinationDescriptor);
            #endregion

            #region Sampler position
            // The location is carried as free text, the UI location string of the instruction's
            // SamplerPosition, bounded by no limits.
            m_locationValueDescriptor = new AutomationItemArgumentDescriptorString(this, "Location", SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString, FullDefault.SamplerPosition.UILocationString, true, true);
            AddElement(m_locationValueDescriptor);
            #endregion

           #region Vial Plus

            // The integer descriptors take lower limit, upper limit and default from the
            // LowerLimit, UpperLimit and FullDefault objects; the fourth argument is an empty
            // string here, where the offset value descriptor passes a unit.
            m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInt(this,
                "VialPlus",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber,
                string.Empty,
                LowerLimit.VialPlus.VialNumber,
                UpperLimit.VialPlus.VialNumber,
                FullDefault.VialPlus.VialNumber, true, true);
            AddElement(m_vialPlusDescriptor);

            #endregion

            #region TrayPlus

            // Same capability check as the destination list; when it fails, none of the four
            // tray-plus descriptors exists, so they cannot be read, written or defaulted.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInt(this,
                    "LocationPlus_Tray",
                    SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray,
                    string.Empty,
                    LowerLimit.TrayPlus.Tray,
                    UpperLimit.TrayPlus.Tray,
                    FullDefault.TrayPlus.Tray, true, true);
                AddElement(m_locationPlus_TrayDescriptor);

                m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInt(this,
                    "LocationPlus_Unit",
                    SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit,
                    string.Empty,
                    LowerLimit.TrayPlus.Unit,
                    UpperLimit.TrayPlus.Unit,
                    FullDefault.TrayPlus.Unit, true, true);
                AddElement(m_locationPlus_UnitDescriptor);

                m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInt(this,
                    "LocationPlus_Row",
                    SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row,
                    string.Empty,
                    LowerLimit.TrayPlus.Row,
                    UpperLimit.TrayPlus.Row,
                    FullDefault.TrayPlus.Row, true, true);
                AddElement(m_locationPlus_RowDescriptor);

                m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInt(this,
                    "LocationPlus_Column",
                    SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column,
                    string.Empty,
                    LowerLimit.TrayPlus.Column,
                    UpperLimit.TrayPlus.Column,
                    FullDefault.TrayPlus.Column, true, true);
                AddElement(m_locationPlus_ColumnDescriptor);
            }

            #endregion

            #region Offset

            // Three offset modes, with keys Default, Method and Set; the Set key maps to
            // Offset_Defined.
            List<EnumEntry> enumOffset = new List<EnumEntry>();
            enumOffset.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
            enumOffset.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
            enumOffset.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));

            m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode, FullDefault.Offset.OffsetMode, enumOffset, true, true);
            AddElement(m_offsetModeDescriptor);

            // The offset value is a double whose unit text comes from FullDefault.Offset, unlike
            // the integer descriptors that pass an empty unit.
            m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                    "Offset_Value",
                    SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue,
                    FullDefault.Offset.OffsetValue_Unit,
                    LowerLimit.Offset.OffsetValue,
                    UpperLimit.Offset.OffsetValue,
                    FullDefault.Offset.OffsetValue, true, true);
            AddElement(m_offsetValueDescriptor);       
            #endregion
        }

        /// <summary>
        /// Gets the base result first, then appends entries for the instruction's parts; the
        /// function is always added, and each other part only when its Specified flag is set.
        /// Example: Source and Offset specified with OffsetValueSpecified false yields Function,
        /// Destination and Offset_Mode entries but no Offset_Value. The base result is returned
        /// unchanged.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionNeedle pretreatmentInstruction)
        {
            IAutomationItemResult res = base.GetValue(entryValue, pretreatmentInstruction);

            // Enum parameters go through MapValue so the stored enum becomes its string-keyed
            // automation value.
            entryValue.AddEntry(m_needleFuncDescriptor.MapValue(pretreatmentInstruction.NeedleFunc));

            if (pretreatmentInstruction.SourceSpecified)
            {
                entryValue.AddEntry(m_destinationDescriptor.MapValue(pretreatmentInstruction.Source));
            }
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                // Non-enum parameters are wrapped directly in typed value objects keyed by the
                // descriptor ID.
                entryValue.AddEntry(new AutomationItemValueString(m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueInt(m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
            }
            // When TrayPlusSpecified is true but the device lacks IsHipAls, the null checks below
            // skip all four fields and no tray values are emitted.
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
            if (pretreatmentInstruction.OffsetSpecified)
            {
                entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
                // The offset value is nested inside the offset check, so it is emitted only when
                // both Offset and its value are flagged as specified.
                if (pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    entryValue.AddEntry(new AutomationItemValueDouble(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
                }
            }

            return res;
        }

        /// <summary>
        /// Gets the base result first, then copies parameters into the instruction, removing each
        /// key it consumes from paramDict. It returns MissingParameterResult at the first parameter
        /// whose Specified flag is set but whose key is absent, and fields assigned before that
        /// point keep their new values. Example: with Source and SamplerPosition specified but no
        /// Location key, Source is already updated when the missing-parameter result comes back.
        /// </summary>
        protected override IAutomationItemResult SetValue(InstructionNeedle pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult res = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The function key is read with the dictionary indexer and cast, so the dictionary
            // must contain it with a string value; a missing key raises KeyNotFoundException and
            // another value type raises InvalidCastException.
            pretreatmentInstruction.NeedleFunc = (NeedleFuncEnum)m_needleFuncDescriptor.MapValue((IAutomationItemValueString)paramDict[m_needleFuncDescriptor.ID]);
            paramDict.Remove(m_needleFuncDescriptor.ID);

            if (pretreatmentInstruction.SourceSpecified)
            {
                if (!paramDict.ContainsKey(m_destinationDescriptor.ID))
                {
                    return MissingParameterResult(m_destinationDescriptor.ID);
                }
                pretreatmentInstruction.Source = (NeedleDestinationEnum)m_destinationDescriptor.MapValue((IAutomationItemValueString)paramDict[m_destinationDescriptor.ID]);
                paramDict.Remove(m_destinationDescriptor.ID);
            }
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(m_locationValueDescriptor.ID))
                {
                    return MissingParameterResult(m_locationValueDescriptor.ID);
                }
                pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString)paramDict[m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(m_locationValueDescriptor.ID);
            }
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_vialPlusDescriptor.ID))
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }
                pretreatmentInstruction.VialPlus.VialNumber = ((IAutomationItemValueInt)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
            }
            // Each tray-plus field requires both an existing descriptor and TrayPlusSpecified, so
            // on devices without IsHipAls any tray keys in the dictionary are left unconsumed.
            if (m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
                }
                pretreatmentInstruction.TrayPlus.Tray = ((IAutomationItemValueInt)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
            }
            if (m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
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
            // Offset mode and offset value are checked separately, so a missing Offset_Value key
            // is reported only after the mode has already been written.
            if (pretreatmentInstruction.OffsetSpecified)
            {
                if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetModeDescriptor.ID);
                }
                pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_offsetModeDescriptor.ID]);
                paramDict.Remove(m_offsetModeDescriptor.ID);
            }
            // The value is read only when the offset itself and its value are both flagged as
            // specified, matching how GetValue emits it.
            if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetValueDescriptor.ID);
                }
                pretreatmentInstruction.Offset.OffsetValue = ((IAutomationItemValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(m_offsetValueDescriptor.ID);
            }

            // On success the base result is returned as is; only the missing-parameter paths
            // produce a different result.
            return res;
        }

        /// <summary>
        /// Returns a default value for one parameter ID, taken from FullDefault in the same shape
        /// GetValue produces, enum defaults through MapValue and the rest as typed values.
        /// Tray-plus IDs match only when their descriptors exist, so for example "LocationPlus_Row"
        /// on a device without IsHipAls falls through to the base class, as does any other unknown
        /// ID.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_needleFuncDescriptor.ID)
            {
                return m_needleFuncDescriptor.MapValue(FullDefault.NeedleFunc);
            }
            if (entryID == m_destinationDescriptor.ID)
            {
                return m_destinationDescriptor.MapValue(FullDefault.Source);
            }
            if (entryID == m_locationValueDescriptor.ID)
            {
                return new AutomationItemValueString(m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }
            if (entryID == m_vialPlusDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
            }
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
            if (entryID == m_offsetModeDescriptor.ID)
            {
                return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            }
            if (entryID == m_offsetValueDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
            }
            return base.CreateElementValue(entryID);        }
    }
}
