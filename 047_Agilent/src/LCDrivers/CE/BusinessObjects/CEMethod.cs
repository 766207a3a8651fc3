/*
 * Holds the settings of a CE method: lift offset, replenish mode and an electric on/off switch,
 * plus readonly nested objects for cassette temperature, pressure, inlet and outlet vials, power,
 * voltage, current, current alarm and four programs. It also supplies the pick lists and
 * instruction mappings that editors bind to. Instances are made only through
 * MyMethodConfiguration's CreateMethod overrides, which call the private constructors; each
 * constructor builds and registers every nested object. Data moves between instances through
 * OnCopyFrom, and to or from a Ser.CEMethod through the serializer overrides, where UseElectric,
 * via the four ...Specified properties, decides how the electric settings are carried. Vial
 * queries and vial substitution walk the whole object graph by reflection and skip properties
 * marked NoLimitCheck.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Reporting = Agilent.DriverBase.DriverLibrary;

using Resources = Agilent.LCDrivers.CE.BusinessObjects.Resources.CEMethodResources;
using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// This class holds all method specific settings for CE method.
    /// </summary>
	public sealed class CEMethod : LCMethodBaseType, ICEMethod
	{
        /// <summary> m_liftOffset </summary>
        private double m_liftOffset;

		/// <summary> m_cassetteTemperature </summary>
		private readonly CassetteTemperatureType m_cassetteTemperature;

		/// <summary> m_pressure </summary>
		private readonly PressureType m_pressure;

		/// <summary> m_inletVial </summary>
		private readonly VialType m_inletVial;

		/// <summary> m_outletVial </summary>
		private readonly VialType m_outletVial;

		/// <summary> m_replenishExecutionMode </summary>
		private ReplenishExecutionModeEnum m_replenishExecutionMode;

		/// <summary> m_useElectric </summary>
		private bool m_useElectric;

		/// <summary> m_power </summary>
		private readonly PowerType m_power;

		/// <summary> m_voltage </summary>
		private readonly VoltageType m_voltage;

		/// <summary> m_current </summary>
		private readonly CurrentType m_current;

		/// <summary> m_currentLowerLimitAlarm </summary>
		private readonly CurrentLowerLimitAlarmType m_currentLowerLimitAlarm;

		/// <summary> m_replenishProgram </summary>
		private readonly CEProgramType m_replenishProgram;

		/// <summary> m_preconditioningProgram </summary>
		private readonly CEProgramType m_preconditioningProgram;

		/// <summary> m_injectionProgram </summary>
		private readonly CEProgramType m_injectionProgram;

		/// <summary> m_postconditioningProgram </summary>
		private readonly CEProgramType m_postconditioningProgram;



        #region DataBindingLists

        /// <summary>
        /// GetReplenishExecutionModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetReplenishExecutionModeEnumStringList()
        {
            // Each EnumerationValue pairs a localized display string from the resources with the
            // enum value it stands for, and the list order is the order of the choices, here
            // Parallel before Serial. A new list is built on every call, so a caller may change it
            // without affecting other callers.
            return new List<EnumerationValue>
            {
	            new EnumerationValue(Resources.Enum_ReplenishExecutionModeEnum_Parallel, ReplenishExecutionModeEnum.Parallel),
	            new EnumerationValue(Resources.Enum_ReplenishExecutionModeEnum_Serial, ReplenishExecutionModeEnum.Serial)
            };
        }

        /// <summary>
        /// GetCassetteTemperatureModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetCassetteTemperatureModeEnumStringList()
        {
            // Two fixed choices, NotControlled then TemperatureSet, built fresh on each call like
            // the other binding lists.
            return new List<EnumerationValue>
            {
	            new EnumerationValue(Resources.Enum_CassetteTemperatureModeEnum_NotControlled,
                    CassetteTemperatureModeEnum.NotControlled),
	            new EnumerationValue(Resources.Enum_CassetteTemperatureModeEnum_TemperatureSet,
                    CassetteTemperatureModeEnum.TemperatureSet)
            };
        }

        /// <summary>
        /// GetCurrentLowerLimitAlarmModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetCurrentLowerLimitAlarmModeEnumStringList()
        {
            // Two fixed choices, Off then LimitSet, in a new list on each call.
            return new List<EnumerationValue>
            {
	            new EnumerationValue(Resources.Enum_CurrentLowerLimitAlarmModeEnum_Off,
                    CurrentLowerLimitAlarmModeEnum.Off),
	            new EnumerationValue(Resources.Enum_CurrentLowerLimitAlarmModeEnum_LimitSet,
                    CurrentLowerLimitAlarmModeEnum.LimitSet)
            };
        }

        /// <summary>
        /// GetPressureModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetPressureModeEnumStringList(bool externalPressureInstalled,
            bool flushAvailable)
        {
            // The choices depend on the two hardware flags: Off and PressureSet are always
            // present, Flush only when flushAvailable is true, and the two external modes only
            // when externalPressureInstalled is true. For example, (externalPressureInstalled:
            // true, flushAvailable: false) gives four entries: Off, PressureSet,
            // PressureExternalRaw, PressureSetExternal. (false, false) gives only Off and
            // PressureSet.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            enumValues.Add(new EnumerationValue(Resources.Enum_PressureModeEnum_Off, PressureModeEnum.Off));
            enumValues.Add(new EnumerationValue(Resources.Enum_PressureModeEnum_PressureSet, PressureModeEnum.PressureSet));
            // Flush is added before the external modes, so the relative order of the entries stays
            // the same whichever flags are set.
            if (flushAvailable)
            {   
                enumValues.Add(new EnumerationValue(Resources.Enum_PressureModeEnum_Flush, PressureModeEnum.Flush));
            }
            if (externalPressureInstalled)
            {
                enumValues.Add(new EnumerationValue(Resources.Enum_PressureModeEnum_PressureExternalRaw, PressureModeEnum.PressureExternalRaw));
                enumValues.Add(new EnumerationValue(Resources.Enum_PressureModeEnum_PressureSetExternal, PressureModeEnum.PressureSetExternal));
            }
            return enumValues;
        }

        /// <summary>
        /// GetExternalPressureModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetExternalPressureModeEnumStringList()
        {
            // Three fixed choices in the order ApplyToInlet, ApplyToOutlet, ApplyToBoth.
            return new List<EnumerationValue>
            {
                new EnumerationValue(Resources.Enum_ExternalPressureModeEnum_ApplyToInlet,
                    ExternalPressureModeEnum.ApplyToInlet),
                new EnumerationValue(Resources.Enum_ExternalPressureModeEnum_ApplyToOutlet,
                    ExternalPressureModeEnum.ApplyToOutlet),
                new EnumerationValue(Resources.Enum_ExternalPressureModeEnum_ApplyToBoth,
                    ExternalPressureModeEnum.ApplyToBoth)
            };
        }

        /// <summary>
        /// GetHighPressureValueModeEnumStringList
        /// </summary>
        public static List<EnumerationValue> GetHighPressureValueModeEnumStringList()
        {
            // Two fixed choices, RawPressure then SetValue.
            return new List<EnumerationValue>
            {
                new EnumerationValue(Resources.Enum_HighPressureValueModeEnum_RawPressure,
                    HighPressureValueModeEnum.RawPressure),
                new EnumerationValue(Resources.Enum_HighPressureValueModeEnum_SetValue,
                    HighPressureValueModeEnum.SetValue)
            };
        }

        #endregion

        #region TimetableFunctions

        /// <summary>
        /// GetFunctionMappings
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionMappings(CEConfig configuration)
        {
            // Maps each timetable entry type to the resource string that names it. The same eight
            // mappings come back whatever configuration is passed. A timetable function type that
            // is not listed here has no name entry in this list.
            return
                new List<TimetableFunctionMapping>
                    {
                        new TimetableFunctionMapping(typeof (ChangeCassetteTemperatureType),
                            Resources.TT_ChangeCassetteTemperature),
                        new TimetableFunctionMapping(typeof (ChangeCurrentType), Resources.TT_ChangeCurrent),
                        new TimetableFunctionMapping(typeof (ChangeCurrentLowerLimitAlarmType),
                            Resources.TT_ChangeCurrentLowerLimitAlarm),
                        new TimetableFunctionMapping(typeof (ChangeInletVialType), Resources.TT_ChangeInletVial),
                        new TimetableFunctionMapping(typeof (ChangeOutletVialType), Resources.TT_ChangeOutletVial),
                        new TimetableFunctionMapping(typeof (ChangePowerType), Resources.TT_ChangePower), 
                        new TimetableFunctionMapping(typeof(ChangePressureType), Resources.TT_ChangePressure),
                        new TimetableFunctionMapping(typeof(ChangeVoltageType), Resources.TT_ChangeVoltage)
                    };
        }

        #endregion

        #region ReplenishProgramFunctions

        /// <summary>
        /// GetReplenishProgramFunctionMappings
        /// </summary>
        public static List<ProgramFunctionMapping> GetReplenishProgramFunctionMappings(CEConfig configuration)
        {
            // Replenish programs offer five instruction types, whatever the configuration. The
            // flush-replenishment instruction is labelled with the PI_CleanTubes resource, so its
            // display text comes from that entry.
            return
                new List<ProgramFunctionMapping> {
                        new ProgramFunctionMapping(typeof (ProgramInstructionEmptyVialType), Resources.PI_EmptyVial),
                        new ProgramFunctionMapping(typeof (ProgramInstructionFillVialType), Resources.PI_FillVial),
                        new ProgramFunctionMapping(typeof (ProgramInstructionFlushReplenishmentType), Resources.PI_CleanTubes),
                        new ProgramFunctionMapping(typeof (ProgramInstructionRefillVialType), Resources.PI_RefillVial),
                        new ProgramFunctionMapping(typeof (ProgramInstructionWaitType), Resources.PI_Wait)
                    };
        }

        #endregion

        #region InjectionProgramFunctions

        /// <summary>
        /// GetInjectionProgramFunctionMappings
        /// </summary>
        public static List<ProgramFunctionMapping> GetInjectionProgramFunctionMappings(CEConfig configuration)
        {
            // The list is built step by step so the HighFlush entry can be inserted in the middle.
            // configuration must not be null, because its IsExternalPressureInstalled flag is read
            // below.
            List<ProgramFunctionMapping> mappings = new List<ProgramFunctionMapping>();
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), Resources.PI_ApplyPressure));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), Resources.PI_ApplyVoltage));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), Resources.PI_Flush));
            // HighFlush is offered only when external pressure is installed. With it the list has
            // seven entries and without it six, and in both cases HighFlush sits right after
            // Flush.
            if (configuration.IsExternalPressureInstalled)
            {
                mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), Resources.PI_Highflush));
            }
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), Resources.PI_LoadInlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), Resources.PI_LoadOutlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), Resources.PI_Wait));

            return mappings;
        }

        #endregion

        #region PreconditioningProgramFunctions

        /// <summary>
        /// GetPreconditioningProgramFunctionMappings
        /// </summary>
        public static List<ProgramFunctionMapping> GetPreconditioningProgramFunctionMappings(CEConfig configuration)
        {
            // Same entries and same conditional HighFlush as the injection list, with
            // WashElectrode added last. That gives eight entries with external pressure installed
            // and seven without.
            List<ProgramFunctionMapping> mappings = new List<ProgramFunctionMapping>();
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), Resources.PI_ApplyPressure));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), Resources.PI_ApplyVoltage));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), Resources.PI_Flush));
            if (configuration.IsExternalPressureInstalled)
            {
                mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), Resources.PI_Highflush));
            }
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), Resources.PI_LoadInlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), Resources.PI_LoadOutlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), Resources.PI_Wait));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWashElectrodeType), Resources.PI_WashElectrode));

            return mappings;
        }

        #endregion

        #region PostconditioningProgramFunctions

        /// <summary>
        /// GetPostconditioningProgramFunctionMappings
        /// </summary>
        public static List<ProgramFunctionMapping> GetPostconditioningProgramFunctionMappings(CEConfig configuration)
        {
            // Same content and order as the preconditioning list: the injection set plus
            // WashElectrode at the end.
            List<ProgramFunctionMapping> mappings = new List<ProgramFunctionMapping>();
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyPressureType), Resources.PI_ApplyPressure));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionApplyVoltageType), Resources.PI_ApplyVoltage));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionFlushType), Resources.PI_Flush));
            if (configuration.IsExternalPressureInstalled)
            {
                mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionHighFlushType), Resources.PI_Highflush));
            }
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadInletType), Resources.PI_LoadInlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionLoadOutletType), Resources.PI_LoadOutlet));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWaitType), Resources.PI_Wait));
            mappings.Add(new ProgramFunctionMapping(typeof(ProgramInstructionWashElectrodeType), Resources.PI_WashElectrode));

            return mappings;
        }

        #endregion

        /// <summary>
        /// MapReplenishExecutionMode
        /// </summary>
        private static ReplenishExecutionModeEnum MapReplenishExecutionMode(Ser.ReplenishExecutionModeEnum src)
        {
            // Translates the serializer enum to the business-object enum by member name, so the
            // two enums need not share underlying numbers. Any value other than Serial or
            // Parallel, such as an out-of-range integer cast to the enum, throws a plain
            // Exception.
            switch (src)
            {
                case Ser.ReplenishExecutionModeEnum.Serial:
                    return ReplenishExecutionModeEnum.Serial;
                case Ser.ReplenishExecutionModeEnum.Parallel:
                    return ReplenishExecutionModeEnum.Parallel;
                default:
                    throw new Exception("invalid ReplenishExecutionModeEnum");
            }
        }



        /// <summary>
        /// MapReplenishExecutionMode
        /// </summary>
        private static Ser.ReplenishExecutionModeEnum MapReplenishExecutionMode(ReplenishExecutionModeEnum src)
        {
            // Reverse of the overload above, used when writing to the serializer object. It also
            // throws for any value that is neither Serial nor Parallel, so ReplenishExecutionMode
            // must hold one of those two before OnCopyToSerializer runs.
            switch (src)
            {
                case  ReplenishExecutionModeEnum.Serial:
                    return Ser.ReplenishExecutionModeEnum.Serial;
                case ReplenishExecutionModeEnum.Parallel:
                    return Ser.ReplenishExecutionModeEnum.Parallel;
                default:
                    throw new Exception("invalid ReplenishExecutionModeEnum");
            }
        }

        #region Initializations

        /// <summary>
        /// CreateMethodConfiguration
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            // Both CEMethod constructors are private. Method instances are therefore made through
            // the MyMethodConfiguration returned here, by its two CreateMethod overrides.
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CEMethod"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="type">The type.</param>
        private CEMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            // Every nested setting object gets this method as owner and the same DataType as the
            // method. The fields are readonly, so these instances live as long as the method:
            // later copies and deserialization change their contents and never replace them.
            m_cassetteTemperature = new CassetteTemperatureType(this,type);
            m_pressure = new PressureType(this, type);
            m_inletVial = new VialType(this, type);
            m_outletVial = new VialType(this, type);
            m_power = new PowerType(this, type);
            m_voltage = new VoltageType(this, type);
            m_current = new CurrentType(this, type);
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(this,type);
            m_replenishProgram = new CEProgramType(this,type);
            m_preconditioningProgram = new CEProgramType(this,type);
            m_injectionProgram = new CEProgramType(this,type);
            m_postconditioningProgram = new CEProgramType(this,type);

            // Each field created above is passed to RegisterNestedObject, in the same order. A new
            // nested member needs an entry in both blocks, and in the same two places in the
            // second constructor.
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
        /// Initializes a new instance of the <see cref="CEMethod"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="lower">The lower.</param>
        /// <param name="upper">The upper.</param>
        /// <param name="fullDefault">The full default.</param>
        /// <param name="defaultData">The default data.</param>
        private CEMethod(IMethodConfiguration configuration, CEMethod lower, CEMethod upper, CEMethod fullDefault, CEMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // Each nested object is built from the matching member of the four source methods.
            // lower, upper, fullDefault and defaultData must therefore all be non-null CEMethod
            // instances, or the first dereference throws a NullReferenceException.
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

            // Registration mirrors the first constructor: one call per nested field, in the same
            // order.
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

        #endregion

        /// <summary>
        /// Gets or sets the LiftOffset.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public double LiftOffset
        {
            get 
            {
                return m_liftOffset;
            }
            set 
            { 
                // The change event fires only when the new value differs by exact double
                // comparison. Assigning the current value again raises nothing, while NaN never
                // equals itself, so assigning NaN raises an event every time.
                if (m_liftOffset != value)
                {
                    m_liftOffset = value;
                    OnPropertyChanged("LiftOffset");
                }
            }
        }

		/// <summary>
		/// Gets the cassette temperature.
		/// </summary>
		public CassetteTemperatureType CassetteTemperature
		{
			// Returns the same readonly instance for the whole life of the method, so bindings to
			// it stay valid across CopyFrom and deserialization, which fill it in place.
			get { return m_cassetteTemperature; }
		}

        /// <summary>
        /// Gets the ICassetteTemperature
        /// </summary>
        ICassetteTemperature ICEMethod.CassetteTemperature
        {
            // Explicit interface members like this one expose the concrete nested object under its
            // interface type, so ICEMethod callers never need the concrete classes.
            get { return this.CassetteTemperature; }
        }
        
        /// <summary>
		/// Gets the pressure.
		/// </summary>
		public PressureType Pressure
		{
			get { return m_pressure; }
		}

        /// <summary>
        /// Gets the IPressure
        /// </summary>
        IPressure ICEMethod.Pressure
        {
            get { return this.Pressure; }
        }

        /// <summary>
		/// Gets the inlet vial.
		/// </summary>
		public VialType InletVial
		{
			// Inlet and outlet are separate VialType instances. Both are found by the reflective
			// vial walks, because their declared type is exactly VialType.
			get { return m_inletVial; }
		}

        /// <summary>
        /// Gets the IVial
        /// </summary>
        IVial ICEMethod.InletVial
        {
            get { return this.InletVial; }
        }

        /// <summary>
		/// Gets the outlet vial.
		/// </summary>
		public VialType OutletVial
		{
			get { return m_outletVial; }
		}

        /// <summary>
        /// Gets the IVial
        /// </summary>
        IVial ICEMethod.OutletVial
        {
            get { return this.OutletVial; }
        }

        /// <summary>
        /// Gets or sets the replenish execution mode.
        /// </summary>
        public ReplenishExecutionModeEnum ReplenishExecutionMode
        {
            get
            {
                return m_replenishExecutionMode;
            }
            set
            {
                // Notifies only on a real change. Any enum value is accepted here, but
                // OnCopyToSerializer throws unless the value is Serial or Parallel.
                if (m_replenishExecutionMode != value)
                {
                    m_replenishExecutionMode = value;
                    OnPropertyChanged("ReplenishExecutionMode");
                }
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether [use electric].
		/// </summary>
		/// <value><c>true</c> if [use electric]; otherwise, <c>false</c>.</value>
		public bool UseElectric
		{
			get { return m_useElectric; }
			set
			{
                // Turning the electric settings on or off changes what the four ...Specified
                // properties return, so their change events are raised after UseElectric's own.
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

		/// <summary>
		/// Gets the power.
		/// </summary>
		public PowerType Power
		{
			get { return m_power; }
		}

		/// <summary>
		/// Gets a value indicating whether [power specified].
		/// </summary>
		/// <value><c>true</c> if [power specified]; otherwise, <c>false</c>.</value>
		public bool PowerSpecified
		{
			// Returns UseElectric. The value is passed to ToSerObject in OnCopyToSerializer, and
			// to FromSerObject when no infrastructure data is present. Voltage, Current and
			// CurrentLowerLimitAlarm follow the same rule through their own ...Specified
			// properties.
			get { return UseElectric; }
		}

        /// <summary>
        /// Gets the IPower
        /// </summary>
        IPower ICEMethod.Power
        {
            get { return this.Power; }
        }

		/// <summary>
		/// Gets the voltage.
		/// </summary>
		public VoltageType Voltage
		{
			get { return m_voltage; }
		}

		/// <summary>
		/// Gets a value indicating whether [voltage specified].
		/// </summary>
		/// <value><c>true</c> if [voltage specified]; otherwise, <c>false</c>.</value>
		public bool VoltageSpecified
		{
			// Same rule as PowerSpecified: the voltage settings are carried with the flag equal to
			// UseElectric.
			get { return UseElectric; }
		}

        /// <summary>
        /// Gets the IVoltage
        /// </summary>
        IVoltage ICEMethod.Voltage
        {
            get { return this.Voltage; }
        }

		/// <summary>
		/// Gets the max current.
		/// </summary>
		public CurrentType Current
		{
			get { return m_current; }
		}

		/// <summary>
		/// Gets a value indicating whether [current specified].
		/// </summary>
		/// <value><c>true</c> if [current specified]; otherwise, <c>false</c>.</value>
		public bool CurrentSpecified
		{
			get { return UseElectric; }
		}

        /// <summary>
        /// Gets the ICurrent
        /// </summary>
        ICurrent ICEMethod.Current
        {
            get { return this.Current; }
        }

		/// <summary>
		/// Gets the current lower limit alarm.
		/// </summary>
		public CurrentLowerLimitAlarmType CurrentLowerLimitAlarm
		{
			get { return m_currentLowerLimitAlarm; }
		}

		/// <summary>
		/// Gets a value indicating whether [current lower limit alarm specified].
		/// </summary>
		/// <value><c>true</c> if [current lower limit alarm specified]; otherwise, <c>false</c>.</value>
		public bool CurrentLowerLimitAlarmSpecified
		{
			get { return UseElectric; }
		}

        /// <summary>
        /// Gets the ICurrentLowerLimitAlarm
        /// </summary>
        ICurrentLowerLimitAlarm ICEMethod.CurrentLowerLimitAlarm
        {
            get { return this.CurrentLowerLimitAlarm; }
        }

		/// <summary>
		/// Gets the replenish program.
		/// </summary>
		public CEProgramType ReplenishProgram
		{
			// The four programs are separate CEProgramType instances. The instructions each one
			// offers come from the matching Get...ProgramFunctionMappings list above.
			get { return m_replenishProgram; }
		}

        /// <summary>
        /// Gets the ICEProgram
        /// </summary>
        ICEProgram ICEMethod.ReplenishProgram
        {
            get { return this.ReplenishProgram; }
        }

		/// <summary>
		/// Gets the preconditioning program.
		/// </summary>
		public CEProgramType PreconditioningProgram
		{
			get { return m_preconditioningProgram; }
		}

        /// <summary>
        /// Gets the ICEProgram
        /// </summary>
        ICEProgram ICEMethod.PreconditioningProgram
        {
            get { return this.PreconditioningProgram; }
        }

		/// <summary>
		/// Gets the injection program.
		/// </summary>
		public CEProgramType InjectionProgram
		{
			get { return m_injectionProgram; }
		}

        /// <summary>
        /// Gets the ICEProgram
        /// </summary>
        ICEProgram ICEMethod.InjectionProgram
        {
            get { return this.InjectionProgram; }
        }

		/// <summary>
		/// Gets the postconditioning program.
		/// </summary>
		public CEProgramType PostconditioningProgram
		{
			get { return m_postconditioningProgram; }
		}

        /// <summary>
        /// Gets the ICEProgram
        /// </summary>
        ICEProgram ICEMethod.PostconditioningProgram
        {
            get { return this.PostconditioningProgram; }
        }

        /// <summary>
        /// Gets or sets the LiftOffset_Unit.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string LiftOffset_Unit
        {
            get { return m_liftOffsetUnit; }
            set
            {
                // The string != operator compares contents, so assigning an equal string raises no
                // event. null is accepted and counts as different from any non-null string.
                if (m_liftOffsetUnit != value)
                {
                    m_liftOffsetUnit = value;
                    OnPropertyChanged("LiftOffset_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LiftOffset_FormatString.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        /// Gets or sets the LiftOffset_InputMask.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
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

        /// <summary> m_liftOffsetUnit </summary>
        private string    m_liftOffsetUnit   ;
        /// <summary> m_liftOffsetFormatString </summary>
        private string    m_liftOffsetFormatString   ;
        /// <summary> m_liftOffsetInputMask </summary>
        private string    m_liftOffsetInputMask   ;


		/// <summary>
		/// Ons the property changed.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			// The base notification runs first. After any UseElectric notification come
			// notifications for the four ...Specified properties, since each of them returns
			// UseElectric and bound views must refresh together.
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
        /// Called when [create serializer object].
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // OnCopyToSerializer and OnCopyFromSerializer both cast their argument to
            // Ser.CEMethod, so the object created here must be of that type.
            return new Ser.CEMethod();
        }

        /// <summary>
        /// Called when [copy from].
        /// </summary>
        /// <param name="src">The source source.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base data is copied first, then the cast throws InvalidCastException if src is not a
			// CEMethod. Scalars go through the property setters, so change events fire for values
			// that differ. Nested objects copy into the existing instances instead of being
			// replaced.
			base.OnCopyFrom(src);
			CEMethod srcb = (CEMethod)src;
            this.LiftOffset = srcb.LiftOffset;
			this.CassetteTemperature.CopyFrom(srcb.CassetteTemperature);
			this.Pressure.CopyFrom(srcb.Pressure);
			this.InletVial.CopyFrom(srcb.InletVial);
			this.OutletVial.CopyFrom(srcb.OutletVial);
			this.ReplenishExecutionMode = srcb.ReplenishExecutionMode;
			// UseElectric is copied like any other scalar. Unlike the serializer paths, the
			// electric nested objects below are copied in full whatever its value.
			this.UseElectric = srcb.UseElectric;
			this.Power.CopyFrom(srcb.Power);
			this.Voltage.CopyFrom(srcb.Voltage);
			this.Current.CopyFrom(srcb.Current);
			this.CurrentLowerLimitAlarm.CopyFrom(srcb.CurrentLowerLimitAlarm);
			this.ReplenishProgram.CopyFrom(srcb.ReplenishProgram);
			this.PreconditioningProgram.CopyFrom(srcb.PreconditioningProgram);
			this.InjectionProgram.CopyFrom(srcb.InjectionProgram);
			this.PostconditioningProgram.CopyFrom(srcb.PostconditioningProgram);

            // The three lift-offset display strings are copied last. Neither OnCopyToSerializer
            // nor OnCopyFromSerializer touches them, so among the copy paths in this class only
            // CopyFrom carries them.
            this.LiftOffset_Unit = srcb.LiftOffset_Unit;
            this.LiftOffset_FormatString = srcb.LiftOffset_FormatString;
            this.LiftOffset_InputMask = srcb.LiftOffset_InputMask;
		}

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws if serObj is not a Ser.CEMethod. UseElectric must be set before the
            // electric block below, because the ...Specified flags passed there all read it.
            Ser.CEMethod ser = (Ser.CEMethod)serObj;
            this.LiftOffset = ser.LiftOffset.FromSerDouble();
            this.CassetteTemperature.FromSerObject(ser.CassetteTemperature);
            this.Pressure.FromSerObject(ser.Pressure);
            this.InletVial.FromSerObject(ser.InletVial);
            this.OutletVial.FromSerObject(ser.OutletVial);
            this.ReplenishExecutionMode = MapReplenishExecutionMode(ser.ReplenishExecutionMode).FromSerEnum<ReplenishExecutionModeEnum>();
            this.UseElectric = ser.UseElectric.FromSerBool();
            
            // With infrastructure data, the four electric objects are read as stored. Otherwise
            // each also receives its counterpart from Default and its ...Specified flag, so
            // Default must yield a CEMethod on this branch. For example, when UseElectric was read
            // as false, PowerSpecified is false when Power.FromSerObject runs.
            if (this.ContainsInfrastructureData)
            {
                Power.FromSerObject(ser.Power);
                Voltage.FromSerObject(ser.Voltage);
                Current.FromSerObject(ser.Current);
                CurrentLowerLimitAlarm.FromSerObject(ser.CurrentLowerLimitAlarm);
            }
            else
            {
                Power.FromSerObject(ser.Power, Default.Power, this.PowerSpecified);
                Voltage.FromSerObject(ser.Voltage, Default.Voltage, this.VoltageSpecified);
                Current.FromSerObject(ser.Current, Default.Current, this.CurrentSpecified);
                CurrentLowerLimitAlarm.FromSerObject(ser.CurrentLowerLimitAlarm, Default.CurrentLowerLimitAlarm, this.CurrentLowerLimitAlarmSpecified);
            }

            // The four programs are read without any flag, so they are filled whatever UseElectric
            // holds.
            this.ReplenishProgram.FromSerObject(ser.ReplenishProgram);
            this.PreconditioningProgram.FromSerObject(ser.PreconditioningProgram);
            this.InjectionProgram.FromSerObject(ser.InjectionProgram);
            this.PostconditioningProgram.FromSerObject(ser.PostconditioningProgram);
        }

        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Writes the same members that OnCopyFromSerializer reads, apart from base data.
            // ReplenishExecutionMode passes through the mapping overload, which throws for a value
            // other than Serial or Parallel.
            base.OnCopyToSerializer(serObj);

            Ser.CEMethod ser = (Ser.CEMethod)serObj;
            ser.LiftOffset = this.LiftOffset;
            ser.CassetteTemperature = this.CassetteTemperature.ToSerObject<Ser.CassetteTemperatureType>();
            ser.Pressure = this.Pressure.ToSerObject<Ser.PressureType>();
            ser.InletVial = this.InletVial.ToSerObject<Ser.VialType>();
            ser.OutletVial = this.OutletVial.ToSerObject<Ser.VialType>();
            ser.ReplenishExecutionMode = MapReplenishExecutionMode(this.ReplenishExecutionMode);
            ser.UseElectric = this.UseElectric;
            // Each electric object is written with its ...Specified flag. All four flags equal
            // UseElectric, so switching electric settings off affects all four together.
            ser.Power = this.Power.ToSerObject<Ser.PowerType>(this.PowerSpecified);
            ser.Voltage = this.Voltage.ToSerObject<Ser.VoltageType>(this.VoltageSpecified);
            ser.Current = this.Current.ToSerObject<Ser.CurrentType>(this.CurrentSpecified);
            ser.CurrentLowerLimitAlarm = this.CurrentLowerLimitAlarm.ToSerObject<Ser.CurrentLowerLimitAlarmType>(this.CurrentLowerLimitAlarmSpecified);
            // Programs are written as the shared ProgramType from the DriverBaseBO serializer
            // namespace, not as a type from the Ser namespace.
            ser.ReplenishProgram = this.ReplenishProgram.ToSerObject<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType>();
            ser.PreconditioningProgram = this.PreconditioningProgram.ToSerObject<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType>();
            ser.InjectionProgram = this.InjectionProgram.ToSerObject<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType>();
            ser.PostconditioningProgram = this.PostconditioningProgram.ToSerObject<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType>();
        }

        /// <summary>
        /// Called when [create time table].
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="type">The type.</param>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
		{
            // root must be a CEMethod or the cast throws. The timetable created is a CETimetable
            // for the given DataType.
            return new CETimetable((CEMethod)root, type);
		}

        /// <summary>
        /// Called when [create time table].
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="lower">The lower.</param>
        /// <param name="upper">The upper.</param>
        /// <param name="fullDefault">The full default.</param>
        /// <param name="defaultData">The default data.</param>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
		{
			// Any argument that is not a CETimetable throws InvalidCastException. A null argument
			// passes the cast and reaches the CETimetable constructor as null.
			return new CETimetable((CEMethod)root, (CETimetable)lower, (CETimetable)upper, (CETimetable)fullDefault, (CETimetable)defaultData);
		}

        /// <summary>
        /// Gets a value indicating whether this instance is injection vial used.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is injection vial used; otherwise, <c>false</c>.
        /// </value>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool IsInjectionVialUsed
        {
            get
            {
                // Collects every vial number in the method with the reflective walk below and
                // returns true when -1 is among them. Each read repeats the full walk, so the
                // result follows the current settings.
                Dictionary<int, bool> vialNumberUsage = new Dictionary<int, bool>();
                GetUsedVials(this, vialNumberUsage);

                foreach (int vial in vialNumberUsage.Keys)
                {
                    if (vial == -1)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// parameter set provides a list of all used vials.
        /// All other vials can be used for replenishment.
        /// </summary>
        /// <param name="regVial">List of vials in reg rack.</param>
        /// <param name="systemVial">List of vials in system rack.</param>
        public void GetUsedVials(List<int> regVial, List<int> systemVial)
        {
            // Both lists are emptied first, so a caller can pass reused lists. The results then
            // come from a fresh walk of the whole method.
            regVial.Clear();
            systemVial.Clear();

            Dictionary<int, bool> vialNumberUsage = new Dictionary<int, bool>();
            GetUsedVials(this, vialNumberUsage);

            // Numbers 1 to 48 inclusive go to regVial and -30 to -22 inclusive go to systemVial.
            // Everything else, including 0, 49 and -21, is dropped. Dictionary keys are unique, so
            // each vial appears at most once, in the dictionary's enumeration order.
            foreach (int vial in vialNumberUsage.Keys)
            {
                if (vial > 0 && vial < 49)
                {
                    regVial.Add(vial);
                }
                else if (vial > -31 && vial < -21)
                {
                    systemVial.Add(vial);
                }
            }
        }

        /// <summary>
        /// parameter set provides a list of all vials used by the user inside the parameter set.
        /// All other vials are fixed
        /// </summary>
        /// <param name="userVials">List of all vials used by the user.</param>
        public void GetUsedUserVials(List<int> userVials)
        {
            // The list is cleared, then filled from the same walk with numbers from -14 to -5
            // inclusive. For example, -5 and -14 are included, while -4 and -15 are not.
            userVials.Clear();

            Dictionary<int, bool> vialNumberUsage = new Dictionary<int, bool>();
            GetUsedVials(this, vialNumberUsage);

            foreach (int vial in vialNumberUsage.Keys)
            {
                if (vial >= -14 && vial <= -5)
                {
                    userVials.Add(vial);
                }
            }
        }

        /// <summary>
        /// Gets the used vials.
        /// </summary>
        /// <param name="obj">BO element.</param>
        /// <param name="usedFlages">Collects the usage of each vial.</param>
		public void GetUsedVials(object obj, Dictionary<int, bool> usedFlages)
		{
			// Walks the public properties of obj recursively and records each VialType's
			// Vialnumber as a key in usedFlages. The dictionary works as a set: repeated vials
			// collapse into one key, and every stored value is true. Entries already in the
			// caller's dictionary are kept.
			Type type = obj.GetType();
			PropertyInfo[] pinfo = type.GetProperties();
			for (int i = 0; i < pinfo.Length; i++)
			{
                // Properties for which AttributeHelper reports NoLimitCheck are passed over. In
                // this class that attribute marks FullDefault, Default and Configuration among
                // others, so the walk does not descend into the default methods or the
                // configuration.
                if (AttributeHelper.HasNoLimitCheckAttribute(pinfo[i])) continue;

                // The match is on the exact declared property type. Only properties declared as
                // VialType count, such as InletVial and OutletVial here and any reached by
                // recursion.
                if (pinfo[i].PropertyType == typeof(VialType))
				{
                    object o = pinfo[i].GetValue(obj, null);
                    VialType vt = (VialType)o;
                    usedFlages[vt.Vialnumber] = true;
				}
				else if (pinfo[i].PropertyType.IsGenericType)
				{
					// Only List<> and BindingList<> properties are entered, element by element,
					// with each element walked by the same rules. Other generic property types are
					// neither recorded nor walked.
					Type generic = pinfo[i].PropertyType.GetGenericTypeDefinition();
					if ((generic == typeof(List<>)) || (generic == typeof(BindingList<>)))
					{
                        object o = pinfo[i].GetValue(obj, null);
						IList l = (IList)o;
						for (int j = 0; j < l.Count; j++)
						{
                             this.GetUsedVials(l[j], usedFlages);
						}
					}
				}
                else if (pinfo[i].PropertyType.IsClass && pinfo[i].PropertyType != typeof(String))
                {
                    this.GetUsedVials(pinfo[i].GetValue(obj, null), usedFlages);
                }

			}
		}



        /// <summary>
        /// Substitute the vial reference. All values of old VialIndex are replaced by newVial value.
        /// Utilized when loading a method to resolve indices to vial positions.
        /// </summary>
        /// <param name="oldVial">Background (resource) value: VialIndex</param>
        /// <param name="newVial">The value which should replace it.</param>
        public void SubstituteVial(int oldVial, int newVial)
        {
            // Replaces every occurrence across the whole method. For example, SubstituteVial(3, 7)
            // sets each VialType whose Vialnumber is 3 to 7 and leaves all others unchanged.
            SubstituteVial(this, oldVial, newVial);            
        }

        /// <summary>
        /// Substitutes the vial.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="oldVial">The old vial.</param>
        /// <param name="newVial">The new vial.</param>
        private static void SubstituteVial(object obj, int oldVial, int newVial)
        {
            // Uses the same traversal rules as GetUsedVials: NoLimitCheck properties are skipped,
            // exact VialType properties are matched, List<> and BindingList<> are entered per
            // element, and other non-string classes are recursed into. The VialType objects
            // reached are changed in place.
            Type type = obj.GetType();
            PropertyInfo[] pinfo = type.GetProperties();
            for (int i = 0; i < pinfo.Length; i++)
            {
                if (AttributeHelper.HasNoLimitCheckAttribute(pinfo[i])) continue;

                if (pinfo[i].PropertyType == typeof(VialType))
                {
                    object o = pinfo[i].GetValue(obj, null);
                    VialType vt = (VialType)o;
                    // Only equal numbers are rewritten. If oldVial equals newVial nothing changes,
                    // and once a pass has run, repeating it with the same arguments finds nothing
                    // more to replace.
                    if (vt.Vialnumber == oldVial)
                    {
                        vt.Vialnumber = newVial;
                    }
                }
                else if (pinfo[i].PropertyType.IsGenericType)
                {
                    Type generic = pinfo[i].PropertyType.GetGenericTypeDefinition();
                    if ((generic == typeof(List<>)) || (generic == typeof(BindingList<>)))
                    {
                        object o = pinfo[i].GetValue(obj, null);
                        IList l = (IList)o;
                        for (int j = 0; j < l.Count; j++)
                        {
                            SubstituteVial(l[j], oldVial, newVial);
                        }
                    }
                }
                else if (pinfo[i].PropertyType.IsClass && pinfo[i].PropertyType != typeof(String))
                {
                    SubstituteVial(pinfo[i].GetValue(obj, null), oldVial, newVial);
                }
            }
        }


        /// <summary>
        /// FullDefault
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEMethod FullDefault
        {
            // Hides the base member with a typed view. The cast throws if the base value is not a
            // CEMethod, and the NoLimitCheck attribute keeps the vial walks out of it.
            get { return (CEMethod)base.FullDefault; }
        }

        /// <summary>
        /// Default
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEMethod Default
        {
            // OnCopyFromSerializer reads Power, Voltage, Current and CurrentLowerLimitAlarm from
            // this typed default when no infrastructure data is present.
            get { return (CEMethod)base.Default; }
        }

        /// <summary>
        /// Configuration
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEConfig Configuration
        {
            // Same typed view for the configuration. The cast requires a CEConfig, whose
            // IsExternalPressureInstalled flag the injection and conditioning mapping lists read.
            get { return (CEConfig)base.Configuration; }
        }

        /// <summary>
        /// ICEConfiguration
        /// </summary>
        ICEConfiguration ICEMethod.Configuration
        {
            get { return this.Configuration; }
        }

        /// <summary>
        /// Gets the description of a program instruction.
        /// </summary>
        /// <param name="func">The program instruction name.</param>
        /// <returns>The program instruction description.</returns>
        public string GetFunctionDesc(string func)
        {
            // Looks up the text through the resource mapper of the method configuration's BO
            // access. This method adds no lookup logic of its own.
            return MethodConfiguration.MethodBOAccess.ResourceMapper.GetProgramInstruction(func);
        }


        /// <summary>
        /// class MyMethodConfiguration
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            /// <summary>
            /// constructor
            /// </summary>
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// called by the base class to create method instances
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                // Base-class factory hook. The DataType is passed unchanged to the private
                // constructor, which builds fresh nested objects.
                return new CEMethod(this, type);
            }

            /// <summary>
            /// called by the base class to create method instances
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
                MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // Casts all four source methods to CEMethod before calling the constructor that
                // builds each nested object from them. A source of any other type throws here.
                return new CEMethod(this, (CEMethod) lower, (CEMethod) upper, (CEMethod) fullDefault,
                    (CEMethod) defaultData);
            }

            /// <summary>
            /// called by the base class to initialize the default method
            /// </summary>
            protected override void OnUpdateDefaultFromFullDefault(MethodBaseType defaultMethod,
                MethodBaseType fullDefault)
            {
                // The base update runs first. Afterwards the instruction lists of the four
                // programs in the default method are emptied, so the default method holds no
                // program instructions whatever fullDefault contained.
                base.OnUpdateDefaultFromFullDefault(defaultMethod, fullDefault);

                // clear program instructions.
                ((CEMethod)defaultMethod).ReplenishProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).PreconditioningProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).InjectionProgram.ProgramInstructions.Clear();
                ((CEMethod)defaultMethod).PostconditioningProgram.ProgramInstructions.Clear();
            }
        }
	}
}
