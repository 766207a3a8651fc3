/*
 * Maps a valve pretreatment instruction to and from a flat set of named driver arguments. OnInit
 * creates one argument descriptor per instruction part; the tray-plus and offset descriptors are
 * created only when the device reports the IsHipAls capability and otherwise stay null. GetValue
 * writes arguments for the parts the instruction marks as specified. SetValue reads them back into
 * the instruction, removing each consumed entry and stopping at the first expected argument that
 * is absent. CreateElementValue supplies the default argument for a descriptor ID. All four
 * members share the descriptor fields, so OnInit has to run before any of the others, because the
 * function, source and time descriptors are dereferenced without a null check.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverItems.EnumDescriptorDefaults;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
	/// <summary>
	/// Represents a (complex) pretreatment valve instruction on the driver side.
	/// </summary>
	public sealed class PretreatmentDriverItemValve : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionValve>
	{
        /// <summary>
        /// Descriptor for the valve function; always created in OnInit, and its argument is written
        /// and read unconditionally.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_valveFuncDescriptor;
        /// <summary>
        /// Descriptor for the valve source; its value list gains a sixth entry on IsHipAls devices.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_sourceDescriptor;
        /// <summary>
        /// Descriptor for the sampler position, carried as the UI location string rather than as
        /// separate numbers.
        /// </summary>
        AutomationItemArgumentDescriptorString m_locationValueDescriptor;

        /// <summary>
        /// Descriptor for the vial-plus number; always created in OnInit, bounded by the LowerLimit
        /// and UpperLimit vial-plus values.
        /// </summary>
        AutomationItemArgumentDescriptorInteger m_vialPlusDescriptor;

        /// <summary>
        /// The four tray-plus descriptors exist only on IsHipAls devices; every method checks them
        /// for null before use, so on other devices tray-plus data is neither written, read nor
        /// defaulted here.
        /// </summary>
        AutomationItemArgumentDescriptorInteger m_locationPlus_TrayDescriptor;
        AutomationItemArgumentDescriptorInteger m_locationPlus_UnitDescriptor;
        AutomationItemArgumentDescriptorInteger m_locationPlus_RowDescriptor;
        AutomationItemArgumentDescriptorInteger m_locationPlus_ColumnDescriptor;

        /// <summary>
        /// Offset mode and value descriptors, created in the same IsHipAls block and therefore null
        /// on other devices.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;

        /// <summary>
        /// Descriptor for the time value; always created, with default, unit and limits from
        /// FullDefault, LowerLimit and UpperLimit.
        /// </summary>
        AutomationItemArgumentDescriptorDouble m_timeDescriptor;

        /// <summary>
		/// Returns the ID of the driver item class.
		/// </summary>
        public override string ID
        {
            get
            {
                // A fixed string, unlike Name, which is read from the resource class.
                return ("Valve");
            }
        }

		/// <summary>
		/// Returns the name of the driver item class.
		/// </summary>
        public override string Name
        {
            get
            {
                return (SamplerPretreatmentResources.PT_InstructionValve);
            }
        }

        /// <summary>
        /// Initialises the driver item class. This is a mandatory step, e.g. the argument descriptors must be created
        /// in the Init step.
        /// </summary>
        protected override void OnInit()
        {
            // The base initialisation runs before any valve-specific descriptor is added.
            base.OnInit();

            // Each entry pairs an argument string, the enum value it stands for and a resource
            // text; MapValue later translates between the enum value and the argument using this
            // list.
            List<EnumEntry> valveFuncValues = new List<EnumEntry>();
            valveFuncValues.Add(new EnumEntry("Mainpass", ValveFuncEnum.ValveMainpass, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpass));
            valveFuncValues.Add(new EnumEntry("MainpassStartPulse", ValveFuncEnum.ValveMainpassStartPulse, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpassStartPulse));
            valveFuncValues.Add(new EnumEntry("Bypass", ValveFuncEnum.ValveBypass, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveBypass));
            valveFuncValues.Add(new EnumEntry("MainpassTime", ValveFuncEnum.ValveMainpassTime, SamplerPretreatmentResources.Enum_ValveFuncEnum_ValveMainpassTime));

            m_valveFuncDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Function", SamplerPretreatmentResources.Property_PretreatmentInstruction_ValveFunc, FullDefault.ValveFunc, valveFuncValues, false, true);
            AddElement(m_valveFuncDescriptor);

            List<EnumEntry> sourceValues = new List<EnumEntry>();
            sourceValues.Add(new EnumEntry("ActualPosition", ValveSourceEnum.Source_ActPos, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPos));
            sourceValues.Add(new EnumEntry("ActualPositionPlusVial", ValveSourceEnum.Source_ActPosPlusVial, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPosPlusVial));
            sourceValues.Add(new EnumEntry("Location", ValveSourceEnum.Source_Location, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Location));
            sourceValues.Add(new EnumEntry("Seat", ValveSourceEnum.Source_Seat, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Seat));
            sourceValues.Add(new EnumEntry("Air", ValveSourceEnum.Source_Air, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_Air));

            // The extra source is offered only on IsHipAls devices, so the list holds five entries
            // on other devices and six on these.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sourceValues.Add(new EnumEntry("ActualPositionPlusLocation", ValveSourceEnum.Source_ActPosPlusLocationOffset, SamplerPretreatmentResources.Enum_ValveSourceEnum_Source_ActPosPlusLocationOffset));
            }
           
            m_sourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Source", SamplerPretreatmentResources.Property_PretreatmentInstruction_Source, FullDefault.Source, sourceValues, true, true);
            AddElement(m_sourceDescriptor);

            // The location default is taken from the UI location string of the default sampler
            // position.
            m_locationValueDescriptor = new AutomationItemArgumentDescriptorString(this, "Location",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString,
                FullDefault.SamplerPosition.UILocationString,
                true, true);
            AddElement(m_locationValueDescriptor);

            // The unit text is left empty; the lower limit, upper limit and default all come from
            // the vial-plus members of the limit and default objects.
            m_vialPlusDescriptor = new AutomationItemArgumentDescriptorInteger(this, "VialPlus",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_VialPlus_VialNumber,
                string.Empty,
                LowerLimit.VialPlus.VialNumber,
                UpperLimit.VialPlus.VialNumber,
                FullDefault.VialPlus.VialNumber, 
                true, true);
            AddElement(m_vialPlusDescriptor);

            // Everything in this block exists only for IsHipAls devices; when it is skipped, the
            // six fields it would set remain null, and the later methods rely on those nulls to
            // leave tray-plus and offset arguments out.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_locationPlus_TrayDescriptor = new AutomationItemArgumentDescriptorInteger(this, "LocationPlus_Tray",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Tray,
                    string.Empty,
                    LowerLimit.TrayPlus.Tray,
                    UpperLimit.TrayPlus.Tray,
                FullDefault.TrayPlus.Tray, 
                true, true);
                AddElement(m_locationPlus_TrayDescriptor);

                m_locationPlus_UnitDescriptor = new AutomationItemArgumentDescriptorInteger(this, "LocationPlus_Unit",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Unit,
                    string.Empty,
                    LowerLimit.TrayPlus.Unit,
                    UpperLimit.TrayPlus.Unit,
                FullDefault.TrayPlus.Unit, 
                true, true);
                AddElement(m_locationPlus_UnitDescriptor);

                m_locationPlus_RowDescriptor = new AutomationItemArgumentDescriptorInteger(this, "LocationPlus_Row",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Row,
                    string.Empty,
                    LowerLimit.TrayPlus.Row,
                    UpperLimit.TrayPlus.Row,
                FullDefault.TrayPlus.Row, 
                true, true);
                AddElement(m_locationPlus_RowDescriptor);

                m_locationPlus_ColumnDescriptor = new AutomationItemArgumentDescriptorInteger(this, "LocationPlus_Column",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_TrayPlus_Column,
                    string.Empty,
                    LowerLimit.TrayPlus.Column,
                    UpperLimit.TrayPlus.Column,
                FullDefault.TrayPlus.Column, 
                true, true);
                AddElement(m_locationPlus_ColumnDescriptor);

                // Three offset modes; the argument string "Set" maps to Offset_Defined, so the
                // string and enum names do not match one-to-one.
                List<EnumEntry> offsetModeValues = new List<EnumEntry>();
                offsetModeValues.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
                offsetModeValues.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
                offsetModeValues.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));

                m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode, FullDefault.Offset.OffsetMode, offsetModeValues, true, true);
                AddElement(m_offsetModeDescriptor);

                // The offset value uses the offset unit text and its own limits, separate from the
                // time limits below.
                m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Offset_Value",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue,
                FullDefault.Offset.OffsetValue_Unit,
                LowerLimit.Offset.OffsetValue,
                UpperLimit.Offset.OffsetValue,
                FullDefault.Offset.OffsetValue,
                true, true);
                AddElement(m_offsetValueDescriptor);
            }

            // The time descriptor is created on every device, outside the IsHipAls block.
            m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Time",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Time,
                FullDefault.Time_Unit,
                LowerLimit.Time,
                UpperLimit.Time,
                FullDefault.Time,
                true, true);
            AddElement(m_timeDescriptor);
        }

		/// <summary>
		/// Returns the driver item arguments for given pretreatment instruction object.
        /// </summary>
        protected internal override ArgumentList GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionValve pretreatmentInstruction)
        {
            // The base result is returned unchanged; the valve arguments are appended to
            // entryValue, not to this list.
            ArgumentList list = base.GetValue(entryValue, pretreatmentInstruction);

            // The function is added regardless of any Specified flag, which matches SetValue
            // reading it without a presence check.
            entryValue.AddEntry(m_valveFuncDescriptor.MapValue(pretreatmentInstruction.ValveFunc));

            // Each of the following parts is emitted only when its Specified flag on the
            // instruction is set, so an unspecified part produces no argument at all rather than a
            // default.
            if (pretreatmentInstruction.SourceSpecified)
            {
                entryValue.AddEntry(m_sourceDescriptor.MapValue(pretreatmentInstruction.Source));
            }

            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                // The position is serialised through its UI location string, the same form
                // SetValue assigns back.
                entryValue.AddEntry(new StringArgument(m_locationValueDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }

            if (pretreatmentInstruction.VialPlusSpecified)
            {
                entryValue.AddEntry(new IntegerArgument(m_vialPlusDescriptor.ID, pretreatmentInstruction.VialPlus.VialNumber));
            }

            // A specified tray-plus block yields up to four integer arguments. On a device without
            // IsHipAls, all four descriptors are null, so nothing is emitted even though the flag
            // is set.
            if (pretreatmentInstruction.TrayPlusSpecified)
            {
                if (m_locationPlus_TrayDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgument(m_locationPlus_TrayDescriptor.ID, pretreatmentInstruction.TrayPlus.Tray));
                }

                if (m_locationPlus_UnitDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgument(m_locationPlus_UnitDescriptor.ID, pretreatmentInstruction.TrayPlus.Unit));
                }

                if (m_locationPlus_RowDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgument(m_locationPlus_RowDescriptor.ID, pretreatmentInstruction.TrayPlus.Row));
                }

                if (m_locationPlus_ColumnDescriptor != null)
                {
                    entryValue.AddEntry(new IntegerArgument(m_locationPlus_ColumnDescriptor.ID, pretreatmentInstruction.TrayPlus.Column));
                }
            }

            // The offset value is nested under the offset mode: it is written only when the offset
            // itself is specified and its own OffsetValueSpecified flag is also set.
            if ((m_offsetModeDescriptor != null) && (pretreatmentInstruction.OffsetSpecified))
            {
                entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));

                if ((m_offsetValueDescriptor != null) && pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    entryValue.AddEntry(new DoubleArgument(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
                }
            }

            // The time goes out as a double argument keyed by the time descriptor ID.
            if (pretreatmentInstruction.TimeSpecified)
            {
                entryValue.AddEntry(new DoubleArgument(m_timeDescriptor.ID, pretreatmentInstruction.Time));
            }

            return list;
        }

		/// <summary>
		/// Converts the driver item arguments into a valve pretreatment instruction object.
		/// </summary>
		/// <param name="paramDict">Contains the driver item arguments that and will be
		/// used to create the pretreatment instruction object.</param>
		/// <param name="rollbackSeverity">Passed on to the base implementation.</param>
		/// <returns>The result of the base implementation, or the missing parameter result.</returns>
        protected internal override ArgumentList SetValue(InstructionValve pretreatmentInstruction, Dictionary<string, Argument> paramDict, AutomationItemArgumentSeverity rollbackSeverity)
        {
            // The base runs first; its list becomes the result if every expected argument is
            // found.
            ArgumentList list = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The function argument is looked up by the indexer without a ContainsKey check, so
            // paramDict must contain it. It is cast through object to IStringArgument before
            // MapValue turns it back into the enum value.
            pretreatmentInstruction.ValveFunc = (ValveFuncEnum)m_valveFuncDescriptor.MapValue((IStringArgument)(object)paramDict[m_valveFuncDescriptor.ID]);
            // Every consumed argument is removed, so after a successful call paramDict keeps only
            // entries that none of these steps read.
            paramDict.Remove(m_valveFuncDescriptor.ID);

            // Which arguments are expected is decided by the Specified flags already set on the
            // instruction passed in, not by what paramDict contains. An argument present in
            // paramDict for an unspecified part is left in the dictionary.
            if (pretreatmentInstruction.SourceSpecified)
            {
                if (!paramDict.ContainsKey(m_sourceDescriptor.ID))
                {
                    // Returning here leaves earlier assignments and removals in place. For
                    // example, with source and position both specified, Source is assigned and its
                    // entry removed; if "Location" is then absent, the call returns
                    // MissingParameterResult("Location") with the instruction partly updated.
                    return MissingParameterResult(m_sourceDescriptor.ID);
                }

                pretreatmentInstruction.Source = (ValveSourceEnum)m_sourceDescriptor.MapValue((IStringArgument)(object)paramDict[m_sourceDescriptor.ID]);
                paramDict.Remove(m_sourceDescriptor.ID);
            }

            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(m_locationValueDescriptor.ID))
                {
                    return MissingParameterResult(m_locationValueDescriptor.ID);
                }
                // Only the string on the existing SamplerPosition object is assigned, so that
                // object has to be present on the instruction.
                pretreatmentInstruction.SamplerPosition.UILocationString = ((IStringArgument)(object)paramDict[m_locationValueDescriptor.ID]).Value;
                paramDict.Remove(m_locationValueDescriptor.ID);
            }

            if (pretreatmentInstruction.VialPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_vialPlusDescriptor.ID))
                {
                    return MissingParameterResult(m_vialPlusDescriptor.ID);
                }

                // The vial number is cast through object to IIntegerArgument; the range is not
                // checked here.
                pretreatmentInstruction.VialPlus.VialNumber = ((IIntegerArgument)(object)paramDict[m_vialPlusDescriptor.ID]).Value;
                paramDict.Remove(m_vialPlusDescriptor.ID);
            }

            // Each tray-plus part is checked on its own, but all four descriptors are created
            // together, so in practice they are either all processed or all skipped.
            if ((m_locationPlus_TrayDescriptor != null) && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_TrayDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_TrayDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Tray = ((IIntegerArgument)(object)paramDict[m_locationPlus_TrayDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_TrayDescriptor.ID);
            }

            if ((m_locationPlus_UnitDescriptor != null) && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_UnitDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_UnitDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Unit = ((IIntegerArgument)(object)paramDict[m_locationPlus_UnitDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_UnitDescriptor.ID);
            }

            if ((m_locationPlus_RowDescriptor != null) && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_RowDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_RowDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Row = ((IIntegerArgument)(object)paramDict[m_locationPlus_RowDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_RowDescriptor.ID);
            }

            if ((m_locationPlus_ColumnDescriptor != null) && pretreatmentInstruction.TrayPlusSpecified)
            {
                if (!paramDict.ContainsKey(m_locationPlus_ColumnDescriptor.ID))
                {
                    return MissingParameterResult(m_locationPlus_ColumnDescriptor.ID);
                }

                pretreatmentInstruction.TrayPlus.Column = ((IIntegerArgument)(object)paramDict[m_locationPlus_ColumnDescriptor.ID]).Value;
                paramDict.Remove(m_locationPlus_ColumnDescriptor.ID);
            }

            // The offset mode is read only on devices where its descriptor exists and the
            // instruction marks the offset as specified.
            if ((m_offsetModeDescriptor != null) && (pretreatmentInstruction.OffsetSpecified))
            {
                if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetModeDescriptor.ID);
                }

                pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((IStringArgument)(object)paramDict[m_offsetModeDescriptor.ID]);
                paramDict.Remove(m_offsetModeDescriptor.ID);
            }

            // The offset value needs three things: its descriptor, a specified offset and
            // OffsetValueSpecified. This is the same condition GetValue uses to write it.
            if ((m_offsetValueDescriptor != null) && pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetValueDescriptor.ID);
                }

                pretreatmentInstruction.Offset.OffsetValue = ((IDoubleArgument)(object)paramDict[m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(m_offsetValueDescriptor.ID);
            }

            if (pretreatmentInstruction.TimeSpecified)
            {
                if (!paramDict.ContainsKey(m_timeDescriptor.ID))
                {
                    return MissingParameterResult(m_timeDescriptor.ID);
                }

                // Time is the last step, so reaching the return means every expected argument was
                // found and consumed.
                pretreatmentInstruction.Time = ((IDoubleArgument)(object)paramDict[m_timeDescriptor.ID]).Value;
                paramDict.Remove(m_timeDescriptor.ID);
            }

            return list;
        }

		/// <summary>
		/// Retrieves the default value for the given automation item argument ID.
		/// </summary>
		/// <param name="entryID">The ID of the automation item argument descriptor.</param>
		/// <returns>The default value for this specific driver item entry.</returns>
        public override Argument CreateElementValue(string entryID)
        {
            // IDs are compared in a fixed chain, and the first match wins. The optional
            // descriptors are null-checked first, so on a device without IsHipAls an ID such as
            // "LocationPlus_Tray" matches nothing here and is passed to the base.
            if (entryID == this.m_valveFuncDescriptor.ID)
            {
                // Enum defaults go through MapValue so that the argument carries the same string
                // form the descriptor's value list uses.
                return this.m_valveFuncDescriptor.MapValue(FullDefault.ValveFunc);
            }
            else if (entryID == this.m_sourceDescriptor.ID)
            {
                return this.m_sourceDescriptor.MapValue(FullDefault.Source);
            }
            else if (m_locationValueDescriptor != null && entryID == this.m_locationValueDescriptor.ID)
            {
                // The default location is the UI string of the default sampler position, the same
                // value given to the descriptor in OnInit.
                return new StringArgument(this.m_locationValueDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }
            else if (m_vialPlusDescriptor != null && entryID == this.m_vialPlusDescriptor.ID)
            {
                return new IntegerArgument(this.m_vialPlusDescriptor.ID, FullDefault.VialPlus.VialNumber);
            }
            else if (m_locationPlus_TrayDescriptor != null && entryID == this.m_locationPlus_TrayDescriptor.ID)
            {
                // The tray-plus defaults repeat the FullDefault values used when the descriptors
                // were created, so a created default agrees with the descriptor's own default.
                return new IntegerArgument(this.m_locationPlus_TrayDescriptor.ID, FullDefault.TrayPlus.Tray);
            }
            else if (m_locationPlus_UnitDescriptor != null && entryID == this.m_locationPlus_UnitDescriptor.ID)
            {
                return new IntegerArgument(this.m_locationPlus_UnitDescriptor.ID, FullDefault.TrayPlus.Unit);
            }
            else if (m_locationPlus_RowDescriptor != null && entryID == this.m_locationPlus_RowDescriptor.ID)
            {
                return new IntegerArgument(this.m_locationPlus_RowDescriptor.ID, FullDefault.TrayPlus.Row);
            }
            else if (m_locationPlus_ColumnDescriptor != null && entryID == this.m_locationPlus_ColumnDescriptor.ID)
            {
                return new IntegerArgument(this.m_locationPlus_ColumnDescriptor.ID, FullDefault.TrayPlus.Column);
            }
            else if ((m_offsetModeDescriptor != null) && (entryID == this.m_offsetModeDescriptor.ID))
            {
                return this.m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            }
            else if ((m_offsetValueDescriptor != null) && (entryID == this.m_offsetValueDescriptor.ID))
            {
                // The offset value default is a plain double argument; its range is not checked
                // here.
                return new DoubleArgument(this.m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
            }
            else if (entryID == this.m_timeDescriptor.ID)
            {
                // The time descriptor is compared without a null check, since OnInit always
                // creates it.
                return new DoubleArgument(this.m_timeDescriptor.ID, FullDefault.Time);
            }
            else
            {
                // Any ID not owned by the valve descriptors, including those defined by the base
                // class, is resolved by the base implementation.
                return base.CreateElementValue(entryID);
            }
        }
	}
}
