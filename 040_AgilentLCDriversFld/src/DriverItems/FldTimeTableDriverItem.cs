/*
 * Builds the list of timetable entry types that a fluorescence detector method offers, and defines
 * three of them. Each of the three translates between a typed timetable entry and the name-keyed
 * values of the automation layer. GetPossibleTableEntries starts from the base list, appends the
 * entries that are always offered, and adds spectra-related ones only when the device's
 * application customization enables them. Each entry class creates its argument descriptors in
 * OnInit from the method's default and limit data. GetValue, SetValue, CheckValidationResult and
 * CreateElementValue all read those descriptor fields, so OnInit has to run before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Fld.DriverItems
{
    public sealed class FldTimeTableDriverItem : LCTimeTableDriverItem<FldConfig, FldMethod>
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // Base entries come first, so the FLD-specific entries appear after them in the
            // returned list.
            var list = base.GetPossibleTableEntries();

            list.Add(new TimeTableDriverItemBaseline());
            list.Add(new TimeTableDriverItemSignalAEmission());
            list.Add(new TimeTableDriverItemSignalAExcitation());
            list.Add(new TimeTableDriverItemMultiWavelengthSignalEmission());
            list.Add(new TimeTableDriverItemMultiWavelengthSignalExcitation());
            list.Add(new TimeTableDriverItemPMTGain());

            // The six spectra entries are added only when all three conditions hold: the
            // capability is an FldDeviceCapabilityType, its ApplicationCustomization implements
            // IApplicationCustomization, and FLDSpectraEnabled is true. A null capability or a
            // failed cast leaves the base list plus the six entries above.
            FldDeviceCapabilityType FLDCapability = this.Config.DeviceCapability as FldDeviceCapabilityType;
            if (FLDCapability != null)
            {
                IApplicationCustomization AppCustomization = FLDCapability.ApplicationCustomization as IApplicationCustomization;
                if (AppCustomization != null)
                {
                    if (AppCustomization.FLDSpectraEnabled)
                    {
                        list.Add(new TimeTableDriverItemEmissionSpectraMode());
                        list.Add(new TimeTableDriverItemExcitationSpectraMode());
                        list.Add(new TimeTableDriverItemEmissionSpectraVariables());
                        list.Add(new TimeTableDriverItemExcitationSpectraVariables());
                        list.Add(new TimeTableDriverItemPeakwidthPeakDetector());
                        list.Add(new TimeTableDriverItemPeakDetectorThreshold());
                    }
                }
            }
            return list;
        }
    }

    /// <summary>
    /// Timetable entry that changes baseline behaviour, exposing one enum argument bound to the
    /// entry's BaselineVariables property.
    /// </summary>
    public sealed class TimeTableDriverItemBaseline : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeBaseline>
    {
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

        public override string ID
        {
            get { return "Baseline"; }
        }

        public override string Name
        {
            get { return FldMethodResources.TT_ChangeBaseline; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // Three choices map the automation strings Append, Free and Zero onto
            // BaselineBehaviourModeEnum. The descriptor's default is the method's FullDefault
            // value, and CreateElementValue reuses that same value.
            var enumList = new List<EnumEntry>();
            enumList.Add(new EnumEntry("Append", BaselineBehaviourModeEnum.Append, FldMethodResources.Enum_BaselineBehaviourModeEnum_Append));
            enumList.Add(new EnumEntry("Free", BaselineBehaviourModeEnum.Free, FldMethodResources.Enum_BaselineBehaviourModeEnum_Free));
            enumList.Add(new EnumEntry("Zero", BaselineBehaviourModeEnum.Zero, FldMethodResources.Enum_BaselineBehaviourModeEnum_Zero));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", FldMethodResources.Property_Timetable_TimetableEntry_BaselineVariables, this.FullDefault.BaselineVariables, enumList, false, true);
            this.AddElement(m_modeDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeBaseline timeTableEntry)
        {
            var result = base.GetValue(entryValue, timeTableEntry);

            // The stored enum is turned back into its automation form through the same descriptor
            // that defined the choices, so reads and writes use identical names.
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.BaselineVariables));

            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeBaseline timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The mode key must be present in paramDict, because the indexer throws
            // KeyNotFoundException otherwise. Its string value is mapped to the enum, and the key
            // is then removed as consumed.
            timeTableEntry.BaselineVariables = (BaselineBehaviourModeEnum)m_modeDescriptor.MapValue(((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]));
            paramDict.Remove(m_modeDescriptor.ID);

            return result;
        }

        protected override IAutomationItemResult CheckValidationResult(ChangeBaseline timeTableEntry)
        {
            var result = base.CheckValidationResult(timeTableEntry);
            // Combine merges the base result with the IDataErrorInfo check of BaselineVariables,
            // and any problem found is reported under the descriptor's ID.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry, "BaselineVariables"));

            return result;
        }

        /// <summary>
        /// A known descriptor ID yields the method's default value. Every other ID is passed on to
        /// the base class.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(this.FullDefault.BaselineVariables);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }        
    }

    /// <summary>
    /// Timetable entry that changes the emission wavelength of signal A. It takes a mode argument
    /// and a wavelength argument, and the wavelength is used only when WavelengthValueSpecified is
    /// true.
    /// </summary>
    public sealed class TimeTableDriverItemSignalAEmission : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeSignalAEmission>
    {
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;

        public override string ID
        {
            get { return "Signal1Emission"; }
        }

        public override string Name
        {
            get { return FldMethodResources.TT_ChangeSignalAEmission; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            var enumList = new List<EnumEntry>();
            // The automation names are ZeroOrder and Set. The second name differs from its enum
            // member WavelengthValueSet, so callers must send "Set".
            enumList.Add(new EnumEntry("ZeroOrder", WavelengthModeEnum.ZeroOrder, FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder));
            enumList.Add(new EnumEntry("Set", WavelengthModeEnum.WavelengthValueSet, FldMethodResources.Enum_WavelengthModeEnum_WavelengthValueSet));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthMode, this.FullDefault.FldSignal.WavelengthMode, enumList, false, true);
            this.AddElement(m_modeDescriptor);

            // The wavelength descriptor takes its unit and default from FullDefault, and its
            // allowed range from the LowerLimit and UpperLimit values of the same signal property.
            m_wavelengthDescriptor  = new AutomationItemArgumentDescriptorDouble(this, "Wavelength", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthValue, this.FullDefault.FldSignal.WavelengthValue_Unit, this.LowerLimit.FldSignal.WavelengthValue, this.UpperLimit.FldSignal.WavelengthValue, this.FullDefault.FldSignal.WavelengthValue, true, true);
            this.AddElement(m_wavelengthDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignalAEmission timeTableEntry)
        {
            var result = base.GetValue(entryValue, timeTableEntry);

            // Mode is always reported. The wavelength is added only when WavelengthValueSpecified
            // is true, so a reader gets either one or two entries.
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.FldSignal.WavelengthMode));

            if (timeTableEntry.FldSignal.WavelengthValueSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal.WavelengthValue));
            }

            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeSignalAEmission timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // When the base result already reaches rollbackSeverity, the entry is left untouched
            // and that result is returned as is.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }

            // As for the baseline entry, the mode key must be present in paramDict, or the indexer
            // throws.
            timeTableEntry.FldSignal.WavelengthMode = (WavelengthModeEnum)m_modeDescriptor.MapValue(((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]));
            paramDict.Remove(m_modeDescriptor.ID);

            // WavelengthValueSpecified is read after the mode has been written. If it is true but
            // no wavelength key was supplied, a missing-parameter result is returned, and the mode
            // assignment stays in place.
            if (timeTableEntry.FldSignal.WavelengthValueSpecified)
            {
                if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID))
                {
                    return this.MissingParameterResult(m_wavelengthDescriptor.ID);
                }

                // The double is rounded to an integer using Math.Round's default
                // round-half-to-even rule. For example, 350.6 becomes 351, 350.5 becomes 350, and
                // 351.5 becomes 352.
                timeTableEntry.FldSignal.WavelengthValue = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value);
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }
                       
            return result;
        }

        protected override IAutomationItemResult CheckValidationResult(ChangeSignalAEmission timeTableEntry)
        {
            var result = base.CheckValidationResult(timeTableEntry);
            // Both properties are validated through IDataErrorInfo on FldSignal, and the
            // wavelength is checked even when no value is specified.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry.FldSignal, "WavelengthMode"));
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal, "WavelengthValue"));
            return result;
        }

        /// <summary>
        /// For the wavelength ID, the default value is returned regardless of whether
        /// WavelengthValueSpecified is set on the default.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(this.FullDefault.FldSignal.WavelengthMode);
            }
            else if (entryID == m_wavelengthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_wavelengthDescriptor.ID, this.FullDefault.FldSignal.WavelengthValue);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }
    }

    /// <summary>
    /// Same arguments, limits and flow as the emission entry, applied to the excitation wavelength
    /// of signal A through ChangeSignalAExcitation under the ID Signal1Excitation.
    /// </summary>
    public sealed class TimeTableDriverItemSignalAExcitation : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeSignalAExcitation>
    {
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;

        public override string ID
        {
            get { return "Signal1Excitation"; }
        }

        public override string Name
        {
            get { return FldMethodResources.TT_ChangeSignalAExcitation; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            var enumList = new List<EnumEntry>();
            enumList.Add(new EnumEntry("ZeroOrder", WavelengthModeEnum.ZeroOrder, FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder));
            enumList.Add(new EnumEntry("Set", WavelengthModeEnum.WavelengthValueSet, FldMethodResources.Enum_WavelengthModeEnum_WavelengthValueSet));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthMode, this.FullDefault.FldSignal.WavelengthMode, enumList, false, true);
            this.AddElement(m_modeDescriptor);

            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Wavelength", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthValue, this.FullDefault.FldSignal.WavelengthValue_Unit, this.LowerLimit.FldSignal.WavelengthValue, this.UpperLimit.FldSignal.WavelengthValue, this.FullDefault.FldSignal.WavelengthValue, true, true);
            this.AddElement(m_wavelengthDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignalAExcitation timeTableEntry)
        {
            var result = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.FldSignal.WavelengthMode));

            if (timeTableEntry.FldSignal.WavelengthValueSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal.WavelengthValue));
            }

            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeSignalAExcitation timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Nothing is written when the base step has already reached rollbackSeverity.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }

            timeTableEntry.FldSignal.WavelengthMode = (WavelengthModeEnum)m_modeDescriptor.MapValue(((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]));
            paramDict.Remove(m_modeDescriptor.ID);

            // A missing wavelength key returns early, after the mode has already been assigned,
            // just as in the emission entry.
            if (timeTableEntry.FldSignal.WavelengthValueSpecified)
            {
                if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID))
                {
                    return this.MissingParameterResult(m_wavelengthDescriptor.ID);
                }

                // Rounded with Math.Round's half-to-even rule before the cast, so 420.5 is stored
                // as 420.
                timeTableEntry.FldSignal.WavelengthValue = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value);
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }
                      

            return result;
        }

        protected override IAutomationItemResult CheckValidationResult(ChangeSignalAExcitation timeTableEntry)
        {
            var result = base.CheckValidationResult(timeTableEntry);
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry.FldSignal, "WavelengthMode"));
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal, "WavelengthValue"));
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(this.FullDefault.FldSignal.WavelengthMode);
            }
            else if (entryID == m_wavelengthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_wavelengthDescriptor.ID, this.FullDefault.FldSignal.WavelengthValue);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }
    }
}
