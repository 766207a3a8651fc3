/*
 * Holds the sampler's live status (injection and overlap state, thermostat, valve position, tray
 * definitions, Flexcube cleaning state and park position) as a business object that raises a
 * change notification only when a value really changes. Data enters in three ways:
 * OnCopyFromSerializer reads a Serializer.SamplerStatus, OnCopyFrom copies another SamplerStatus,
 * and UpdateTrays rebuilds the tray list and the unit lookup that FindUnit reads.
 * OnCopyToSerializer writes the state back out. The paired private Map methods translate each
 * business enum to the serializer enum and back. The *Specified properties are read from the
 * SamplerConfig at call time, so they follow the installed hardware rather than stored state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Besides the base-class state, it owns two nested information objects, a tray list and a
    /// tray-unit lookup table; all other state is plain backing fields behind change-notifying
    /// properties.
    /// </summary>
    public sealed class SamplerStatus : LCStatusBaseType, ISamplerStatus
    {
        /// <summary>
        /// Created once in the constructor with this instance as owner and never replaced;
        /// OnCopyFrom and OnCopyFromSerializer update it in place.
        /// </summary>
        private readonly SampleInformationType m_sampleInformation;
        private readonly PretreatmentInformationType m_PretreatmentInformation;
        /// <summary>
        /// Backing fields for the public properties below; each setter writes its field and
        /// notifies only when the new value differs.
        /// </summary>
        private InjectionModeStatusEnum injectionModeField;
        private InjectionStateEnum injectionStateField;
        private OverlapStateEnum overlapStateField;
        private bool thermostatPowerOnField;
        private bool thermostatControlOnField;
        private double thermostatTemperatureField;
        private ValvePositionEnum valvePositionField;
        /// <summary>
        /// Unit, display format and input mask strings for ThermostatTemperature; nothing in this
        /// class computes them, they change only through their setters.
        /// </summary>
        private string thermostatTemperature_UnitField;
        private string thermostatTemperature_FormatStringField;
        private string thermostatTemperature_InputMaskField;
        private bool isTrayIlluminationOnField;
        private bool flexcubeAutoCleanRunningField;
        private bool flexcubePrimeRunningField;
        private FlexcubeAutocleanStateEnum FlexcubeAutocleanStateField;
        private bool m_isInParkPosition;
        /// <summary>
        /// Exposes one list two ways: InnerList as a writable BindingList for this class, and the
        /// wrapper itself as a read-only list through ISamplerStatus.
        /// </summary>
        private BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> trayDefinitionField = new BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition>();
        /// <summary>
        /// Maps a tray unit identifier to the decoded unit definition; UpdateTrays rebuilds it,
        /// OnCopyFrom deep-copies it and FindUnit reads it.
        /// </summary>
        private Dictionary<string, TrayUnitDefinitionType> m_trayUnitDefinitions = new Dictionary<string, TrayUnitDefinitionType>();

        /// <summary>
        /// Builds an empty status for the given configuration; configuration must not be null
        /// because its PropertyChanged event is subscribed to directly.
        /// </summary>
        public SamplerStatus(SamplerConfig configuration) : base(configuration)
        {
            m_sampleInformation = new SampleInformationType(this);
            m_PretreatmentInformation = new PretreatmentInformationType(this);
            // The nested objects and the tray list are registered with the base class right after
            // construction, before any copy can reach them.
            RegisterNestedObject(m_sampleInformation);
            RegisterNestedObject(m_PretreatmentInformation);
            RegisterNestedObjectList(trayDefinitionField);

            // Lets a change of the configuration's tray illumination setting reach listeners of
            // this status as a change of IsTrayIlluminationOnSpecified.
            configuration.PropertyChanged += configuration_PropertyChanged;
        }

        /// <summary>
        /// Builds a status whose nested information objects start from defaultData's; defaultData
        /// must not be null, since its SampleInformation and PretreatmentInformation are read
        /// directly.
        /// </summary>
        public SamplerStatus(SamplerConfig configuration, SamplerStatus defaultData)
            : base(configuration, defaultData)
        {
            m_sampleInformation = new SampleInformationType(this, defaultData.SampleInformation);
            m_PretreatmentInformation = new PretreatmentInformationType(this, defaultData.PretreatmentInformation);
            RegisterNestedObject(m_sampleInformation);
            RegisterNestedObject(m_PretreatmentInformation);
            RegisterNestedObjectList(trayDefinitionField);

            configuration.PropertyChanged += configuration_PropertyChanged;
        }

        /// <summary>
        /// Only IsTrayIlluminationInstalled is forwarded; other configuration properties, such as
        /// FlexCubeInstalled, change their *Specified values here without raising a notification.
        /// </summary>
        void configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // string.Compare returns 0 only for an exact, case-sensitive match; a null
            // PropertyName does not compare as equal, so it is ignored.
            if (string.Compare(e.PropertyName, "IsTrayIlluminationInstalled") == 0)
            {
                OnPropertyChanged("IsTrayIlluminationOnSpecified");
            }
        }

        /// <summary>
        /// Converts the serializer's injection state to the business enum, case by case by name, so
        /// the numeric values of the two enums may differ.
        /// </summary>
        private static InjectionStateEnum MapInjectionState(Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.NotRunning:
                    return InjectionStateEnum.NotRunning;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Running:
                    return InjectionStateEnum.Running;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Break:
                    return InjectionStateEnum.Break;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Resume:
                    return InjectionStateEnum.Resume;
                // Any serializer value outside the four named states, including Undefined, becomes
                // Undefined here instead of throwing.
                default:
                    return InjectionStateEnum.Undefined;
            }
        }

        /// <summary>
        /// The reverse of the mapping above; Undefined and any unnamed value go out as the
        /// serializer's Undefined.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum MapInjectionState(InjectionStateEnum src)
        {
            switch (src)
            {
                case InjectionStateEnum.NotRunning:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.NotRunning;
                case InjectionStateEnum.Running:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Running;
                case InjectionStateEnum.Break:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Break;
                case InjectionStateEnum.Resume:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Resume;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Maps overlap states by name; an unlisted input becomes Undefined, so a newer serializer
        /// value cannot make reading fail.
        /// </summary>
        private static OverlapStateEnum MapOverlapState(Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Inactive:
                    return OverlapStateEnum.Inactive;
                case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Active:
                    return OverlapStateEnum.Active;
                case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Running:
                    return OverlapStateEnum.Running;
                case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Ready:
                    return OverlapStateEnum.Ready;
                case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Prefetch:
                    return OverlapStateEnum.Prefetch;
                default:
                    return OverlapStateEnum.Undefined;
            }
        }
        /// <summary>
        /// Reverse overlap mapping, with the same Undefined fallback for anything not listed.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum MapOverlapState(OverlapStateEnum src)
        {
            switch (src)
            {
                case OverlapStateEnum.Inactive:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Inactive;
                case OverlapStateEnum.Active:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Active;
                case OverlapStateEnum.Running:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Running;
                case OverlapStateEnum.Ready:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Ready;
                case OverlapStateEnum.Prefetch:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Prefetch;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Maps valve position; only MainpassPulse and Bypass are matched, so Mainpass and any
        /// unknown value both end up as Mainpass.
        /// </summary>
        private static ValvePositionEnum MapValvePosition(Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.MainpassPulse:
                    return ValvePositionEnum.MainpassPulse;
                case Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Bypass:
                    return ValvePositionEnum.Bypass;
                // This fallback means an unexpected value is shown as Mainpass, not rejected.
                default:
                    return ValvePositionEnum.Mainpass;
            }
        }

        /// <summary>
        /// Reverse valve mapping with the same rule: anything other than MainpassPulse or Bypass is
        /// written as Mainpass.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum MapValvePosition(ValvePositionEnum src)
        {
            switch (src)
            {
                case ValvePositionEnum.MainpassPulse:
                    return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.MainpassPulse;
                case ValvePositionEnum.Bypass:
                    return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Bypass;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Mainpass;
            }
        }

        /// <summary>
        /// Maps each of the 18 named autoclean states by name; unlike the injection and overlap
        /// mappings, an unlisted value throws instead of falling back.
        /// </summary>
        private static FlexcubeAutocleanStateEnum MapFlexcubeAutocleanState(Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                    return FlexcubeAutocleanStateEnum.ExternalNeedlewash;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash:
                    return FlexcubeAutocleanStateEnum.InnerNeedlewash;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation:
                    return FlexcubeAutocleanStateEnum.Backflushpreparation;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent1;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent2;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent3;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport:
                    return FlexcubeAutocleanStateEnum.PrimeFlushport;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent1;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent2;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent3;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ValveToggling:
                    return FlexcubeAutocleanStateEnum.ValveToggling;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent1;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent2;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent3;
                case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Idle:
                    return FlexcubeAutocleanStateEnum.Idle;
                // Raised as a plain Exception, so OnCopyFromSerializer stops at the Flexcube
                // fields, after every earlier field has already been updated.
                default:
                    throw new Exception("Invalid enum value in MapFlexcubeAutocleanState");
            }
        }

        /// <summary>
        /// Reverse autoclean mapping used by OnCopyToSerializer; an unlisted business value throws
        /// the same plain Exception.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum MapFlexcubeAutocleanState(FlexcubeAutocleanStateEnum src)
        {
            switch (src)
            {
                case FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash;
                case FlexcubeAutocleanStateEnum.InnerNeedlewash:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash;
                case FlexcubeAutocleanStateEnum.Backflushpreparation:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation;
                case FlexcubeAutocleanStateEnum.BackflushSolvent1:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1;
                case FlexcubeAutocleanStateEnum.BackflushSolvent2:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2;
                case FlexcubeAutocleanStateEnum.BackflushSolvent3:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3;
                case FlexcubeAutocleanStateEnum.PrimeFlushport:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3;
                case FlexcubeAutocleanStateEnum.ValveToggling:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ValveToggling;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3;
                case FlexcubeAutocleanStateEnum.Idle:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Idle;
                default:
                    throw new Exception("Invalid enum value in MapFlexcubeAutocleanState");
            }
        }
        /// <summary>
        /// Maps the five named injection modes; an unknown value throws ArgumentOutOfRangeException
        /// with the value formatted in the invariant culture.
        /// </summary>
        private static InjectionModeStatusEnum MapInjectionMode(
            Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum injectionModeEnum)
        {
            switch (injectionModeEnum)
            {
                case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.Standard:
                    return InjectionModeStatusEnum.Standard;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.NeedleWash:
                    return InjectionModeStatusEnum.NeedleWash;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.BlankRun:
                    return InjectionModeStatusEnum.BlankRun;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.InjectorProgram:
                    return InjectionModeStatusEnum.InjectorProgram;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.FIA:
                    return InjectionModeStatusEnum.FIA;
                // The message is passed as the exception's paramName argument, since this
                // constructor overload takes one string.
                default:
                    throw new ArgumentOutOfRangeException(
                        string.Format(CultureInfo.InvariantCulture, "unknown serializer.injectionMode {0}",
                                      injectionModeEnum));
            }
        }

        /// <summary>
        /// Reverse injection mode mapping; an unknown value throws, which aborts OnCopyToSerializer
        /// partway through.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum MapInjectionMode(
            InjectionModeStatusEnum injectionModeEnum)
        {
            switch (injectionModeEnum)
            {
                case InjectionModeStatusEnum.Standard:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.Standard;
                case InjectionModeStatusEnum.NeedleWash:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.NeedleWash;
                case InjectionModeStatusEnum.BlankRun:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.BlankRun;
                case InjectionModeStatusEnum.InjectorProgram:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.InjectorProgram;
                case InjectionModeStatusEnum.FIA:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.FIA;
                default:
                    throw new ArgumentOutOfRangeException(
                        string.Format(CultureInfo.InvariantCulture, "unknown injectionMode {0}",
                                      injectionModeEnum));
            }
        }

        /// <summary>
        /// Returns the localized resource string for an injection mode; InjectionModeString calls
        /// it, so reading that property throws for a mode outside the five named ones.
        /// </summary>
        private static string GetInjectionModeDisplayName(InjectionModeStatusEnum injectionMode)
        {
            switch (injectionMode)
            {
                case InjectionModeStatusEnum.Standard:
                    return SamplerStatusResources.Enum_InjectionModeStatusEnumStandard;
                case InjectionModeStatusEnum.NeedleWash:
                    return SamplerStatusResources.Enum_InjectionModeStatusEnumNeedleWash;
                case InjectionModeStatusEnum.BlankRun:
                    return SamplerStatusResources.Enum_InjectionModeStatusEnumBlankRun;
                case InjectionModeStatusEnum.InjectorProgram:
                    return SamplerStatusResources.Enum_InjectionModeStatusEnumInjectorProgram;
                case InjectionModeStatusEnum.FIA:
                    return SamplerStatusResources.Enum_InjectionModeStatusEnumFIA;
                default:
                    throw new ArgumentOutOfRangeException(
                        string.Format(CultureInfo.InvariantCulture, "unknown injectionMode enum {0}",
                                      injectionMode));
            }
        }

        #region ISamplerStatus Members

        /// <summary>
        /// The interface members return the same nested instances as the public properties, just
        /// typed as their interfaces.
        /// </summary>
        ISampleInformation ISamplerStatus.SampleInformation
        {
            get { return SampleInformation; }
        }

        public SampleInformationType SampleInformation
        {
            get
            {
                return m_sampleInformation;
            }
        }

        IPretreatmentInformation ISamplerStatus.PretreatmentInformation
        {
            get { return PretreatmentInformation; }
        }

        public PretreatmentInformationType PretreatmentInformation
        {
            get
            {
                return m_PretreatmentInformation;
            }
        }

        /// <summary>
        /// Setting the same mode again raises nothing; a real change also notifies
        /// InjectionModeString through the OnPropertyChanged override.
        /// </summary>
        public InjectionModeStatusEnum InjectionMode
        {
            get { return injectionModeField; }
            set
            {
                if (injectionModeField != value)
                {
                    injectionModeField = value;
                    OnPropertyChanged("InjectionMode");
                }
            }
        }

        /// <summary>
        /// Derived on every read from InjectionMode; it has no backing field, so its change
        /// notification comes only from the OnPropertyChanged override.
        /// </summary>
        public string InjectionModeString
        {
            get { return GetInjectionModeDisplayName(InjectionMode); }
        }

        /// <summary>
        /// Change-notifying state set from the serializer via MapInjectionState or by OnCopyFrom.
        /// </summary>
        public InjectionStateEnum InjectionState
        {
            get { return injectionStateField; }
            set
            {
                if (injectionStateField != value)
                {
                    injectionStateField = value;
                    OnPropertyChanged("InjectionState");
                }
            }
        }

        /// <summary>
        /// Notifies only on a real change, like the other setters.
        /// </summary>
        public OverlapStateEnum OverlapState
        {
            get { return overlapStateField; }
            set
            {
                if (overlapStateField != value)
                {
                    overlapStateField = value;
                    OnPropertyChanged("OverlapState");
                }
            }
        }

        /// <summary>
        /// Plain change-notifying flag; nothing here ties it to ThermostatControlOn.
        /// </summary>
        public bool ThermostatPowerOn
        {
            get { return thermostatPowerOnField; }
            set
            {
                if (thermostatPowerOnField != value)
                {
                    thermostatPowerOnField = value;
                    OnPropertyChanged("ThermostatPowerOn");
                }
            }
        }

        /// <summary>
        /// The flag is kept even when illumination is not installed; OnCopyToSerializer writes it
        /// out only when IsTrayIlluminationOnSpecified is true.
        /// </summary>
        public bool IsTrayIlluminationOn
        {
            get { return isTrayIlluminationOnField; }
            set
            {
                if (isTrayIlluminationOnField != value)
                {
                    isTrayIlluminationOnField = value;
                    OnPropertyChanged("IsTrayIlluminationOn");
                }
            }
        }

        /// <summary>
        /// Read through Root.Configuration at call time, so it tracks the configuration's current
        /// setting; the cast throws InvalidCastException if the root configuration is not a
        /// SamplerConfig.
        /// </summary>
        public bool IsTrayIlluminationOnSpecified
        {
            get
            {
                SamplerConfig configuration = (SamplerConfig)Root.Configuration;
                return configuration.IsTrayIlluminationInstalled;
            }
        }

        public bool ThermostatControlOn
        {
            get { return thermostatControlOnField; }
            set
            {
                if (thermostatControlOnField != value)
                {
                    thermostatControlOnField = value;
                    OnPropertyChanged("ThermostatControlOn");
                }
            }
        }

        /// <summary>
        /// The setter compares with !=, so a NaN value counts as changed on every assignment and
        /// raises a notification each time.
        /// </summary>
        public double ThermostatTemperature
        {
            get { return thermostatTemperatureField; }
            set
            {
                if (thermostatTemperatureField != value)
                {
                    thermostatTemperatureField = value;
                    OnPropertyChanged("ThermostatTemperature");
                }
            }
        }

        public ValvePositionEnum ValvePosition
        {
            get { return valvePositionField; }
            set
            {
                if (valvePositionField != value)
                {
                    valvePositionField = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }

        /// <summary>
        /// Returns the inner BindingList itself, so callers can add or remove trays directly;
        /// UpdateTrays and ListHelper resize this same list rather than replacing it.
        /// </summary>
        public BindingList<TrayDefinitionType> TrayDefinition
        {
            get { return trayDefinitionField.InnerList; }
        }

        /// <summary>
        /// The read-only view over the same items that TrayDefinition exposes.
        /// </summary>
        IReadOnlyBindingList<ITrayDefinition> ISamplerStatus.TrayDefinition
        {
            get { return trayDefinitionField; }
        }

        public bool FlexcubeAutoCleanRunning
        {
            get { return flexcubeAutoCleanRunningField; }
            set
            {
                if (flexcubeAutoCleanRunningField != value)
                {
                    flexcubeAutoCleanRunningField = value;
                    OnPropertyChanged("FlexcubeAutoCleanRunning");
                }
            }
        }

        /// <summary>
        /// Three Flexcube *Specified properties read the same configuration flag FlexCubeInstalled,
        /// so they are always equal.
        /// </summary>
        public bool FlexcubeAutoCleanRunningSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }

        public bool FlexcubePrimeRunning
        {
            get { return flexcubePrimeRunningField; }
            set
            {
                if (flexcubePrimeRunningField != value)
                {
                    flexcubePrimeRunningField = value;
                    OnPropertyChanged("FlexcubePrimeRunning");
                }
            }
        }

        public bool FlexcubePrimeRunningSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }

        /// <summary>
        /// A real change also notifies FlexCubeAutocleanStateDisplayValue through the
        /// OnPropertyChanged override.
        /// </summary>
        public FlexcubeAutocleanStateEnum FlexcubeAutocleanState
        {
            get { return FlexcubeAutocleanStateField; }
            set
            {
                if (FlexcubeAutocleanStateField != value)
                {
                    FlexcubeAutocleanStateField = value;
                    OnPropertyChanged("FlexcubeAutocleanState");
                }
            }
        }

        /// <summary>
        /// Return a display string for the Flexcube autoclean state enum value
        /// </summary>
        public string FlexCubeAutocleanStateDisplayValue
        {
            // Picks the localized string for the current state; Idle and any unlisted value share
            // the Idle text, so this getter never throws, unlike the Map methods.
            get
            {
                switch (FlexcubeAutocleanState)
                {
                    case FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ExternalNeedlewash;
                    case FlexcubeAutocleanStateEnum.InnerNeedlewash:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_InnerNeedlewash;
                    case FlexcubeAutocleanStateEnum.Backflushpreparation:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_Backflushpreparation;
                    case FlexcubeAutocleanStateEnum.BackflushSolvent1:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_BackflushSolvent1;
                    case FlexcubeAutocleanStateEnum.BackflushSolvent2:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_BackflushSolvent2;
                    case FlexcubeAutocleanStateEnum.BackflushSolvent3:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_BackflushSolvent3;
                    case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ForwardFlushingSolvent1;
                    case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ForwardFlushingSolvent2;
                    case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ForwardFlushingSolvent3;
                    case FlexcubeAutocleanStateEnum.PrimeFlushport:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_PrimeFlushport;
                    case FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_PrimeWithSolvent1;
                    case FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_PrimeWithSolvent2;
                    case FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_PrimeWithSolvent3;
                    case FlexcubeAutocleanStateEnum.ValveToggling:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ValveToggling;
                    case FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ExchangeWithSolvent1;
                    case FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ExchangeWithSolvent2;
                    case FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_ExchangeWithSolvent3;
                    case FlexcubeAutocleanStateEnum.Idle:
                    default:
                    return SamplerStatusResources.Enum_FlexcubeAutocleanStateEnum_Idle;
                }
            }
        }

        /// <summary>
        /// Written to the serializer as FlexcubeAutocleanStateSpecified and passed to FromSerEnum
        /// when infrastructure data is not loaded.
        /// </summary>
        public bool FlexcubeAutocleanStateSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }

        /// <summary>
        /// The unit, format and mask setters compare strings by value (ordinal, null allowed) and
        /// notify only on a change.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ThermostatTemperature_Unit
        {
            get
            {
                return thermostatTemperature_UnitField;
            }
            set
            {
                if ((this.thermostatTemperature_UnitField != value))
                {
                    this.thermostatTemperature_UnitField = value;
                    this.OnPropertyChanged("ThermostatTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ThermostatTemperature_FormatString
        {
            get
            {
                return thermostatTemperature_FormatStringField;
            }
            set
            {
                if ((this.thermostatTemperature_FormatStringField != value))
                {
                    this.thermostatTemperature_FormatStringField = value;
                    this.OnPropertyChanged("ThermostatTemperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ThermostatTemperature_InputMask
        {
            get
            {
                return this.thermostatTemperature_InputMaskField;
            }
            set
            {
                if ((this.thermostatTemperature_InputMaskField != value))
                {
                    this.thermostatTemperature_InputMaskField = value;
                    this.OnPropertyChanged("ThermostatTemperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Stored and copied even when park is not supported; IsInParkPositionSpecified tells
        /// serialization whether it counts.
        /// </summary>
        public bool IsInParkPosition
        {
            get { return m_isInParkPosition; }
            set
            {
                if (m_isInParkPosition != value)
                {
                    m_isInParkPosition = value;
                    OnPropertyChanged("IsInParkPosition");
                }
            }
        }

        /// <summary>
        /// Follows the configuration's IsParkSupported at call time; the cast requires
        /// Configuration to be a SamplerConfig.
        /// </summary>
        public bool IsInParkPositionSpecified
        {
            get { return ((SamplerConfig)Configuration).IsParkSupported; }
        }

        #endregion

        /// <summary>
        /// Every property notification from this class passes through here; two names trigger a
        /// second notification for the display property derived from them.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The nested call re-enters this override with the display property's name, which
            // matches neither check, so the recursion stops after one level.
            if (propertyName == "FlexcubeAutocleanState")
            {
                // Also notify others about change of Flexcube autoclean state display value
                OnPropertyChanged("FlexCubeAutocleanStateDisplayValue");
            }
            if (propertyName == "InjectionMode")
            {
                // Also notify others about change of Injection mode parameter display string value
                OnPropertyChanged("InjectionModeString");
            }
        }

        /// <summary>
        /// Example: with 5 current trays and 3 incoming, two trailing items are removed and the
        /// remaining three are overwritten in place; with 2 current and 4 incoming, two new items
        /// are appended first.
        /// </summary>
        public void UpdateTrays(BindingList<TrayDefinitionType> trays, ITrayGetActualDefinitions actuals)
        {
            // Grows or shrinks TrayDefinition to the size of the incoming list. The binding list
            // keeps its item instances, which are updated in place through CopyFrom.
            while (TrayDefinition.Count < trays.Count)
            {
                TrayDefinition.Add(new TrayDefinitionType());
            }
            while (TrayDefinition.Count > trays.Count)
            {
                TrayDefinition.RemoveAt(TrayDefinition.Count - 1);
            }
            // The lookup is rebuilt from scratch on each call, so units that no longer appear in
            // any tray vanish from FindUnit.
            m_trayUnitDefinitions.Clear();
            for (int i = 0; i < trays.Count; i++)
            {
                TrayDefinitionType t = trays[i];
                // A null slot still yields a tray, typed NoTray, so the list length always matches
                // the incoming list's Count.
                if (t == null)
                {
                    t = new TrayDefinitionType();
                    t.Type = TrayType.NoTray;
                }
                TrayDefinition[i].CopyFrom(t);
                // Iterates t's own UnitPosition, so a null slot contributes the units of the fresh
                // NoTray object.
                foreach (TrayUnitPositionType u in t.UnitPosition)
                {
                    // With actuals null, trays are still copied but the unit lookup stays empty
                    // and FindUnit returns null for every identifier.
                    if (actuals != null)
                    {
                        TrayUnitDefinitionType decodedUnitDef = actuals.GetActualUnitDefinition(u.UnitIdentifier);
                        if (decodedUnitDef != null)
                        {
                            // Only non-null decoded definitions are stored; if two positions share
                            // an identifier, the one processed last wins.
                            m_trayUnitDefinitions[u.UnitIdentifier] = decodedUnitDef;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the identifier is unknown or when UpdateTrays or OnCopyFrom has not
        /// filled it yet; a null identifier makes Dictionary.TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        public TrayUnitDefinitionType FindUnit(string unitIdentifier)
        {
            TrayUnitDefinitionType ret;
            if (m_trayUnitDefinitions.TryGetValue(unitIdentifier, out ret))
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Supplies the empty serializer instance that the base class fills via OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerStatus();
        }

        /// <summary>
        /// The factory ListHelper calls when the target tray list needs another item; it returns a
        /// fresh empty TrayDefinitionType.
        /// </summary>
        private static TrayDefinitionType CreateTrayDef(Type type, int index)
        {
            return new TrayDefinitionType();
        }

        /// <summary>
        /// Copies another SamplerStatus through the public setters, so each changed value raises
        /// its own notification; src must be a SamplerStatus or the casts throw
        /// InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The nested objects are updated in place, so the instances registered in the
            // constructor stay the ones in use.
            SampleInformation.CopyFrom(((SamplerStatus)src).SampleInformation); //SampleInformation
            PretreatmentInformation.CopyFrom(((SamplerStatus)src).PretreatmentInformation); //PretreatmentInformation
            InjectionMode = ((SamplerStatus)src).InjectionMode; //InjectionMode
            InjectionState = ((SamplerStatus)src).InjectionState; //InjectionState
            OverlapState = ((SamplerStatus)src).OverlapState; //OverlapState
            ThermostatControlOn = ((SamplerStatus)src).ThermostatControlOn; //ThermostatControlOn
            ThermostatPowerOn = ((SamplerStatus)src).ThermostatPowerOn; //ThermostatPowerOn
            ThermostatTemperature = ((SamplerStatus)src).ThermostatTemperature; //ThermostatTemperature
            // The tray list is synchronized through ListHelper with CreateTrayDef as the factory
            // for any item it needs to add.
            ListHelper.CopyFrom<TrayDefinitionType>(TrayDefinition, ((SamplerStatus)src).TrayDefinition, CreateTrayDef);  //Tray
            ValvePosition = ((SamplerStatus)src).ValvePosition; //ValvePosition
            IsTrayIlluminationOn = ((SamplerStatus)src).IsTrayIlluminationOn; //IsTrayIlluminationOn
            // The unit lookup is deep-copied: each entry gets a new TrayUnitDefinitionType filled
            // by CopyFrom, so the two statuses share no definitions.
            m_trayUnitDefinitions.Clear();
            foreach (var kvp in ((SamplerStatus)src).m_trayUnitDefinitions)
            {
                m_trayUnitDefinitions[kvp.Key] = new TrayUnitDefinitionType();
                m_trayUnitDefinitions[kvp.Key].CopyFrom(kvp.Value);
            }
            // Unlike OnCopyFromSerializer, this copies the Flexcube and park values
            // unconditionally, whatever the *Specified flags say.
            FlexcubeAutocleanState = ((SamplerStatus)src).FlexcubeAutocleanState; //FlexcubeAutocleanState
            FlexcubeAutoCleanRunning = ((SamplerStatus)src).FlexcubeAutoCleanRunning; //FlexcubeAutoCleanRunning
            FlexcubePrimeRunning = ((SamplerStatus)src).FlexcubePrimeRunning; //FlexcubePrimeRunning
            IsInParkPosition = ((SamplerStatus)src).IsInParkPosition; //IsInParkPosition
        }

        /// <summary>
        /// Fills this status from a serializer object in a fixed order; a failure part way leaves
        /// the fields set before it already changed.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // r is the same object as the repeated casts below, used for the Flexcube and park
            // fields.
            var r = (Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj;
            SampleInformation.FromSerializer(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).SampleInformation); //SampleInformation
            PretreatmentInformation.FromSerializer(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).PretreatmentInformation); //PretreatmentInformation
            // MapInjectionMode throws for an unknown serializer mode, which stops the copy here
            // before InjectionState and later fields are read.
            InjectionMode = MapInjectionMode(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionMode); //InjectionMode
            InjectionState = MapInjectionState(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionState); //InjectionState
            OverlapState = MapOverlapState(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).OverlapState); //OverlapState
            ThermostatControlOn = ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatControlOn; //ThermostatControlOn
            ThermostatPowerOn = ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatPowerOn; //ThermostatPowerOn
            ThermostatTemperature = ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatTemperature; //ThermostatTemperature
            ListHelper.CopyFromSerializer<TrayDefinitionType>(TrayDefinition, 
                ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).TrayDefinition, CreateTrayDef);  //Tray
            ValvePosition = MapValvePosition(((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ValvePosition); //ValvePosition
            IsTrayIlluminationOn = ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).IsTrayIlluminationOn; // IsTrayIlluminationOn

            // With infrastructure data, the Flexcube and park values are taken from the serializer
            // as they are, using the one-argument FromSer helpers.
            if (this.ContainsInfrastructureData)//If data loaded from log file every value must always be set;
            {
                FlexcubeAutocleanState = FromSerEnum<FlexcubeAutocleanStateEnum>(
                                                        MapFlexcubeAutocleanState(r.FlexcubeAutocleanState));
                FlexcubeAutoCleanRunning = FromSerBool(r.FlexcubeAutoCleanRunning);
                FlexcubePrimeRunning = FromSerBool(r.FlexcubePrimeRunning);
                IsInParkPosition = FromSerBool(r.IsInParkPosition);
            }
            else
            {
                // Otherwise each helper receives four inputs: the serializer value, the
                // serializer's Specified flag, the value held by Default, and this object's
                // configuration-based Specified flag; Default must be a SamplerStatus for the
                // cast.
                FlexcubeAutocleanState = FromSerEnum<FlexcubeAutocleanStateEnum>(
                                                        MapFlexcubeAutocleanState(r.FlexcubeAutocleanState), r.FlexcubeAutocleanStateSpecified, ((SamplerStatus)Default).FlexcubeAutocleanState, FlexcubeAutocleanStateSpecified);
                FlexcubeAutoCleanRunning = FromSerBool(r.FlexcubeAutoCleanRunning, r.FlexcubeAutoCleanRunningSpecified, ((SamplerStatus)Default).FlexcubeAutoCleanRunning, FlexcubeAutoCleanRunningSpecified);
                FlexcubePrimeRunning = FromSerBool(r.FlexcubePrimeRunning, r.FlexcubePrimeRunningSpecified, ((SamplerStatus)Default).FlexcubePrimeRunning, FlexcubePrimeRunningSpecified);
                IsInParkPosition = FromSerBool(r.IsInParkPosition, r.IsInParkPositionSpecified, ((SamplerStatus)Default).IsInParkPosition, IsInParkPositionSpecified);
            }
        }

        /// <summary>
        /// Writes every field into the serializer object in a fixed order; an unmapped
        /// InjectionMode or FlexcubeAutocleanState throws partway through.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var r = (Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj;
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).SampleInformation = (Agilent.LCDrivers.Sampler.Serializer.SampleInformationType)SampleInformation.ToSerializer(); //SampleInformation
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).PretreatmentInformation = (Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType)PretreatmentInformation.ToSerializer(); //PretreatmentInformation
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionMode = MapInjectionMode(InjectionMode); //InjectionMode
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionState = MapInjectionState(InjectionState); //InjectionState
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).OverlapState = MapOverlapState(OverlapState); //OverlapState
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatControlOn = ThermostatControlOn; //ThermostatControlOn
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatPowerOn = ThermostatPowerOn; //ThermostatPowerOn
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatTemperature = ThermostatTemperature; //ThermostatTemperature
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).TrayDefinition = ListHelper.CopyToSerializer<TrayDefinitionType, LCBaseBO.Serializer.TrayDefinitionType>(TrayDefinition, true);  //TrayDefinition
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ValvePosition = MapValvePosition(ValvePosition); //ValvePosition
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).IsTrayIlluminationOnSpecified = IsTrayIlluminationOnSpecified; //IsTrayIlluminationOnSpecified
            // Keeps the serializer's flag and value in agreement: the illumination value is
            // written only when the configuration reports illumination as installed.
            if (IsTrayIlluminationOnSpecified)
            {
                ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).IsTrayIlluminationOn = IsTrayIlluminationOn; // IsTrayIlluminationOn
            }
            // The Flexcube and park values are always written, each with its Specified flag taken
            // from the configuration.
            r.FlexcubeAutocleanState = MapFlexcubeAutocleanState(FlexcubeAutocleanState);
            r.FlexcubeAutocleanStateSpecified = FlexcubeAutocleanStateSpecified;
            r.FlexcubeAutoCleanRunning = FlexcubeAutoCleanRunning;
            r.FlexcubeAutoCleanRunningSpecified = FlexcubeAutoCleanRunningSpecified;
            r.FlexcubePrimeRunning = FlexcubePrimeRunning;
            r.FlexcubePrimeRunningSpecified = FlexcubePrimeRunningSpecified;
            r.IsInParkPosition = IsInParkPosition;
            // IsInParkPositionSpecified mirrors the configuration's IsParkSupported at the moment
            // of writing.
            r.IsInParkPositionSpecified = IsInParkPositionSpecified;
        }

    }


}
