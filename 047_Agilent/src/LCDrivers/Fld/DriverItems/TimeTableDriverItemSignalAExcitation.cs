/*
 * Maps the timetable command that changes signal A's excitation setting to an automation item with
 * two arguments. The first is a Mode enum (zero order or set value); the second is an integer
 * Wavelength limited by the method's lower and upper bounds. OnInit creates both descriptors.
 * GetValue turns the entry's FldSignal into argument values, SetValue applies incoming arguments
 * and removes each consumed key, and CheckValidationResult merges validation of both properties.
 * Wavelength is only exchanged when WavelengthValueSpecified is true on the signal.
 */
namespace Agilent.LCDrivers.Fld.DriverItems {
	using System;
	using System.Collections.Generic;
	using Agilent.DriverBase.DriverItems;
	using Agilent.DriverBase.SharedObjects;
	using Agilent.LCDrivers.BusinessObjects;
	using Agilent.LCDrivers.DriverItems;
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
	using Agilent.LCDrivers.Fld.Driver;


    /// <summary>
    ///	 Driver item for the ChangeSignalAExcitation timetable commmand
    /// </summary>
    /// <preliminary/>
	public sealed class TimeTableDriverItemSignalAExcitation : ComplexTimeTableEntry <FldConfig, FldMethod, ChangeSignalAExcitation> {
        
        /// <summary>
        /// Descriptor for the Mode argument, converting between argument values and
        /// WavelengthModeEnum.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

        /// <summary>
        /// Descriptor for the Wavelength argument. Its unit and default come from FullDefault, and
        /// its range from the lower and upper limit objects.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_wavelengthDescriptor;


        public override string ID {
            get {
                return "Signal1Excitation";
            }
        }


        public override string Name {
            get {
                return FldMethodResources.TT_ChangeSignalAExcitation;
            }
        }


        protected override void OnInit() {
            base.OnInit();
            List<EnumEntry> availableValuesWavelengthMode = new List<EnumEntry>();

            availableValuesWavelengthMode.Add(new EnumEntry(
                "ZeroOrder",
                WavelengthModeEnum.ZeroOrder, 
                FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder));
            availableValuesWavelengthMode.Add(new EnumEntry(
                "Set",
                WavelengthModeEnum.WavelengthValueSet, 
                FldMethodResources.Enum_WavelengthModeEnum_WavelengthValueSet));

            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(
                this,
                "Mode", 
                FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthMode,
                FullDefault.FldSignal.WavelengthMode,
                availableValuesWavelengthMode,
                false,
                true);

            this.AddElement(m_modeDescriptor);


            // The range is LowerLimit to UpperLimit of FldSignal.WavelengthValue, with the unit
            // and default taken from FullDefault.
            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Wavelength", 
                FldMethodResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthValue,
                FullDefault.FldSignal.WavelengthValue_Unit, 
                LowerLimit.FldSignal.WavelengthValue, 
                UpperLimit.FldSignal.WavelengthValue,
                FullDefault.FldSignal.WavelengthValue,
                true,
                true);

            this.AddElement(m_wavelengthDescriptor);
        }


        protected internal override DriverResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignalAExcitation timeTableEntry) {
            DriverResult driverResult = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.FldSignal.WavelengthMode));

            // The Wavelength argument is added only when a value is specified; otherwise the entry
            // value carries just Mode.
            if (timeTableEntry.FldSignal.WavelengthValueSpecified) {
                entryValue.AddEntry(new AutomationItemArgumentValueInt(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal.WavelengthValue));
            }

            return driverResult;
        }


        protected internal override DriverResult SetValue(ChangeSignalAExcitation timeTableEntry, Dictionary<string, AutomationItemArgumentValue> paramDict, ApplyParamsRollbackSeverity rollbackSeverity) {
            DriverResult driverResult = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The entry is left untouched when the base result's severity, compared as an integer,
            // reaches the rollback severity passed in.
            if ((int) driverResult.Enum >= (int) rollbackSeverity) {
                return driverResult;
            }

		    timeTableEntry.FldSignal.WavelengthMode = 	
                (WavelengthModeEnum) (object) m_modeDescriptor.MapValue((AutomationItemArgumentValueEnum) paramDict[m_modeDescriptor.ID]);
            paramDict.Remove(m_modeDescriptor.ID);

             // This check reads the entry after Mode has been assigned. If it is true and the
             // Wavelength key is missing, the method returns a missing-parameter result, with Mode
             // already changed.
             if (timeTableEntry.FldSignal.WavelengthValueSpecified) {
                if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID)) {
                    return this.MissingParameterResult(m_wavelengthDescriptor.ID);
                }
                // Math.Round rounds halves to the even neighbour, so a numeric value of 280.5 is
                // stored as 280 and 281.5 as 282.
                timeTableEntry.FldSignal.WavelengthValue = 
                    (Int32) Math.Round(((AutomationItemArgumentValueNumeric) paramDict[m_wavelengthDescriptor.ID]).Value);
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }

            return driverResult;
        }


        /// <summary>
        /// Each property check is merged into the running result with Combine, so errors from the
        /// base, Mode or Wavelength all reach the caller.
        /// </summary>
        protected internal override DriverResult CheckValidationResult(ChangeSignalAExcitation timeTableEntry) {
            DriverResult driverResult = base.CheckValidationResult(timeTableEntry);
            driverResult = DriverResult.Combine(driverResult, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry.FldSignal, "WavelengthMode"));
            driverResult = DriverResult.Combine(driverResult, ValidateValueUsingIDataErrorInfo(m_wavelengthDescriptor.ID, timeTableEntry.FldSignal, "WavelengthValue"));
            return driverResult;
        }


        /// <summary>
        /// A new Mode or Wavelength argument starts from the FullDefault signal values; any other
        /// ID is handled by the base.
        /// </summary>
        public override AutomationItemArgumentValue CreateElementValue(string entryID) {
            if (entryID == m_modeDescriptor.ID) {
                return m_modeDescriptor.MapValue(FullDefault.FldSignal.WavelengthMode);
            }
            if (entryID == m_wavelengthDescriptor.ID) {
                return new AutomationItemArgumentValueInt(m_wavelengthDescriptor.ID, FullDefault.FldSignal.WavelengthValue);
            }
            return base.CreateElementValue(entryID);
        }
    }
}
