/*
 * Exposes a wash pretreatment instruction as an automation table entry whose arguments depend on
 * the device. When Config reports IsHipAls, the wash-source choices gain FlushPort and Seat, and
 * the Time, Offset_Mode and Offset_Value descriptors are created. Otherwise those three fields
 * stay null, and every method checks for null before touching them. Mode is always read and
 * written. The other arguments are handled only when the instruction's matching Specified flag is
 * set, and SetValue stops with MissingParameterResult at the first required key that is absent.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    #region Entry

    /// <summary>
    /// PretreatmentDriverItemWash 
    /// </summary>
    public sealed class PretreatmentDriverItemWash : ComplexPretreatmentTableEntry
    <
        BusinessObjects.SamplerConfig,
        BusinessObjects.SamplerPretreatment,
        BusinessObjects.InstructionWash
    >
    {
        #region Descriptors
        /// <summary>
        /// Always created in OnInit. Its choices are two or four entries, depending on IsHipAls.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_washSourceDescriptor;

        AutomationItemArgumentDescriptorString m_locationDescriptor;
        AutomationItemArgumentDescriptorInt m_cyclesDescriptor;

        /// <summary>
        /// These three are created only for IsHipAls devices and are null otherwise. GetValue,
        /// SetValue and CreateElementValue rely on that null to skip them.
        /// </summary>
        AutomationItemArgumentDescriptorDouble m_timeDescriptor;
        AutomationItemArgumentDescriptorEnum m_offsetModeDescriptor;
        AutomationItemArgumentDescriptorDouble m_offsetValueDescriptor;
        #endregion


        #region ID
        public override string ID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return "Wash"; }
        }
        #endregion

        #region Name
        public override string Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return BusinessObjects.Resources.SamplerPretreatmentResources.PT_InstructionWash; }
        }
        #endregion


        #region OnInit
        protected override void OnInit()
        {
            base.OnInit();

            List<EnumEntry> washSourceList = new List<EnumEntry>();
            // The order matters for how the choices are listed. On IsHipAls devices it is
            // FlushPort, Seat, AsMethod, Location; other devices get only AsMethod and Location.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                washSourceList.Add(new EnumEntry("FlushPort", BusinessObjects.WashSourceEnum.WashSource_FlushPort, BusinessObjects.Resources.SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_FlushPort));
                washSourceList.Add(new EnumEntry("Seat", BusinessObjects.WashSourceEnum.WashSource_Seat, BusinessObjects.Resources.SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_Seat));
            }
            washSourceList.Add(new EnumEntry("AsMethod", BusinessObjects.WashSourceEnum.WashSource_AsMethod, BusinessObjects.Resources.SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_AsMethod));
            washSourceList.Add(new EnumEntry("Location", BusinessObjects.WashSourceEnum.WashSource_Location, BusinessObjects.Resources.SamplerPretreatmentResources.Enum_WashSourceEnum_WashSource_Location));

            m_washSourceDescriptor = new AutomationItemArgumentDescriptorEnum
            (
                this,
                "Mode",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_WashSource,
                FullDefault.WashSource,
                washSourceList,
                false, true
            );
            AddElement(m_washSourceDescriptor);

            // Location is a free string whose default is the UI location string of
            // FullDefault.SamplerPosition.
            m_locationDescriptor = new AutomationItemArgumentDescriptorString
            (
                this,
                "Location",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_SamplerPosition_LocationString,
                FullDefault.SamplerPosition.UILocationString,
                true, true
            );
            AddElement(m_locationDescriptor);

            // Cycles is bounded by LowerLimit.Cycles and UpperLimit.Cycles, with
            // FullDefault.Cycles as its default.
            m_cyclesDescriptor = new AutomationItemArgumentDescriptorInt
            (
                this,
                "Cycles",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Cycles,
                string.Empty,
                LowerLimit.Cycles,
                UpperLimit.Cycles,
                FullDefault.Cycles,
                true, true
            );
            AddElement(m_cyclesDescriptor);

            // The Time and Offset arguments exist only for IsHipAls devices, so non-HipAls entries
            // never register them.
            if (Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                m_timeDescriptor = new AutomationItemArgumentDescriptorDouble
                (
                    this,
                    "Time",
                    BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Time,
                    FullDefault.Time_Unit,
                    LowerLimit.Time,
                    UpperLimit.Time,
                    FullDefault.Time,
                    true, true
                );
                AddElement(m_timeDescriptor);

                // There are three offset modes. The key "Set" is paired with Offset_Defined, so
                // that external name differs from the enum member name.
                List<EnumEntry> offsetModes = new List<EnumEntry>
                (
                    new EnumEntry[]
                    {
                        new EnumEntry
                        (
                            "Default",
                            BusinessObjects.OffsetEnum.Offset_Default,
                            BusinessObjects.Resources.SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Default
                        ),
                        new EnumEntry
                        (
                            "Method",
                            BusinessObjects.OffsetEnum.Offset_Method,
                            BusinessObjects.Resources.SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Method
                        ),
                        new EnumEntry
                        (
                            "Set",
                            BusinessObjects.OffsetEnum.Offset_Defined,
                            BusinessObjects.Resources.SamplerPretreatmentResources.Enum_OffsetEnum_Offset_Defined
                        )
                    }
                );

                m_offsetModeDescriptor = new AutomationItemArgumentDescriptorEnum
                (
                    this,
                    "Offset_Mode",
                    BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetMode,
                    FullDefault.Offset.OffsetMode,
                    offsetModes,
                    true, true
                );
                AddElement(m_offsetModeDescriptor);

                // Offset_Value uses the offset's unit, bounds and default from FullDefault,
                // LowerLimit and UpperLimit.
                m_offsetValueDescriptor = new AutomationItemArgumentDescriptorDouble
                (
                    this,
                    "Offset_Value",
                    BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset_OffsetValue,
                    FullDefault.Offset.OffsetValue_Unit,
                    LowerLimit.Offset.OffsetValue,
                    UpperLimit.Offset.OffsetValue,
                    FullDefault.Offset.OffsetValue,
                    true, true
                );
                AddElement(m_offsetValueDescriptor);
            }
        }
        #endregion

        #region GetValue/SetValue
        /// <summary>
        /// Mode is always appended. Each other argument is appended only if its descriptor exists
        /// and the instruction's Specified flag is set. For example, on an IsHipAls device with
        /// only CyclesSpecified true, the entry gets Mode and Cycles and nothing else.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, BusinessObjects.InstructionWash pretreatmentInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(m_washSourceDescriptor.MapValue(pretreatmentInstruction.WashSource));

            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueString(m_locationDescriptor.ID, pretreatmentInstruction.SamplerPosition.UILocationString));
            }

            if (pretreatmentInstruction.CyclesSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueInt(m_cyclesDescriptor.ID, pretreatmentInstruction.Cycles));
            }

            if (m_timeDescriptor != null && pretreatmentInstruction.TimeSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_timeDescriptor.ID, pretreatmentInstruction.Time));
            }

            if (m_offsetModeDescriptor != null && pretreatmentInstruction.OffsetSpecified)
            {
                entryValue.AddEntry(m_offsetModeDescriptor.MapValue(pretreatmentInstruction.Offset.OffsetMode));
            }

            // The offset value needs both OffsetSpecified and Offset.OffsetValueSpecified, so an
            // offset can be reported with its mode alone.
            if (m_offsetValueDescriptor != null && pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_offsetValueDescriptor.ID, pretreatmentInstruction.Offset.OffsetValue));
            }

            return result;
        }

        /// <summary>
        /// Which arguments are read is decided by the instruction's existing Specified flags, not
        /// by which keys the dictionary holds. A key supplied for an argument whose flag is false
        /// is left in paramDict untouched. Consumed keys are removed.
        /// </summary>
        protected override IAutomationItemResult SetValue(BusinessObjects.InstructionWash pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // Mode has no ContainsKey check, so it must be present: the indexer throws
            // KeyNotFoundException otherwise.
            pretreatmentInstruction.WashSource = (BusinessObjects.WashSourceEnum)m_washSourceDescriptor.MapValue((IAutomationItemValueString)paramDict[m_washSourceDescriptor.ID]);
            paramDict.Remove(m_washSourceDescriptor.ID);

            if (pretreatmentInstruction.SamplerPositionSpecified)
            {
                if (!paramDict.ContainsKey(m_locationDescriptor.ID))
                {
                    // This early return discards the base result. Fields already assigned above,
                    // such as WashSource, keep their new values.
                    return MissingParameterResult(m_locationDescriptor.ID);
                }

                pretreatmentInstruction.SamplerPosition.UILocationString = ((IAutomationItemValueString)paramDict[m_locationDescriptor.ID]).Value;
                paramDict.Remove(m_locationDescriptor.ID);
            }

            if (pretreatmentInstruction.CyclesSpecified)
            {
                if (!paramDict.ContainsKey(m_cyclesDescriptor.ID))
                {
                    // Same check as for Location. If Cycles is flagged but absent, WashSource and
                    // any Location already written stay changed.
                    return MissingParameterResult(m_cyclesDescriptor.ID);
                }

                pretreatmentInstruction.Cycles = ((IAutomationItemValueInt)paramDict[m_cyclesDescriptor.ID]).Value;
                paramDict.Remove(m_cyclesDescriptor.ID);
            }

            // Skipped entirely on non-HipAls devices, because m_timeDescriptor is null there,
            // regardless of TimeSpecified.
            if (m_timeDescriptor != null && pretreatmentInstruction.TimeSpecified)
            {
                if (!paramDict.ContainsKey(m_timeDescriptor.ID))
                {
                    return MissingParameterResult(m_timeDescriptor.ID);
                }

                pretreatmentInstruction.Time = ((IAutomationItemValueDouble)paramDict[m_timeDescriptor.ID]).Value;
                paramDict.Remove(m_timeDescriptor.ID);
            }

            if (m_offsetModeDescriptor != null && pretreatmentInstruction.OffsetSpecified)
            {
                if (!paramDict.ContainsKey(m_offsetModeDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetModeDescriptor.ID);
                }

                // MapValue converts the string key back to the enum. For example, "Set" becomes
                // Offset_Defined.
                pretreatmentInstruction.Offset.OffsetMode = (BusinessObjects.OffsetEnum)m_offsetModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_offsetModeDescriptor.ID]);
                paramDict.Remove(m_offsetModeDescriptor.ID);
            }

            // The same two flags as in GetValue must both be set. Otherwise any Offset_Value key
            // is left in paramDict and OffsetValue keeps its old value.
            if (m_offsetValueDescriptor != null && pretreatmentInstruction.OffsetSpecified && pretreatmentInstruction.Offset.OffsetValueSpecified)
            {
                if (!paramDict.ContainsKey(m_offsetValueDescriptor.ID))
                {
                    return MissingParameterResult(m_offsetValueDescriptor.ID);
                }

                pretreatmentInstruction.Offset.OffsetValue = ((IAutomationItemValueDouble)paramDict[m_offsetValueDescriptor.ID]).Value;
                paramDict.Remove(m_offsetValueDescriptor.ID);
            }

            return result;
        }
        #endregion

        #region Logic
        /// <summary>
        /// Returns the default for a recognized argument ID and hands any other ID to the base
        /// class. The null checks are needed because, on non-HipAls devices, the Time and Offset
        /// descriptors were never created; their IDs then fall through to the base.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_washSourceDescriptor.ID)
            {
                return m_washSourceDescriptor.MapValue(FullDefault.WashSource);
            }

            if (entryID == m_locationDescriptor.ID)
            {
                return new AutomationItemValueString(m_locationDescriptor.ID, FullDefault.SamplerPosition.UILocationString);
            }

            if (entryID == m_cyclesDescriptor.ID)
            {
                return new AutomationItemValueInt(m_cyclesDescriptor.ID, FullDefault.Cycles);
            }

            if (m_timeDescriptor != null && entryID == m_timeDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_timeDescriptor.ID, FullDefault.Time);
            }

            if (m_offsetModeDescriptor != null && entryID == m_offsetModeDescriptor.ID)
            {
                return m_offsetModeDescriptor.MapValue(FullDefault.Offset.OffsetMode);
            }

            if (m_offsetValueDescriptor != null && entryID == m_offsetValueDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_offsetValueDescriptor.ID, FullDefault.Offset.OffsetValue);
            }

            return base.CreateElementValue(entryID);
        }
        #endregion
    }

    #endregion
}
