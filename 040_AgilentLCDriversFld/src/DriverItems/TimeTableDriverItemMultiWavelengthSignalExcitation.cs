/*
 * Maps one timetable entry that changes a multi-wavelength excitation signal onto the arguments
 * Signal, IsUsed, Mode and Wavelength. OnInit builds the descriptors, and the remaining methods
 * depend on their IDs and enum maps. GetValue reads the entry's FldSignal into argument values.
 * SetValue applies supplied arguments back to that FldSignal. CheckValidationResult gathers the
 * object's per-property errors, and CreateElementValue returns FullDefault values for each
 * argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverItems;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
    public sealed class TimeTableDriverItemMultiWavelengthSignalExcitation : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeMultiWavelengthSignalExcitation>
    {
        #region AI Descriptors

        /// <summary>
        /// These fields are assigned only in OnInit, so they are null until the base class runs
        /// initialization.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_signalDescriptor;
        private AutomationItemArgumentDescriptorBool m_isUsedDescriptor;
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;

        #endregion AI Descriptors

        #region Overrides

        /// <summary>
        /// A constant identifier, kept separate from the resource-based Name.
        /// </summary>
        public override string ID 
        { 
            get 
            { 
                return "MultiWavelengthSignalExcitation"; 
            } 
        }

        public override string Name 
        { 
            get 
            {
                return FldMethodResources.TT_ChangeMultiWavelengthSignalExcitation;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // Only SigB, SigC and SigD are mapped, exposed as Signal2, Signal3 and Signal4, so the
            // descriptor can translate no other signal value.
            var signalMap = new List<EnumEntry>
            {
                new EnumEntry("Signal2", SignalIDEnum.SigB, FldMethodResources.Enum_SignalIDEnum_SigB),
                new EnumEntry("Signal3", SignalIDEnum.SigC, FldMethodResources.Enum_SignalIDEnum_SigC),
                new EnumEntry("Signal4", SignalIDEnum.SigD, FldMethodResources.Enum_SignalIDEnum_SigD)
            };

            // Args ====================================================================================================================
            m_signalDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Signal", FldMethodResources.Property_Timetable_TimetableEntry_Signal_ID, FullDefault.FldSignal.ID, signalMap, false, true);
            AddElement(m_signalDescriptor);

            m_isUsedDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsUsed", FldMethodResources.Property_Timetable_TimetableEntry_Signal_UseSignal, String.Empty, FullDefault.FldSignal.UseSignal, false, true);
            AddElement(m_isUsedDescriptor);

            // The caller-facing strings are "ZeroOrder" and "Set", and "Set" corresponds to
            // WavelengthValueSet.
            var modeMap = new List<EnumEntry>
            {
                new EnumEntry("ZeroOrder", WavelengthModeEnum.ZeroOrder, FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder),
                new EnumEntry("Set", WavelengthModeEnum.WavelengthValueSet, FldMethodResources.Enum_WavelengthModeEnum_WavelengthValueSet)
            };
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthMode, FullDefault.FldSignal.WavelengthMode, modeMap, true, true);
            AddElement(m_modeDescriptor);

            // The argument's range comes from the FldSignal lower and upper limits, and its unit
            // from FullDefault. Values are exchanged as doubles even though SetValue stores a
            // rounded whole number.
            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Wavelength", FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthValue, FullDefault.FldSignal.WavelengthValue_Unit, LowerLimit.FldSignal.WavelengthValue, UpperLimit.FldSignal.WavelengthValue, FullDefault.FldSignal.WavelengthValue, true, true);
            AddElement(m_wavelengthDescriptor);
        }

        #endregion Overrides

        #region Main-Handles
        /// <summary>
        /// Adds the signal settings to entryValue and passes on the base result unchanged.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeMultiWavelengthSignalExcitation timeTableEntry)
        {
            var sum = base.GetValue(entryValue, timeTableEntry);

            // Entries =================================================================================
            entryValue.AddEntry(m_signalDescriptor.MapValue(timeTableEntry.FldSignal.ID));
            entryValue.AddEntry(new AutomationItemValueBool(m_isUsedDescriptor.ID, timeTableEntry.FldSignal.UseSignal));

            // Mode and wavelength appear only when their Specified flags are true, so either one
            // may be missing from the output.
            if (timeTableEntry.FldSignal.WavelengthModeSpecified)
            {
                entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.FldSignal.WavelengthMode));
            }
            if (timeTableEntry.FldSignal.WavelengthValueSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal.WavelengthValue));
            }

            return sum;
        }

        /// <summary>
        /// The base class handles its own arguments first. This method then consumes the four
        /// signal arguments from paramDict, so only unhandled keys remain afterwards.
        /// </summary>
        protected override IAutomationItemResult SetValue(ChangeMultiWavelengthSignalExcitation timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var sum = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Returns before any assignment once the base result reaches rollbackSeverity, which
            // keeps the entry unchanged on a failed base step.
            if (sum.Enum >= rollbackSeverity)
                return sum;

            // Args ===========================================================================================================================
            timeTableEntry.FldSignal.ID = (SignalIDEnum)m_signalDescriptor.MapValue((IAutomationItemValueString)paramDict[m_signalDescriptor.ID]);
            paramDict.Remove(m_signalDescriptor.ID);

            // Signal and IsUsed must both be present: the indexer throws KeyNotFoundException for
            // a missing key, and the casts throw InvalidCastException for a mismatched value type.
            timeTableEntry.FldSignal.UseSignal = ((IAutomationItemValueBool)paramDict[m_isUsedDescriptor.ID]).Value;
            paramDict.Remove(m_isUsedDescriptor.ID);

            // Mode and wavelength are optional; each is applied only when its argument is present.
            if (paramDict.ContainsKey(m_modeDescriptor.ID))
            {
                // If Mode is not supplied, the existing WavelengthMode on the entry is left as it
                // was.
                timeTableEntry.FldSignal.WavelengthMode = (WavelengthModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
                paramDict.Remove(m_modeDescriptor.ID);
            }

            if (paramDict.ContainsKey(m_wavelengthDescriptor.ID))
            {
                // Rounds with Math.Round's default midpoint-to-even rule and then truncates to
                // int. For example, 340.5 gives 340, 341.5 gives 342 and 340.7 gives 341.
                timeTableEntry.FldSignal.WavelengthValue = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value);
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }

            return sum;
        }

        /// <summary>
        /// Checks all four FldSignal properties through IDataErrorInfo, including optional ones
        /// that may not have been set. Each result is tied to its argument ID and merged into one
        /// result with Combine.
        /// </summary>
        protected override IAutomationItemResult CheckValidationResult(ChangeMultiWavelengthSignalExcitation timeTableEntry)
        {
            var validationResult = base.CheckValidationResult(timeTableEntry);

            // check the value validation result of the arguments by using IDataErrorInfo
            validationResult = AutomationItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_signalDescriptor.ID, timeTableEntry.FldSignal, "ID"));
            validationResult = AutomationItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_isUsedDescriptor.ID, timeTableEntry.FldSignal, "UseSignal"));
            validationResult = AutomationItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry.FldSignal, "WavelengthMode"));
            validationResult = AutomationItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal, "WavelengthValue"));

            return validationResult;
        }

        /// <summary>
        /// Returns the FullDefault value for the requested argument, shaped the same way GetValue
        /// shapes it.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_signalDescriptor.ID)
            {
                return m_signalDescriptor.MapValue(FullDefault.FldSignal.ID);
            }
            else if (entryID == m_isUsedDescriptor.ID)
            {
                return new AutomationItemValueBool(m_isUsedDescriptor.ID, FullDefault.FldSignal.UseSignal);
            }
            else if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.FldSignal.WavelengthMode); ;
            }
            else if (entryID == m_wavelengthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_wavelengthDescriptor.ID, FullDefault.FldSignal.WavelengthValue);
            }

            // IDs not owned by this item fall through to the base implementation.
            return base.CreateElementValue(entryID);
        }

        #endregion
    }
}
