/*
 * Maps a needle instruction to and from the arguments of a pretreatment table entry: the needle
 * function, a destination, a location string, a vial offset, four tray-offset coordinates, and an
 * offset mode with its value. OnInit builds the descriptors. It adds the
 * ActualPositionPlusLocation destination and the four tray-offset descriptors only when the
 * sampler capability IsHipAls is set, so those fields stay null otherwise. GetValue and SetValue
 * walk the same parts in the same order, guarding each optional part with the instruction's
 * matching Specified flag. CreateElementValue returns the default for any descriptor ID.
 */
namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.DriverItems;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using System.Collections.Generic;
    using Resources = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

    public sealed class PretreatmentDriverItemNeedle : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionNeedle>
    {
        /// <summary>
        /// Set in OnInit; their IDs are the argument keys used by GetValue, SetValue and
        /// CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_needleFuncDescriptor;
        private AutomationItemArgumentDescriptorEnum m_destinationDescriptor;
        private EnumerationValueArgumentDescriptor m_locationValueDescriptor;
        private IntegerArgumentDescriptor m_vialPlusDescriptor;
        /// <summary>
        /// The four tray-offset descriptors are created only for HipAls samplers and are null
        /// otherwise, which is why every use below checks them for null first.
        /// </summary>
        private IntegerArgumentDescriptor m_locationPlus_TrayDescriptor;
        private IntegerArgumentDescriptor m_locationPlus_UnitDescriptor;
        private IntegerArgumentDescriptor m_locationPlus_RowDescriptor;
        private IntegerArgumentDescriptor m_locationPlus_ColumnDescriptor;
        private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        /// <summary>
        /// Describes only the numeric offset value; its unit string and range come from the default
        /// and limit offset objects.
        /// </summary>
        private DoubleArgumentDescriptor m_offsetValueDescriptor;

        public override string ID
        {
            get { return "Needle"; }
        }

        public override string Name
        {
            get { return Resources.PT_InstructionNeedle; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // One list variable serves all three enumerations, and it is reassigned to a new list
            // before each is filled, so a descriptor's entries are not mixed into the next one's.
            List<EnumEntry> entries;

            entries = new List<EnumEntry>();
            // Each EnumEntry pairs an argument name with the NeedleFuncEnum member it stands for
            // and a localized label; MapValue converts between them in both directions.
            entries.Add(new EnumEntry("Up", NeedleFuncEnum.Needle_Up, Resources.Enum_NeedleFuncEnum_Needle_Up));
            entries.Add(new EnumEntry("Seat", NeedleFuncEnum.Needle_Seat, Resources.Enum_NeedleFuncEnum_Needle_Seat));
            entries.Add(new EnumEntry("Vial", NeedleFuncEnum.Needle_Vial, Resources.Enum_NeedleFuncEnum_Needle_Vial));
            this.m_needleFuncDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Function", Resources.Property_PretreatmentInstruction_NeedleFunc, FullDefault.NeedleFunc, entries, false, true);
            this.AddElement(this.m_needleFuncDescriptor);

            entries = new List<EnumEntry>();
            // The first strings are the argument names callers see, while the
            // NeedleDestinationEnum members are what SetValue stores in the instruction's Source.
            entries.Add(new EnumEntry("ActualPosition", NeedleDestinationEnum.Dest_ActPos, Resources.Enum_NeedleDestinationEnum_Dest_ActPos));
            entries.Add(new EnumEntry("ActualPositionPlusVial", NeedleDestinationEnum.Dest_ActPosPlusVial, Resources.Enum_NeedleDestinationEnum_Dest_ActPosPlusVial));
            entries.Add(new EnumEntry("Location", NeedleDestinationEnum.Dest_Location, Resources.Enum_NeedleDestinationEnum_Dest_Location));
            // The combined actual-position-plus-location destination is offered only on HipAls
            // samplers, matching the tray-offset descriptors created below.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                entries.Add(new EnumEntry("ActualPositionPlusLocation", NeedleDestinationEnum.Dest_ActPosPlusLocationOffset, Resources.Enum_NeedleDestinationEnum_Dest_ActPosPlusLocationOffset));
            }
            // Labelled with the Source property resource and defaulting to FullDefault.Source,
            // since this argument is stored in the instruction's Source field.
            this.m_destinationDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Destination", Resources.Property_PretreatmentInstruction_Source, FullDefault.Source, entries, true, true);
            this.AddElement(this.m_destinationDescriptor);

            // Holds the sampler position as its UI location string rather than as separate
            // numbers.
            this.m_locationValueDescriptor = new EnumerationValueArgumentDescriptor(this, "Location", Resources.Property_PretreatmentInstruction_SamplerPosition_LocationString, FullDefault.SamplerPosition.UILocationString, true, true);
            this.AddElement(this.m_locationValueDescriptor);

            this.m_vialPlusDescriptor = new IntegerArgumentDescriptor(this, "VialPlus", Resources.Property_PretreatmentInstruction_VialPlus_VialNumber, string.Empty, LowerLimit.VialPlus.VialNumber, UpperLimit.VialPlus.VialNumber, FullDefault.VialPlus.VialNumber, true, true);
            this.AddElement(this.m_vialPlusDescriptor);

            // Same capability check as the destination list; when it is false, the tray-offset
            // fields keep their null default.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                this.m_locationPlus_TrayDescriptor = new IntegerArgumentDescriptor(this, "LocationPlus_Tray", Resources.Property_PretreatmentInstruction_TrayPlus_Tray, string.Empty, LowerLimit.TrayPlus.Tray, UpperLimit.TrayPlus.Tray, FullDefault.TrayPlus.Tray, true, true);
                this.AddElement(this.m_locationPlus_TrayDescriptor);
                this.m_locationPlus_UnitDescriptor = new IntegerArgumentDescriptor(this, "LocationPlus_Unit", Resources.Property_PretreatmentInstruction_TrayPlus_Unit, string.Empty, LowerLimit.TrayPlus.Unit, UpperLimit.TrayPlus.Unit, FullDefault.TrayPlus.Unit, true, true);
                this.AddElement(this.m_locationPlus_UnitDescriptor);
                this.m_locationPlus_RowDescriptor = new IntegerArgumentDescriptor(this, "LocationPlus_Row", Resources.Property_PretreatmentInstruction_TrayPlus_Row, string.Empty, LowerLimit.TrayPlus.Row, UpperLimit.TrayPlus.Row, FullDefault.TrayPlus.Row, true, true);
                this.AddElement(this.m_locationPlus_RowDescriptor);
                this.m_locationPlus_ColumnDescriptor = new IntegerArgumentDescriptor(this, "LocationPlus_Column", Resources.Property_PretreatmentInstruction_TrayPlus_Column, string.Empty, LowerLimit.TrayPlus.Column, UpperLimit.TrayPlus.Column, FullDefault.TrayPlus.Column, true, true);
                this.AddElement(this.m_locationPlus_ColumnDescriptor);
            }

            // Offset mode names differ from the enum members: the argument value "Set" maps to
            // OffsetEnum.Offset_Defined.
            entries = new List<EnumEntry>();
            entries.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, Resources.Enum_OffsetEnum_Offset_Default));
            entries.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, Resources.Enum_OffsetEnum_Offset_Method));
            entries.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, Resources.Enum_OffsetEnum_Offset_Defined));
            this.m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", Resources.Property_PretreatmentInstruction_Offset_OffsetMode, FullDefault.Offset.OffsetMode, entries, true, true);
            this.AddElement(this.m_offsetModeDescriptor);

            this.m_offsetValueDescriptor = new DoubleArgumentDescriptor(this, "Offset_Value", Resources.Property_PretreatmentInstruction_Offset_OffsetValue, FullDefault.Offset.OffsetValue_Unit, LowerLimit.Offset.OffsetValue, UpperLimit.Offset.OffsetValue, FullDefault.Offset.OffsetValue, true, true);
            this.AddElement(this.m_offsetValueDescriptor);
        }

        protected internal override CommandResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionNeedle pretreatmentInstruction)
        {
            // Base entries come first, then the needle function, which is always added. Every
            // later part is added only when its Specified flag on the instruction is set, so the
            // number of entries varies.
            CommandResult result = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(this.m_needleFuncDescriptor.MapValue(pretreatmentInstruction.NeedleFunc));
            // Source is the field behind the Destination argument; its value is converted from
            // NeedleDestinationEnum through the descriptor's entry list.
            if (pretreatmentInstruction.SourceSpecified)
            {
                entryValue.AddEntry(this.m_destinationDescriptor.MapValue(pretreatmentInstruction.Source));
            }
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                // The location is reported as the sampler position's UI location string, the same
                // form SetValue writes back.
                entryValue.AddEntry(new EnumerationValueArgumentValue(this.m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                entryValue.AddEntry(new IntegerArgumentValue(this.m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
            }
            // On a non-HipAls sampler the tray-offset descriptors are null, so a specified
            // TrayPlus adds nothing here.
            if (pretreatmentInstruction.TrayPlusSpecified)
            {
                if (this.m_locationPlus_TrayDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgumentValue(this.m_locationPlus_TrayDescriptor.ID, pretreatmentInstruction.TrayPlus.Tray));
                }

                if (this.m_locationPlus_UnitDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgumentValue(this.m_locationPlus_UnitDescriptor.ID, pretreatmentInstruction.TrayPlus.Unit));
                }

                if (this.m_locationPlus_RowDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgumentValue(this.m_locationPlus_RowDescriptor.ID, pretreatmentInstruction.TrayPlus.Row));
                }

                if (this.m_locationPlus_ColumnDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgumentValue(this.m_locationPlus_ColumnDescriptor.ID, pretreatmentInstruction.TrayPlus.Column));
                }
            }
            // The offset mode is added whenever the offset is specified, even if it has no value.
            if (pretreatmentInstruction.OffsetSpecified)
            {
                entryValue.AddEntry(this.m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
                // The offset value is nested under the offset: it is reported only when both
                // OffsetSpecified and Offset.OffsetValueSpecified are set.
                if (pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    entryValue.AddEntry(new DoubleArgumentValue(this.m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
                }
            }

            return result;
        }

        protected internal override CommandResult SetValue(InstructionNeedle pretreatmentInstruction, System.Collections.Generic.Dictionary<string, ArgumentValue> paramDict, AutomationException.AeResolution rollbackSeverity)
        {
            // The Specified flags that the instruction carries when each check runs decide which
            // optional parameters are required.
            CommandResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);
            // The needle function is mandatory: it is read through the indexer without a presence
            // check, so a missing key throws KeyNotFoundException instead of producing a
            // missing-parameter result.
            pretreatmentInstruction.NeedleFunc = (NeedleFuncEnum)this.m_needleFuncDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[this.m_needleFuncDescriptor.ID]);
            paramDict.Remove(this.m_needleFuncDescriptor.ID);
            if (pretreatmentInstruction.SourceSpecified)
            {
                // Each specified optional part must have its key in paramDict; otherwise
                // MissingParameterResult is returned at once. Fields assigned by earlier steps are
                // then already changed on the instruction, and their keys are already removed.
                if (!paramDict.ContainsKey(this.m_destinationDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_destinationDescriptor.ID);
                }

                pretreatmentInstruction.Source = (NeedleDestinationEnum)this.m_destinationDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[this.m_destinationDescriptor.ID]);
                // Removing consumed keys leaves only entries this item has not handled.
                paramDict.Remove(this.m_destinationDescriptor.ID);
            }
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(this.m_locationValueDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_locationValueDescriptor.ID);
                }

                pretreatmentInstruction.SamplerPosition.UILocationString = ((EnumerationValueArgumentValue)paramDict[this.m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(this.m_locationValueDescriptor.ID);
            }
            // Only the VialNumber part of VialPlus is exchanged through this argument.
            if (pretreatmentInstruction.VialPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_vialPlusDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_vialPlusDescriptor.ID);
                }

                pretreatmentInstruction.VialPlus.VialNumber = ((IntegerArgumentValue)paramDict[this.m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(this.m_vialPlusDescriptor.ID);
            }
            // The null check comes first, so a non-HipAls sampler skips the tray-offset
            // coordinates even when TrayPlus is specified. Each coordinate is then checked and
            // written separately, so a missing Row, for example, returns after Tray and Unit are
            // already set.
            if (this.m_locationPlus_TrayDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_locationPlus_TrayDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_locationPlus_TrayDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Tray = ((IntegerArgumentValue)paramDict[this.m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(this.m_locationPlus_TrayDescriptor.ID);
            }
            if (this.m_locationPlus_UnitDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_locationPlus_UnitDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_locationPlus_UnitDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Unit = ((IntegerArgumentValue)paramDict[this.m_locationPlus_UnitDescriptor.ID]).Value;
                paramDict.Remove(this.m_locationPlus_UnitDescriptor.ID);
            }
            if (this.m_locationPlus_RowDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_locationPlus_RowDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_locationPlus_RowDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Row = ((IntegerArgumentValue)paramDict[this.m_locationPlus_RowDescriptor.ID]).Value;
                paramDict.Remove(this.m_locationPlus_RowDescriptor.ID);
            }
            if (this.m_locationPlus_ColumnDescriptor != null && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(this.m_locationPlus_ColumnDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_locationPlus_ColumnDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Column = ((IntegerArgumentValue)paramDict[this.m_locationPlus_ColumnDescriptor.ID]).Value;
                paramDict.Remove(this.m_locationPlus_ColumnDescriptor.ID);
            }
            // An offset mode is required whenever the offset is specified, whether or not it
            // carries a value.
            if (pretreatmentInstruction.OffsetSpecified)
            {
                if (!paramDict.ContainsKey(this.m_offsetModeDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_offsetModeDescriptor.ID);
                }

                // Converted back through the same entry list used in GetValue, so the argument
                // value "Set" becomes OffsetEnum.Offset_Defined.
                pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)this.m_offsetModeDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[this.m_offsetModeDescriptor.ID]);
                paramDict.Remove(this.m_offsetModeDescriptor.ID);
            }
            // Checked as a separate step after the mode, so a specified offset without
            // OffsetValueSpecified updates only the mode.
            if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                if (!paramDict.ContainsKey(this.m_offsetValueDescriptor.ID))
                {
                    return this.MissingParameterResult(this.m_offsetValueDescriptor.ID);
                }

                pretreatmentInstruction.Offset.OffsetValue = ((DoubleArgumentValue)paramDict[this.m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(this.m_offsetValueDescriptor.ID);
            }

            // On success the base class's result is returned unchanged; none of the steps here
            // alters it.
            return result;
        }

        /// <summary>
        /// Returns the default for whichever descriptor ID matches, comparing in field order;
        /// enumeration defaults are converted with MapValue just as in GetValue.
        /// </summary>
        public override ArgumentValue CreateElementValue(string entryID)
        {
            if (entryID == this.m_needleFuncDescriptor.ID)
            {
                return this.m_needleFuncDescriptor.MapValue(FullDefault.NeedleFunc);
            }
            else if (entryID == this.m_destinationDescriptor.ID)
            {
                return this.m_destinationDescriptor.MapValue(FullDefault.Source);
            }
            else if (entryID == this.m_locationValueDescriptor.ID)
            {
                return new EnumerationValueArgumentValue(this.m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }
            else if (entryID == this.m_vialPlusDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
            }
            else if (this.m_locationPlus_TrayDescriptor != null && entryID == this.m_locationPlus_TrayDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
            }
            else if (this.m_locationPlus_UnitDescriptor != null && entryID == this.m_locationPlus_UnitDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
            }
            else if (this.m_locationPlus_RowDescriptor != null && entryID == this.m_locationPlus_RowDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
            }
            else if (this.m_locationPlus_ColumnDescriptor != null && entryID == this.m_locationPlus_ColumnDescriptor.ID)
            {
                return new IntegerArgumentValue(this.m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);
            }
            else if (entryID == this.m_offsetModeDescriptor.ID)
            {
                return this.m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            }
            else if (entryID == this.m_offsetValueDescriptor.ID)
            {
                return new DoubleArgumentValue(this.m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
            }

            // IDs of base-class elements, and tray-offset IDs on a non-HipAls sampler, fall
            // through to the base implementation.
            return base.CreateElementValue(entryID);
        }
    }
}
