/*
 * Holds the live status of a sampler as a business object that raises change notifications and
 * converts to and from a serializer object. The constructors build two nested information objects,
 * register them and the tray list with the base class, and subscribe to configuration changes.
 * Plain properties store a value and notify only when it changes, while the "Specified" properties
 * compute their answer from the configuration instead of stored state. OnCopyFrom,
 * OnCopyFromSerializer and OnCopyToSerializer move the state between copies, using the private
 * enum mappers to cross between business and serializer enums. UpdateTrays resizes the tray list
 * and rebuilds a lookup of unit definitions, which FindUnit then serves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Status of the sampler
    /// </summary>
    public sealed class SamplerStatus : LCStatusBaseType, ISamplerStatus
    {
        /// <summary>
        /// Nested sample information, created in each constructor with this status as its owner and
        /// registered with the base; readonly, so the copy methods update it in place and never
        /// replace it.
        /// </summary>
        private readonly SampleInformationType m_sampleInformation;
        /// <summary>
        /// Nested pretreatment information, handled exactly like the sample information: created
        /// with this status as owner, registered, and copied in place.
        /// </summary>
        private readonly PretreatmentInformationType m_PretreatmentInformation;
        /// <summary>
        /// Backing field for InjectionMode; a change to it also triggers a notification for
        /// InjectionModeString through the OnPropertyChanged override.
        /// </summary>
        private InjectionModeStatusEnum injectionModeField;
        private InjectionStateEnum injectionStateField;
        private OverlapStateEnum overlapStateField;
        private bool thermostatPowerOnField;
        private bool thermostatControlOnField;
        private double thermostatTemperatureField;
        private ValvePositionEnum valvePositionField;
        /// <summary>
        /// Unit, format string and input mask that accompany ThermostatTemperature; set and read
        /// only through the three properties in the Specified properties region.
        /// </summary>
        private string thermostatTemperature_UnitField;
        private string thermostatTemperature_FormatStringField;
        private string thermostatTemperature_InputMaskField;
        private bool isTrayIlluminationOnField;
        private bool flexcubeAutoCleanRunningField;
        private bool flexcubePrimeRunningField;
        /// <summary>
        /// Backing field for FlexcubeAutocleanState; whether its value is meaningful is decided by
        /// FlexcubeAutocleanStateSpecified, which reads the configuration.
        /// </summary>
        private FlexcubeAutocleanStateEnum FlexcubeAutocleanStateField;
        /// <summary>
        /// Backing field for IsInParkPosition; IsInParkPositionSpecified decides from the
        /// configuration whether it applies.
        /// </summary>
        private bool m_isInParkPosition;
        /// <summary>
        /// Backing field for WorkingLoop; WorkingLoopSpecified reports whether the device has a
        /// dual loop at all.
        /// </summary>
        private WorkingLoopEnum m_workingLoop;

        /// <summary>
        /// Initializes a new instance of the <see cref="SamplerStatus"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public SamplerStatus(SamplerConfig configuration) : base(configuration)
        {
            // The nested objects are built with this instance as parent before being registered,
            // so registration sees fully constructed objects.
            m_sampleInformation = new SampleInformationType(this);
            m_PretreatmentInformation = new PretreatmentInformationType(this);
            RegisterNestedObject(m_sampleInformation);
            RegisterNestedObject(m_PretreatmentInformation);
            // trayDefinitionField is already non-null here, because C# runs instance field
            // initializers before the base constructor and this body.
            RegisterNestedObjectList(trayDefinitionField);
            // Lets IsTrayIlluminationOnSpecified, which has no backing field, announce a change
            // whenever the configuration reports one.
            configuration.PropertyChanged += configuration_PropertyChanged;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SamplerStatus"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="defaultData">The default data.</param>
        public SamplerStatus(SamplerConfig configuration, SamplerStatus defaultData) : base(configuration, defaultData)
        {
            // Seeds the nested objects from the nested objects of defaultData; defaultData is
            // dereferenced here, so it must not be null.
            m_sampleInformation = new SampleInformationType(this, defaultData.SampleInformation);
            m_PretreatmentInformation = new PretreatmentInformationType(this, defaultData.PretreatmentInformation);
            RegisterNestedObject(m_sampleInformation);
            RegisterNestedObject(m_PretreatmentInformation);
            RegisterNestedObjectList(trayDefinitionField);
            // Same configuration subscription as the other constructor, so both construction paths
            // forward tray-illumination changes.
            configuration.PropertyChanged += configuration_PropertyChanged;
        }

        /// <summary>
        /// setting the trayillumination specified property when the configuration property changes
        /// </summary>
        private void configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The two-argument String.Compare is case-sensitive and returns 0 only for an equal
            // name; every other configuration property name is ignored.
            if (String.Compare(e.PropertyName, "IsTrayIlluminationInstalled") == 0)
            {
                // IsTrayIlluminationOnSpecified reads the configuration directly and has no
                // setter, so this raised event is the only way its listeners learn that its value
                // changed.
                OnPropertyChanged("IsTrayIlluminationOnSpecified");
            }
        }

        #region enum mapping
        /// <summary>
        /// Each mapper in this region pairs members by name across the business and serializer
        /// enums; for example, business Running goes to Serializer Running and comes back as
        /// Running.
        /// </summary>
        private static InjectionStateEnum MapInjectionState(Serializer.InjectionStateEnum src)
        {
            switch (src)
            {
                case Serializer.InjectionStateEnum.NotRunning:
                    return InjectionStateEnum.NotRunning;
                case Serializer.InjectionStateEnum.Running:
                    return InjectionStateEnum.Running;
                case Serializer.InjectionStateEnum.Break:
                    return InjectionStateEnum.Break;
                case Serializer.InjectionStateEnum.Resume:
                    return InjectionStateEnum.Resume;
                // Any serializer value outside the four named states, including Serializer
                // Undefined itself, becomes Undefined here instead of throwing.
                default:
                    return InjectionStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Reverse of the mapper above; OnCopyToSerializer uses it, and any business value outside
        /// the four named states is written out as Serializer Undefined.
        /// </summary>
        private static Serializer.InjectionStateEnum MapInjectionState(InjectionStateEnum src)
        {
            switch (src)
            {
                case InjectionStateEnum.NotRunning:
                    return Serializer.InjectionStateEnum.NotRunning;
                case InjectionStateEnum.Running:
                    return Serializer.InjectionStateEnum.Running;
                case InjectionStateEnum.Break:
                    return Serializer.InjectionStateEnum.Break;
                case InjectionStateEnum.Resume:
                    return Serializer.InjectionStateEnum.Resume;
                default:
                    // Because Undefined falls into this default branch on both sides, an Undefined
                    // state survives a round trip unchanged.
                    return Serializer.InjectionStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Five named overlap states map one to one; anything else becomes Undefined. For example,
        /// Serializer Prefetch maps to Prefetch, and back again to Serializer Prefetch.
        /// </summary>
        private static OverlapStateEnum MapOverlapState(Serializer.OverlapStateEnum src)
        {
            switch (src)
            {
                case Serializer.OverlapStateEnum.Inactive:
                    return OverlapStateEnum.Inactive;
                case Serializer.OverlapStateEnum.Active:
                    return OverlapStateEnum.Active;
                case Serializer.OverlapStateEnum.Running:
                    return OverlapStateEnum.Running;
                case Serializer.OverlapStateEnum.Ready:
                    return OverlapStateEnum.Ready;
                case Serializer.OverlapStateEnum.Prefetch:
                    return OverlapStateEnum.Prefetch;
                default:
                    return OverlapStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Reverse overlap mapping used by OnCopyToSerializer; unlisted values are written as
        /// Serializer Undefined.
        /// </summary>
        private static Serializer.OverlapStateEnum MapOverlapState(OverlapStateEnum src)
        {
            switch (src)
            {
                case OverlapStateEnum.Inactive:
                    return Serializer.OverlapStateEnum.Inactive;
                case OverlapStateEnum.Active:
                    return Serializer.OverlapStateEnum.Active;
                case OverlapStateEnum.Running:
                    return Serializer.OverlapStateEnum.Running;
                case OverlapStateEnum.Ready:
                    return Serializer.OverlapStateEnum.Ready;
                case OverlapStateEnum.Prefetch:
                    return Serializer.OverlapStateEnum.Prefetch;
                default:
                    return Serializer.OverlapStateEnum.Undefined;
            }
        }

        /// <summary>
        /// Only MainpassPulse and Bypass are listed; Mainpass and any other serializer value fall
        /// through the default branch to Mainpass.
        /// </summary>
        private static ValvePositionEnum MapValvePosition(Serializer.ValvePositionEnum src)
        {
            switch (src)
            {
                case Serializer.ValvePositionEnum.MainpassPulse:
                    return ValvePositionEnum.MainpassPulse;
                case Serializer.ValvePositionEnum.Bypass:
                    return ValvePositionEnum.Bypass;
                default:
                    return ValvePositionEnum.Mainpass;
            }
        }

        /// <summary>
        /// Mirror of the valve mapping; any business value other than MainpassPulse or Bypass is
        /// sent as Serializer Mainpass.
        /// </summary>
        private static Serializer.ValvePositionEnum MapValvePosition(ValvePositionEnum src)
        {
            switch (src)
            {
                case ValvePositionEnum.MainpassPulse:
                    return Serializer.ValvePositionEnum.MainpassPulse;
                case ValvePositionEnum.Bypass:
                    return Serializer.ValvePositionEnum.Bypass;
                default:
                    return Serializer.ValvePositionEnum.Mainpass;
            }
        }

        /// <summary>
        /// Eighteen named autoclean states map one to one, with no fallback value: unlike the
        /// injection and overlap mappers, an unlisted value throws.
        /// </summary>
        private static FlexcubeAutocleanStateEnum MapFlexcubeAutocleanState(Serializer.FlexcubeAutocleanStateEnum src)
        {
            switch (src)
            {
                case Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                    return FlexcubeAutocleanStateEnum.ExternalNeedlewash;
                case Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash:
                    return FlexcubeAutocleanStateEnum.InnerNeedlewash;
                case Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation:
                    return FlexcubeAutocleanStateEnum.Backflushpreparation;
                case Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent1;
                case Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent2;
                case Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3:
                    return FlexcubeAutocleanStateEnum.BackflushSolvent3;
                case Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1;
                case Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2;
                case Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                    return FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3;
                case Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport:
                    return FlexcubeAutocleanStateEnum.PrimeFlushport;
                case Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent1;
                case Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent2;
                case Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                    return FlexcubeAutocleanStateEnum.PrimeWithSolvent3;
                case Serializer.FlexcubeAutocleanStateEnum.ValveToggling:
                    return FlexcubeAutocleanStateEnum.ValveToggling;
                case Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent1;
                case Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent2;
                case Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                    return FlexcubeAutocleanStateEnum.ExchangeWithSolvent3;
                case Serializer.FlexcubeAutocleanStateEnum.Idle:
                    return FlexcubeAutocleanStateEnum.Idle;
                default:
                    // OnCopyFromSerializer calls this before the Specified flag is looked at, so
                    // an unlisted serialized state throws even when the field is marked
                    // unspecified.
                    throw new Exception("Invalid enum value in MapFlexcubeAutocleanState");
            }
        }

        /// <summary>
        /// Reverse autoclean mapping, called by OnCopyToSerializer on every serialization whatever
        /// FlexcubeAutocleanStateSpecified says; an unlisted business value throws.
        /// </summary>
        private static Serializer.FlexcubeAutocleanStateEnum MapFlexcubeAutocleanState(FlexcubeAutocleanStateEnum src)
        {
            switch (src)
            {
                case FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                    return Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash;
                case FlexcubeAutocleanStateEnum.InnerNeedlewash:
                    return Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash;
                case FlexcubeAutocleanStateEnum.Backflushpreparation:
                    return Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation;
                case FlexcubeAutocleanStateEnum.BackflushSolvent1:
                    return Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1;
                case FlexcubeAutocleanStateEnum.BackflushSolvent2:
                    return Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2;
                case FlexcubeAutocleanStateEnum.BackflushSolvent3:
                    return Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                    return Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                    return Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2;
                case FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                    return Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3;
                case FlexcubeAutocleanStateEnum.PrimeFlushport:
                    return Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                    return Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                    return Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2;
                case FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                    return Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3;
                case FlexcubeAutocleanStateEnum.ValveToggling:
                    return Serializer.FlexcubeAutocleanStateEnum.ValveToggling;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                    return Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                    return Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2;
                case FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                    return Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3;
                case FlexcubeAutocleanStateEnum.Idle:
                    return Serializer.FlexcubeAutocleanStateEnum.Idle;
                default:
                    throw new Exception("Invalid enum value in MapFlexcubeAutocleanState");
            }
        }

        /// <summary>
        /// Five injection modes map one to one; any other serializer value throws
        /// ArgumentOutOfRangeException, which stops OnCopyFromSerializer partway through.
        /// </summary>
        private static InjectionModeStatusEnum MapInjectionMode(Serializer.InjectionModeStatusEnum injectionModeEnum)
        {
            switch (injectionModeEnum)
            {
                case Serializer.InjectionModeStatusEnum.Standard:
                    return InjectionModeStatusEnum.Standard;
                case Serializer.InjectionModeStatusEnum.NeedleWash:
                    return InjectionModeStatusEnum.NeedleWash;
                case Serializer.InjectionModeStatusEnum.BlankRun:
                    return InjectionModeStatusEnum.BlankRun;
                case Serializer.InjectionModeStatusEnum.InjectorProgram:
                    return InjectionModeStatusEnum.InjectorProgram; 
                case Serializer.InjectionModeStatusEnum.FIA:
                    return InjectionModeStatusEnum.FIA;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown serializer.injectionMode {0}", injectionModeEnum ));
            }
        }
        /// <summary>
        /// Reverse injection-mode mapping for OnCopyToSerializer; an unlisted business value
        /// throws, so serialization fails rather than sending an invented mode.
        /// </summary>
        private static Serializer.InjectionModeStatusEnum MapInjectionMode(InjectionModeStatusEnum injectionModeEnum)
        {
            switch (injectionModeEnum)
            {
                case InjectionModeStatusEnum.Standard:
                    return Serializer.InjectionModeStatusEnum.Standard;
                case InjectionModeStatusEnum.NeedleWash:
                    return Serializer.InjectionModeStatusEnum.NeedleWash;
                case InjectionModeStatusEnum.BlankRun:
                    return Serializer.InjectionModeStatusEnum.BlankRun;
                case InjectionModeStatusEnum.InjectorProgram:
                    return Serializer.InjectionModeStatusEnum.InjectorProgram;
                case InjectionModeStatusEnum.FIA:
                    return Serializer.InjectionModeStatusEnum.FIA;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown injectionMode {0}", injectionModeEnum));
            }
        }

        /// <summary>
        /// Returns the display name for the specified enum
        /// - used by binding
        /// </summary>
        private static string GetInjectionModeDisplayName(InjectionModeStatusEnum injectionMode)
        {
            // Looks each of the five modes up in SamplerStatusResources; any other value throws,
            // and so does the InjectionModeString getter that calls this.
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
                    throw new ArgumentOutOfRangeException(string.Format("unknown injectionMode enum {0}", injectionMode));
            }
        }
        /// <summary>
        /// Only Lower and Upper are accepted; any other serialized loop value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static WorkingLoopEnum MapWorkingLoopEnum(Serializer.WorkingLoopEnum workingLoop)
        {
            switch (workingLoop)
            {
                case Serializer.WorkingLoopEnum.Lower:
                    return WorkingLoopEnum.Lower;
                case Serializer.WorkingLoopEnum.Upper:
                    return WorkingLoopEnum.Upper;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown serializer.WorkingLoopEnum {0}", workingLoop));
            }
        }
        /// <summary>
        /// Reverse working-loop mapping; OnCopyToSerializer calls it even when WorkingLoopSpecified
        /// is false, so WorkingLoop must still hold Lower or Upper.
        /// </summary>
        private static Serializer.WorkingLoopEnum MapWorkingLoopEnum(WorkingLoopEnum workingLoop)
        {
            switch (workingLoop)
            {
                case WorkingLoopEnum.Lower:
                    return Serializer.WorkingLoopEnum.Lower;
                case WorkingLoopEnum.Upper:
                    return Serializer.WorkingLoopEnum.Upper;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown WorkingLoopEnum {0}", workingLoop));
            }
        }
        #endregion

        /// <summary>
        /// Gets the sample information.
        /// </summary>
        ISampleInformation ISamplerStatus.SampleInformation
        {
            // The explicit interface member returns the same instance as the public property, only
            // typed as the interface.
            get { return SampleInformation; }
        }
        /// <summary/>
        public SampleInformationType SampleInformation
        {
            // There is no setter; callers change the contents of the nested object, never the
            // object itself.
            get { return m_sampleInformation; }
        }

        /// <summary>
        /// Gets the pretreatment information.
        /// </summary>
        IPretreatmentInformation ISamplerStatus.PretreatmentInformation
        {
            // Same instance as the public PretreatmentInformation, seen through the interface
            // type.
            get { return PretreatmentInformation; }
        }
        /// <summary/>
        public PretreatmentInformationType PretreatmentInformation
        {
            get { return m_PretreatmentInformation; }
        }
        /// <summary/>
        public InjectionModeStatusEnum InjectionMode
        {
            get
            {
                return injectionModeField;
            }
            set
            {
                // The guard raises a notification only on a real change; the OnPropertyChanged
                // override then also raises InjectionModeString.
                if (injectionModeField != value)
                {
                    injectionModeField = value;
                    OnPropertyChanged("InjectionMode");
                }
            }
        }

        /// <summary>
        /// Gets the display value of <see cref="InjectionMode"/>.
        /// </summary>
        public string InjectionModeString
        {
            get
            {
                // Computed on every read rather than stored, so it follows InjectionMode; a mode
                // outside the five known values makes this getter throw.
                return GetInjectionModeDisplayName(InjectionMode);
            }
        }

        /// <summary/>
        public InjectionStateEnum InjectionState
        {
            get
            {
                return injectionStateField;
            }
            set
            {
                // Notification fires only when the state actually differs, so copying in an
                // identical value is silent.
                if (injectionStateField != value)
                {
                    injectionStateField = value;
                    OnPropertyChanged("InjectionState");
                }
            }
        }

        /// <summary/>
        public OverlapStateEnum OverlapState
        {
            get
            {
                return overlapStateField;
            }
            set
            {
                // Equality guard: repeated assignments of the same overlap state raise no event.
                if (overlapStateField != value)
                {
                    overlapStateField = value;
                    OnPropertyChanged("OverlapState");
                }
            }
        }

        /// <summary/>
        public bool ThermostatPowerOn
        {
            get
            {
                return thermostatPowerOnField;
            }
            set
            {
                // Same change-only notification rule as the other stored properties.
                if (thermostatPowerOnField != value)
                {
                    thermostatPowerOnField = value;
                    OnPropertyChanged("ThermostatPowerOn");
                }
            }
        }

        /// <summary/>
        public bool IsTrayIlluminationOn
        {
            get
            {
                return isTrayIlluminationOnField;
            }
            set
            {
                // Stored value only; whether it is sent to the serializer depends on
                // IsTrayIlluminationOnSpecified.
                if (isTrayIlluminationOnField != value)
                {
                    isTrayIlluminationOnField = value;
                    OnPropertyChanged("IsTrayIlluminationOn");
                }
            }
        }

        /// <summary/>
        public bool IsTrayIlluminationOnSpecified
        {
            get
            {
                // Reads Root.Configuration, not this object's Configuration property as the other
                // Specified getters do; the cast throws if that configuration is not a
                // SamplerConfig.
                return ((SamplerConfig)Root.Configuration).IsTrayIlluminationInstalled;
            }
        }

        /// <summary/>
        public bool ThermostatControlOn
        {
            get
            {
                return thermostatControlOnField;
            }
            set
            {
                // Change-only notification, as for ThermostatPowerOn.
                if (thermostatControlOnField != value)
                {
                    thermostatControlOnField = value;
                    OnPropertyChanged("ThermostatControlOn");
                }
            }
        }

        /// <summary/>
        public double ThermostatTemperature
        {
            get
            {
                return thermostatTemperatureField;
            }
            set
            {
                // Double comparison: NaN is never equal to itself, so assigning NaN raises the
                // event on every assignment, while 0.0 and -0.0 compare equal and raise nothing.
                if (thermostatTemperatureField != value)
                {
                    thermostatTemperatureField = value;
                    OnPropertyChanged("ThermostatTemperature");
                }
            }
        }

        /// <summary/>
        public ValvePositionEnum ValvePosition
        {
            get
            {
                return valvePositionField;
            }
            set
            {
                // Change-only notification; values arriving from the serializer have already been
                // normalised by MapValvePosition.
                if (valvePositionField != value)
                {
                    valvePositionField = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }

        /// <summary/>
        public BindingList<TrayDefinitionType> TrayDefinition
        {
            get
            {
                // Returns the mutable inner BindingList of the wrapper; UpdateTrays, OnCopyFrom
                // and OnCopyFromSerializer all edit the trays through this property.
                return trayDefinitionField.InnerList;
            }
        }
        IReadOnlyBindingList<ITrayDefinition> ISamplerStatus.TrayDefinition
        {
            get
            {
                // Exposes the wrapper itself, a read-only view over the same items that
                // TrayDefinition returns.
                return trayDefinitionField;
            }
        }

        /// <summary/>
        public bool FlexcubeAutoCleanRunning
        {
            get
            {
                return flexcubeAutoCleanRunningField;
            }
            set
            {
                // Change-only notification; serialized values pass through
                // BusinessObject.FromSerBool in OnCopyFromSerializer before reaching this setter.
                if (flexcubeAutoCleanRunningField != value)
                {
                    flexcubeAutoCleanRunningField = value;
                    OnPropertyChanged("FlexcubeAutoCleanRunning");
                }
            }
        }

        /// <summary/>
        public bool FlexcubeAutoCleanRunningSpecified
        {
            get
            {
                // Derived from FlexCubeInstalled in the configuration; OnCopyFromSerializer passes
                // it to the conversion helper, and OnCopyToSerializer writes it out as the
                // Specified flag.
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }
        
        /// <summary/>
        public bool FlexcubePrimeRunning
        {
            get
            {
                return flexcubePrimeRunningField;
            }
            set
            {
                // Change-only notification, as for FlexcubeAutoCleanRunning.
                if (flexcubePrimeRunningField != value)
                {
                    flexcubePrimeRunningField = value;
                    OnPropertyChanged("FlexcubePrimeRunning");
                }
            }
        }
        /// <summary/>
        public bool FlexcubePrimeRunningSpecified
        {
            get
            {
                // Same configuration flag as FlexcubeAutoCleanRunningSpecified, so both Flexcube
                // flags are specified together.
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }
        /// <summary/>
        public FlexcubeAutocleanStateEnum FlexcubeAutocleanState
        {
            get
            {
                return FlexcubeAutocleanStateField;
            }
            set
            {
                // When the value changes, the override also announces
                // FlexCubeAutocleanStateDisplayValue.
                if (FlexcubeAutocleanStateField != value)
                {
                    FlexcubeAutocleanStateField = value;
                    OnPropertyChanged("FlexcubeAutocleanState");
                }
            }
        }
        /// <summary/>
        public string FlexCubeAutocleanStateDisplayValue
        {
            get
            {
                // Picks the resource text for each of the eighteen states; Idle and any unlisted
                // value both return the Idle text, so unlike the mappers this getter never throws.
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
        /// <summary/>
        public bool FlexcubeAutocleanStateSpecified
        {
            get
            {
                // Third property driven by FlexCubeInstalled; all three Flexcube values share one
                // availability switch.
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }


        #region Specified properties

        /// <summary>
        /// These three strings carry the IncludeIntoReport and NoLimitCheck attributes; they are
        /// read and written only through their own properties.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ThermostatTemperature_Unit
        {
            get
            {
                return thermostatTemperature_UnitField;
            }
            set
            {
                // String != compares values, so assigning an equal string that is a different
                // instance raises nothing, and null to null is silent.
                if (thermostatTemperature_UnitField != value)
                {
                    thermostatTemperature_UnitField = value;
                    OnPropertyChanged("ThermostatTemperature_Unit");
                }
            }
        }

        /// <summary/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ThermostatTemperature_FormatString
        {
            get
            {
                return thermostatTemperature_FormatStringField;
            }
            set
            {
                // Same value-equality guard as ThermostatTemperature_Unit.
                if (thermostatTemperature_FormatStringField != value)
                {
                    thermostatTemperature_FormatStringField = value;
                    OnPropertyChanged("ThermostatTemperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ThermostatTemperature_InputMask
        {
            get
            {
                return thermostatTemperature_InputMaskField;
            }
            set
            {
                // Same value-equality guard as the other two thermostat strings.
                if (thermostatTemperature_InputMaskField != value)
                {
                    thermostatTemperature_InputMaskField = value;
                    OnPropertyChanged("ThermostatTemperature_InputMask");
                }
            }
        }

        #endregion

        #region Park Position

        /// <summary>
        /// True when arm is in park position.
        /// </summary>
        public bool IsInParkPosition
        {
            get
            {
                return m_isInParkPosition;
            }
            set
            {
                // Change-only notification; serialized values pass through FromSerBool first.
                if (m_isInParkPosition != value)
                {
                    m_isInParkPosition = value;
                    OnPropertyChanged("IsInParkPosition");
                }
            }
        }

        /// <summary>
        /// Indicates whether <see cref="IsInParkPosition"/> is available.
        /// </summary>
        public bool IsInParkPositionSpecified
        {
            get
            {
                // Taken from IsParkSupported in the configuration rather than stored.
                return ((SamplerConfig)Configuration).IsParkSupported;
            }
        }

        #endregion

        #region Working Loop

        /// <summary>
        /// Currently active sampling loop.
        /// </summary>
        public WorkingLoopEnum WorkingLoop
        {
            get
            {
                return m_workingLoop;
            }
            set
            {
                // Change-only notification; values from the serializer have already passed through
                // MapWorkingLoopEnum.
                if (m_workingLoop != value)
                {
                    m_workingLoop = value;
                    OnPropertyChanged("WorkingLoop");
                }
            }
        }

        /// <summary>
        /// Returns false if the dual loop is not supported.
        /// </summary>
        public bool WorkingLoopSpecified
        {
            get
            {
                // Availability comes from the IsDualLoop flag in the device capabilities of the
                // configuration.
                return ((SamplerConfig)Configuration).DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
            }
        }

        /// <summary>
        /// The base call runs first, and then dependent display properties are announced; for
        /// example, setting InjectionMode raises "InjectionMode" and then "InjectionModeString".
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The nested call passes a name that matches no case, so the recursion stops after one
            // extra level.
            switch (propertyName)
            {
                case "FlexcubeAutocleanState":
                    OnPropertyChanged("FlexCubeAutocleanStateDisplayValue");
                    break;
                case "InjectionMode":
                    OnPropertyChanged("InjectionModeString");
                    break;
            }
        }

        #endregion

        #region trays
        /// <summary>
        /// Wrapper whose inner list is exposed by TrayDefinition and whose read-only side is
        /// exposed through ISamplerStatus; it is created here so the constructors can register it.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> trayDefinitionField = new BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition>();

        /// <summary>
        /// Actual unit definitions keyed by unit identifier; UpdateTrays rebuilds it and OnCopyFrom
        /// deep-copies it, but the serializer methods in this class do not touch it.
        /// </summary>
        private Dictionary<string, TrayUnitDefinitionType> m_trayUnitDefinitions = new Dictionary<string, TrayUnitDefinitionType>();

        /// <summary>
        /// Update the list of trays
        /// </summary>
        /// <param name="trays">list of tray definitions to apply in the system</param>
        /// <param name="actuals">interface to get the actual definitions</param>
        public void UpdateTrays(BindingList<TrayDefinitionType> trays, ITrayGetActualDefinitions actuals)
        {
            // add tray definitions until the count of the new list is reached
            while (TrayDefinition.Count < trays.Count)
            {
                // Blank entries are appended up to the new count; for example, 3 current and 5
                // incoming trays append two blank definitions.
                TrayDefinition.Add(new TrayDefinitionType());
            }
            // remove tray definitions beyond the count of the new list
            while (TrayDefinition.Count > trays.Count)
            {
                // Entries are removed from the end; for example, going from 5 to 2 removes index 4
                // and then index 3, so entries 0 and 1 keep their original objects.
                TrayDefinition.RemoveAt(TrayDefinition.Count - 1);
            }
            // remove all actual definitions
            m_trayUnitDefinitions.Clear(); 
            // copy all tray definitions from the new list into the status
            for (int i = 0; i < trays.Count; ++i)
            {
                // A null entry is replaced by a NoTray definition, so every index still receives a
                // definition to copy.
                TrayDefinitionType src = trays[i];
                if (src == null)
                {
                    src = new TrayDefinitionType();
                    src.Type = TrayType.NoTray;
                }
                // Existing list entries are overwritten in place rather than swapped, so each
                // index keeps the same TrayDefinitionType instance.
                TrayDefinition[i].CopyFrom(src);
                // store the actual unit definitions
                foreach (TrayUnitPositionType unit in src.UnitPosition)
                {
                    // With a null actuals, no lookups happen and the dictionary stays empty after
                    // Clear, so FindUnit returns null for every identifier.
                    if (actuals != null)
                    {
                        TrayUnitDefinitionType actualUnit = actuals.GetActualUnitDefinition(unit.UnitIdentifier);
                        if (actualUnit != null)
                        {
                            // Indexer assignment: a unit identifier that appears in two trays
                            // keeps the later tray's definition, and a null result from actuals
                            // leaves the key absent.
                            m_trayUnitDefinitions[unit.UnitIdentifier] = actualUnit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Find the actual unit definition with the specified identifier
        /// </summary>
        /// <param name="unitIdentifier">identifier of the unit to find</param>
        /// <returns>the unit definition object or null</returns>
        public TrayUnitDefinitionType FindUnit(string unitIdentifier)
        {
            TrayUnitDefinitionType unitDef;
            // Dictionary.TryGetValue throws ArgumentNullException for a null identifier; an
            // identifier that is simply unknown yields null.
            if (!m_trayUnitDefinitions.TryGetValue(unitIdentifier, out unitDef))
                return null;
            return unitDef;
        }

        #endregion

        /// <summary>
        /// Creates an object structure that can be serialized by SOAP.
        /// </summary>
        /// <returns>A newly created serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // A fresh serializer root; OnCopyToSerializer and OnCopyFromSerializer both cast their
            // argument to this same Serializer.SamplerStatus type.
            return new Serializer.SamplerStatus();
        }

        /// <summary>
        /// Create a tray definition state object
        /// </summary>
        /// <param name="type">type of trayconfig</param>
        /// <param name="index">index of statustraydef</param>
        /// <returns>Business object</returns>
        private static TrayDefinitionType CreateTrayDef(Type type, int index)
        {
            // Passed to ListHelper.CopyFrom and CopyFromSerializer as the tray factory; every call
            // yields a blank TrayDefinitionType.
            return new TrayDefinitionType();
        }

        /// <summary>
        /// Overridden Method.For copying the data from source to target
        /// </summary>
        /// <param name="src">source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first; each cast below throws InvalidCastException if src is
            // not a SamplerStatus.
            base.OnCopyFrom(src);
            // Nested objects are copied into the readonly instances rather than being replaced.
            this.SampleInformation.CopyFrom(((SamplerStatus)src).SampleInformation);
            this.PretreatmentInformation.CopyFrom(((SamplerStatus)src).PretreatmentInformation);
            // Each assignment goes through its setter, so only values that differ raise
            // notifications; copying an identical status raises none of these.
            this.InjectionMode = ((SamplerStatus)src).InjectionMode;
            this.InjectionState = ((SamplerStatus)src).InjectionState;
            this.OverlapState = ((SamplerStatus)src).OverlapState;
            this.ThermostatControlOn = ((SamplerStatus)src).ThermostatControlOn;
            this.ThermostatPowerOn = ((SamplerStatus)src).ThermostatPowerOn;
            this.ThermostatTemperature = ((SamplerStatus)src).ThermostatTemperature;
            // Tray entries are copied through ListHelper, with CreateTrayDef supplying any new
            // entries.
            ListHelper.CopyFrom(this.TrayDefinition, ((SamplerStatus)src).TrayDefinition, CreateTrayDef);
            this.ValvePosition = ((SamplerStatus)src).ValvePosition;
            this.IsTrayIlluminationOn = ((SamplerStatus)src).IsTrayIlluminationOn;
            // Deep copy: each unit gets its own new TrayUnitDefinitionType filled by CopyFrom, so
            // later changes to the units of src do not show up here.
            m_trayUnitDefinitions.Clear();
            foreach (KeyValuePair<string, TrayUnitDefinitionType> pair in ((SamplerStatus)src).m_trayUnitDefinitions)
            {
                m_trayUnitDefinitions[pair.Key] = new TrayUnitDefinitionType();
                m_trayUnitDefinitions[pair.Key].CopyFrom(pair.Value);
            }
            // The Flexcube, park and loop values are copied without consulting their Specified
            // flags.
            this.FlexcubeAutocleanState = ((SamplerStatus)src).FlexcubeAutocleanState;
            this.FlexcubeAutoCleanRunning = ((SamplerStatus)src).FlexcubeAutoCleanRunning;
            this.FlexcubePrimeRunning = ((SamplerStatus)src).FlexcubePrimeRunning;
            this.IsInParkPosition = ((SamplerStatus)src).IsInParkPosition;
            this.WorkingLoop = ((SamplerStatus)src).WorkingLoop;
        }

        /// <summary>
        /// Overridden Method.For copying from serializer
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base first; the cast throws InvalidCastException if serObj is not a
            // Serializer.SamplerStatus.
            base.OnCopyFromSerializer(serObj);
            Serializer.SamplerStatus serialized = (Serializer.SamplerStatus)serObj;
            this.SampleInformation.FromSerializer(((Serializer.SamplerStatus)serObj).SampleInformation);
            this.PretreatmentInformation.FromSerializer(((Serializer.SamplerStatus)serObj).PretreatmentInformation);
            // An unknown serialized mode throws here, leaving the nested objects already updated
            // and everything after this line unchanged.
            this.InjectionMode = MapInjectionMode(((Serializer.SamplerStatus)serObj).InjectionMode);
            this.InjectionState = MapInjectionState(((Serializer.SamplerStatus)serObj).InjectionState);
            this.OverlapState = MapOverlapState(((Serializer.SamplerStatus)serObj).OverlapState);
            this.ThermostatControlOn = (((Serializer.SamplerStatus)serObj).ThermostatControlOn);
            this.ThermostatPowerOn = (((Serializer.SamplerStatus)serObj).ThermostatPowerOn);
            this.ThermostatTemperature = (((Serializer.SamplerStatus)serObj).ThermostatTemperature);
            // Tray entries are rebuilt from the serializer list through ListHelper, with
            // CreateTrayDef as the factory.
            ListHelper.CopyFromSerializer(this.TrayDefinition, ((Serializer.SamplerStatus)serObj).TrayDefinition, CreateTrayDef);
            this.ValvePosition = MapValvePosition(((Serializer.SamplerStatus)serObj).ValvePosition);
            this.IsTrayIlluminationOn = ((Serializer.SamplerStatus)serObj).IsTrayIlluminationOn;

            // In this branch the conversion helpers receive only the serialized values, without
            // Specified flags or defaults.
            if (ContainsInfrastructureData)
            {
                FlexcubeAutocleanState = BusinessObject.FromSerEnum<FlexcubeAutocleanStateEnum>(MapFlexcubeAutocleanState(serialized.FlexcubeAutocleanState));
                FlexcubeAutoCleanRunning = BusinessObject.FromSerBool(serialized.FlexcubeAutoCleanRunning);
                FlexcubePrimeRunning = BusinessObject.FromSerBool(serialized.FlexcubePrimeRunning);
                IsInParkPosition = BusinessObject.FromSerBool(serialized.IsInParkPosition);
                WorkingLoop = BusinessObject.FromSerEnum<WorkingLoopEnum>(MapWorkingLoopEnum(serialized.WorkingLoop));
            }
            else
            {
                // Passes the mapped value, the serialized Specified flag, the value from the
                // Default status, and this object's configuration-based Specified flag to the
                // helper.
                FlexcubeAutocleanState = BusinessObject.FromSerEnum<FlexcubeAutocleanStateEnum>(MapFlexcubeAutocleanState(serialized.FlexcubeAutocleanState), serialized.FlexcubeAutocleanStateSpecified, ((SamplerStatus)Default).FlexcubeAutocleanState, FlexcubeAutocleanStateSpecified);
                FlexcubeAutoCleanRunning = BusinessObject.FromSerBool(serialized.FlexcubeAutoCleanRunning, serialized.FlexcubeAutoCleanRunningSpecified, ((SamplerStatus)Default).FlexcubeAutoCleanRunning, FlexcubeAutoCleanRunningSpecified);
                FlexcubePrimeRunning = BusinessObject.FromSerBool(serialized.FlexcubePrimeRunning, serialized.FlexcubePrimeRunningSpecified, ((SamplerStatus)Default).FlexcubePrimeRunning, FlexcubePrimeRunningSpecified);
                IsInParkPosition = BusinessObject.FromSerBool(serialized.IsInParkPosition, serialized.IsInParkPositionSpecified, ((SamplerStatus)Default).IsInParkPosition, IsInParkPositionSpecified);
                // MapWorkingLoopEnum runs before the helper, so a serialized loop other than Lower
                // or Upper throws even when WorkingLoopSpecified is false.
                WorkingLoop = BusinessObject.FromSerEnum<WorkingLoopEnum>(MapWorkingLoopEnum(serialized.WorkingLoop), serialized.WorkingLoopSpecified, ((SamplerStatus)Default).WorkingLoop, WorkingLoopSpecified);
            }
        }

        /// <summary>
        /// Copies the business object to synchronous serializer object.
        /// </summary>
        /// <param name="serObj">The target object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written first; the cast requires the object that
            // CreateSerializerObject produces.
            base.OnCopyToSerializer(serObj);
            Serializer.SamplerStatus serialized = (Serializer.SamplerStatus)serObj;

            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).SampleInformation = (Serializer.SampleInformationType)SampleInformation.ToSerializer();
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).PretreatmentInformation = (Serializer.PretreatmentInformationType)PretreatmentInformation.ToSerializer();
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionMode = MapInjectionMode(this.InjectionMode);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).InjectionState = MapInjectionState(this.InjectionState);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).OverlapState = MapOverlapState(this.OverlapState);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatControlOn = (this.ThermostatControlOn);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatPowerOn = (this.ThermostatPowerOn);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ThermostatTemperature = (this.ThermostatTemperature);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).TrayDefinition = ListHelper.CopyToSerializer<TrayDefinitionType, LCBaseBO.Serializer.TrayDefinitionType>(this.TrayDefinition, true);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).ValvePosition = MapValvePosition(this.ValvePosition);
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).IsTrayIlluminationOnSpecified = IsTrayIlluminationOnSpecified;
            // The Specified flag is written unconditionally, but the illumination value is only
            // set when the configuration says tray illumination is installed.
            if (IsTrayIlluminationOnSpecified)
            {
                ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)serObj).IsTrayIlluminationOn = this.IsTrayIlluminationOn;
            }

            // Flexcube, park and loop values are written on every call along with their
            // configuration-based Specified flags; an unlisted autoclean state throws in the
            // mapper.
            serialized.FlexcubeAutocleanState = MapFlexcubeAutocleanState(FlexcubeAutocleanState);
            serialized.FlexcubeAutocleanStateSpecified = FlexcubeAutocleanStateSpecified;
            serialized.FlexcubeAutoCleanRunning = FlexcubeAutoCleanRunning;
            serialized.FlexcubeAutoCleanRunningSpecified = FlexcubeAutoCleanRunningSpecified;
            serialized.FlexcubePrimeRunning = FlexcubePrimeRunning;
            serialized.FlexcubePrimeRunningSpecified = FlexcubePrimeRunningSpecified;
            serialized.IsInParkPosition = IsInParkPosition;
            serialized.IsInParkPositionSpecified = IsInParkPositionSpecified;
            // Throws if WorkingLoop holds anything other than Lower or Upper, even when
            // WorkingLoopSpecified is false.
            serialized.WorkingLoop = MapWorkingLoopEnum(WorkingLoop);
            serialized.WorkingLoopSpecified = WorkingLoopSpecified;
        }
    }
}
