using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    #region time table entry driver items

    /// <summary>
    /// Complex timetable entry driver item for TimeTableEvent of type ChangePower
    /// </summary>
    public sealed class TimeTableDriverItemPower : ComplexTimeTableEntry<CEConfig, CEMethod, ChangePowerType>
    {   
        #region Descriptors

        AutomationItemArgumentDescriptor m_currentDescriptor;

        #endregion

        #region ID/Name
        /// <summary>
        /// static the unique ID for this driver item
        /// </summary>
        public override string ID
        {
            get { return "Power"; }
        }

        /// <summary>
        /// static the name to be shown in the UI for this driver item
        /// </summary>
        public override string Name
        {
            get
            {
                return CEMethodResources.TT_ChangePower;
            }
        }
        #endregion

        #region initialization and creation

        /// <summary>
        /// the overload will be called after this driver item is added to its parent and when
        /// the ui requests detailed construction information (such as available enum args in ArgumentDescriptorEnum).
        /// 
        ///	use this to create and add descriptors.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            // The power entry takes its unit and default from FullDefault and its range from
            // LowerLimit and UpperLimit, so all three must stay in step with the method schema for
            // Power.
            m_currentDescriptor = new AutomationItemArgumentDescriptor(this, "Power", CEMethodResources.Property_Timetable_TimetableEntry_Power_PowerValue,
                FullDefault.Power.PowerValue_Unit, LowerLimit.Power.PowerValue, UpperLimit.Power.PowerValue, FullDefault.Power.PowerValue);
            AddElement(m_currentDescriptor);
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// get values from business object and add to logging entry
        /// </summary>
        /// <param name="entryValue"></param>
        /// <param name="timeTableEntry"></param>
        protected internal override MethodResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePowerType timeTableEntry)
        {
 	        // Unlike the other timetable items, this one has no optional values and no Specified
 	        // check, so PowerValue is always logged.
 	        MethodResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(new DoubleValue(m_currentDescriptor.ID, timeTableEntry.Power.PowerValue));
            return result;
        }
        
        /// <summary>
        /// set values from automation to business object
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <param name="paramDict"></param>
        protected internal override MethodResult SetValue(ChangePowerType timeTableEntry, Dictionary<string, ArgumentValue> paramDict, MethodResult.Severity rollbackSeverity)
        {
            // The base result is not checked against rollbackSeverity here, so the power value is
            // written even when the base call reports a failure at or above that level.
            MethodResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The cast and indexer assume the caller always supplies a DoubleValue under this ID;
            // an absent key throws KeyNotFoundException rather than returning
            // MissingParameterResult.
            timeTableEntry.Power.PowerValue = ((DoubleValue)paramDict[m_currentDescriptor.ID]).Value;
            // Each consumed argument is removed from the dictionary, so whatever is left
            // afterwards is the set of arguments no descriptor claimed.
            paramDict.Remove(m_currentDescriptor.ID);
            return result;
        }
        
        /// <summary>
        /// this is a utility method that allows the UI to create a default inital value and mapping the enum values to current strings that can be shared
        /// both by the driverItem classes and UI classes
        /// </summary>
        public override ArgumentValue CreateElementValue(string entryID)
        {
            // Any ID this item does not own falls through to the base class, which handles the
            // arguments common to all timetable entries.
            if (entryID == m_currentDescriptor.ID)
            {
                return new DoubleValue(m_currentDescriptor.ID, FullDefault.Power.PowerValue);
            }

            return base.CreateElementValue(entryID);
        }

        #endregion
    }

    /// <summary>
    /// Complex timetable entry driver item for TimeTableEvent of type CHANGE_PRESSURE
    /// </summary> 
    public sealed class TimeTableDriverItemPressure : ComplexTimeTableEntry<CEConfig, CEMethod, ChangePressureType>
    {   
        #region Descriptors

        AutomationItemArgumentDescriptorEnum m_pressureModeDescriptor;
        AutomationItemArgumentDescriptorEnum m_externalPressureModeDescriptor;
        AutomationItemArgumentDescriptor m_pressureDescriptor;
        AutomationItemArgumentDescriptor m_externalPressureDescriptor;

        #endregion

        #region ID/Name
        /// <summary>
        /// static the unique ID for this driver item
        /// </summary>
        public override string ID
        {
            get { return "Pressure"; }
        }

        /// <summary>
        /// static the name to be shown in the UI for this driver item
        /// </summary>
        public override string Name
        {
            get
            {
                return CEMethodResources.TT_ChangePressure;
            }
        }
        #endregion

        #region initialization and creation

        /// <summary>
        /// the overload will be called after this driver item is added to its parent and when
        /// the ui requests detailed construction information (such as available enum args in ArgumentDescriptorEnum).
        /// 
        ///	use this to create and add descriptors.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            // The order of entries here is the order the automation layer offers the modes, and
            // the first three modes exist on every instrument.
            List<EnumEntry> pressureModeEntries = new List<EnumEntry>();
            pressureModeEntries.Add(new EnumEntry("Off", PressureModeEnum.Off, CEMethodResources.Enum_PressureModeEnum_Off));
            pressureModeEntries.Add(new EnumEntry("Set", PressureModeEnum.PressureSet, CEMethodResources.Enum_PressureModeEnum_PressureSet));
            pressureModeEntries.Add(new EnumEntry("Flush", PressureModeEnum.Flush, CEMethodResources.Enum_PressureModeEnum_Flush));
            // The two external modes are offered only when the configuration reports external
            // pressure hardware, so a method built for such an instrument cannot set them on one
            // without it.
            if (Config.IsExternalPressureInstalled)
            {
                pressureModeEntries.Add(new EnumEntry("ExternalRaw", PressureModeEnum.PressureExternalRaw, CEMethodResources.Enum_PressureModeEnum_PressureExternalRaw));
                pressureModeEntries.Add(new EnumEntry("External", PressureModeEnum.PressureSetExternal, CEMethodResources.Enum_PressureModeEnum_PressureSetExternal));
            }
            m_pressureModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PressureMode", CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureMode,
                FullDefault.Pressure.PressureMode, pressureModeEntries);
            AddElement(m_pressureModeDescriptor);


            // The unit comes from the device capability rather than from FullDefault; when no unit
            // parameter is found, an empty unit string is used instead of failing.
            UnitParameter unitParam = Config.DeviceCapability.GetUnitParams(FullDefault.Pressure, "PressureValue");
            m_pressureDescriptor = new AutomationItemArgumentDescriptor(this, "Pressure", CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureValue,
                unitParam == null ? String.Empty : unitParam.UnitString, LowerLimit.Pressure.PressureValue, UpperLimit.Pressure.PressureValue, FullDefault.Pressure.PressureValue, true);
            AddElement(m_pressureDescriptor);

            // The external descriptors are created only here, so on instruments without external
            // pressure they stay null, and every later use checks for null first.
            if (Config.IsExternalPressureInstalled)
            {
                unitParam = Config.DeviceCapability.GetUnitParams(FullDefault.Pressure, "PressureValueExternal");
                m_externalPressureDescriptor = new AutomationItemArgumentDescriptor(this, "ExternalPressure", CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureValueExternal,
                    unitParam == null ? String.Empty : unitParam.UnitString, LowerLimit.Pressure.PressureValueExternal, UpperLimit.Pressure.PressureValueExternal, FullDefault.Pressure.PressureValueExternal, true);
                AddElement(m_externalPressureDescriptor);

                List<EnumEntry> externalpressureModeEntries = new List<EnumEntry>();
                externalpressureModeEntries.Add(new EnumEntry("ApplyToInlet", ExternalPressureModeEnum.ApplyToInlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet));
                externalpressureModeEntries.Add(new EnumEntry("ApplyToOutlet", ExternalPressureModeEnum.ApplyToOutlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet));
                externalpressureModeEntries.Add(new EnumEntry("ApplyToBoth", ExternalPressureModeEnum.ApplyToBoth, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth));

                // The external pressure mode is passed as optional, matching its Specified flag on
                // the business object.
                m_externalPressureModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ExternalPressureMode", CEMethodResources.Property_Timetable_TimetableEntry_Pressure_ExternalPressureMode, 
                    FullDefault.Pressure.ExternalPressureMode, externalpressureModeEntries, optional: true);
                AddElement(m_externalPressureModeDescriptor);
            }
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// get values from business object and add to logging entry
        /// </summary>
        /// <param name="entryValue"></param>
        /// <param name="timeTableEntry"></param>
        protected internal override MethodResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePressureType timeTableEntry)
        {
            MethodResult result = base.GetValue(entryValue, timeTableEntry);
            // Pressure mode is always logged; the numeric values and the external mode are logged
            // only when their Specified flag is set, so an entry with mode Off may carry no value
            // at all.
            entryValue.AddEntry(m_pressureModeDescriptor.MapValue(timeTableEntry.Pressure.PressureMode));

            // Both conditions are needed: the descriptor exists only with external pressure
            // installed, and the business object may still omit the value.
            if (m_externalPressureModeDescriptor != null && timeTableEntry.Pressure.ExternalPressureModeSpecified)
            {
                entryValue.AddEntry(m_externalPressureModeDescriptor.MapValue(timeTableEntry.Pressure.ExternalPressureMode));
            }
            if (timeTableEntry.Pressure.PressureValueSpecified)
            {
                entryValue.AddEntry(new DoubleValue(m_pressureDescriptor.ID, timeTableEntry.Pressure.PressureValue));
            }
            if (m_externalPressureDescriptor != null && timeTableEntry.Pressure.PressureValueExternalSpecified)
            {
                entryValue.AddEntry(new DoubleValue(m_externalPressureDescriptor.ID, timeTableEntry.Pressure.PressureValueExternal));
            }
            return result;
        }

        /// <summary>
        /// set values from automation to business object
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <param name="paramDict"></param>
        protected internal override MethodResult SetValue(ChangePressureType timeTableEntry, Dictionary<string, ArgumentValue> paramDict, MethodResult.Severity rollbackSeverity)
        {
            MethodResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Stops before touching the entry once the base call reports a severity at or above
            // rollbackSeverity, so a failed common part leaves the pressure fields unchanged.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // The mode is required and read unconditionally; a missing key throws instead of
            // producing MissingParameterResult.
            timeTableEntry.Pressure.PressureMode = (PressureModeEnum)m_pressureModeDescriptor.MapValue((EnumValue)paramDict[m_pressureModeDescriptor.ID]);
            paramDict.Remove(m_pressureModeDescriptor.ID);

            // Whether a value is expected depends on the Specified flag already on the business
            // object, not on which keys the caller sent; an extra key for an unspecified value is
            // left in the dictionary.
            if (timeTableEntry.Pressure.PressureValueSpecified)
            {
                if (!paramDict.ContainsKey(m_pressureDescriptor.ID))
                {
                    // Returning here leaves the mode already written, so a missing value produces
                    // a partly updated entry.
                    return MissingParameterResult(m_pressureDescriptor.ID);
                }
                timeTableEntry.Pressure.PressureValue = ((DoubleValue)paramDict[m_pressureDescriptor.ID]).Value;
                paramDict.Remove(m_pressureDescriptor.ID);
            }

            // The external value and external mode are read in the opposite order from OnInit, but
            // each is looked up by its own ID, so the order of the dictionary does not matter.
            if(m_externalPressureDescriptor != null && timeTableEntry.Pressure.PressureValueExternalSpecified)
            {
                if (!paramDict.ContainsKey(m_externalPressureDescriptor.ID))
                {
                    return MissingParameterResult(m_externalPressureDescriptor.ID);
                }
                timeTableEntry.Pressure.PressureValueExternal = ((DoubleValue)paramDict[m_externalPressureDescriptor.ID]).Value;
                paramDict.Remove(m_externalPressureDescriptor.ID);
            }

            if (m_externalPressureModeDescriptor != null && timeTableEntry.Pressure.ExternalPressureModeSpecified)
            {
                if (!paramDict.ContainsKey(m_externalPressureModeDescriptor.ID))
                {
                    return MissingParameterResult(m_externalPressureModeDescriptor.ID);
                }
                timeTableEntry.Pressure.ExternalPressureMode = (ExternalPressureModeEnum)m_externalPressureModeDescriptor.MapValue((EnumValue)paramDict[m_externalPressureModeDescriptor.ID]);
                paramDict.Remove(m_externalPressureModeDescriptor.ID);
            }  

            return result;
        }

        /// <summary>
        /// this is a utility method that allows the UI to create a default inital value and mapping the enum values to current strings that can be shared
        /// both by the driverItem classes and UI classes
        /// </summary>
        public override ArgumentValue CreateElementValue(string entryID)
        {
            // Default values come from FullDefault; the external IDs are answered only when their
            // descriptors exist, and otherwise they go to the base class.
            if(entryID == m_pressureModeDescriptor.ID)
            {
                return m_pressureModeDescriptor.MapValue(FullDefault.Pressure.PressureMode);
            }
            if (entryID == m_pressureDescriptor.ID)
            {
                return new DoubleValue(m_pressureDescriptor.ID, FullDefault.Pressure.PressureValue);
            }
            if (m_externalPressureDescriptor != null && entryID == m_externalPressureDescriptor.ID)
            {
                return new DoubleValue(m_externalPressureDescriptor.ID, FullDefault.Pressure.PressureValueExternal);
            }
            if (m_externalPressureModeDescriptor != null && entryID == m_externalPressureModeDescriptor.ID)
            {
                return m_externalPressureModeDescriptor.MapValue(FullDefault.Pressure.ExternalPressureMode);
            }

            return base.CreateElementValue(entryID);
        }

        #endregion
    }

    /// <summary>
    /// Complex timetable entry driver item for TimeTableEvent of type ChangeCassetteTemperature
    /// </summary>
    public sealed class TimeTableDriverItemCassetteTemperature : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeCassetteTemperatureType>
    {   
        #region Descriptors

        AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        AutomationItemArgumentDescriptor m_temperatureDescriptor;

        #endregion

        #region ID/Name
        /// <summary>
        /// static the unique ID for this driver item
        /// </summary>
        public override string ID
        {
            get { return "CassetteTemperature"; }
        }

        /// <summary>
        /// static the name to be shown in the UI for this driver item
        /// </summary>
        public override string Name
        {
            get
            {
                return CEMethodResources.TT_ChangeCassetteTemperature;
            }
        }
        #endregion

        #region initialization and creation

        /// <summary>
        /// the overload will be called after this driver item is added to its parent and when
        /// the ui requests detailed construction information (such as available enum args in ArgumentDescriptorEnum).
        /// 
        ///	use this to create and add descriptors.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // The keys "NotControlled" and "Set" are the argument strings used by automation;
            // renaming them changes the external interface, not only the display.
            List<EnumEntry> modeEntries = new List<EnumEntry>();
            modeEntries.Add(new EnumEntry("NotControlled", CassetteTemperatureModeEnum.NotControlled, CEMethodResources.Enum_CassetteTemperatureModeEnum_NotControlled));
            modeEntries.Add(new EnumEntry("Set", CassetteTemperatureModeEnum.TemperatureSet, CEMethodResources.Enum_CassetteTemperatureModeEnum_TemperatureSet));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", CEMethodResources.Property_Timetable_TimetableEntry_CassetteTemperature_CassetteTemperatureMode,
                FullDefault.CassetteTemperature.CassetteTemperatureMode, modeEntries);
            AddElement(m_modeDescriptor);

            // The trailing true marks the temperature as optional, matching
            // TemperatureValueSpecified; a NotControlled entry can have no temperature.
            m_temperatureDescriptor = new AutomationItemArgumentDescriptor(this, "Temperature", CEMethodResources.Property_Timetable_TimetableEntry_CassetteTemperature_TemperatureValue,
                FullDefault.CassetteTemperature.TemperatureValue_Unit, LowerLimit.CassetteTemperature.TemperatureValue, UpperLimit.CassetteTemperature.TemperatureValue, FullDefault.CassetteTemperature.TemperatureValue, true);
            AddElement(m_temperatureDescriptor);
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// get values from business object and add to logging entry
        /// </summary>
        /// <param name="entryValue"></param>
        /// <param name="timeTableEntry"></param>
        protected internal override MethodResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCassetteTemperatureType timeTableEntry)
        {
            MethodResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.CassetteTemperature.CassetteTemperatureMode));
            if (timeTableEntry.CassetteTemperature.TemperatureValueSpecified)
            {
                entryValue.AddEntry(new DoubleValue(m_temperatureDescriptor.ID, timeTableEntry.CassetteTemperature.TemperatureValue));
            }

            return result;
        }
        
        /// <summary>
        /// set values from automation to business object
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <param name="paramDict"></param>
        protected internal override MethodResult SetValue(ChangeCassetteTemperatureType timeTableEntry, Dictionary<string, ArgumentValue> paramDict, MethodResult.Severity rollbackSeverity)
        {
            MethodResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Same rollback guard as the pressure item: nothing is written when the base part
            // already failed at rollbackSeverity or above.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            timeTableEntry.CassetteTemperature.CassetteTemperatureMode = (CassetteTemperatureModeEnum)m_modeDescriptor.MapValue((EnumValue)paramDict[m_modeDescriptor.ID]);
            paramDict.Remove(m_modeDescriptor.ID);

            // The temperature is required only when the stored entry already marks it as
            // specified; the mode is written before this check, so a missing temperature leaves
            // the new mode in place.
            if (timeTableEntry.CassetteTemperature.TemperatureValueSpecified)
            {
                if (!paramDict.ContainsKey(m_temperatureDescriptor.ID))
                {
                    return MissingParameterResult(m_temperatureDescriptor.ID);
                }
                timeTableEntry.CassetteTemperature.TemperatureValue = ((DoubleValue)paramDict[m_temperatureDescriptor.ID]).Value;
                paramDict.Remove(m_temperatureDescriptor.ID);
            }

            return result;
        }
        
        /// <summary>
        /// this is a utility method that allows the UI to create a default inital value and mapping the enum values to current strings that can be shared
        /// both by the driverItem classes and UI classes
        /// </summary>
        public override ArgumentValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.CassetteTemperature.CassetteTemperatureMode);
            }
            if(entryID == m_temperatureDescriptor.ID)
            {
                return new DoubleValue(m_temperatureDescriptor.ID, FullDefault.CassetteTemperature.TemperatureValue);
            }

            return base.CreateElementValue(entryID);
        }

        #endregion
    }

    /// <summary>
    /// Complex timetable entry driver item for TimeTableEvent of type ChangeCurrentLowerLimitAlarmType
    /// </summary>
    public sealed class TimeTableDriverItemCurrentLowerLimitAlarm : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeCurrentLowerLimitAlarmType>
    {   
        #region Descriptors

        AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        AutomationItemArgumentDescriptor m_limitDescriptor;

        #endregion

        #region ID/Name
        /// <summary>
        /// static the unique ID for this driver item
        /// </summary>
        public override string ID
        {
            get { return "CurrentLowerLimitAlarm"; }
        }

        /// <summary>
        /// static the name to be shown in the UI for this driver item
        /// </summary>
        public override string Name
        {
            get
            {
                return CEMethodResources.TT_ChangeCurrentLowerLimitAlarm;
            }
        }
        #endregion

        #region initialization and creation

        /// <summary>
        /// the overload will be called after this driver item is added to its parent and when
        /// the ui requests detailed construction information (such as available enum args in ArgumentDescriptorEnum).
        /// 
        ///	use this to create and add descriptors.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // "Off" and "Set" are the automation keys for the alarm mode; LimitSet is the mode in
            // which a limit value is expected.
            List<EnumEntry> modeEntries = new List<EnumEntry>();
            modeEntries.Add(new EnumEntry("Off", CurrentLowerLimitAlarmModeEnum.Off, CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_Off));
            modeEntries.Add(new EnumEntry("Set", CurrentLowerLimitAlarmModeEnum.LimitSet, CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_LimitSet));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", CEMethodResources.Property_Timetable_TimetableEntry_CurrentLowerLimitAlarm_CurrentLowerLimitAlarmMode,
                FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode, modeEntries);
            AddElement(m_modeDescriptor);

            // The limit is optional, like the temperature, and its range comes from LowerLimit and
            // UpperLimit for CurrentLowerLimitValue.
            m_limitDescriptor = new AutomationItemArgumentDescriptor(this, "Limit", CEMethodResources.Property_Timetable_TimetableEntry_CurrentLowerLimitAlarm_CurrentLowerLimitValue,
                FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue_Unit, LowerLimit.CurrentLowerLimitAlarm.CurrentLowerLimitValue, UpperLimit.CurrentLowerLimitAlarm.CurrentLowerLimitValue, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue, true);
            AddElement(m_limitDescriptor);
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// get values from business object and add to logging entry
        /// </summary>
        /// <param name="entryValue"></param>
        /// <param name="timeTableEntry"></param>
        protected internal override MethodResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCurrentLowerLimitAlarmType timeTableEntry)
        {
            MethodResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode));

            if (timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValueSpecified)
            {
                entryValue.AddEntry(new DoubleValue(m_limitDescriptor.ID, timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValue));
            }
            return result;
        }
        
        /// <summary>
        /// set values from automation to business object
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <param name="paramDict"></param>
        protected internal override MethodResult SetValue(ChangeCurrentLowerLimitAlarmType timeTableEntry, Dictionary<string, ArgumentValue> paramDict, MethodResult.Severity rollbackSeverity)
        {
            // Follows the same sequence as the other items: rollback guard, required mode, then
            // the optional limit gated by its Specified flag.
            MethodResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = (CurrentLowerLimitAlarmModeEnum)m_modeDescriptor.MapValue((EnumValue)paramDict[m_modeDescriptor.ID]);
            paramDict.Remove(m_modeDescriptor.ID);

            if (timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValueSpecified)
            {
                if (!paramDict.ContainsKey(m_limitDescriptor.ID))
                {
                    return MissingParameterResult(m_limitDescriptor.ID);
                }
                timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValue = ((DoubleValue)paramDict[m_limitDescriptor.ID]).Value;
                paramDict.Remove(m_limitDescriptor.ID);
            }

            return result;
        }
        
        /// <summary>
        /// this is a utility method that allows the UI to create a default inital value and mapping the enum values to current strings that can be shared
        /// both by the driverItem classes and UI classes
        /// </summary>
        public override ArgumentValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode);
            }
            if(entryID == m_limitDescriptor.ID)
            {
                return new DoubleValue(m_limitDescriptor.ID, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue);
            }

            return base.CreateElementValue(entryID);
        }

        #endregion
    }

    #endregion
}
