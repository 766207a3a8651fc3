/*
 * Maps a Wash pretreatment instruction to and from up to six automation arguments: the wash
 * source, a sampler location, a cycle count and, only when the device capability reports IsHipAls,
 * a wash time plus an offset mode and offset value. OnInit decides which descriptors exist, so on
 * other devices the time and offset fields stay null, and each method that uses them checks for
 * null first. GetValue writes, and SetValue requires, an optional argument only when the
 * instruction's matching Specified flag is set; the wash source is always handled. SetValue stops
 * at the first required argument missing from the dictionary and returns a missing-parameter
 * result. CreateElementValue returns FullDefault values by element ID.
 */
using Agilent.DriverBase.Common;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemWash : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionWash>
    {
        public override string ID
        {
            get { return "Wash"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionWash; }
        }

        /// <summary>
        /// The wash source, location and cycles descriptors are always created. The time and both
        /// offset descriptors are created only on IsHipAls devices and are otherwise null.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_washSourceDescriptor;
        private AutomationItemArgumentDescriptorLocation m_locationDescriptor;
        private AutomationItemArgumentDescriptorIntUnsigned m_cyclesDescriptor;
        private AutomationItemArgumentDescriptorDouble m_timeDescriptor;
        private AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;

        protected override void OnInit()
        {
            base.OnInit();

            // On IsHipAls devices, FlushPort and Seat come before AsMethod and Location. Elsewhere
            // the wash source list holds only AsMethod and Location.
            List<EnumEntry> washEntry = new List<EnumEntry>();
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                washEntry.Add(new EnumEntry("FlushPort", WashSourceEnum.WashSource_FlushPort, SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_FlushPort));
                washEntry.Add(new EnumEntry("Seat", WashSourceEnum.WashSource_Seat, SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_Seat));
            }
            washEntry.Add(new EnumEntry("AsMethod", WashSourceEnum.WashSource_AsMethod, SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_AsMethod));
            washEntry.Add(new EnumEntry("Location", WashSourceEnum.WashSource_Location, SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_Location));
            m_washSourceDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_WashSource, FullDefault.WashSource, washEntry, false, true);
            AddElement(m_washSourceDescriptor);

            // The location travels as its UI location string, and its default is taken from
            // FullDefault.SamplerPosition.
            m_locationDescriptor = new AutomationItemArgumentDescriptorLocation(this, "Location", SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString, FullDefault.SamplerPosition.UILocationString, true, true);
            AddElement(m_locationDescriptor);

            m_cyclesDescriptor = new AutomationItemArgumentDescriptorIntUnsigned(this, "Cycles", SamplerPretreatmentResources.Property_PretreatmentInstruction_Cycles, string.Empty, LowerLimit.Cycles, UpperLimit.Cycles, FullDefault.Cycles, true, true);
            AddElement(m_cyclesDescriptor);

            // The capability is checked again here because time and offset elements are registered
            // after wash source, location and cycles.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Time", SamplerPretreatmentResources.Property_PretreatmentInstruction_Time, FullDefault.Time_Unit, LowerLimit.Time, UpperLimit.Time, FullDefault.Time, true, true);
                AddElement(m_timeDescriptor);

                List<EnumEntry> offsetEntry = new List<EnumEntry>();
                offsetEntry.Add(new EnumEntry("Default", OffsetEnum.Offset_Default, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default));
                offsetEntry.Add(new EnumEntry("Method", OffsetEnum.Offset_Method, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method));
                // The external name "Set" stands for Offset_Defined; "Default" and "Method" match
                // their enum members.
                offsetEntry.Add(new EnumEntry("Set", OffsetEnum.Offset_Defined, SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined));
                m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Offset_Mode", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode, FullDefault.Offset.OffsetMode, offsetEntry, true, true);
                AddElement(m_offsetModeDescriptor);

                m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Offset_Value", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue, FullDefault.Offset.OffsetValue_Unit, LowerLimit.Offset.OffsetValue, UpperLimit.Offset.OffsetValue, FullDefault.Offset.OffsetValue, true, true);
                AddElement(m_offsetValueDescriptor);
            }
        }

        protected internal override AutomationCommandParameterResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionWash pretreatmentInstruction)
        {
            // The base call fills entryValue first, and its result is returned after the wash
            // entries are appended.
            AutomationCommandParameterResult result = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(m_washSourceDescriptor.MapValue(pretreatmentInstruction.WashSource));

            // Location and cycles are written only when the instruction marks them as specified,
            // so an entry can lack either of them.
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                entryValue.AddEntry(new AutomationItemArgumentValueLocation(m_locationDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }

            if (pretreatmentInstruction.CyclesSpecified)
            {
                entryValue.AddEntry(new AutomationItemArgumentValueIntUnsigned(m_cyclesDescriptor.ID, pretreatmentInstruction.Cycles));
            }

            // A null descriptor means the device is not IsHipAls. In that case the time is not
            // reported, even if TimeSpecified is set.
            if (m_timeDescriptor != null)
            {
                if (pretreatmentInstruction.TimeSpecified)
                {
                    entryValue.AddEntry(new AutomationItemArgumentValueDouble(m_timeDescriptor.ID, pretreatmentInstruction.Time));
                }
            }

            if (m_offsetModeDescriptor != null)
            {
                if (pretreatmentInstruction.OffsetSpecified)
                {
                    entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
                }
            }

            // The offset value needs both flags. An offset that is specified but has no value
            // gives an entry with the mode and no value.
            if (m_offsetValueDescriptor != null)
            {
                if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    entryValue.AddEntry(new AutomationItemArgumentValueDouble(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
                }
            }

            return result;
        }

        protected internal override AutomationCommandParameterResult SetValue(InstructionWash pretreatmentInstruction, Dictionary<string, AutomationItemArgumentValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            // The base result is returned only if every required key below is found.
            AutomationCommandParameterResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The wash source key is read without a ContainsKey check, so it must always be
            // present, or the indexer throws.
            pretreatmentInstruction.WashSource = (WashSourceEnum)m_washSourceDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[m_washSourceDescriptor.ID]);
            paramDict.Remove(m_washSourceDescriptor.ID);

            // The instruction's current flags decide which keys are required, not the dictionary's
            // contents. A key supplied for an unspecified field is left unread and stays in
            // paramDict.
            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(m_locationDescriptor.ID))
                {
                    // Returning here drops the base result and skips the later fields. Fields
                    // assigned above, such as WashSource, keep their new values.
                    return this.MissingParameterResult(m_locationDescriptor.ID);
                }

                // The string is written into the SamplerPosition object that the instruction
                // already holds.
                pretreatmentInstruction.SamplerPosition.UILocationString = ((AutomationItemArgumentValueLocation)paramDict[m_locationDescriptor.ID]).Value;
                paramDict.Remove(m_locationDescriptor.ID);
            }

            if (pretreatmentInstruction.CyclesSpecified)
            {
                if (!paramDict.ContainsKey(m_cyclesDescriptor.ID))
                {
                    return this.MissingParameterResult(m_cyclesDescriptor.ID);
                }

                pretreatmentInstruction.Cycles = ((AutomationItemArgumentValueIntUnsigned)paramDict[m_cyclesDescriptor.ID]).Value;
                paramDict.Remove(m_cyclesDescriptor.ID);
            }

            // On devices without IsHipAls, the time and offset keys are never read, so any that
            // were supplied remain in paramDict.
            if (m_timeDescriptor != null)
            {
                if (pretreatmentInstruction.TimeSpecified)
                {
                    if (!paramDict.ContainsKey(m_timeDescriptor.ID))
                    {
                        return this.MissingParameterResult(m_timeDescriptor.ID);
                    }

                    pretreatmentInstruction.Time = ((AutomationItemArgumentValueDouble)paramDict[m_timeDescriptor.ID]).Value;
                    paramDict.Remove(m_timeDescriptor.ID);
                }
            }

            if (m_offsetModeDescriptor != null)
            {
                // Setting the offset mode requires only OffsetSpecified. The offset value below
                // also depends on OffsetValueSpecified.
                if (pretreatmentInstruction.OffsetSpecified)
                {
                    if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
                    {
                        return this.MissingParameterResult(m_offsetModeDescriptor.ID);
                    }

                    pretreatmentInstruction.Offset.OffsetMode = (OffsetEnum)m_offsetModeDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[m_offsetModeDescriptor.ID]);
                    paramDict.Remove(m_offsetModeDescriptor.ID);
                }
            }

            if (m_offsetValueDescriptor != null)
            {
                // This uses the same double condition as GetValue, so a value is required only
                // when the offset marks its value as specified.
                if (pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
                {
                    if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
                    {
                        return this.MissingParameterResult(m_offsetValueDescriptor.ID);
                    }

                    pretreatmentInstruction.Offset.OffsetValue = ((AutomationItemArgumentValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
                    paramDict.Remove(m_offsetValueDescriptor.ID);
                }
            }

            return result;
        }

        public override AutomationItemArgumentValue CreateElementValue(string entryID)
        {
            // Each branch builds a new default from FullDefault for the element whose descriptor
            // ID matches.
            if (entryID == m_washSourceDescriptor.ID)
            {
                return m_washSourceDescriptor.MapValue(FullDefault.WashSource);
            }
            else if (entryID == m_locationDescriptor.ID)
            {
                return new AutomationItemArgumentValueLocation(m_locationDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }
            else if (entryID == m_cyclesDescriptor.ID)
            {
                return new AutomationItemArgumentValueIntUnsigned(m_cyclesDescriptor.ID, FullDefault.Cycles);
            }
            else
            {
                // The null checks keep time and offset IDs from being compared on devices that
                // never created those descriptors. Such IDs, and any other unmatched ones, reach
                // the base implementation.
                if (m_timeDescriptor != null)
                {
                    if (entryID == m_timeDescriptor.ID)
                    {
                        return new AutomationItemArgumentValueDouble(m_timeDescriptor.ID, FullDefault.Time);
                    }
                }

                if (m_offsetModeDescriptor != null)
                {
                    if (entryID == m_offsetModeDescriptor.ID)
                    {
                        return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
                    }
                }

                if (m_offsetValueDescriptor != null)
                {
                    if (entryID == m_offsetValueDescriptor.ID)
                    {
                        return new AutomationItemArgumentValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
                    }
                }
            }

            return base.CreateElementValue(entryID);
        }
    }
}
