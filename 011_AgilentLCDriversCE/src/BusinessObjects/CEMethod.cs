/*
 * Holds one CE method's settings as a business object on top of the LC method base. These are a
 * lift offset, cassette temperature, pressure, inlet and outlet vials, replenish mode, an electric
 * group, and four instruction programs. Each nested settings object is built either for a single
 * data type or from the matching parts of lower, upper, full-default and default methods, then
 * registered with the base. Static helpers build the enum choice lists and the timetable and
 * program instruction sets, some of them trimmed by configuration flags. Copy, serializer load and
 * serializer save walk the fields in the same order. A reflection walk over public properties
 * collects or rewrites vial numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    #region CEMethod Class

    /// <summary>
    /// Both constructors are private, so instances come only from the nested MyMethodConfiguration.
    /// Each ICEMethod property is implemented explicitly and returns the same object as the
    /// matching concrete property.
    /// </summary>
    public sealed class CEMethod : LCDrivers.LCBaseBO.LCMethodBaseType, ICEMethod
    {
        /// <summary>
        /// Upper limit typed as this class (the method migration reads the limit values from it).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CEMethod UpperLimit { get { return (CEMethod)base.UpperLimit; } }

        // private members
        private double m_liftOffset;
        /// <summary>
        /// The nested settings fields are readonly. Each constructor creates them once, and copying
        /// or loading later fills them in place (CopyFrom, FromSerObject) instead of replacing
        /// them.
        /// </summary>
        private readonly CassetteTemperatureType m_cassetteTemperature;
        private readonly PressureType m_pressure;
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        private ReplenishExecutionModeEnum m_replenishExecutionMode;
        /// <summary>
        /// Backs UseElectric. The four *Specified properties read this flag, so it decides whether
        /// the power, voltage, current and current-alarm objects count as present.
        /// </summary>
        private bool m_useElectric;
        private readonly PowerType m_power;
        private readonly VoltageType m_voltage;
        private readonly CurrentType m_current;
        private readonly CurrentLowerLimitAlarmType m_currentLowerLimitAlarm;
        private readonly CEProgramType m_replenishProgram;
        private readonly CEProgramType m_preconditioningProgram;
        private readonly CEProgramType m_injectionProgram;
        private readonly CEProgramType m_postconditioningProgram;
        /// <summary>
        /// The three lift-offset display strings start as null and are changed only through their
        /// setters or by OnCopyFrom.
        /// </summary>
        private string m_liftOffsetUnit;
        private string m_liftOffsetFormatString;
        private string m_liftOffsetInputMask;

        #region Enumeration list-references

        /// <summary>
        /// Builds a new list on every call, pairing each localized resource label with its enum
        /// value. Callers can change the returned list without affecting other callers.
        /// </summary>
        public static List<EnumerationValue> GetReplenishExecutionModeEnumStringList()
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_ReplenishExecutionModeEnum_Parallel, ReplenishExecutionModeEnum.Parallel));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_ReplenishExecutionModeEnum_Serial, ReplenishExecutionModeEnum.Serial));
            return retval;
        }

        public static List<EnumerationValue> GetCassetteTemperatureModeEnumStringList()
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_CassetteTemperatureModeEnum_NotControlled, CassetteTemperatureModeEnum.NotControlled));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_CassetteTemperatureModeEnum_TemperatureSet, CassetteTemperatureModeEnum.TemperatureSet));
            return retval;
        }
        public static List<EnumerationValue> GetCurrentLowerLimitAlarmModeEnumStringList()
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_Off, CurrentLowerLimitAlarmModeEnum.Off));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_LimitSet, CurrentLowerLimitAlarmModeEnum.LimitSet));
            return retval;
        }
        /// <summary>
        /// Off and PressureSet are always offered. Flush is added only when flushAvailable is true,
        /// and the two external modes only when externalPressureInstalled is true. For example,
        /// (false, true) gives Off, PressureSet, Flush, and (true, true) gives all five.
        /// </summary>
        public static List<EnumerationValue> GetPressureModeEnumStringList(bool externalPressureInstalled, bool flushAvailable)
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_PressureModeEnum_Off, PressureModeEnum.Off));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_PressureModeEnum_PressureSet, PressureModeEnum.PressureSet));
            if (flushAvailable)
            {
                retval.Add(new EnumerationValue(CEMethodResources.Enum_PressureModeEnum_Flush, PressureModeEnum.Flush));
            }
            if (externalPressureInstalled)
            {
                retval.Add(new EnumerationValue(CEMethodResources.Enum_PressureModeEnum_PressureExternalRaw, PressureModeEnum.PressureExternalRaw));
                retval.Add(new EnumerationValue(CEMethodResources.Enum_PressureModeEnum_PressureSetExternal, PressureModeEnum.PressureSetExternal));
            }
            return retval;
        }
        /// <summary>
        /// Returns the three targets for external pressure: inlet, outlet, or both.
        /// </summary>
        public static List<EnumerationValue> GetExternalPressureModeEnumStringList()
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet, ExternalPressureModeEnum.ApplyToInlet));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet, ExternalPressureModeEnum.ApplyToOutlet));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth, ExternalPressureModeEnum.ApplyToBoth));
            return retval;
        }
        public static List<EnumerationValue> GetHighPressureValueModeEnumStringList()
        {
            List<EnumerationValue> retval = new List<EnumerationValue>();
            retval.Add(new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure, HighPressureValueModeEnum.RawPressure));
            retval.Add(new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_SetValue, HighPressureValueModeEnum.SetValue));
            return retval;
        }

        #endregion

        #region Function Mappings

        /// <summary>
        /// Maps each timetable entry type to its localized name. The list always holds the same
        /// eight entries.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionMappings(CEConfig configuration)
        {
            List<TimetableFunctionMapping> retval = new List<TimetableFunctionMapping>();
            retval.Add(new TimetableFunctionMapping(typeof(ChangeCassetteTemperatureType), CEMethodResources.TT_ChangeCassetteTemperature));
            retval.Add(new TimetableFunctionMapping(typeof(ChangeCurrentType), CEMethodResources.TT_ChangeCurrent));
            retval.Add(new TimetableFunctionMapping(typeof(ChangeCurrentLowerLimitAlarmType), CEMethodResources.TT_ChangeCurrentLowerLimitAlarm));
            retval.Add(new TimetableFunctionMapping(typeof(ChangeInletVialType), CEMethodResources.TT_ChangeInletVial));
            retval.Add(new TimetableFunctionMapping(typeof(ChangeOutletVialType), CEMethodResources.TT_ChangeOutletVial));
            retval.Add(new TimetableFunctionMapping(typeof(ChangePowerType), CEMethodResources.TT_ChangePower));
            retval.Add(new TimetableFunctionMapping(typeof(ChangePressureType), CEMethodResources.TT_ChangePressure));
            retval.Add(new TimetableFunctionMapping(typeof(ChangeVoltageType), CEMethodResources.TT_ChangeVoltage));
            return retval;
        }

        /// <summary>
        /// The replenish program offers five instruction kinds: empty, fill, clean tubes
        /// (ProgramInstructionFlushReplenishmentType), refill and wait.
        /// </summary>
        public static List<ProgramFunctionMapping> GetReplenishProgramFunctionMappings(CEConfig configuration)
        {
            List<ProgramFunctionMapping> retval = new List<ProgramFunctionMapping>();
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionEmptyVialType), CEMethodResources.PI_EmptyVial));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFillVialType), CEMethodResources.PI_FillVial));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushReplenishmentType), CEMethodResources.PI_CleanTubes));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionRefillVialType), CEMethodResources.PI_RefillVial));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), CEMethodResources.PI_Wait));
            return retval;
        }

        /// <summary>
        /// The injection program offers six instruction kinds, or seven when the configuration
        /// reports external pressure installed. In that case the high-flush instruction is inserted
        /// right after Flush.
        /// </summary>
        public static List<ProgramFunctionMapping> GetInjectionProgramFunctionMappings(CEConfig configuration)
        {
            List<ProgramFunctionMapping> retval = new List<ProgramFunctionMapping>();
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), CEMethodResources.PI_ApplyPressure));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), CEMethodResources.PI_ApplyVoltage));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), CEMethodResources.PI_Flush));
            if (configuration.IsExternalPressureInstalled)
                retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), CEMethodResources.PI_Highflush));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), CEMethodResources.PI_LoadInlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), CEMethodResources.PI_LoadOutlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), CEMethodResources.PI_Wait));

            return retval;
        }

        /// <summary>
        /// Same set as the injection program plus wash electrode. That gives seven entries, or
        /// eight when external pressure is installed.
        /// </summary>
        public static List<ProgramFunctionMapping> GetPreconditioningProgramFunctionMappings(CEConfig configuration)
        {
            List<ProgramFunctionMapping> retval = new List<ProgramFunctionMapping>();
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), CEMethodResources.PI_ApplyPressure));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), CEMethodResources.PI_ApplyVoltage));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), CEMethodResources.PI_Flush));
            if (configuration.IsExternalPressureInstalled)
                retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), CEMethodResources.PI_Highflush));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), CEMethodResources.PI_LoadInlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), CEMethodResources.PI_LoadOutlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), CEMethodResources.PI_Wait));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWashElectrodeType), CEMethodResources.PI_WashElectrode));

            return retval;
        }

        /// <summary>
        /// Builds exactly the same entries, in the same order, as the pre-conditioning list.
        /// </summary>
        public static List<ProgramFunctionMapping> GetPostconditioningProgramFunctionMappings(CEConfig configuration)
        {
            List<ProgramFunctionMapping> retval = new List<ProgramFunctionMapping>();
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), CEMethodResources.PI_ApplyPressure));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), CEMethodResources.PI_ApplyVoltage));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), CEMethodResources.PI_Flush));
            if (configuration.IsExternalPressureInstalled)
                retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), CEMethodResources.PI_Highflush));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), CEMethodResources.PI_LoadInlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), CEMethodResources.PI_LoadOutlet));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), CEMethodResources.PI_Wait));
            retval.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWashElectrodeType), CEMethodResources.PI_WashElectrode));

            return retval;
        }

        #endregion

        #region serialization mapping helper methods

        /// <summary>
        /// Converts the serializer's enum to the business enum by name. Any value other than Serial
        /// or Parallel falls out of the switch and throws a plain Exception, which stops loading.
        /// </summary>
        private static ReplenishExecutionModeEnum MapReplenishExecutionMode(Serializer.ReplenishExecutionModeEnum src)
        {
            switch (src)
            {
                case Serializer.ReplenishExecutionModeEnum.Serial:
                    return ReplenishExecutionModeEnum.Serial;
                case Serializer.ReplenishExecutionModeEnum.Parallel:
                    return ReplenishExecutionModeEnum.Parallel;
            }
            throw new Exception("invalid ReplenishExecutionModeEnum");
        }

        /// <summary>
        /// Reverse of the mapping above, used when saving. An undefined enum value also throws
        /// here.
        /// </summary>
        private static Serializer.ReplenishExecutionModeEnum MapReplenishExecutionMode(ReplenishExecutionModeEnum src)
        {
            switch (src)
            {
                case ReplenishExecutionModeEnum.Serial:
                    return Serializer.ReplenishExecutionModeEnum.Serial;
                case ReplenishExecutionModeEnum.Parallel:
                    return Serializer.ReplenishExecutionModeEnum.Parallel;
            }
            throw new Exception("invalid ReplenishExecutionModeEnum");
        }

        #endregion

        /// <summary>
        /// Entry point for building this method family. The returned configuration is what calls
        /// the private constructors through its CreateMethod overrides.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Builds a method for one data type. Each nested object gets this method as its owner and
        /// the same type, and is then registered with the base object. The nested objects are
        /// created before registration because RegisterNestedObject receives the field values.
        /// </summary>
        private CEMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            m_cassetteTemperature = new CassetteTemperatureType(this, type);
            m_pressure = new PressureType(this, type);
            m_inletVial = new VialType(this, type);
            m_outletVial = new VialType(this, type);
            m_power = new PowerType(this, type);
            m_voltage = new VoltageType(this, type);
            m_current = new CurrentType(this, type);
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(this, type);
            m_replenishProgram = new CEProgramType(this, type);
            m_preconditioningProgram = new CEProgramType(this, type);
            m_injectionProgram = new CEProgramType(this, type);
            m_postconditioningProgram = new CEProgramType(this, type);

            RegisterNestedObject(m_cassetteTemperature);
            RegisterNestedObject(m_pressure);
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
            RegisterNestedObject(m_power);
            RegisterNestedObject(m_voltage);
            RegisterNestedObject(m_current);
            RegisterNestedObject(m_currentLowerLimitAlarm);
            RegisterNestedObject(m_replenishProgram);
            RegisterNestedObject(m_preconditioningProgram);
            RegisterNestedObject(m_injectionProgram);
            RegisterNestedObject(m_postconditioningProgram);
        }

        /// <summary>
        /// Builds a method whose nested objects are each made from the same-named parts of lower,
        /// upper, fullDefault and defaultData. All four must be non-null CEMethod instances, or
        /// reading their properties throws.
        /// </summary>
        private CEMethod(IMethodConfiguration configuration,
            CEMethod lower, CEMethod upper, CEMethod fullDefault, CEMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            m_cassetteTemperature = new CassetteTemperatureType(this, lower.CassetteTemperature, upper.CassetteTemperature, fullDefault.CassetteTemperature, defaultData.CassetteTemperature);
            m_pressure = new PressureType(this, lower.Pressure, upper.Pressure, fullDefault.Pressure, defaultData.Pressure);
            m_inletVial = new VialType(this, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(this, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            m_power = new PowerType(this, lower.Power, upper.Power, fullDefault.Power, defaultData.Power);
            m_voltage = new VoltageType(this, lower.Voltage, upper.Voltage, fullDefault.Voltage, defaultData.Voltage);
            m_current = new CurrentType(this, lower.Current, upper.Current, fullDefault.Current, defaultData.Current);
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(this, lower.CurrentLowerLimitAlarm, upper.CurrentLowerLimitAlarm, fullDefault.CurrentLowerLimitAlarm, defaultData.CurrentLowerLimitAlarm);
            m_replenishProgram = new CEProgramType(this, lower.ReplenishProgram, upper.ReplenishProgram, fullDefault.ReplenishProgram, defaultData.ReplenishProgram);
            m_preconditioningProgram = new CEProgramType(this, lower.PreconditioningProgram, upper.PreconditioningProgram, fullDefault.PreconditioningProgram, defaultData.PreconditioningProgram);
            m_injectionProgram = new CEProgramType(this, lower.InjectionProgram, upper.InjectionProgram, fullDefault.InjectionProgram, defaultData.InjectionProgram);
            m_postconditioningProgram = new CEProgramType(this, lower.PostconditioningProgram, upper.PostconditioningProgram, fullDefault.PostconditioningProgram, defaultData.PostconditioningProgram);

            RegisterNestedObject(m_cassetteTemperature);
            RegisterNestedObject(m_pressure);
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
            RegisterNestedObject(m_power);
            RegisterNestedObject(m_voltage);
            RegisterNestedObject(m_current);
            RegisterNestedObject(m_currentLowerLimitAlarm);
            RegisterNestedObject(m_replenishProgram);
            RegisterNestedObject(m_preconditioningProgram);
            RegisterNestedObject(m_injectionProgram);
            RegisterNestedObject(m_postconditioningProgram);
        }

        /// <summary>
        /// Gets or sets the LiftOffset
        /// </summary>
        /// <value>See LiftOffset-Property</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double LiftOffset
        {
            get { return m_liftOffset; }
            // Raises the change notice only when the value differs. Because NaN never equals
            // itself, assigning NaN again raises the notice every time.
            set
            {
                if (m_liftOffset != value)
                {
                    m_liftOffset = value;
                    OnPropertyChanged("LiftOffset");
                }
            }
        }

        public CassetteTemperatureType CassetteTemperature
        {
            get { return m_cassetteTemperature; }
        }

        /// <summary>
        /// Returns the concrete object itself, so changes made through the interface are seen by
        /// class callers too.
        /// </summary>
        ICassetteTemperature ICEMethod.CassetteTemperature
        {
            get { return CassetteTemperature; }
        }

        public PressureType Pressure
        {
            get { return m_pressure; }
        }

        IPressure ICEMethod.Pressure
        {
            get { return Pressure; }
        }

        public VialType InletVial
        {
            get { return m_inletVial; }
        }

        IVial ICEMethod.InletVial
        {
            get { return InletVial; }
        }

        public VialType OutletVial
        {
            get { return m_outletVial; }
        }

        IVial ICEMethod.OutletVial
        {
            get { return OutletVial; }
        }

        public ReplenishExecutionModeEnum ReplenishExecutionMode
        {
            get { return m_replenishExecutionMode; }
            // A change is raised only on a real value change, so copying an equal mode raises
            // nothing.
            set
            {
                if (m_replenishExecutionMode != value)
                {
                    m_replenishExecutionMode = value;
                    OnPropertyChanged("ReplenishExecutionMode");
                }
            }
        }

        public bool UseElectric
        {
            get { return m_useElectric; }
            // Besides UseElectric, the setter raises the four *Specified names, because their
            // values are derived from this flag and bound views would otherwise show stale state.
            set
            {
                if (m_useElectric != value)
                {
                    m_useElectric = value;
                    OnPropertyChanged("UseElectric");
                    OnPropertyChanged("PowerSpecified");
                    OnPropertyChanged("VoltageSpecified");
                    OnPropertyChanged("CurrentSpecified");
                    OnPropertyChanged("CurrentLowerLimitAlarmSpecified");
                }
            }
        }

        public PowerType Power
        {
            get { return m_power; }
        }

        /// <summary>
        /// Mirrors UseElectric. The serializer save and load steps pass it as the "specified" flag
        /// for Power; VoltageSpecified, CurrentSpecified and CurrentLowerLimitAlarmSpecified do the
        /// same for their objects.
        /// </summary>
        public bool PowerSpecified
        {
            get { return UseElectric; }
        }

        IPower ICEMethod.Power
        {
            get { return Power; }
        }

        public VoltageType Voltage
        {
            get { return m_voltage; }
        }

        public bool VoltageSpecified
        {
            get { return UseElectric; }
        }

        IVoltage ICEMethod.Voltage
        {
            get { return Voltage; }
        }

        public CurrentType Current
        {
            get { return m_current; }
        }

        public bool CurrentSpecified
        {
            get { return UseElectric; }
        }

        ICurrent ICEMethod.Current
        {
            get { return Current; }
        }

        public CurrentLowerLimitAlarmType CurrentLowerLimitAlarm
        {
            get { return m_currentLowerLimitAlarm; }
        }

        public bool CurrentLowerLimitAlarmSpecified
        {
            get { return UseElectric; }
        }

        ICurrentLowerLimitAlarm ICEMethod.CurrentLowerLimitAlarm
        {
            get { return CurrentLowerLimitAlarm; }
        }

        public CEProgramType ReplenishProgram
        {
            get { return m_replenishProgram; }
        }

        ICEProgram ICEMethod.ReplenishProgram
        {
            get { return ReplenishProgram; }
        }

        public CEProgramType PreconditioningProgram
        {
            get { return m_preconditioningProgram; }
        }

        ICEProgram ICEMethod.PreconditioningProgram
        {
            get { return PreconditioningProgram; }
        }

        public CEProgramType InjectionProgram
        {
            get { return m_injectionProgram; }
        }

        ICEProgram ICEMethod.InjectionProgram
        {
            get { return InjectionProgram; }
        }

        public CEProgramType PostconditioningProgram
        {
            get { return m_postconditioningProgram; }
        }

        ICEProgram ICEMethod.PostconditioningProgram
        {
            get { return PostconditioningProgram; }
        }

        /// <summary>
        /// Gets or sets the LiftOffset unit.
        /// </summary>
        /// <value>See LiftOffset unit-Property</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LiftOffset_Unit
        {
            get { return m_liftOffsetUnit; }
            // String comparison here is by value, so null to empty string counts as a change and
            // raises the notice.
            set
            {
                if (m_liftOffsetUnit != value)
                {
                    m_liftOffsetUnit = value;
                    OnPropertyChanged("LiftOffset_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LiftOffset FormatString
        /// </summary>
        /// <value>See LiftOffset FormatString-Property</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LiftOffset_FormatString
        {
            get { return m_liftOffsetFormatString; }
            set
            {
                if (m_liftOffsetFormatString != value)
                {
                    m_liftOffsetFormatString = value;
                    OnPropertyChanged("LiftOffset_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LiftOffset input mask.
        /// </summary>
        /// <value>See LiftOffset input mask-Property</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LiftOffset_InputMask
        {
            get { return m_liftOffsetInputMask; }
            set
            {
                if (m_liftOffsetInputMask != value)
                {
                    m_liftOffsetInputMask = value;
                    OnPropertyChanged("LiftOffset_InputMask");
                }
            }
        }

        /// <summary>
        /// Whenever the "UseElectric" name is raised, whether from this class's setter or from
        /// elsewhere, the four *Specified names are raised after the base handler runs.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "UseElectric")
            {
                OnPropertyChanged("PowerSpecified");
                OnPropertyChanged("VoltageSpecified");
                OnPropertyChanged("CurrentSpecified");
                OnPropertyChanged("CurrentLowerLimitAlarmSpecified");
            }
        }

        /// <summary>
        /// Supplies the serializer CEMethod instance that OnCopyToSerializer and
        /// OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CEMethod();
        }

        /// <summary>
        /// src must be a CEMethod, or the cast throws InvalidCastException. Plain values go through
        /// their setters and raise change notices only where they differ. Nested objects are filled
        /// with CopyFrom because their fields are readonly.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CEMethod src2 = (CEMethod)src;
            LiftOffset = src2.LiftOffset;
            CassetteTemperature.CopyFrom(src2.CassetteTemperature);
            Pressure.CopyFrom(src2.Pressure);
            InletVial.CopyFrom(src2.InletVial);
            OutletVial.CopyFrom(src2.OutletVial);
            ReplenishExecutionMode = src2.ReplenishExecutionMode;
            // UseElectric is copied before the four electric objects, so the *Specified values are
            // already final when those objects are copied.
            UseElectric = src2.UseElectric;
            Power.CopyFrom(src2.Power);
            Voltage.CopyFrom(src2.Voltage);
            Current.CopyFrom(src2.Current);
            CurrentLowerLimitAlarm.CopyFrom(src2.CurrentLowerLimitAlarm);
            ReplenishProgram.CopyFrom(src2.ReplenishProgram);
            PreconditioningProgram.CopyFrom(src2.PreconditioningProgram);
            InjectionProgram.CopyFrom(src2.InjectionProgram);
            PostconditioningProgram.CopyFrom(src2.PostconditioningProgram);
            LiftOffset_Unit = src2.LiftOffset_Unit;
            LiftOffset_FormatString = src2.LiftOffset_FormatString;
            LiftOffset_InputMask = src2.LiftOffset_InputMask;
        }

        /// <summary>
        /// serObj must be the serializer CEMethod, or the cast throws. Fields are read in the same
        /// order as in OnCopyFrom.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.CE.Serializer.CEMethod src = (LCDrivers.CE.Serializer.CEMethod)serObj;
            LiftOffset = FromSerDouble(src.LiftOffset);
            FromSerObject(CassetteTemperature, src.CassetteTemperature);
            FromSerObject(Pressure, src.Pressure);
            FromSerObject(InletVial, src.InletVial);
            FromSerObject(OutletVial, src.OutletVial);
            // The serializer enum goes through MapReplenishExecutionMode first, so an unmapped
            // value throws before FromSerEnum sees it.
            ReplenishExecutionMode = FromSerEnum(MapReplenishExecutionMode(src.ReplenishExecutionMode));
            // UseElectric is loaded before the electric objects. As a result, the *Specified flags
            // passed in the else branch already reflect the incoming file.
            UseElectric = FromSerBool(src.UseElectric);
            // With infrastructure data, the four electric objects are read directly. Otherwise,
            // each call also gets the matching part of Default and its *Specified flag. For
            // example, a file with UseElectric false passes PowerSpecified = false along with
            // Default.Power.
            if (ContainsInfrastructureData)
            {
                FromSerObject(Power, src.Power);
                FromSerObject(Voltage, src.Voltage);
                FromSerObject(Current, src.Current);
                FromSerObject(CurrentLowerLimitAlarm, src.CurrentLowerLimitAlarm);
            }
            else
            {
                FromSerObject(Power, src.Power, Default.Power, PowerSpecified);
                FromSerObject(Voltage, src.Voltage, Default.Voltage, VoltageSpecified);
                FromSerObject(Current, src.Current, Default.Current, CurrentSpecified);
                FromSerObject(CurrentLowerLimitAlarm, src.CurrentLowerLimitAlarm, Default.CurrentLowerLimitAlarm, CurrentLowerLimitAlarmSpecified);
            }
            FromSerObject(ReplenishProgram, src.ReplenishProgram);
            FromSerObject(PreconditioningProgram, src.PreconditioningProgram);
            FromSerObject(InjectionProgram, src.InjectionProgram);
            FromSerObject(PostconditioningProgram, src.PostconditioningProgram);
        }

        /// <summary>
        /// serObj must be the serializer CEMethod. The electric objects are handed over together
        /// with their *Specified flags, so the saved data follows the current UseElectric value.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCDrivers.CE.Serializer.CEMethod dst = (LCDrivers.CE.Serializer.CEMethod)serObj;
            dst.LiftOffset = LiftOffset;
            dst.CassetteTemperature = ToSerObject<Serializer.CassetteTemperatureType>(CassetteTemperature);
            dst.Pressure = ToSerObject<Serializer.PressureType>(Pressure);
            dst.InletVial = ToSerObject<Serializer.VialType>(InletVial);
            dst.OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
            // Uses the overload that returns the serializer enum. Undefined values throw instead
            // of being saved.
            dst.ReplenishExecutionMode = MapReplenishExecutionMode(ReplenishExecutionMode);
            dst.UseElectric = UseElectric;
            dst.Power = ToSerObject<Serializer.PowerType>(Power, PowerSpecified);
            dst.Voltage = ToSerObject<Serializer.VoltageType>(Voltage, VoltageSpecified);
            dst.Current = ToSerObject<Serializer.CurrentType>(Current, CurrentSpecified);
            dst.CurrentLowerLimitAlarm = ToSerObject<Serializer.CurrentLowerLimitAlarmType>(CurrentLowerLimitAlarm, CurrentLowerLimitAlarmSpecified);
            // All four programs are saved as the shared base ProgramType, not a CE-specific type.
            dst.ReplenishProgram = ToSerObject<DriverBase.DriverBaseBO.Serializer.ProgramType>(ReplenishProgram);
            dst.PreconditioningProgram = ToSerObject<DriverBase.DriverBaseBO.Serializer.ProgramType>(PreconditioningProgram);
            dst.InjectionProgram = ToSerObject<DriverBase.DriverBaseBO.Serializer.ProgramType>(InjectionProgram);
            dst.PostconditioningProgram = ToSerObject<DriverBase.DriverBaseBO.Serializer.ProgramType>(PostconditioningProgram);
        }

        /// <summary>
        /// The root must be a CEMethod, because the CE timetable is typed to it. Any other root
        /// type throws InvalidCastException at the cast.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new CETimetable((CEMethod)root, type);
        }

        /// <summary>
        /// All four timetable arguments must be CETimetable instances for their casts to succeed.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new CETimetable((CEMethod)root, (CETimetable)lower, (CETimetable)upper, (CETimetable)fullDefault, (CETimetable)defaultData);
        }

        /// <summary>
        /// Returns true if the injection vial is used in the method.
        /// </summary>
        /// <value>Returns true if the injection vial is used in the method.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsInjectionVialUsed
        {
            // Collects every vial number reachable from this method and returns true only if -1 is
            // among them. The property itself is marked NoLimitCheck, so the collecting walk skips
            // it.
            get
            {
                // The dictionary acts as a set: each key maps to true, so a vial used several
                // times appears once.
                Dictionary<int, bool> usedFlags = new Dictionary<int, bool>();
                GetUsedVials(this, usedFlags);
                foreach (int value in usedFlags.Keys)
                {
                    if (value == -1)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Both lists are cleared first, so results from earlier calls never remain. Numbers 1
        /// through 48 go to regVial and -30 through -22 to systemVial; all others are dropped. For
        /// example, the set {3, -25, -1, 60} gives regVial [3] and systemVial [-25]. Order follows
        /// the dictionary's enumeration.
        /// </summary>
        public void GetUsedVials(List<int> regVial, List<int> systemVial)
        {
            regVial.Clear();
            systemVial.Clear();
            Dictionary<int, bool> usedFlags = new Dictionary<int, bool>();
            GetUsedVials(this, usedFlags);
            foreach (int value in usedFlags.Keys)
            {
                if (value > 0 && value < 49)
                {
                    regVial.Add(value);
                }
                else if (value > -31 && value < -21)
                {
                    systemVial.Add(value);
                }
            }
        }

        /// <summary>
        /// Keeps only the vial numbers between the UserVial1 and UserVial10 constants, both ends
        /// included, after clearing userVials.
        /// </summary>
        public void GetUsedUserVials(List<int> userVials)
        {
            userVials.Clear();
            Dictionary<int, bool> usedFlags = new Dictionary<int, bool>();
            GetUsedVials(this, usedFlags);
            foreach (int value in usedFlags.Keys)
            {
                if (value >= WellKnownVials.VirtualVialNumber.UserVial1 && value <= WellKnownVials.VirtualVialNumber.UserVial10)
                {
                    userVials.Add(value);
                }
            }
        }

        /// <summary>
        /// Walks every public property of obj that lacks the NoLimitCheck attribute. A property
        /// whose declared type is exactly VialType adds its Vialnumber. List&lt;&gt; and
        /// BindingList&lt;&gt; properties recurse into each element. Any other class-typed property
        /// except string recurses into its value. Value types, enums and derived VialType
        /// declarations get no special vial handling.
        /// </summary>
        public void GetUsedVials(object obj, Dictionary<int, bool> usedFlages)
        {
            Type objType = obj.GetType();
            PropertyInfo[] properties = objType.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                // Skipping NoLimitCheck properties keeps the walk out of UpperLimit, FullDefault,
                // Default and Configuration. Without this, the vials of the limit and default
                // methods would be mixed into this method's result.
                if (!AttributeHelper.HasNoLimitCheckAttribute(properties[i]))
                {
                    if (properties[i].PropertyType == typeof(VialType))
                    {
                        // A VialType property that returns null makes the Vialnumber read throw
                        // NullReferenceException, so each vial reached must exist.
                        object value = properties[i].GetValue(obj, null);
                        VialType vial = (VialType)value;
                        usedFlages[vial.Vialnumber] = true;
                    }
                    else if (properties[i].PropertyType.IsGenericType)
                    {
                        Type genericType = properties[i].PropertyType.GetGenericTypeDefinition();
                        if (genericType == typeof(List<>) || genericType == typeof(BindingList<>))
                        {
                            object value = properties[i].GetValue(obj, null);
                            IList values = (IList)value;
                            // Each element is walked as its own object, so vials inside program
                            // instructions are found through this list branch.
                            for (int j = 0; j < values.Count; j++)
                            {
                                GetUsedVials(values[j], usedFlages);
                            }
                        }
                    }
                    else if (properties[i].PropertyType.IsClass &&
                        properties[i].PropertyType != typeof(string))
                    {
                        // There is no record of objects already visited. Any public, unmarked
                        // property chain that leads back to an earlier object would recurse
                        // without end, and a null value throws at obj.GetType().
                        GetUsedVials(properties[i].GetValue(obj, null), usedFlages);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces oldVial with newVial in every VialType reached by the same walk as
        /// GetUsedVials. For example, with inlet 5 and outlet 3, SubstituteVial(5, 7) sets only the
        /// inlet to 7. Swapping two vials needs a free third number, because 5→7 followed by 7→5
        /// turns both back to 5.
        /// </summary>
        public void SubstituteVial(int oldVial, int newVial)
        {
            SubstituteVial(this, oldVial, newVial);
        }

        /// <summary>
        /// Uses the same property filter and recursion as GetUsedVials, so the two always see the
        /// same set of vials. Vials are changed through the Vialnumber setter on the live objects.
        /// </summary>
        private static void SubstituteVial(object obj, int oldVial, int newVial)
        {
            Type objType = obj.GetType();
            PropertyInfo[] properties = objType.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                if (!AttributeHelper.HasNoLimitCheckAttribute(properties[i]))
                {
                    if (properties[i].PropertyType == typeof(VialType))
                    {
                        object value = properties[i].GetValue(obj, null);
                        VialType vial = (VialType)value;
                        // Only exact matches are rewritten. When oldVial equals newVial, the
                        // values stay the same.
                        if (vial.Vialnumber == oldVial)
                            vial.Vialnumber = newVial;
                    }
                    else if (properties[i].PropertyType.IsGenericType)
                    {
                        Type genericType = properties[i].PropertyType.GetGenericTypeDefinition();
                        if (genericType == typeof(List<>) || genericType == typeof(BindingList<>))
                        {
                            object value = properties[i].GetValue(obj, null);
                            IList values = (IList)value;
                            for (int j = 0; j < values.Count; j++)
                            {
                                SubstituteVial(values[j], oldVial, newVial);
                            }
                        }
                    }
                    else if (properties[i].PropertyType.IsClass &&
                        properties[i].PropertyType != typeof(string))
                    {
                        SubstituteVial(properties[i].GetValue(obj, null), oldVial, newVial);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the full default object.
        /// </summary>
        /// <value>Returns the full default object.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CEMethod FullDefault
        {
            // Casts the base full default to CEMethod. NoLimitCheck keeps the vial walks from
            // descending into it.
            get { return (CEMethod)base.FullDefault; }
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <value>Returns the default value.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CEMethod Default
        {
            // Casts the base default to CEMethod. OnCopyFromSerializer reads the electric defaults
            // from it.
            get { return (CEMethod)base.Default; }
        }

        /// <summary>
        /// Returns the configuration.
        /// </summary>
        /// <value>Returns the configuration</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEConfig Configuration
        {
            // Casts the base configuration to CEConfig; a configuration of any other type makes
            // this throw InvalidCastException.
            get { return (CEConfig)base.Configuration; }
        }

        /// <summary>
        /// Explicit interface implementation: returns the same CEConfig as the public property,
        /// typed as ICEConfiguration.
        /// </summary>
        ICEConfiguration ICEMethod.Configuration
        {
            get { return Configuration; }
        }

        /// <summary>
        /// Looks up the display text for a program instruction name through the resource mapper of
        /// the configuration's business-object access.
        /// </summary>
        public string GetFunctionDesc(string func)
        {
            return MethodConfiguration.MethodBOAccess.ResourceMapper.GetProgramInstruction(func);
        }

        #region MyMethodConfiguration class

        /// <summary>
        /// Plugs CEMethod into the base configuration's factory hooks. It is the only caller of the
        /// two private constructors in this class.
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// Builds an empty method of the given data type through the single-type constructor.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new CEMethod(this, type);
            }

            /// <summary>
            /// All four arguments must be CEMethod instances, because the casts throw otherwise.
            /// </summary>
            protected override MethodBaseType CreateMethod(
                MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new CEMethod(this, (CEMethod)lower, (CEMethod)upper, (CEMethod)fullDefault, (CEMethod)defaultData);
            }

            /// <summary>
            /// The base copy from the full default runs first. The instruction lists of all four
            /// programs on the default method are then cleared, so the default keeps its settings
            /// but starts every program empty.
            /// </summary>
            protected override void OnUpdateDefaultFromFullDefault(MethodBaseType defaultMethod, MethodBaseType fullDefault)
            {
                base.OnUpdateDefaultFromFullDefault(defaultMethod, fullDefault);
                ((CEMethod)defaultMethod).ReplenishProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).PreconditioningProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).InjectionProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).PostconditioningProgram.ProgramInstructions.Clear();
            }
        }

        #endregion

    }

    #endregion
}
